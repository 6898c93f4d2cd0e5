// Stand-in for the Windows Runtime (Windows.UI.Core): the UI dispatcher; there is no separate UI thread, so work runs inline on the caller's thread.
using System;
using Windows.Foundation;

namespace Windows.UI.Core
{
	public enum CoreDispatcherPriority
	{
		Normal
	}

	public delegate void DispatchedHandler();

	public sealed partial class CoreDispatcher
	{
		/// <summary>
		/// Always true: every thread counts as the UI thread.
		/// </summary>
		public bool HasThreadAccess
		{
			get { return true; }
		}

		/// <summary>
		/// Runs the handler now, on the calling thread, and returns once it has run. An exception it
		/// throws is kept in the returned action, not thrown to the caller.
		/// </summary>
		public IAsyncAction RunAsync(CoreDispatcherPriority priority, DispatchedHandler agileCallback)
		{
			return TaskAsyncAction.Run(() => agileCallback());
		}
	}
}
