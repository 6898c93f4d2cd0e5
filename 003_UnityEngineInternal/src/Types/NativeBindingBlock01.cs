/*
 * Fills a run of slots in the unmanaged memory at NativeHeap.data with the addresses of static
 * AutomationGridInterop methods, so that code reading those slots can call the methods through
 * function pointers. The constructor reads the base address once and then makes 139 independent
 * stores, one per method, at offsets 474944 through 478808. Each store lands 28 bytes after the
 * previous one. The run continues without a gap in the later binding blocks: the next slot,
 * 478836, is the first one NativeBindingBlock11 writes. Creating an instance returns nothing and
 * reads nothing back; its only effect is these writes.
 */
namespace UnityEngine.Internal.Types {
    /// <summary>
    /// Sealed subclass of NativeBindingBase that declares no fields, so all of its work happens in
    /// the constructor. By C# rules the base constructor runs before this body, so whatever the
    /// base sets up is finished before the first slot is written. Creating a second instance
    /// repeats every store at the same offsets and overwrites each slot again, so the table is not
    /// extended or duplicated.
    /// </summary>
    public sealed class NativeBindingBlock01 : NativeBindingBase {
        /// <summary>
        /// The unsafe modifier is needed because the body dereferences pointers built from an
        /// integer address. Each line takes a static method's address with &amp;, casts it to the
        /// managed function pointer type delegate*&lt;long, long*, long&gt;, converts that to nint
        /// and stores it. The cast only compiles if the method takes a long and a long* and returns
        /// a long. Worked step: the first slot is a + 474944 and the second is a + 474972, 28
        /// apart, so slot k counting from zero sits at 474944 + 28k. The last, k = 138, gives
        /// 474944 + 3864 = 478808.
        /// </summary>
        public unsafe NativeBindingBlock01() {
            // Every store is relative to this one read of NativeHeap.data. That address must
            // already refer to writable memory reaching from a + 474944 to the end of an nint
            // written at a + 478808, because no store checks bounds or a zero address. Only the
            // first nint-sized bytes of each 28-byte step are written here, and the other bytes of
            // every step are left as they were. The stores hit distinct offsets and do not depend
            // on one another, so their order does not affect the result. Each offset is a literal,
            // though, so inserting or removing a line shifts no other slot.
            nint a = NativeHeap.data;
            *(nint*)(a + 474944) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddDoubleTappedHandler);
            *(nint*)(a + 474972) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddDragEnterHandler);
            *(nint*)(a + 475000) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddDragLeaveHandler);
            *(nint*)(a + 475028) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddDragOverHandler);
            *(nint*)(a + 475056) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddDropHandler);
            *(nint*)(a + 475084) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddGotFocusHandler);
            *(nint*)(a + 475112) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddHoldingHandler);
            *(nint*)(a + 475140) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddKeyDownHandler);
            *(nint*)(a + 475168) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddKeyUpHandler2);
            *(nint*)(a + 475196) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddLostFocusHandler2);
            *(nint*)(a + 475224) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddManipulationCompletedHandler2);
            *(nint*)(a + 475252) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddManipulationDeltaHandler2);
            *(nint*)(a + 475280) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddManipulationInertiaStartingHandler2);
            *(nint*)(a + 475308) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddManipulationStartedHandler2);
            *(nint*)(a + 475336) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddManipulationStartingHandler2);
            *(nint*)(a + 475364) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerCanceledHandler2);
            *(nint*)(a + 475392) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerCaptureLostHandler2);
            *(nint*)(a + 475420) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerEnteredHandler2);
            *(nint*)(a + 475448) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerExitedHandler2);
            *(nint*)(a + 475476) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerMovedHandler2);
            *(nint*)(a + 475504) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerPressedHandler2);
            *(nint*)(a + 475532) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerReleasedHandler2);
            *(nint*)(a + 475560) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerWheelChangedHandler2);
            *(nint*)(a + 475588) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddRightTappedHandler2);
            *(nint*)(a + 475616) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddTappedHandler2);
            *(nint*)(a + 475644) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddRoutedEventHandler);
            *(nint*)(a + 475672) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ArrangeElement2);
            *(nint*)(a + 475700) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CancelDirectManipulations2);
            *(nint*)(a + 475728) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CapturePointerToElement);
            *(nint*)(a + 475756) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetAllowDrop2);
            *(nint*)(a + 475784) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetAllowDropProperty);
            *(nint*)(a + 475812) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetCacheMode2);
            *(nint*)(a + 475840) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetCacheModeProperty);
            *(nint*)(a + 475868) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetClip2);
            *(nint*)(a + 475896) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetClipProperty);
            *(nint*)(a + 475924) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetCompositeMode2);
            *(nint*)(a + 475952) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetCompositeModeProperty);
            *(nint*)(a + 475980) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetDesiredSize2);
            *(nint*)(a + 476008) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetDoubleTappedEvent);
            *(nint*)(a + 476036) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetDragEnterEvent);
            *(nint*)(a + 476064) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetDragLeaveEvent);
            *(nint*)(a + 476092) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetDragOverEvent);
            *(nint*)(a + 476120) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetDropEvent);
            *(nint*)(a + 476148) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetHoldingEvent);
            *(nint*)(a + 476176) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIsDoubleTapEnabled2);
            *(nint*)(a + 476204) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIsDoubleTapEnabledProperty);
            *(nint*)(a + 476232) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIsHitTestVisible2);
            *(nint*)(a + 476260) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIsHitTestVisibleProperty);
            *(nint*)(a + 476288) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIsHoldingEnabled2);
            *(nint*)(a + 476316) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIsHoldingEnabledProperty);
            *(nint*)(a + 476344) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIsRightTapEnabled2);
            *(nint*)(a + 476372) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIsRightTapEnabledProperty);
            *(nint*)(a + 476400) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIsTapEnabled2);
            *(nint*)(a + 476428) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIsTapEnabledProperty);
            *(nint*)(a + 476456) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetKeyDownEvent);
            *(nint*)(a + 476484) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetKeyUpEvent);
            *(nint*)(a + 476512) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetManipulationCompletedEvent);
            *(nint*)(a + 476540) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetManipulationDeltaEvent);
            *(nint*)(a + 476568) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetManipulationInertiaStartingEvent);
            *(nint*)(a + 476596) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetManipulationMode2);
            *(nint*)(a + 476624) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetManipulationModeProperty);
            *(nint*)(a + 476652) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetManipulationStartedEvent);
            *(nint*)(a + 476680) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetManipulationStartingEvent);
            *(nint*)(a + 476708) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetOpacityProperty);
            *(nint*)(a + 476736) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPointerCanceledEvent);
            *(nint*)(a + 476764) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPointerCaptureLostEvent);
            *(nint*)(a + 476792) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPointerCaptures2);
            *(nint*)(a + 476820) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPointerCapturesProperty);
            *(nint*)(a + 476848) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPointerEnteredEvent);
            *(nint*)(a + 476876) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPointerExitedEvent);
            *(nint*)(a + 476904) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPointerMovedEvent);
            *(nint*)(a + 476932) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPointerPressedEvent);
            *(nint*)(a + 476960) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPointerReleasedEvent);
            *(nint*)(a + 476988) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPointerWheelChangedEvent);
            *(nint*)(a + 477016) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetProjection2);
            *(nint*)(a + 477044) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetProjectionProperty);
            *(nint*)(a + 477072) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetRenderSize2);
            *(nint*)(a + 477100) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetRenderTransform2);
            *(nint*)(a + 477128) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetRenderTransformOrigin2);
            *(nint*)(a + 477156) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetRenderTransformOriginProperty);
            *(nint*)(a + 477184) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetRenderTransformProperty);
            *(nint*)(a + 477212) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetRightTappedEvent);
            *(nint*)(a + 477240) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetTappedEvent);
            *(nint*)(a + 477268) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetTransitions2);
            *(nint*)(a + 477296) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetTransitionsProperty);
            *(nint*)(a + 477324) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetUseLayoutRounding2);
            *(nint*)(a + 477352) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetUseLayoutRoundingProperty);
            *(nint*)(a + 477380) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetVisibility2);
            *(nint*)(a + 477408) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetVisibilityProperty);
            *(nint*)(a + 477436) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.InvalidateArrange2);
            *(nint*)(a + 477464) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.InvalidateMeasure2);
            *(nint*)(a + 477492) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.Measure2);
            *(nint*)(a + 477520) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetAllowDrop2);
            *(nint*)(a + 477548) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetCacheMode2);
            *(nint*)(a + 477576) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetClip2);
            *(nint*)(a + 477604) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetCompositeMode2);
            *(nint*)(a + 477632) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetIsDoubleTapEnabled2);
            *(nint*)(a + 477660) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetIsHitTestVisible2);
            *(nint*)(a + 477688) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetIsHoldingEnabled2);
            *(nint*)(a + 477716) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetIsRightTapEnabled2);
            *(nint*)(a + 477744) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetIsTapEnabled2);
            *(nint*)(a + 477772) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetManipulationMode2);
            *(nint*)(a + 477800) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetOpacity2);
            *(nint*)(a + 477828) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetProjection2);
            *(nint*)(a + 477856) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetRenderTransform2);
            *(nint*)(a + 477884) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetRenderTransformOrigin2);
            *(nint*)(a + 477912) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetTransitions2);
            *(nint*)(a + 477940) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetUseLayoutRounding2);
            *(nint*)(a + 477968) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetVisibility2);
            *(nint*)(a + 477996) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ReleasePointerCapture2);
            *(nint*)(a + 478024) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ReleasePointerCaptures2);
            *(nint*)(a + 478052) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeDoubleTapped);
            *(nint*)(a + 478080) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeDragEnter);
            *(nint*)(a + 478108) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeDragLeave);
            *(nint*)(a + 478136) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeDragOver);
            *(nint*)(a + 478164) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeDrop);
            *(nint*)(a + 478192) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeGotFocus);
            *(nint*)(a + 478220) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeHolding);
            *(nint*)(a + 478248) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeKeyDown);
            *(nint*)(a + 478276) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeKeyUp);
            *(nint*)(a + 478304) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeLostFocus);
            *(nint*)(a + 478332) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeManipulationCompleted);
            *(nint*)(a + 478360) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeManipulationDelta);
            *(nint*)(a + 478388) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeManipulationInertiaStarting);
            *(nint*)(a + 478416) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeManipulationStarted);
            *(nint*)(a + 478444) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeManipulationStarting);
            *(nint*)(a + 478472) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribePointerCanceled);
            *(nint*)(a + 478500) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribePointerCaptureLost);
            *(nint*)(a + 478528) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribePointerEntered);
            *(nint*)(a + 478556) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribePointerExited);
            *(nint*)(a + 478584) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribePointerMoved);
            *(nint*)(a + 478612) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribePointerPressed);
            *(nint*)(a + 478640) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribePointerReleased);
            *(nint*)(a + 478668) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribePointerWheelChanged);
            *(nint*)(a + 478696) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeRightTapped);
            *(nint*)(a + 478724) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UnsubscribeTapped);
            *(nint*)(a + 478752) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveRoutedHandler2);
            *(nint*)(a + 478780) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetTransformToVisual2);
            *(nint*)(a + 478808) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UpdateLayout2);
        }
    }
}
