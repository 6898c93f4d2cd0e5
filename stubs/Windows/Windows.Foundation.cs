// Stand-in for the Windows Runtime (Windows.Foundation): awaitable async actions and operations, typed event handlers, Rect.
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Windows.Foundation
{
	/// <summary>
	/// An action the caller awaits. The stand-in's actions are backed by a Task.
	/// </summary>
	public partial interface IAsyncAction
	{
		TaskAwaiter GetAwaiter();
	}

	/// <summary>
	/// An operation the caller awaits for its result. The stand-in's operations are backed by a Task.
	/// </summary>
	public partial interface IAsyncOperation<TResult>
	{
		TaskAwaiter<TResult> GetAwaiter();
	}

	public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);

	public partial struct Rect
	{
		public Rect(double x, double y, double width, double height)
		{
			X = x;
			Y = y;
			Width = width;
			Height = height;
		}

		public double X { get; set; }
		public double Y { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
	}

	internal sealed partial class TaskAsyncAction : IAsyncAction
	{
		private readonly Task task;

		internal TaskAsyncAction(Task task)
		{
			this.task = task;
		}

		public TaskAwaiter GetAwaiter()
		{
			return task.GetAwaiter();
		}

		/// <summary>
		/// Runs the work now on the calling thread; an exception it throws is kept for the awaiter.
		/// </summary>
		internal static IAsyncAction Run(Action work)
		{
			try
			{
				work();
				return new TaskAsyncAction(Task.CompletedTask);
			}
			catch (Exception e)
			{
				return new TaskAsyncAction(Task.FromException(e));
			}
		}
	}

	internal sealed partial class TaskAsyncOperation<TResult> : IAsyncOperation<TResult>
	{
		private readonly Task<TResult> task;

		internal TaskAsyncOperation(Task<TResult> task)
		{
			this.task = task;
		}

		public TaskAwaiter<TResult> GetAwaiter()
		{
			return task.GetAwaiter();
		}

		/// <summary>
		/// Runs the work now on the calling thread; its result or exception is kept for the awaiter.
		/// </summary>
		internal static IAsyncOperation<TResult> Run(Func<TResult> work)
		{
			try
			{
				return new TaskAsyncOperation<TResult>(Task.FromResult(work()));
			}
			catch (Exception e)
			{
				return new TaskAsyncOperation<TResult>(Task.FromException<TResult>(e));
			}
		}
	}
}
