/*
 * Exposes members of XAML UIElement objects and AutomationPeer objects as static entry points that
 * share one shape: a long instance handle, a pointer to a block of long argument slots, and a long
 * result. Each method turns the instance handle back into an object with
 * GCHandledObjects.GCHandleToObject and casts it to the expected type. It then reads any arguments
 * from the slots and calls one platform member. Getters hand their result back as a handle from
 * GCHandledObjects.ObjectToGCHandle, and methods with no result return -1. Static identifier
 * getters and the listener check ignore the instance handle, and no state is kept between calls.
 */
using WinRTBridge;

// Interop Marshaling Code for AutomationPeer
namespace UnityEngine.Internal
{
    public static partial class AutomationGridInterop
    {
        /// <summary>
        /// Identifier getters like this one read a static field of UIElement, so instance and args
        /// are never touched and any value may be passed for them. The returned handle refers to a
        /// routed event identifier object, the kind RemoveRoutedHandler2 expects in args[0].
        /// </summary>
        public unsafe static long GetManipulationStartingEvent(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.ManipulationStartingEvent);
        }
        /// <summary>
        /// Returns a handle to the dependency property identifier, not to the element's current
        /// opacity; the live opacity is written through SetOpacity2.
        /// </summary>
        public unsafe static long GetOpacityProperty(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.OpacityProperty);
        }
        public unsafe static long GetPointerCanceledEvent(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.PointerCanceledEvent);
        }
        public unsafe static long GetPointerCaptureLostEvent(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.PointerCaptureLostEvent);
        }
        /// <summary>
        /// First of the instance getters. The instance handle must refer to a UIElement: the cast
        /// throws InvalidCastException for any other object type, and a null lookup result fails
        /// with NullReferenceException at the property read. The capture collection comes back as a
        /// handle for the caller to decode.
        /// </summary>
        public unsafe static long GetPointerCaptures2(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerCaptures);
        }
        public unsafe static long GetPointerCapturesProperty(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.PointerCapturesProperty);
        }
        public unsafe static long GetPointerEnteredEvent(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.PointerEnteredEvent);
        }
        public unsafe static long GetPointerExitedEvent(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.PointerExitedEvent);
        }
        public unsafe static long GetPointerMovedEvent(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.PointerMovedEvent);
        }
        public unsafe static long GetPointerPressedEvent(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.PointerPressedEvent);
        }
        public unsafe static long GetPointerReleasedEvent(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.PointerReleasedEvent);
        }
        public unsafe static long GetPointerWheelChangedEvent(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.PointerWheelChangedEvent);
        }
        /// <summary>
        /// Projection may be unset on an element, so the value passed to ObjectToGCHandle here can
        /// be null; the handle that produces is decided by the bridge, not by this method.
        /// </summary>
        public unsafe static long GetProjection2(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Projection);
        }
        public unsafe static long GetProjectionProperty(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.ProjectionProperty);
        }
        /// <summary>
        /// RenderSize is a Size struct, yet it goes through the same handle call as reference
        /// results. The caller therefore gets a handle to the size rather than its width and height
        /// in the slots. Compare Measure2, which takes a Size by address instead of by handle.
        /// </summary>
        public unsafe static long GetRenderSize2(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RenderSize);
        }
        public unsafe static long GetRenderTransform2(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RenderTransform);
        }
        /// <summary>
        /// Returns the origin Point through a handle, while SetRenderTransformOrigin2 receives it
        /// as a raw address in args[0]. A value read here can't be passed straight back to that
        /// setter without first being laid out as a Point in memory.
        /// </summary>
        public unsafe static long GetRenderTransformOrigin2(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RenderTransformOrigin);
        }
        public unsafe static long GetRenderTransformOriginProperty(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.RenderTransformOriginProperty);
        }
        public unsafe static long GetRenderTransformProperty(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.RenderTransformProperty);
        }
        public unsafe static long GetRightTappedEvent(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.RightTappedEvent);
        }
        public unsafe static long GetTappedEvent(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.TappedEvent);
        }
        /// <summary>
        /// Returns the element's current transition collection; GetTransitionsProperty below
        /// returns the property identifier instead, which is a different object.
        /// </summary>
        public unsafe static long GetTransitions2(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Transitions);
        }
        public unsafe static long GetTransitionsProperty(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.TransitionsProperty);
        }
        /// <summary>
        /// The bool is returned through a handle, not as 0 or 1 in the result; the matching setter,
        /// SetUseLayoutRounding2, takes the flag as a byte instead.
        /// </summary>
        public unsafe static long GetUseLayoutRounding2(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UseLayoutRounding);
        }
        public unsafe static long GetUseLayoutRoundingProperty(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.UseLayoutRoundingProperty);
        }
        /// <summary>
        /// Visibility comes back as a handle to the enum value, while SetVisibility2 takes the same
        /// enum as a plain integer in args[0].
        /// </summary>
        public unsafe static long GetVisibility2(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Visibility);
        }
        public unsafe static long GetVisibilityProperty(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.VisibilityProperty);
        }
        /// <summary>
        /// Methods with no platform result return -1 so every entry point keeps the long return
        /// type. The value carries no status: it is the same whether or not the call changed
        /// anything, and exceptions from the platform call are not caught here.
        /// </summary>
        public unsafe static long InvalidateArrange2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InvalidateArrange();
            return -1;
        }
        public unsafe static long InvalidateMeasure2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InvalidateMeasure();
            return -1;
        }
        /// <summary>
        /// args[0] holds the address of a Size, not a handle. The struct is read through that
        /// pointer and copied into the Measure call, so the memory only has to be valid for that
        /// read, and an invalid address faults at the dereference.
        /// </summary>
        public unsafe static long Measure2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Measure(*(((global::Windows.Foundation.Size*)args[0])));
            return -1;
        }
        /// <summary>
        /// Boolean setters read only the first byte of the argument block through an sbyte pointer,
        /// and any nonzero byte means true: a byte of 1 or -1 gives true, and 0 gives false. The
        /// rest of args[0] is not looked at, so the caller must put the flag in that first byte.
        /// </summary>
        public unsafe static long SetAllowDrop2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_AllowDrop(*((sbyte*)args) != 0);
            return -1;
        }
        /// <summary>
        /// Object arguments arrive as handles in args[0] and are decoded the same way as the
        /// instance. The object must be a CacheMode, or the cast throws before put_CacheMode runs.
        /// </summary>
        public unsafe static long SetCacheMode2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_CacheMode((global::Windows.UI.Xaml.Media.CacheMode)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
            return -1;
        }
        /// <summary>
        /// The cast is to RectangleGeometry specifically, so a handle to any other geometry type
        /// throws InvalidCastException before put_Clip is reached.
        /// </summary>
        public unsafe static long SetClip2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Clip((global::Windows.UI.Xaml.Media.RectangleGeometry)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
            return -1;
        }
        /// <summary>
        /// Enum arguments are taken from args[0] by a cast to int, which keeps only the low 32
        /// bits, so 0x1_0000_0002 becomes 2. No check is made that the result is a defined
        /// ElementCompositeMode member, so out-of-range numbers reach the platform as they are.
        /// </summary>
        public unsafe static long SetCompositeMode2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_CompositeMode((global::Windows.UI.Xaml.Media.ElementCompositeMode)((int)args[0]));
            return -1;
        }
        public unsafe static long SetIsDoubleTapEnabled2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_IsDoubleTapEnabled(*((sbyte*)args) != 0);
            return -1;
        }
        public unsafe static long SetIsHitTestVisible2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_IsHitTestVisible(*((sbyte*)args) != 0);
            return -1;
        }
        public unsafe static long SetIsHoldingEnabled2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_IsHoldingEnabled(*((sbyte*)args) != 0);
            return -1;
        }
        public unsafe static long SetIsRightTapEnabled2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_IsRightTapEnabled(*((sbyte*)args) != 0);
            return -1;
        }
        public unsafe static long SetIsTapEnabled2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_IsTapEnabled(*((sbyte*)args) != 0);
            return -1;
        }
        /// <summary>
        /// ManipulationModes values are bit flags, so a caller combines them with OR before storing
        /// them in args[0]; the int cast keeps any combination that fits in the low 32 bits
        /// unchanged.
        /// </summary>
        public unsafe static long SetManipulationMode2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ManipulationMode((global::Windows.UI.Xaml.Input.ManipulationModes)((int)args[0]));
            return -1;
        }
        /// <summary>
        /// The double is read by reinterpreting the 8 bytes of args[0], not by converting the long
        /// number. A slot holding the bit pattern 0x3FE0000000000000 yields 0.5, whereas a slot
        /// holding the integer 1 yields about 4.9e-324, so the caller must write the double's bits,
        /// not an integer value.
        /// </summary>
        public unsafe static long SetOpacity2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Opacity(*((double*)args));
            return -1;
        }
        public unsafe static long SetProjection2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Projection((global::Windows.UI.Xaml.Media.Projection)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
            return -1;
        }
        public unsafe static long SetRenderTransform2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_RenderTransform((global::Windows.UI.Xaml.Media.Transform)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
            return -1;
        }
        /// <summary>
        /// Like Measure2, the Point is read through an address in args[0] and copied; the caller
        /// owns that memory and only needs it valid during the call.
        /// </summary>
        public unsafe static long SetRenderTransformOrigin2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_RenderTransformOrigin(*(((global::Windows.Foundation.Point*)args[0])));
            return -1;
        }
        public unsafe static long SetTransitions2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Transitions((global::Windows.UI.Xaml.Media.Animation.TransitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
            return -1;
        }
        public unsafe static long SetUseLayoutRounding2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_UseLayoutRounding(*((sbyte*)args) != 0);
            return -1;
        }
        /// <summary>
        /// Visibility has two defined values, Visible (0) and Collapsed (1); after the int cast any
        /// other number still reaches put_Visibility unchecked.
        /// </summary>
        public unsafe static long SetVisibility2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Visibility((global::Windows.UI.Xaml.Visibility)((int)args[0]));
            return -1;
        }
        /// <summary>
        /// args[0] is a handle to a Pointer object, and only that pointer's capture is released;
        /// ReleasePointerCaptures2 below drops every capture on the element instead.
        /// </summary>
        public unsafe static long ReleasePointerCapture2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReleasePointerCapture((global::Windows.UI.Xaml.Input.Pointer)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
            return -1;
        }
        /// <summary>
        /// Drops every pointer capture on the element at once and takes no arguments, so args may
        /// hold any value.
        /// </summary>
        public unsafe static long ReleasePointerCaptures2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReleasePointerCaptures();
            return -1;
        }
        /// <summary>
        /// Each Unsubscribe method reads an EventRegistrationToken through the address in args[0]
        /// and removes the registration that token identifies from one named event of the element.
        /// The token is copied out of caller memory before removal, so that memory is only read
        /// once and need not outlive the call.
        /// </summary>
        public unsafe static long UnsubscribeDoubleTapped(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DoubleTapped -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeDragEnter(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DragEnter -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeDragLeave(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DragLeave -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeDragOver(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DragOver -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeDrop(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Drop -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeGotFocus(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GotFocus -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeHolding(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Holding -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeKeyDown(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).KeyDown -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeKeyUp(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).KeyUp -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeLostFocus(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LostFocus -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeManipulationCompleted(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ManipulationCompleted -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeManipulationDelta(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ManipulationDelta -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeManipulationInertiaStarting(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ManipulationInertiaStarting -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeManipulationStarted(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ManipulationStarted -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeManipulationStarting(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ManipulationStarting -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribePointerCanceled(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerCanceled -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribePointerCaptureLost(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerCaptureLost -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribePointerEntered(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerEntered -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribePointerExited(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerExited -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribePointerMoved(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerMoved -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribePointerPressed(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerPressed -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribePointerReleased(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerReleased -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribePointerWheelChanged(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerWheelChanged -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeRightTapped(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RightTapped -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        public unsafe static long UnsubscribeTapped(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Tapped -= *((global::Windows.Foundation.EventRegistrationToken*)args[0]);
            return -1;
        }
        /// <summary>
        /// Removes a handler that was attached by routed event identifier. args[0] is a handle to a
        /// RoutedEvent, for instance one returned by GetPointerPressedEvent, and args[1] is a
        /// handle to the handler object, passed on as a plain object. Both must match the original
        /// registration for anything to be removed.
        /// </summary>
        public unsafe static long RemoveRoutedHandler2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveHandler((global::Windows.UI.Xaml.RoutedEvent)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), (object)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]));
            return -1;
        }
        /// <summary>
        /// args[0] is a handle to a second UIElement. The resulting transform maps points from this
        /// element's coordinates into that element's, and it comes back as a handle.
        /// </summary>
        public unsafe static long GetTransformToVisual2(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TransformToVisual((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// Forces a synchronous layout pass, so calling it after InvalidateMeasure2 or
        /// InvalidateArrange2 makes the new size readable through GetRenderSize2 without waiting
        /// for the next layout.
        /// </summary>
        public unsafe static long UpdateLayout2(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UpdateLayout();
            return -1;
        }
        /// <summary>
        /// From here on the instance handle must refer to an AutomationPeer, not a UIElement;
        /// passing an element handle to these methods throws at the cast. EventsSource can be null
        /// when no source has been set through SetPeerEventsSource.
        /// </summary>
        public unsafe static long GetEventsSource(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).EventsSource);
        }
        /// <summary>
        /// String results such as the accelerator key are handed back as handles too, so the caller
        /// gets a handle to the string rather than its characters.
        /// </summary>
        public unsafe static long GetPeerAcceleratorKey(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAcceleratorKey());
        }
        public unsafe static long GetPeerAccessKey(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAccessKey());
        }
        /// <summary>
        /// The control type is an enum value, but it is returned through the handle like any
        /// object, not as an integer in the result.
        /// </summary>
        public unsafe static long GetPeerAutomationControlType(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAutomationControlType());
        }
        public unsafe static long GetPeerAutomationId(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAutomationId());
        }
        /// <summary>
        /// The bounding rectangle is a Rect struct, returned as a handle like the other value
        /// results.
        /// </summary>
        public unsafe static long GetPeerBoundingRectangle(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetBoundingRectangle());
        }
        public unsafe static long GetPeerChildren(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetChildren());
        }
        public unsafe static long GetPeerClassName(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetClassName());
        }
        public unsafe static long GetPeerClickablePoint(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetClickablePoint());
        }
        public unsafe static long GetPeerControlledPeers(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetControlledPeers());
        }
        public unsafe static long GetPeerHelpText(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHelpText());
        }
        public unsafe static long GetPeerItemStatus(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetItemStatus());
        }
        public unsafe static long GetPeerItemType(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetItemType());
        }
        public unsafe static long GetPeerLabeledBy(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetLabeledBy());
        }
        public unsafe static long GetPeerLiveSetting(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetLiveSetting());
        }
        public unsafe static long GetPeerLocalizedControlType(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetLocalizedControlType());
        }
        public unsafe static long GetPeerName(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetName());
        }
        public unsafe static long GetPeerOrientation(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetOrientation());
        }
        public unsafe static long GetPeerParent(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetParent());
        }
        /// <summary>
        /// args[0] carries a PatternInterface value as an integer, narrowed to 32 bits like the
        /// other enum arguments. The returned handle refers to the pattern provider, or to whatever
        /// the bridge makes of null when the peer does not support that pattern.
        /// </summary>
        public unsafe static long GetPeerPattern(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetPattern((global::Windows.UI.Xaml.Automation.Peers.PatternInterface)((int)args[0])));
        }
        /// <summary>
        /// The Point to test is read through the address in args[0], the same layout
        /// SetRenderTransformOrigin2 uses, and the peer found at that point comes back as a handle.
        /// </summary>
        public unsafe static long FindPeerFromPoint(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetPeerFromPoint(*(((global::Windows.Foundation.Point*)args[0]))));
        }
        /// <summary>
        /// The bool answer travels back as a handle, not as 0 or 1 in the result, matching the Is
        /// methods below.
        /// </summary>
        public unsafe static long PeerHasKeyboardFocus(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasKeyboardFocus());
        }
        /// <summary>
        /// Asks the platform to re-read this peer's properties; returns -1 like the other calls
        /// without a result.
        /// </summary>
        public unsafe static long InvalidateAutomationPeer(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InvalidatePeer();
            return -1;
        }
        public unsafe static long IsPeerContentElement(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsContentElement());
        }
        public unsafe static long IsPeerControlElement(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsControlElement());
        }
        public unsafe static long IsPeerEnabled(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsEnabled());
        }
        public unsafe static long IsPeerKeyboardFocusable(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsKeyboardFocusable());
        }
        public unsafe static long IsPeerOffscreen(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsOffscreen());
        }
        public unsafe static long IsPeerPassword(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsPassword());
        }
        public unsafe static long IsPeerRequiredForForm(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsRequiredForForm());
        }
        /// <summary>
        /// ListenerExists is static, so instance is ignored and only args[0] matters: it holds an
        /// AutomationEvents value as an integer. The bool result is returned as a handle, letting a
        /// caller skip raising an event nobody is listening for.
        /// </summary>
        public unsafe static long PeerListenerExists(long instance, long* args)
        {
            return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Automation.Peers.AutomationPeer.ListenerExists((global::Windows.UI.Xaml.Automation.Peers.AutomationEvents)((int)args[0])));
        }
        /// <summary>
        /// args[0] is a handle to another AutomationPeer, which is then reported as the source of
        /// this peer's events; GetEventsSource reads the same value back.
        /// </summary>
        public unsafe static long SetPeerEventsSource(long instance, long* args)
        {
            ((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_EventsSource((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
            return -1;
        }
    }
}
