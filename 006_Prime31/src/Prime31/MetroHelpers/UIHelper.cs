/*
 * Marshals actions onto the XAML UI thread or onto a thread reached through a caller-supplied
 * invoker delegate. An initialize overload must run first to capture the current window's
 * dispatcher, and optionally the invoker, in static fields shared by every later call.
 * runOnUiThread runs the action inline or queues it on the dispatcher. runOnUnityThread passes the
 * action to the invoker, or else falls back to the UI path.
 */
using System;
using Windows.UI.Core;
using Windows.UI.Xaml;
using System.Diagnostics;

namespace Prime31.MetroHelpers
{
	public static class UIHelper
	{
		private static CoreDispatcher dispatcher;
		private static Action<Action> unityThreadInvoker;


		public static void initialize()
		{
			// Window.Current belongs to the calling thread, so this must be called on the window's
			// UI thread.
			dispatcher = Window.Current.Dispatcher;
		}


		public static void initialize( Action<Action> theUnityThreadInvoker )
		{
			dispatcher = Window.Current.Dispatcher;
			unityThreadInvoker = theUnityThreadInvoker;
		}


		public static void runOnUiThread( Action action )
		{
			if( dispatcher == null )
				Debug.WriteLine( "Prime31.UIHelper has a null dispatcher. This usually means the solution was not setup as XAML C# in the Player Settings or that the post build script did not complete." );
			
			// With no dispatcher, the action runs inline on the calling thread rather than being
			// dropped.
			if( dispatcher == null || dispatcher.HasThreadAccess )
			{
				try
				{
					action();
				}
				catch( Exception e )
				{
					Debug.WriteLine( "exception running Action via innerExecute: " + e );
				}
			}
			else
			{
				// RunAsync is not awaited, so this returns before the action runs, and its
				// exceptions are only caught inside the delegate.
				dispatcher.RunAsync( CoreDispatcherPriority.Normal, delegate( )
					{
						try
						{
							action();
						}
						catch( Exception e )
						{
							Debug.WriteLine( "exception running Action via innerExecute: " + e );
						}
					}
				);
			}
		}


		public static void runOnUnityThread( Action action )
		{
			Debug.WriteLine( "invoking method on Unity thread" );
			try
			{
				if( unityThreadInvoker != null )
					unityThreadInvoker( action );
				else
				{
					Debug.WriteLine( "unityThreadInvoker is null so aborting and running on the UI thread" );
					// Without an invoker, the action still runs, but on the UI thread.
					runOnUiThread ( action );
				}
			}
			catch( Exception e )
			{
				Debug.WriteLine( "exception running Action on Unity thread: " + e );
			}
		}


		#region Bridge Methods

		public static unsafe long InvokeInitialize( long instance, long* args )
		{
			UIHelper.initialize();
			return -1;
		}


		public static unsafe long InvokeInitializeWithInvoker( long instance, long* args )
		{
			// args[0] is a GC handle resolved to the delegate, and a mismatched type throws
			// InvalidCastException here.
			var guiHandle = (Action<Action>)WinRTBridge.GCHandledObjects.GCHandleToObject( args[0] );
			UIHelper.initialize( guiHandle );
			return -1;
		}


		public static unsafe long InvokeRunOnUiThread( long instance, long* args )
		{
			var action = (Action)WinRTBridge.GCHandledObjects.GCHandleToObject( args[0] );
			UIHelper.runOnUiThread( action );
			return -1;
		}


		public static unsafe long InvokeRunOnUnityThread( long instance, long* args )
		{
			var action = (Action)WinRTBridge.GCHandledObjects.GCHandleToObject( args[0] );
			UIHelper.runOnUnityThread( action );
			return -1;
		}

		#endregion

	}
}
