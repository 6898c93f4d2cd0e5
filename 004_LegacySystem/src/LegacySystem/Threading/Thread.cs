using System;

namespace LegacySystem.Threading
{
	public delegate void ParameterizedThreadStart(object obj);

	/// <summary>
	/// A thread for code written against System.Threading.Thread. It runs in the background, so it
	/// does not keep the program alive once the app quits.
	/// </summary>
	public class Thread
	{
		private readonly global::System.Threading.Thread thread;

		public Thread(ParameterizedThreadStart start)
		{
			if (start == null)
			{
				throw new ArgumentNullException("start");
			}
			thread = new global::System.Threading.Thread(obj => start(obj));
			thread.IsBackground = true;
		}

		/// <summary>
		/// The start method gets null.
		/// </summary>
		public void Start()
		{
			thread.Start(null);
		}

		public void Start(object parameter)
		{
			thread.Start(parameter);
		}

		public void Join()
		{
			thread.Join();
		}

		public static void Sleep(int millisecondsTimeout)
		{
			global::System.Threading.Thread.Sleep(millisecondsTimeout);
		}
	}
}
