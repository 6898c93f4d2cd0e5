// Stand-in for the Windows Runtime (Windows.UI.Core): the events the native entry points (003) reach by accessor name; they keep their handlers and raise nothing.
using Windows.Foundation;

namespace Windows.UI.Core
{
	public sealed partial class CoreIndependentInputSource
	{
		/// <summary>
		/// Each event here is a public settable property holding its handlers, so code can read or
		/// replace the whole store; in Windows these are events, reached only through their add and
		/// remove accessors.
		/// </summary>
		public WinRTEvent<TypedEventHandler<object, InputEnabledEventArgs>> InputEnabled { get; set; } = new WinRTEvent<TypedEventHandler<object, InputEnabledEventArgs>>();
		public WinRTEvent<TypedEventHandler<object, PointerEventArgs>> PointerCaptureLost { get; set; } = new WinRTEvent<TypedEventHandler<object, PointerEventArgs>>();
		public WinRTEvent<TypedEventHandler<object, PointerEventArgs>> PointerEntered { get; set; } = new WinRTEvent<TypedEventHandler<object, PointerEventArgs>>();
		public WinRTEvent<TypedEventHandler<object, PointerEventArgs>> PointerExited { get; set; } = new WinRTEvent<TypedEventHandler<object, PointerEventArgs>>();
		public WinRTEvent<TypedEventHandler<object, PointerEventArgs>> PointerMoved { get; set; } = new WinRTEvent<TypedEventHandler<object, PointerEventArgs>>();
		public WinRTEvent<TypedEventHandler<object, PointerEventArgs>> PointerPressed { get; set; } = new WinRTEvent<TypedEventHandler<object, PointerEventArgs>>();
		public WinRTEvent<TypedEventHandler<object, PointerEventArgs>> PointerReleased { get; set; } = new WinRTEvent<TypedEventHandler<object, PointerEventArgs>>();
		public WinRTEvent<TypedEventHandler<object, PointerEventArgs>> PointerWheelChanged { get; set; } = new WinRTEvent<TypedEventHandler<object, PointerEventArgs>>();

		public EventRegistrationToken add_InputEnabled(TypedEventHandler<object, InputEnabledEventArgs> handler)
		{
			return InputEnabled.Add(handler);
		}

		public EventRegistrationToken add_PointerCaptureLost(TypedEventHandler<object, PointerEventArgs> handler)
		{
			return PointerCaptureLost.Add(handler);
		}

		public EventRegistrationToken add_PointerEntered(TypedEventHandler<object, PointerEventArgs> handler)
		{
			return PointerEntered.Add(handler);
		}

		public EventRegistrationToken add_PointerExited(TypedEventHandler<object, PointerEventArgs> handler)
		{
			return PointerExited.Add(handler);
		}

		public EventRegistrationToken add_PointerMoved(TypedEventHandler<object, PointerEventArgs> handler)
		{
			return PointerMoved.Add(handler);
		}

		public EventRegistrationToken add_PointerPressed(TypedEventHandler<object, PointerEventArgs> handler)
		{
			return PointerPressed.Add(handler);
		}

		public EventRegistrationToken add_PointerReleased(TypedEventHandler<object, PointerEventArgs> handler)
		{
			return PointerReleased.Add(handler);
		}

		public EventRegistrationToken add_PointerWheelChanged(TypedEventHandler<object, PointerEventArgs> handler)
		{
			return PointerWheelChanged.Add(handler);
		}
	}

	public sealed partial class CoreDispatcher
	{
		public WinRTEvent<TypedEventHandler<CoreDispatcher, AcceleratorKeyEventArgs>> AcceleratorKeyActivated { get; set; } = new WinRTEvent<TypedEventHandler<CoreDispatcher, AcceleratorKeyEventArgs>>();

		public EventRegistrationToken add_AcceleratorKeyActivated(TypedEventHandler<CoreDispatcher, AcceleratorKeyEventArgs> handler)
		{
			return AcceleratorKeyActivated.Add(handler);
		}

		public void remove_AcceleratorKeyActivated(EventRegistrationToken token)
		{
			AcceleratorKeyActivated.Remove(token);
		}
	}
}
