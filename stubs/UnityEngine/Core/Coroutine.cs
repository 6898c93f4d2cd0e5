// Stand-in for the Unity engine (UnityEngine.dll): coroutines and what they can wait for.
using System;
using System.Collections;

namespace UnityEngine
{
	public partial class YieldInstruction
	{
	}

	public sealed partial class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed partial class WaitForEndOfFrame : YieldInstruction
	{
	}

	public sealed partial class WaitForFixedUpdate : YieldInstruction
	{
	}

	/// <summary>Something a coroutine can yield that finishes by itself (a download, an operation).</summary>
	internal interface IPendingOperation
	{
		bool IsDone { get; }
	}

	/// <summary>
	/// A running coroutine. It runs at once up to its first yield, then resumes after the Update
	/// phase once what it yielded is done: null waits one frame, WaitForSeconds the time,
	/// WaitForEndOfFrame the end of the frame, a Coroutine or IEnumerator its end.
	/// </summary>
	public sealed partial class Coroutine : YieldInstruction
	{
		internal IEnumerator routine;

		internal MonoBehaviour owner;

		internal string methodName;

		internal bool done;

		private int yieldFrame;

		private float resumeTime;

		private bool atEndOfFrame;

		private Coroutine waitFor;

		private IPendingOperation operation;

		private Coroutine()
		{
		}

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string methodName = null)
		{
			if (routine == null)
			{
				throw new NullReferenceException("routine is null");
			}
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine coroutine = new Coroutine { owner = owner, routine = routine, methodName = methodName };
			owner.coroutines.Add(coroutine);
			coroutine.Step();
			return coroutine;
		}

		internal void Step()
		{
			if (done)
			{
				return;
			}
			bool more;
			try
			{
				more = routine.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				more = false;
			}
			if (!more)
			{
				Stop();
				return;
			}
			object current = routine.Current;
			yieldFrame = Time.frameCount;
			resumeTime = 0f;
			atEndOfFrame = current is WaitForEndOfFrame;
			waitFor = current as Coroutine;
			operation = current as IPendingOperation;
			WaitForSeconds seconds = current as WaitForSeconds;
			if (seconds != null)
			{
				resumeTime = Time.time + seconds.seconds;
			}
			IEnumerator nested = current as IEnumerator;
			if (nested != null)
			{
				waitFor = Start(owner, nested);
			}
		}

		internal bool Ready()
		{
			return !done && !atEndOfFrame && Time.frameCount > yieldFrame && Time.time >= resumeTime
				&& (waitFor == null || waitFor.done) && (operation == null || operation.IsDone);
		}

		internal bool ReadyAtEndOfFrame()
		{
			return !done && atEndOfFrame;
		}

		internal void Stop()
		{
			done = true;
			owner.coroutines.Remove(this);
		}
	}
}
