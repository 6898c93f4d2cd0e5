// Stand-in for the Windows Runtime (Windows.UI.Core): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.
using Windows.Foundation;

namespace Windows.UI.Core
{
	public partial class AcceleratorKeyEventArgs
	{
	}

	public partial class CoreCursor
	{
		public object Type { get; set; }
	}

	public sealed partial class CoreDispatcher
	{
		public CoreDispatcherPriority CurrentPriority { get; set; }
		/// <summary>
		/// ProcessEvents and StopProcessEvents do nothing here, while the Windows Runtime
		/// dispatcher runs and stops its event loop.
		/// </summary>
		public void ProcessEvents(CoreProcessEventsOption coreProcessEventsOption)
		{
		}
		/// <summary>
		/// RunIdleAsync gives null and never calls the handler, unlike the Windows Runtime, which
		/// queues it for idle time.
		/// </summary>
		public object RunIdleAsync(IdleDispatchedHandler idleDispatchedHandler)
		{
			return default(object);
		}
		public bool ShouldYield()
		{
			return default(bool);
		}
		public bool ShouldYield(CoreDispatcherPriority coreDispatcherPriority)
		{
			return default(bool);
		}
		public void StopProcessEvents()
		{
		}
	}

	public sealed partial class CoreIndependentInputSource
	{
		public object Dispatcher { get; set; }
		public bool HasCapture { get; set; }
		public bool IsInputEnabled { get; set; }
		public CoreCursor PointerCursor { get; set; }
		public object PointerPosition { get; set; }
		public void ReleasePointerCapture()
		{
		}
		/// <summary>
		/// SetPointerCapture and ReleasePointerCapture are empty, so HasCapture changes only when
		/// set directly. In the Windows Runtime they capture and release the pointer.
		/// </summary>
		public void SetPointerCapture()
		{
		}
	}

	public enum CoreInputDeviceTypes
	{
	}

	public enum CoreProcessEventsOption
	{
	}

	public partial interface ICoreAcceleratorKeys
	{
		WinRTEvent<TypedEventHandler<CoreDispatcher, AcceleratorKeyEventArgs>> AcceleratorKeyActivated { get; set; }
	}

	public partial interface ICoreCursor
	{
		object Type { get; }
	}

	public partial interface ICoreDispatcher
	{
		bool HasThreadAccess { get; }
		void ProcessEvents(CoreProcessEventsOption coreProcessEventsOption);
		object RunAsync(CoreDispatcherPriority coreDispatcherPriority, DispatchedHandler dispatchedHandler);
		object RunIdleAsync(IdleDispatchedHandler idleDispatchedHandler);
	}

	public partial interface ICoreDispatcherWithTaskPriority
	{
		CoreDispatcherPriority CurrentPriority { get; set; }
		bool ShouldYield();
		bool ShouldYield(CoreDispatcherPriority coreDispatcherPriority);
		void StopProcessEvents();
	}

	public partial interface ICoreInputSourceBase
	{
		object Dispatcher { get; }
		WinRTEvent<TypedEventHandler<object, InputEnabledEventArgs>> InputEnabled { get; set; }
		bool IsInputEnabled { get; set; }
	}

	public partial interface ICorePointerInputSource
	{
		bool HasCapture { get; }
		WinRTEvent<TypedEventHandler<object, PointerEventArgs>> PointerCaptureLost { get; set; }
		CoreCursor PointerCursor { get; set; }
		WinRTEvent<TypedEventHandler<object, PointerEventArgs>> PointerEntered { get; set; }
		WinRTEvent<TypedEventHandler<object, PointerEventArgs>> PointerExited { get; set; }
		WinRTEvent<TypedEventHandler<object, PointerEventArgs>> PointerMoved { get; set; }
		object PointerPosition { get; }
		WinRTEvent<TypedEventHandler<object, PointerEventArgs>> PointerPressed { get; set; }
		WinRTEvent<TypedEventHandler<object, PointerEventArgs>> PointerReleased { get; set; }
		WinRTEvent<TypedEventHandler<object, PointerEventArgs>> PointerWheelChanged { get; set; }
		void ReleasePointerCapture();
		void SetPointerCapture();
	}

	public delegate void IdleDispatchedHandler(object sender, object e);

	public partial class InputEnabledEventArgs
	{
	}

	public partial class PointerEventArgs
	{
	}
}
