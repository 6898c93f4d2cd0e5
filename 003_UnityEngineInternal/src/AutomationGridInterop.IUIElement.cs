/*
 * Lets native callers drive UWP XAML elements through static entry points that all share one
 * signature: a long handle naming the receiver, and a long* block of 8-byte argument slots. Every
 * member except the two PropertyMetadata factories turns the receiver handle back into an object
 * with GCHandledObjects.GCHandleToObject, casts it to the WinRT interface it needs, and calls one
 * member. Results that are objects or boxed values go back as handles from ObjectToGCHandle, and
 * calls with no result return -1. Arguments come in three shapes: an object handle in a slot, a
 * scalar stored directly in a slot's bytes, or the address of a struct held in a slot.
 */
namespace UnityEngine.Internal
{
	public static partial class AutomationGridInterop
	{
		/// <summary>
		/// The IUIElement half of the UIElement entry points: each is its class-side twin (named in
		/// its comment) with the receiver cast to the interface instead of the class, so an object that
		/// only implements IUIElement can be reached. Slots 471248 to 473656 of NativeGroup13.
		/// </summary>
		public static unsafe long AddKeyUpHandler(long instance, long* args)
		{
			// Twin of AddKeyUpHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_KeyUp((global::Windows.UI.Xaml.Input.KeyEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// The handle in args[0] is cast to the event's exact delegate type, here
		/// RoutedEventHandler. A delegate of another type throws InvalidCastException before any
		/// subscription is made. add_LostFocus returns an EventRegistrationToken, which is boxed
		/// into a new handle. That token is the only thing that identifies this registration, so
		/// the caller needs it again to unsubscribe through RemoveLostFocusHandler.
		/// </summary>
		public static unsafe long AddLostFocusHandler(long instance, long* args)
		{
			// Twin of AddLostFocusHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_LostFocus((global::Windows.UI.Xaml.RoutedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// Manipulation events depend on the element's ManipulationMode, which SetManipulationMode
		/// below writes. Subscribing here does not change that mode.
		/// </summary>
		public static unsafe long AddManipulationCompletedHandler(long instance, long* args)
		{
			// Twin of AddManipulationCompletedHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_ManipulationCompleted((global::Windows.UI.Xaml.Input.ManipulationCompletedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddManipulationDeltaHandler(long instance, long* args)
		{
			// Twin of AddManipulationDeltaHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_ManipulationDelta((global::Windows.UI.Xaml.Input.ManipulationDeltaEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddManipulationInertiaStartingHandler(long instance, long* args)
		{
			// Twin of AddManipulationInertiaStartingHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_ManipulationInertiaStarting((global::Windows.UI.Xaml.Input.ManipulationInertiaStartingEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddManipulationStartedHandler(long instance, long* args)
		{
			// Twin of AddManipulationStartedHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_ManipulationStarted((global::Windows.UI.Xaml.Input.ManipulationStartedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddManipulationStartingHandler(long instance, long* args)
		{
			// Twin of AddManipulationStartingHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_ManipulationStarting((global::Windows.UI.Xaml.Input.ManipulationStartingEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// The pointer events from here through AddPointerWheelChangedHandler all take the same
		/// PointerEventHandler type. One delegate object can therefore be registered on several of
		/// them, and each registration returns its own token.
		/// </summary>
		public static unsafe long AddPointerCanceledHandler(long instance, long* args)
		{
			// Twin of AddPointerCanceledHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerCanceled((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// PointerCaptureLost fires when a capture made through CapturePointerForElement ends. This
		/// includes an explicit release through ReleasePointerCapture3 or ReleasePointerCaptures3.
		/// </summary>
		public static unsafe long AddPointerCaptureLostHandler(long instance, long* args)
		{
			// Twin of AddPointerCaptureLostHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerCaptureLost((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddPointerEnteredHandler(long instance, long* args)
		{
			// Twin of AddPointerEnteredHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerEntered((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddPointerExitedHandler(long instance, long* args)
		{
			// Twin of AddPointerExitedHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerExited((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddPointerMovedHandler(long instance, long* args)
		{
			// Twin of AddPointerMovedHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerMoved((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddPointerPressedHandler(long instance, long* args)
		{
			// Twin of AddPointerPressedHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerPressed((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddPointerReleasedHandler(long instance, long* args)
		{
			// Twin of AddPointerReleasedHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerReleased((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddPointerWheelChangedHandler(long instance, long* args)
		{
			// Twin of AddPointerWheelChangedHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerWheelChanged((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddRightTappedHandler(long instance, long* args)
		{
			// Twin of AddRightTappedHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_RightTapped((global::Windows.UI.Xaml.Input.RightTappedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddTappedHandler(long instance, long* args)
		{
			// Twin of AddTappedHandler2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_Tapped((global::Windows.UI.Xaml.Input.TappedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// args[0] is the RoutedEvent handle, args[1] is the handler object handle, and the third
		/// slot (args + 2, so 16 bytes in) is read as a single byte. A nonzero byte makes
		/// AddHandler's handledEventsToo true, so the handler also runs for events already marked
		/// handled. For example, writing 1 to that slot's first byte gives true. AddHandler yields
		/// no token, so removal goes through RemoveRoutedHandler with the same event and handler
		/// objects.
		/// </summary>
		public static unsafe long AddRoutedHandler(long instance, long* args)
		{
			// Twin of AddRoutedEventHandler.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AddHandler((global::Windows.UI.Xaml.RoutedEvent)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), *(sbyte*)(args + 2) != 0);
			return -1L;
		}
		/// <summary>
		/// Unlike handle arguments, args[0] holds the address of a Rect. The slot is reinterpreted
		/// as a pointer and the struct is copied before Arrange runs. Arrange places the element
		/// inside that rect and determines the RenderSize that GetRenderSize later reports.
		/// </summary>
		public static unsafe long ArrangeElement(long instance, long* args)
		{
			// Twin of ArrangeElement2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Arrange(*(global::Windows.Foundation.Rect*)args[0]);
			return -1L;
		}
		/// <summary>
		/// A capture taken here ends through ReleasePointerCapture3, through
		/// ReleasePointerCaptures3, or by the system, and each of these ends raises
		/// PointerCaptureLost.
		/// </summary>
		public static unsafe long CapturePointerForElement(long instance, long* args)
		{
			// Twin of CapturePointerToElement.
			// args[0] must be a Pointer taken from a pointer event's arguments. The boxed bool
			// result reports whether capture was taken.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CapturePointer((global::Windows.UI.Xaml.Input.Pointer)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// Getters take no arguments, so args is never read. The bool property value is boxed and
		/// returned as a handle, the same way as the other value-typed getters below.
		/// </summary>
		public static unsafe long GetAllowDrop(long instance, long* args)
		{
			// Twin of GetAllowDrop2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AllowDrop);
		}
		/// <summary>
		/// Object-valued properties come back as a handle to the property's object, whatever value
		/// the element currently holds.
		/// </summary>
		public static unsafe long GetCacheMode(long instance, long* args)
		{
			// Twin of GetCacheMode2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CacheMode);
		}
		public static unsafe long GetClip(long instance, long* args)
		{
			// Twin of GetClip2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clip);
		}
		public static unsafe long GetDesiredSize(long instance, long* args)
		{
			// Twin of GetDesiredSize2.
			// DesiredSize is a Size struct boxed into the handle, valid only after a measure pass
			// has run on the element.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DesiredSize);
		}
		/// <summary>
		/// The Is*Enabled getters from here through GetIsTapEnabled each return a boxed bool. Each
		/// flag is matched by a setter further down that reads a raw byte rather than a handle.
		/// </summary>
		public static unsafe long GetIsDoubleTapEnabled(long instance, long* args)
		{
			// Twin of GetIsDoubleTapEnabled2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsDoubleTapEnabled);
		}
		/// <summary>
		/// When IsHitTestVisible is false, the element takes no pointer input. Pointer handlers
		/// added above then do not fire for it.
		/// </summary>
		public static unsafe long GetIsHitTestVisible(long instance, long* args)
		{
			// Twin of GetIsHitTestVisible2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsHitTestVisible);
		}
		public static unsafe long GetIsHoldingEnabled(long instance, long* args)
		{
			// Twin of GetIsHoldingEnabled2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsHoldingEnabled);
		}
		public static unsafe long GetIsRightTapEnabled(long instance, long* args)
		{
			// Twin of GetIsRightTapEnabled2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsRightTapEnabled);
		}
		public static unsafe long GetIsTapEnabled(long instance, long* args)
		{
			// Twin of GetIsTapEnabled2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsTapEnabled);
		}
		public static unsafe long GetManipulationMode(long instance, long* args)
		{
			// Twin of GetManipulationMode2.
			// ManipulationModes is a flags enum, so the boxed value can combine several modes.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ManipulationMode);
		}
		/// <summary>
		/// Returns a handle to the element's collection of Pointer objects it currently holds
		/// captured. The collection is not a snapshot copy made here.
		/// </summary>
		public static unsafe long GetPointerCaptures(long instance, long* args)
		{
			// Twin of GetPointerCaptures2.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerCaptures);
		}
		public static unsafe long GetProjection(long instance, long* args)
		{
			// Twin of GetProjection2.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Projection);
		}
		/// <summary>
		/// RenderSize is a boxed Size set by the arrange pass (ArrangeElement or a layout pass). By
		/// contrast, DesiredSize comes from the measure pass.
		/// </summary>
		public static unsafe long GetRenderSize(long instance, long* args)
		{
			// Twin of GetRenderSize2.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RenderSize);
		}
		public static unsafe long GetRenderTransform(long instance, long* args)
		{
			// Twin of GetRenderTransform2.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RenderTransform);
		}
		/// <summary>
		/// The Point is boxed and uses coordinates relative to the element's size. For example,
		/// (0.5, 0.5) puts the transform origin at the element's center, whatever its pixel size.
		/// </summary>
		public static unsafe long GetRenderTransformOrigin(long instance, long* args)
		{
			// Twin of GetRenderTransformOrigin2.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RenderTransformOrigin);
		}
		public static unsafe long GetTransitions(long instance, long* args)
		{
			// Twin of GetTransitions2.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Transitions);
		}
		public static unsafe long GetUseLayoutRounding(long instance, long* args)
		{
			// Twin of GetUseLayoutRounding2.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UseLayoutRounding);
		}
		/// <summary>
		/// The Visibility value is returned boxed as an enum. SetVisibility below, however, takes
		/// the raw integer stored directly in the slot.
		/// </summary>
		public static unsafe long GetVisibility(long instance, long* args)
		{
			// Twin of GetVisibility2.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Visibility);
		}
		/// <summary>
		/// InvalidateArrange only marks the element's arrangement stale. The actual arrange happens
		/// on a later layout pass, or at once if UpdateLayout3 is called afterwards.
		/// </summary>
		public static unsafe long InvalidateArrange3(long instance, long* args)
		{
			// Twin of InvalidateArrange2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InvalidateArrange();
			return -1;
		}
		/// <summary>
		/// InvalidateMeasure marks the measure stale. After the next layout pass, GetDesiredSize
		/// reflects any change in content.
		/// </summary>
		public static unsafe long InvalidateMeasure3(long instance, long* args)
		{
			// Twin of InvalidateMeasure2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InvalidateMeasure();
			return -1;
		}
		/// <summary>
		/// args[0] holds the address of a Size that is copied and passed as the available space.
		/// For example, measuring with a Size of 100 by 50 lets the element report a DesiredSize no
		/// larger than that space, which GetDesiredSize then returns.
		/// </summary>
		public static unsafe long MeasureElement(long instance, long* args)
		{
			// Twin of Measure2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Measure(*(((global::Windows.Foundation.Size*)args[0])));
			return -1;
		}
		/// <summary>
		/// The bool is read from the first byte of the first slot itself, not from a handle or an
		/// address. Any nonzero byte, such as 1 or 0xFF, gives true, and the remaining bytes of the
		/// slot are ignored.
		/// </summary>
		public static unsafe long SetAllowDrop(long instance, long* args)
		{
			// Twin of SetAllowDrop2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_AllowDrop(*((sbyte*)args) != 0);
			return -1;
		}
		/// <summary>
		/// args[0] is a handle to a CacheMode object. A handle to an object of any other type
		/// throws InvalidCastException at the cast.
		/// </summary>
		public static unsafe long SetCacheMode(long instance, long* args)
		{
			// Twin of SetCacheMode2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_CacheMode((global::Windows.UI.Xaml.Media.CacheMode)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
			return -1;
		}
		/// <summary>
		/// The handle must name a RectangleGeometry, because the cast is to that exact geometry
		/// type. Any other geometry fails the cast.
		/// </summary>
		public static unsafe long SetClip(long instance, long* args)
		{
			// Twin of SetClip2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Clip((global::Windows.UI.Xaml.Media.RectangleGeometry)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
			return -1;
		}
		/// <summary>
		/// Like the other bool setters, this reads only the slot's first byte, so a caller that
		/// writes the flag into a wider integer must make sure that byte carries the value.
		/// </summary>
		public static unsafe long SetIsDoubleTapEnabled(long instance, long* args)
		{
			// Twin of SetIsDoubleTapEnabled2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_IsDoubleTapEnabled(*((sbyte*)args) != 0);
			return -1;
		}
		public static unsafe long SetIsHitTestVisible(long instance, long* args)
		{
			// Twin of SetIsHitTestVisible2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_IsHitTestVisible(*((sbyte*)args) != 0);
			return -1;
		}
		public static unsafe long SetIsHoldingEnabled(long instance, long* args)
		{
			// Twin of SetIsHoldingEnabled2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_IsHoldingEnabled(*((sbyte*)args) != 0);
			return -1;
		}
		/// <summary>
		/// Setting IsRightTapEnabled to false stops RightTapped from being raised for this element.
		/// The handlers added through AddRightTappedHandler stay registered.
		/// </summary>
		public static unsafe long SetIsRightTapEnabled(long instance, long* args)
		{
			// Twin of SetIsRightTapEnabled2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_IsRightTapEnabled(*((sbyte*)args) != 0);
			return -1;
		}
		public static unsafe long SetIsTapEnabled(long instance, long* args)
		{
			// Twin of SetIsTapEnabled2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_IsTapEnabled(*((sbyte*)args) != 0);
			return -1;
		}
		/// <summary>
		/// The 64-bit slot is truncated to int, then cast to ManipulationModes without validation,
		/// because C# enum casts never check the range. Flags the caller combined pass through
		/// unchanged. For example, a slot holding 0x1_0000_0003 becomes 3, because the upper 32
		/// bits are dropped.
		/// </summary>
		public static unsafe long SetManipulationMode(long instance, long* args)
		{
			// Twin of SetManipulationMode2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ManipulationMode((global::Windows.UI.Xaml.Input.ManipulationModes)((int)args[0]));
			return -1;
		}
		/// <summary>
		/// The slot's eight bytes are the double itself, reinterpreted in place. A caller passing
		/// 0.5 must store its IEEE 754 bit pattern in args[0], not the address of a double and not
		/// an integer 0 or 1.
		/// </summary>
		public static unsafe long SetOpacity(long instance, long* args)
		{
			// Twin of SetOpacity2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Opacity(*((double*)args));
			return -1;
		}
		/// <summary>
		/// args[0] is a Projection handle, and any Projection subtype passes the cast.
		/// </summary>
		public static unsafe long SetProjection(long instance, long* args)
		{
			// Twin of SetProjection2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Projection((global::Windows.UI.Xaml.Media.Projection)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
			return -1;
		}
		/// <summary>
		/// The handle can name any Transform subtype. The transform is applied around the point set
		/// through SetRenderTransformOrigin.
		/// </summary>
		public static unsafe long SetRenderTransform(long instance, long* args)
		{
			// Twin of SetRenderTransform2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_RenderTransform((global::Windows.UI.Xaml.Media.Transform)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
			return -1;
		}
		/// <summary>
		/// As with ArrangeElement, args[0] is the address of a Point, and the Point is copied from
		/// that address before the property is set.
		/// </summary>
		public static unsafe long SetRenderTransformOrigin(long instance, long* args)
		{
			// Twin of SetRenderTransformOrigin2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_RenderTransformOrigin(*(((global::Windows.Foundation.Point*)args[0])));
			return -1;
		}
		/// <summary>
		/// The handle must name a TransitionCollection. The element keeps that collection object
		/// rather than a copy of its items.
		/// </summary>
		public static unsafe long SetTransitions(long instance, long* args)
		{
			// Twin of SetTransitions2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Transitions((global::Windows.UI.Xaml.Media.Animation.TransitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
			return -1;
		}
		public static unsafe long SetUseLayoutRounding(long instance, long* args)
		{
			// Twin of SetUseLayoutRounding2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_UseLayoutRounding(*((sbyte*)args) != 0);
			return -1;
		}
		/// <summary>
		/// The slot is truncated to int and cast to Visibility without validation. For example, 0
		/// gives Visible and 1 gives Collapsed, while an out-of-range value such as 7 passes
		/// through the cast unchanged.
		/// </summary>
		public static unsafe long SetVisibility(long instance, long* args)
		{
			// Twin of SetVisibility2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Visibility((global::Windows.UI.Xaml.Visibility)((int)args[0]));
			return -1;
		}
		/// <summary>
		/// args[0] is a handle to the Pointer to release. It is cast like the one passed to
		/// CapturePointerForElement, and only that one capture ends.
		/// </summary>
		public static unsafe long ReleasePointerCapture3(long instance, long* args)
		{
			// Twin of ReleasePointerCapture2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReleasePointerCapture((global::Windows.UI.Xaml.Input.Pointer)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
			return -1;
		}
		/// <summary>
		/// Releases every pointer this element holds captured, so nothing remains in the collection
		/// GetPointerCaptures returns.
		/// </summary>
		public static unsafe long ReleasePointerCaptures3(long instance, long* args)
		{
			// Twin of ReleasePointerCaptures2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReleasePointerCaptures();
			return -1;
		}
		/// <summary>
		/// For removal, args[0] is read as the address of an EventRegistrationToken struct, and the
		/// token is copied out of that address. The -= operator with a token unsubscribes the
		/// single registration that token identifies. The token that was returned when the handler
		/// was added identifies that same registration.
		/// </summary>
		public static unsafe long RemoveDoubleTappedHandler(long instance, long* args)
		{
			// Twin of UnsubscribeDoubleTapped.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DoubleTapped -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		/// <summary>
		/// The three drag handlers and the Drop handler that follow share this pattern. Each reads
		/// the token struct through the address in args[0].
		/// </summary>
		public static unsafe long RemoveDragEnterHandler(long instance, long* args)
		{
			// Twin of UnsubscribeDragEnter.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DragEnter -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemoveDragLeaveHandler(long instance, long* args)
		{
			// Twin of UnsubscribeDragLeave.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DragLeave -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemoveDragOverHandler(long instance, long* args)
		{
			// Twin of UnsubscribeDragOver.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DragOver -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemoveDropHandler(long instance, long* args)
		{
			// Twin of UnsubscribeDrop.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Drop -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		/// <summary>
		/// GotFocus and LostFocus are removed independently. Removing one leaves a registration on
		/// the other in place.
		/// </summary>
		public static unsafe long RemoveGotFocusHandler(long instance, long* args)
		{
			// Twin of UnsubscribeGotFocus.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GotFocus -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemoveHoldingHandler(long instance, long* args)
		{
			// Twin of UnsubscribeHolding.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Holding -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		/// <summary>
		/// KeyDown and KeyUp registrations have separate tokens, so each needs its own removal
		/// call.
		/// </summary>
		public static unsafe long RemoveKeyDownHandler(long instance, long* args)
		{
			// Twin of UnsubscribeKeyDown.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).KeyDown -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemoveKeyUpHandler(long instance, long* args)
		{
			// Twin of UnsubscribeKeyUp.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).KeyUp -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemoveLostFocusHandler(long instance, long* args)
		{
			// Twin of UnsubscribeLostFocus.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LostFocus -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		/// <summary>
		/// The five manipulation removals that follow each clear one registration and leave
		/// ManipulationMode unchanged.
		/// </summary>
		public static unsafe long RemoveManipulationCompletedHandler(long instance, long* args)
		{
			// Twin of UnsubscribeManipulationCompleted.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ManipulationCompleted -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemoveManipulationDeltaHandler(long instance, long* args)
		{
			// Twin of UnsubscribeManipulationDelta.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ManipulationDelta -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemoveManipulationInertiaStartingHandler(long instance, long* args)
		{
			// Twin of UnsubscribeManipulationInertiaStarting.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ManipulationInertiaStarting -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemoveManipulationStartedHandler(long instance, long* args)
		{
			// Twin of UnsubscribeManipulationStarted.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ManipulationStarted -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemoveManipulationStartingHandler(long instance, long* args)
		{
			// Twin of UnsubscribeManipulationStarting.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ManipulationStarting -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		/// <summary>
		/// The seven pointer-event removals that follow need the token of that specific event's
		/// registration. A token from another event cannot stand in for it, even when the same
		/// delegate was used for both.
		/// </summary>
		public static unsafe long RemovePointerCanceledHandler(long instance, long* args)
		{
			// Twin of UnsubscribePointerCanceled.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerCanceled -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemovePointerCaptureLostHandler(long instance, long* args)
		{
			// Twin of UnsubscribePointerCaptureLost.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerCaptureLost -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemovePointerEnteredHandler(long instance, long* args)
		{
			// Twin of UnsubscribePointerEntered.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerEntered -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemovePointerExitedHandler(long instance, long* args)
		{
			// Twin of UnsubscribePointerExited.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerExited -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemovePointerMovedHandler(long instance, long* args)
		{
			// Twin of UnsubscribePointerMoved.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerMoved -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemovePointerPressedHandler(long instance, long* args)
		{
			// Twin of UnsubscribePointerPressed.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerPressed -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemovePointerReleasedHandler(long instance, long* args)
		{
			// Twin of UnsubscribePointerReleased.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerReleased -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemovePointerWheelChangedHandler(long instance, long* args)
		{
			// Twin of UnsubscribePointerWheelChanged.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerWheelChanged -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemoveRightTappedHandler(long instance, long* args)
		{
			// Twin of UnsubscribeRightTapped.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RightTapped -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		public static unsafe long RemoveTappedHandler(long instance, long* args)
		{
			// Twin of UnsubscribeTapped.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Tapped -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
			return -1;
		}
		/// <summary>
		/// args[0] is the RoutedEvent handle and args[1] the handler object, the same pair that was
		/// given to AddRoutedHandler. There is no handledEventsToo byte here. The (object) cast
		/// only restates the static type.
		/// </summary>
		public static unsafe long RemoveRoutedHandler(long instance, long* args)
		{
			// Twin of RemoveRoutedHandler2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveHandler((global::Windows.UI.Xaml.RoutedEvent)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), (object)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]));
			return -1;
		}
		/// <summary>
		/// args[0] is cast to the UIElement class, not the interface. The target visual must
		/// therefore be a UIElement object, while the receiver only needs IUIElement. The returned
		/// handle names the GeneralTransform from this element's coordinates into the target's
		/// coordinates.
		/// </summary>
		public static unsafe long GetTransformToVisual(long instance, long* args)
		{
			// Twin of GetTransformToVisual2.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TransformToVisual((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// UpdateLayout runs any pending measure and arrange work synchronously. Values read right
		/// afterwards through GetDesiredSize or GetRenderSize reflect earlier InvalidateMeasure3
		/// and InvalidateArrange3 calls.
		/// </summary>
		public static unsafe long UpdateLayout3(long instance, long* args)
		{
			// Twin of UpdateLayout2.
			((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UpdateLayout();
			return -1;
		}
		/// <summary>
		/// IUIElement2 members (NativeGroup14, 473684 to 473740), otherwise the same as the class-side
		/// twin.
		/// </summary>
		public static unsafe long CancelDirectManipulations3(long instance, long* args)
		{
			// Twin of CancelDirectManipulations2.
			// The bool result is boxed into the returned handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CancelDirectManipulations());
		}
		/// <summary>
		/// The receiver is cast to IUIElement2 rather than IUIElement. An object that implements
		/// only the older interface throws InvalidCastException here.
		/// </summary>
		public static unsafe long GetCompositeMode(long instance, long* args)
		{
			// Twin of GetCompositeMode2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompositeMode);
		}
		/// <summary>
		/// Like SetVisibility, the slot is truncated to int and cast to ElementCompositeMode
		/// without any range check.
		/// </summary>
		public static unsafe long SetCompositeMode(long instance, long* args)
		{
			// Twin of SetCompositeMode2.
			((global::Windows.UI.Xaml.IUIElement2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_CompositeMode((global::Windows.UI.Xaml.Media.ElementCompositeMode)((int)args[0]));
			return -1;
		}
		/// <summary>
		/// IUIElementOverrides (NativeGroup15, 473768 to 473824), in the shape of the
		/// IFrameworkElementOverrides entries. args[0] holds the address of the Point and args[1] the
		/// address of the bounding Rect; both are copied before the call.
		/// </summary>
		public static unsafe long FindSubElementsForTouchTargeting2(long instance, long* args)
		{
			// The result is a nested enumerable of Point sequences. It is returned as a single
			// handle to the outer sequence, so the caller walks both levels through that one
			// handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElementOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FindSubElementsForTouchTargeting(*((global::Windows.Foundation.Point*)args[0]), *((global::Windows.Foundation.Rect*)args[1])));
		}
		public static unsafe long OnCreateAutomationPeer2(long instance, long* args)
		{
			// This calls the overridable method directly instead of going through the framework's
			// automation request. The returned handle names the AutomationPeer the element
			// produces.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElementOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OnCreateAutomationPeer());
		}
		/// <summary>
		/// OnDisconnectVisualChildren is called directly on the overrides interface and has no
		/// result, so the method returns -1L.
		/// </summary>
		public static unsafe long OnDisconnectVisualChildren2(long instance, long* args)
		{
			((global::Windows.UI.Xaml.IUIElementOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OnDisconnectVisualChildren();
			return -1L;
		}
		/// <summary>
		/// The two one-argument PropertyMetadata.Create overloads (NativeGroup17, 473852 and 473880) sit
		/// before CreatePropertyMetadata2 and CreatePropertyMetadataWithFactory in the same order: first
		/// the default value (a handle in args[0]), then the default-value callback.
		/// </summary>
		public static unsafe long CreatePropertyMetadata(long instance, long* args)
		{
			// instance is never read, because this is a static factory. The object behind args[0],
			// which is typed only as object, becomes the default value, and that static type
			// selects the Create(object) overload at compile time.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.PropertyMetadata.Create(WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long CreatePropertyMetadataWithDefault(long instance, long* args)
		{
			// Casting args[0] to CreateDefaultValueCallback selects the callback overload. A
			// handle to any other object type throws InvalidCastException instead of falling back
			// to the default-value overload above.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.PropertyMetadata.Create((global::Windows.UI.Xaml.CreateDefaultValueCallback)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
	}
}
