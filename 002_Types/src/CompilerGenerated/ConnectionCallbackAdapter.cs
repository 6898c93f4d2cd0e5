using System;
using LegacySystem.Net.Sockets;

namespace CompilerGenerated
{
	/// <summary>
	/// Lets a ListenerCallback, which takes any object, serve as a WrapListenerRT connection
	/// callback: each accepted connection is passed on as the task.
	/// </summary>
	[Serializable]
	public class ConnectionCallbackAdapter
	{
		private ListenerCallback callback;

		public ConnectionCallbackAdapter(ListenerCallback callback)
		{
			this.callback = callback;
		}

		protected internal ConnectionCallbackAdapter(UIntPtr dummy)
		{
		}

		public virtual void Invoke(TcpClient connection)
		{
			callback(connection);
		}

		public static WrapListenerRT.ConnectionCallback Adapt(ListenerCallback callback)
		{
			return new ConnectionCallbackAdapter(callback).Invoke;
		}
	}
}
