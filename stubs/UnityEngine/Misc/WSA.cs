// Stand-in for the Unity engine (UnityEngine.dll): UnityEngine.WSA.Application, the hand-over
// between the app's UI thread and the engine's thread. Here both are the frame loop: a queued
// action runs at the end of the frame (UnityEngine.StandIn.Player.Step).
using System.Collections.Generic;

namespace UnityEngine.WSA
{
	public delegate void AppCallbackItem();

	public static partial class Application
	{
		private static readonly Queue<AppCallbackItem> queued = new Queue<AppCallbackItem>();

		/// <summary>Queues the action for the end of the frame, or with waitUntilDone runs it at once.</summary>
		public static void InvokeOnUIThread(AppCallbackItem item, bool waitUntilDone)
		{
			Invoke(item, waitUntilDone);
		}

		public static void InvokeOnAppThread(AppCallbackItem item, bool waitUntilDone)
		{
			Invoke(item, waitUntilDone);
		}

		private static void Invoke(AppCallbackItem item, bool waitUntilDone)
		{
			if (waitUntilDone)
			{
				Run(item);
				return;
			}
			lock (queued)
			{
				queued.Enqueue(item);
			}
		}

		/// <summary>Runs every queued action in order, including those queued meanwhile.</summary>
		internal static void RunQueued()
		{
			while (true)
			{
				AppCallbackItem item;
				lock (queued)
				{
					if (queued.Count == 0)
					{
						return;
					}
					item = queued.Dequeue();
				}
				Run(item);
			}
		}

		private static void Run(AppCallbackItem item)
		{
			try
			{
				if (item != null)
				{
					item();
				}
			}
			catch (System.Exception e)
			{
				Debug.LogException(e);
			}
		}

		/// <summary>Forgets the queued actions.</summary>
		internal static void ResetState()
		{
			lock (queued)
			{
				queued.Clear();
			}
		}
	}
}

namespace UnityEngine.StandIn
{
	public static partial class Player
	{
		static partial void RunQueuedActions()
		{
			UnityEngine.WSA.Application.RunQueued();
		}
	}
}
