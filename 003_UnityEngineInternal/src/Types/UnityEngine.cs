namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Slots are 28 bytes apart, and native code finds a callback only by its slot's offset, not by
	/// the order of these lines. This group fills 39 slots, 469232 to 470296 (469232 + 38 × 28).
	/// Moving a line to a different offset, or inserting one, changes which callback native code
	/// reaches through that slot.
	/// </summary>
	public sealed class NativeGroup01 : NativeBindingBase
	{
		/// <summary>
		/// Each statement stores the raw address of one static callback in the shared table. The
		/// address-of cast only compiles if the named method is static with exactly the shape
		/// long(long, long*), so a changed callback signature fails the build rather than the
		/// native call. Because these are function pointers, not delegates, no managed object has
		/// to be kept alive for native code to call them.
		/// </summary>
		public unsafe NativeGroup01()
		{
			// The table base is read once, and every store below is an offset from it. Nothing
			// here checks the range, so NativeHeap.data must already point at a block reaching
			// past the highest offset any group writes (474916 plus one pointer). Each store
			// writes one pointer-sized value at the start of its slot; the rest of each 28-byte
			// slot is not touched here. If two lines ever share an offset, the constructor that
			// runs last leaves its callback in that slot.
			nint data = NativeHeap.data;
			*(nint*)(data + 469232L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceAddLayoutUpdated);
			*(nint*)(data + 469260L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceAddLoaded);
			*(nint*)(data + 469288L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceAddSizeChanged);
			*(nint*)(data + 469316L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceAddUnloaded);
#if UNIDENTIFIED_BINDING_SLOTS // what mqi binds is not shown by the code (README)
			*(nint*)(data + 469344L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.mqi);
#endif
			*(nint*)(data + 469372L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceGetBaseUri);
			*(nint*)(data + 469400L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceGetDataContext);
			*(nint*)(data + 469428L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceGetFlowDirection);
			*(nint*)(data + 469456L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceGetHorizontalAlignment);
			*(nint*)(data + 469484L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceGetLanguage);
			*(nint*)(data + 469512L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceGetMargin);
			*(nint*)(data + 469540L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceGetName);
			*(nint*)(data + 469568L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceGetParent);
			*(nint*)(data + 469596L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceGetResources);
			*(nint*)(data + 469624L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceGetStyle);
			*(nint*)(data + 469652L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceGetTag);
			*(nint*)(data + 469680L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceGetTriggers);
			*(nint*)(data + 469708L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceGetVerticalAlignment);
			*(nint*)(data + 469736L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceSetDataContext);
			*(nint*)(data + 469764L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceSetFlowDirection);
			*(nint*)(data + 469792L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceSetHeight);
			*(nint*)(data + 469820L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceSetHorizontalAlignment);
#if UNIDENTIFIED_BINDING_SLOTS // what mra binds is not shown by the code (README)
			*(nint*)(data + 469848L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.mra);
#endif
			*(nint*)(data + 469876L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceSetMargin);
			*(nint*)(data + 469904L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceSetMaxHeight);
			*(nint*)(data + 469932L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceSetMaxWidth);
			*(nint*)(data + 469960L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceSetMinHeight);
			*(nint*)(data + 469988L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceSetMinWidth);
#if UNIDENTIFIED_BINDING_SLOTS // what mrg binds is not shown by the code (README)
			*(nint*)(data + 470016L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.mrg);
#endif
			*(nint*)(data + 470044L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceSetResources);
			*(nint*)(data + 470072L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceSetStyle);
			*(nint*)(data + 470100L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceSetTag);
			*(nint*)(data + 470128L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceSetVerticalAlignment);
			*(nint*)(data + 470156L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceSetWidth);
			*(nint*)(data + 470184L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceRemoveLayoutUpdated);
			*(nint*)(data + 470212L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceRemoveLoaded);
			*(nint*)(data + 470240L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceRemoveSizeChanged);
			*(nint*)(data + 470268L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceRemoveUnloaded);
			*(nint*)(data + 470296L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceSetBinding);
		}
	}
	/// <summary>
	/// This group continues directly after group 01: its first slot, 470324, is 470296 + 28. Groups
	/// chain this way throughout, so each group's first offset follows one stride after the
	/// previous writing group's last.
	/// </summary>
	public sealed class NativeGroup02 : NativeBindingBase
	{
		public unsafe NativeGroup02()
		{
			nint data = NativeHeap.data;
			*(nint*)(data + 470324L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementIfaceAddDataContextChanged);
			*(nint*)(data + 470352L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElement2GetRequestedTheme);
			*(nint*)(data + 470380L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElement2GetBindingExpression);
			*(nint*)(data + 470408L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElement2SetRequestedTheme);
			*(nint*)(data + 470436L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElement2RemoveDataContextChanged);
		}
	}
	/// <summary>
	/// Three slots, 470464 to 470520, one stride after group 02's last at 470436.
	/// </summary>
	public sealed class NativeGroup03 : NativeBindingBase
	{
		public unsafe NativeGroup03()
		{
			nint data = NativeHeap.data;
			*(nint*)(data + 470464L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementOverridesArrange);
			*(nint*)(data + 470492L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementOverridesMeasure);
			*(nint*)(data + 470520L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementOverridesOnApplyTemplate);
		}
	}
	/// <summary>
	/// A single slot at 470548, one stride after group 03's last.
	/// </summary>
	public sealed class NativeGroup04 : NativeBindingBase
	{
		/// <summary>
		/// With only one store, the base is used directly instead of through a local.
		/// </summary>
		public unsafe NativeGroup04()
		{
#if UNIDENTIFIED_BINDING_SLOTS // what mrz binds is not shown by the code (README)
			*(nint*)(NativeHeap.data + 470548L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.mrz);
#endif
		}
	}
	/// <summary>
	/// Two slots, 470576 and 470604.
	/// </summary>
	public sealed class NativeGroup05 : NativeBindingBase
	{
		public unsafe NativeGroup05()
		{
			nint data = NativeHeap.data;
			*(nint*)(data + 470576L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PropertyMetadataGetCreateDefaultValueCallback);
			*(nint*)(data + 470604L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PropertyMetadataGetDefaultValue);
		}
	}
	/// <summary>
	/// One slot at 470632.
	/// </summary>
	public sealed class NativeGroup06 : NativeBindingBase
	{
		public unsafe NativeGroup06()
		{
			*(nint*)(NativeHeap.data + 470632L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PropertyPathGetPath);
		}
	}
	/// <summary>
	/// Four slots, 470660 to 470744.
	/// </summary>
	public sealed class NativeGroup07 : NativeBindingBase
	{
		public unsafe NativeGroup07()
		{
			nint data = NativeHeap.data;
			*(nint*)(data + 470660L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ResourceDictionaryGetMergedDictionaries);
			*(nint*)(data + 470688L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ResourceDictionaryGetSource);
			*(nint*)(data + 470716L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ResourceDictionaryGetThemeDictionaries);
			*(nint*)(data + 470744L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ResourceDictionarySetSource);
		}
	}
	/// <summary>
	/// This group declares no constructor, so creating it registers nothing and claims no slot.
	/// Group 09 picks up at 470772, one stride after group 07's last.
	/// </summary>
	public sealed class NativeGroup08 : NativeBindingBase
	{
	}
	/// <summary>
	/// One slot at 470772.
	/// </summary>
	public sealed class NativeGroup09 : NativeBindingBase
	{
		public unsafe NativeGroup09()
		{
			*(nint*)(NativeHeap.data + 470772L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetterBaseGetIsSealed);
		}
	}
	/// <summary>
	/// One slot at 470800.
	/// </summary>
	public sealed class NativeGroup10 : NativeBindingBase
	{
		public unsafe NativeGroup10()
		{
			*(nint*)(NativeHeap.data + 470800L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetterBaseCollectionGetIsSealed);
		}
	}
	/// <summary>
	/// Seven slots, 470828 to 470996.
	/// </summary>
	public sealed class NativeGroup11 : NativeBindingBase
	{
		public unsafe NativeGroup11()
		{
			nint data = NativeHeap.data;
			*(nint*)(data + 470828L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.StyleGetBasedOn);
			*(nint*)(data + 470856L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.StyleGetIsSealed);
			*(nint*)(data + 470884L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.StyleGetSetters);
			*(nint*)(data + 470912L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.StyleGetTargetType);
			*(nint*)(data + 470940L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.StyleSetBasedOn);
			*(nint*)(data + 470968L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.StyleSetTargetType);
			*(nint*)(data + 470996L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.StyleSeal);
		}
	}
	/// <summary>
	/// No constructor, so this group claims no slot. Group 13 continues at 471024, one stride after
	/// 470996.
	/// </summary>
	public sealed class NativeGroup12 : NativeBindingBase
	{
	}
	/// <summary>
	/// This is the largest group: 95 slots from 471024 to 473656, since (473656 − 471024) / 28
	/// gives 94 strides. Every offset is written out literally, so dropping or duplicating a line
	/// shifts no other entry. Each line must keep its own offset.
	/// </summary>
	public sealed class NativeGroup13 : NativeBindingBase
	{
		public unsafe NativeGroup13()
		{
			// A slot's offset is its only link to native code, so the slot order here cannot be
			// changed to match the callback names.
			nint data = NativeHeap.data;
			*(nint*)(data + 471024L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UIElementAddDoubleTapped);
			*(nint*)(data + 471052L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UIElementAddDragEnter);
			*(nint*)(data + 471080L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UIElementAddDragLeave);
			*(nint*)(data + 471108L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UIElementAddDragOver);
			*(nint*)(data + 471136L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UIElementAddDrop);
			*(nint*)(data + 471164L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UIElementAddGotFocus);
			*(nint*)(data + 471192L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UIElementAddHolding);
			*(nint*)(data + 471220L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UIElementAddKeyDown);
			*(nint*)(data + 471248L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddKeyUpHandler);
			*(nint*)(data + 471276L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddLostFocusHandler);
			*(nint*)(data + 471304L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddManipulationCompletedHandler);
			*(nint*)(data + 471332L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddManipulationDeltaHandler);
			*(nint*)(data + 471360L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddManipulationInertiaStartingHandler);
			*(nint*)(data + 471388L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddManipulationStartedHandler);
			*(nint*)(data + 471416L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddManipulationStartingHandler);
			*(nint*)(data + 471444L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerCanceledHandler);
			*(nint*)(data + 471472L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerCaptureLostHandler);
			*(nint*)(data + 471500L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerEnteredHandler);
			*(nint*)(data + 471528L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerExitedHandler);
			*(nint*)(data + 471556L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerMovedHandler);
			*(nint*)(data + 471584L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerPressedHandler);
			*(nint*)(data + 471612L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerReleasedHandler);
			*(nint*)(data + 471640L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerWheelChangedHandler);
			*(nint*)(data + 471668L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddRightTappedHandler);
			*(nint*)(data + 471696L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddTappedHandler);
			*(nint*)(data + 471724L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddRoutedHandler);
			*(nint*)(data + 471752L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ArrangeElement);
			*(nint*)(data + 471780L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CapturePointerForElement);
			*(nint*)(data + 471808L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetAllowDrop);
			*(nint*)(data + 471836L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetCacheMode);
			*(nint*)(data + 471864L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetClip);
			*(nint*)(data + 471892L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetDesiredSize);
			*(nint*)(data + 471920L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIsDoubleTapEnabled);
			*(nint*)(data + 471948L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIsHitTestVisible);
			*(nint*)(data + 471976L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIsHoldingEnabled);
			*(nint*)(data + 472004L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIsRightTapEnabled);
			*(nint*)(data + 472032L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIsTapEnabled);
			*(nint*)(data + 472060L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetManipulationMode);
			*(nint*)(data + 472088L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPointerCaptures);
			*(nint*)(data + 472116L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetProjection);
			*(nint*)(data + 472144L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetRenderSize);
			*(nint*)(data + 472172L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetRenderTransform);
			*(nint*)(data + 472200L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetRenderTransformOrigin);
			*(nint*)(data + 472228L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetTransitions);
			*(nint*)(data + 472256L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetUseLayoutRounding);
			*(nint*)(data + 472284L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetVisibility);
			*(nint*)(data + 472312L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.InvalidateArrange3);
			*(nint*)(data + 472340L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.InvalidateMeasure3);
			*(nint*)(data + 472368L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.MeasureElement);
			*(nint*)(data + 472396L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetAllowDrop);
			*(nint*)(data + 472424L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetCacheMode);
			*(nint*)(data + 472452L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetClip);
			*(nint*)(data + 472480L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetIsDoubleTapEnabled);
			*(nint*)(data + 472508L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetIsHitTestVisible);
			*(nint*)(data + 472536L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetIsHoldingEnabled);
			*(nint*)(data + 472564L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetIsRightTapEnabled);
			*(nint*)(data + 472592L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetIsTapEnabled);
			*(nint*)(data + 472620L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetManipulationMode);
			*(nint*)(data + 472648L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetOpacity);
			*(nint*)(data + 472676L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetProjection);
			*(nint*)(data + 472704L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetRenderTransform);
			*(nint*)(data + 472732L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetRenderTransformOrigin);
			*(nint*)(data + 472760L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetTransitions);
			*(nint*)(data + 472788L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetUseLayoutRounding);
			*(nint*)(data + 472816L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetVisibility);
			*(nint*)(data + 472844L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ReleasePointerCapture3);
			*(nint*)(data + 472872L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ReleasePointerCaptures3);
			*(nint*)(data + 472900L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveDoubleTappedHandler);
			*(nint*)(data + 472928L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveDragEnterHandler);
			*(nint*)(data + 472956L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveDragLeaveHandler);
			*(nint*)(data + 472984L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveDragOverHandler);
			*(nint*)(data + 473012L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveDropHandler);
			*(nint*)(data + 473040L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveGotFocusHandler);
			*(nint*)(data + 473068L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveHoldingHandler);
			*(nint*)(data + 473096L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveKeyDownHandler);
			*(nint*)(data + 473124L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveKeyUpHandler);
			*(nint*)(data + 473152L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveLostFocusHandler);
			*(nint*)(data + 473180L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveManipulationCompletedHandler);
			*(nint*)(data + 473208L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveManipulationDeltaHandler);
			*(nint*)(data + 473236L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveManipulationInertiaStartingHandler);
			*(nint*)(data + 473264L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveManipulationStartedHandler);
			*(nint*)(data + 473292L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveManipulationStartingHandler);
			*(nint*)(data + 473320L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemovePointerCanceledHandler);
			*(nint*)(data + 473348L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemovePointerCaptureLostHandler);
			*(nint*)(data + 473376L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemovePointerEnteredHandler);
			*(nint*)(data + 473404L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemovePointerExitedHandler);
			*(nint*)(data + 473432L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemovePointerMovedHandler);
			*(nint*)(data + 473460L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemovePointerPressedHandler);
			*(nint*)(data + 473488L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemovePointerReleasedHandler);
			*(nint*)(data + 473516L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemovePointerWheelChangedHandler);
			*(nint*)(data + 473544L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveRightTappedHandler);
			*(nint*)(data + 473572L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveTappedHandler);
			*(nint*)(data + 473600L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveRoutedHandler);
			*(nint*)(data + 473628L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetTransformToVisual);
			*(nint*)(data + 473656L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.UpdateLayout3);
		}
	}
	/// <summary>
	/// Three slots, 473684 to 473740, one stride after group 13's last.
	/// </summary>
	public sealed class NativeGroup14 : NativeBindingBase
	{
		public unsafe NativeGroup14()
		{
			nint data = NativeHeap.data;
			*(nint*)(data + 473684L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CancelDirectManipulations3);
			*(nint*)(data + 473712L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetCompositeMode);
			*(nint*)(data + 473740L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetCompositeMode);
		}
	}
	/// <summary>
	/// Three slots, 473768 to 473824.
	/// </summary>
	public sealed class NativeGroup15 : NativeBindingBase
	{
		public unsafe NativeGroup15()
		{
			nint data = NativeHeap.data;
			*(nint*)(data + 473768L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FindSubElementsForTouchTargeting2);
			*(nint*)(data + 473796L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OnCreateAutomationPeer2);
			*(nint*)(data + 473824L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OnDisconnectVisualChildren2);
		}
	}
	/// <summary>
	/// No constructor and no slot. Group 17 starts one stride after 473824.
	/// </summary>
	public sealed class NativeGroup16 : NativeBindingBase
	{
	}
	/// <summary>
	/// Six slots, 473852 to 473992.
	/// </summary>
	public sealed class NativeGroup17 : NativeBindingBase
	{
		public unsafe NativeGroup17()
		{
			nint data = NativeHeap.data;
			*(nint*)(data + 473852L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CreatePropertyMetadata);
			*(nint*)(data + 473880L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CreatePropertyMetadataWithDefault);
			*(nint*)(data + 473908L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CreatePropertyMetadata2);
			*(nint*)(data + 473936L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CreatePropertyMetadataWithFactory);
			*(nint*)(data + 473964L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetMetadataDefaultValueFactory);
			*(nint*)(data + 473992L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetMetadataDefaultValue);
		}
	}
	/// <summary>
	/// One slot at 474020.
	/// </summary>
	public sealed class NativeGroup18 : NativeBindingBase
	{
		public unsafe NativeGroup18()
		{
			*(nint*)(NativeHeap.data + 474020L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPropertyPath);
		}
	}
	/// <summary>
	/// Eleven slots, 474048 to 474328.
	/// </summary>
	public sealed class NativeGroup19 : NativeBindingBase
	{
		public unsafe NativeGroup19()
		{
			nint data = NativeHeap.data;
			*(nint*)(data + 474048L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ClearResourceDictionary);
			*(nint*)(data + 474076L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetResourceDictionaryFirst);
			*(nint*)(data + 474104L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetMergedDictionaries);
			*(nint*)(data + 474132L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetResourceDictionarySource);
			*(nint*)(data + 474160L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetThemeDictionaries);
			*(nint*)(data + 474188L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetResourceDictionaryView);
			*(nint*)(data + 474216L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.HasResourceKey);
			*(nint*)(data + 474244L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.InsertResourceEntry);
			*(nint*)(data + 474272L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.LookupResourceValue);
			*(nint*)(data + 474300L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetResourceDictionarySource);
			*(nint*)(data + 474328L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveResourceEntry);
		}
	}
	/// <summary>
	/// No constructor and no slot.
	/// </summary>
	public sealed class NativeGroup20 : NativeBindingBase
	{
	}
	/// <summary>
	/// No constructor and no slot. Group 22 follows one stride after group 19's last at 474328.
	/// </summary>
	public sealed class NativeGroup21 : NativeBindingBase
	{
	}
	/// <summary>
	/// One slot at 474356.
	/// </summary>
	public sealed class NativeGroup22 : NativeBindingBase
	{
		public unsafe NativeGroup22()
		{
			*(nint*)(NativeHeap.data + 474356L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IsSetterBaseSealed);
		}
	}
	/// <summary>
	/// Seven slots, 474384 to 474552.
	/// </summary>
	public sealed class NativeGroup23 : NativeBindingBase
	{
		public unsafe NativeGroup23()
		{
			nint data = NativeHeap.data;
			*(nint*)(data + 474384L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AppendSetterBase);
			*(nint*)(data + 474412L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ClearSetterBases);
			*(nint*)(data + 474440L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetFirstSetterBase);
			*(nint*)(data + 474468L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IsSetterBaseCollectionSealed);
			*(nint*)(data + 474496L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetSetterBaseCollectionView);
			*(nint*)(data + 474524L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveLastSetterBase);
			*(nint*)(data + 474552L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ReplaceAllSetterBases);
		}
	}
	/// <summary>
	/// No constructor and no slot.
	/// </summary>
	public sealed class NativeGroup24 : NativeBindingBase
	{
	}
	/// <summary>
	/// No constructor and no slot. Group 26 follows one stride after 474552.
	/// </summary>
	public sealed class NativeGroup25 : NativeBindingBase
	{
	}
	/// <summary>
	/// Seven slots, 474580 to 474748.
	/// </summary>
	public sealed class NativeGroup26 : NativeBindingBase
	{
		public unsafe NativeGroup26()
		{
			nint data = NativeHeap.data;
			*(nint*)(data + 474580L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetStyleBasedOn);
			*(nint*)(data + 474608L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IsStyleSealed);
			*(nint*)(data + 474636L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetStyleSetters);
			*(nint*)(data + 474664L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetStyleTargetType);
			*(nint*)(data + 474692L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetStyleBasedOn);
			*(nint*)(data + 474720L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetStyleTargetType);
			*(nint*)(data + 474748L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SealStyle);
		}
	}
	/// <summary>
	/// No constructor and no slot.
	/// </summary>
	public sealed class NativeGroup27 : NativeBindingBase
	{
	}
	/// <summary>
	/// No constructor and no slot.
	/// </summary>
	public sealed class NativeGroup28 : NativeBindingBase
	{
	}
	/// <summary>
	/// No constructor and no slot. Group 30 follows one stride after 474748.
	/// </summary>
	public sealed class NativeGroup29 : NativeBindingBase
	{
	}
	/// <summary>
	/// This is the last writing group, with six slots from 474776 to 474916. Its last slot is the
	/// highest offset written by any group, so the table must extend at least one pointer beyond
	/// 474916.
	/// </summary>
	public sealed class NativeGroup30 : NativeBindingBase
	{
		public unsafe NativeGroup30()
		{
			nint data = NativeHeap.data;
			*(nint*)(data + 474776L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AppendTriggerBase);
			*(nint*)(data + 474804L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ClearTriggerBases);
			*(nint*)(data + 474832L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetFirstTriggerBase);
			*(nint*)(data + 474860L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetTriggerCollectionView);
			*(nint*)(data + 474888L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveLastTriggerBase);
			*(nint*)(data + 474916L) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ReplaceAllTriggerBases);
		}
	}
}
