/*
 * Fills a table of native function pointers. Each NativeBindingSet constructor reads the base
 * address NativeHeap.data once and stores the addresses of static AutomationGridInterop methods at
 * fixed byte offsets from that base. Every stored method has the shape delegate*<long, long*,
 * long>, so any slot is called the same way: pass a long and a pointer to longs, get a long back.
 * A set's entries exist only after that set has been constructed, and the sets share nothing but
 * the memory behind NativeHeap.data. No two writes share an offset, so the sets can be built in
 * any order. Taken together, the writes form one unbroken run of 148 slots from offset 482952 to
 * 487068, each 28 bytes after the one before, and the sets with empty constructors take no slots.
 */
using System;
using System.Linq.Expressions;
using System.Dynamic;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using UnityEngine.Internal;
using UnityEngine.Internal.Types;

namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Writes the first five slots of the run, 482952 through 483064, in 28-byte steps. The offset
	/// is added to a as a plain nint, so a must already point to memory that reaches 487068 plus
	/// the size of an nint before any set is built. Each cast through (nint) stores the raw method
	/// address. The &amp;Method form only compiles when the target is static and matches the long,
	/// long*, long signature exactly, so changing an interop method's parameters stops the build
	/// instead of putting a mismatched address into the table.
	/// </summary>
	public sealed class NativeBindingSet01 : NativeBindingBase { public unsafe NativeBindingSet01() { nint a = NativeHeap.data; *(nint*)(a + 482952) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.AddSwapChainScaleChangedHandler; *(nint*)(a + 482980) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.CreateSwapChainIndependentInputSource; *(nint*)(a + 483008) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetSwapChainCompositionScaleX; *(nint*)(a + 483036) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetSwapChainCompositionScaleY; *(nint*)(a + 483064) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.RemoveSwapChainCompositionScaleChanged; } }
	/// <summary>
	/// Writes nothing, so constructing it leaves the table unchanged and uses no offsets. Set03
	/// starts at 483092, exactly 28 past set01's last slot at 483064.
	/// </summary>
	public sealed class NativeBindingSet02 : NativeBindingBase { public NativeBindingSet02() {  } }
	/// <summary>
	/// Three slots, 483092, 483120 and 483148, in the order IsSuccess, Uri, ErrorStatus. Set10
	/// repeats this three-entry order in its own block.
	/// </summary>
	public sealed class NativeBindingSet03 : NativeBindingBase { public unsafe NativeBindingSet03() { nint a = NativeHeap.data; *(nint*)(a + 483092) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetWebViewNavigationIsSuccess; *(nint*)(a + 483120) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetWebViewNavigationUri; *(nint*)(a + 483148) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetWebViewNavigationErrorStatus; } }
	/// <summary>
	/// Nine slots from 483176 to 483400. Getters and setters are interleaved here rather than
	/// grouped, so a slot's position does not tell whether it reads or writes; go by the method
	/// name stored at each offset.
	/// </summary>
	public sealed class NativeBindingSet04 : NativeBindingBase { public unsafe NativeBindingSet04() { nint a = NativeHeap.data; *(nint*)(a + 483176) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetPanelInstanceBackground; *(nint*)(a + 483204) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetPanelBackgroundProperty; *(nint*)(a + 483232) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetPanelInstanceChildren; *(nint*)(a + 483260) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetPanelInstanceChildrenTransitions; *(nint*)(a + 483288) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetPanelChildrenTransitionsProperty; *(nint*)(a + 483316) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetPanelInstanceIsItemsHost; *(nint*)(a + 483344) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetPanelIsItemsHostProperty; *(nint*)(a + 483372) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetPanelInstanceBackground; *(nint*)(a + 483400) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetPanelInstanceChildrenTransitions; } }
	/// <summary>
	/// Seven slots from 483428 to 483596: four getters followed by three setters, so this block
	/// does not pair every getter with a setter.
	/// </summary>
	public sealed class NativeBindingSet05 : NativeBindingBase { public unsafe NativeBindingSet05() { nint a = NativeHeap.data; *(nint*)(a + 483428) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetRowDefinitionHeight; *(nint*)(a + 483456) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetRowDefinitionHeightProperty; *(nint*)(a + 483484) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetRowDefinitionMaxHeightProperty; *(nint*)(a + 483512) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetRowDefinitionMinHeightProperty; *(nint*)(a + 483540) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetRowDefinitionHeight; *(nint*)(a + 483568) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetRowDefinitionMaxHeight; *(nint*)(a + 483596) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetRowDefinitionMinHeight; } }
	/// <summary>
	/// Six collection operations starting at 483624, in the order Append, Clear, GetFirst, GetView,
	/// RemoveLast, ReplaceAll. Sets 09 and 59 use the same order, so each operation sits at the
	/// same distance from its block's start in all three: Append at +0, Clear at +28 and ReplaceAll
	/// at +140. Here that puts Append at 483624 and ReplaceAll at 483764.
	/// </summary>
	public sealed class NativeBindingSet06 : NativeBindingBase { public unsafe NativeBindingSet06() { nint a = NativeHeap.data; *(nint*)(a + 483624) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.AppendRowDefinition; *(nint*)(a + 483652) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.ClearRowDefinitions; *(nint*)(a + 483680) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetFirstRowDefinition; *(nint*)(a + 483708) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetRowDefinitionsView; *(nint*)(a + 483736) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.RemoveLastRowDefinition; *(nint*)(a + 483764) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.ReplaceAllRowDefinitions; } }
	/// <summary>
	/// Empty, so set08 begins at 483792, 28 past set06's last slot at 483764.
	/// </summary>
	public sealed class NativeBindingSet07 : NativeBindingBase { public NativeBindingSet07() {  } }
	/// <summary>
	/// Seven slots from 483792 to 483960. Compared with set01's five, this block adds a
	/// ScaleXProperty and a ScaleYProperty entry, each placed right after the matching getter.
	/// </summary>
	public sealed class NativeBindingSet08 : NativeBindingBase { public unsafe NativeBindingSet08() { nint a = NativeHeap.data; *(nint*)(a + 483792) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.AddSwapChainPanelScaleChangedHandler; *(nint*)(a + 483820) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.CreateSwapChainPanelInputSource; *(nint*)(a + 483848) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetSwapChainPanelScaleX; *(nint*)(a + 483876) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetSwapChainPanelScaleXProperty; *(nint*)(a + 483904) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetSwapChainPanelScaleY; *(nint*)(a + 483932) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetSwapChainPanelScaleYProperty; *(nint*)(a + 483960) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.RemoveSwapChainPanelScaleChanged; } }
	/// <summary>
	/// Uses the same six-operation order as set06, covering 483988 through 484128.
	/// </summary>
	public sealed class NativeBindingSet09 : NativeBindingBase { public unsafe NativeBindingSet09() { nint a = NativeHeap.data; *(nint*)(a + 483988) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.AppendUIElement; *(nint*)(a + 484016) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.ClearUIElements; *(nint*)(a + 484044) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetFirstUIElement; *(nint*)(a + 484072) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetUIElementsView; *(nint*)(a + 484100) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.RemoveLastUIElement; *(nint*)(a + 484128) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.ReplaceAllUIElements; } }
	/// <summary>
	/// Three slots from 484156 to 484212, in the IsSuccess, Uri, ErrorStatus order of set03.
	/// </summary>
	public sealed class NativeBindingSet10 : NativeBindingBase { public unsafe NativeBindingSet10() { nint a = NativeHeap.data; *(nint*)(a + 484156) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetWebViewNavCompletedIsSuccess; *(nint*)(a + 484184) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetWebViewNavCompletedUri; *(nint*)(a + 484212) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetWebViewNavCompletedErrorStatus; } }
	/// <summary>
	/// The largest block, 22 slots from 484240 to 484828: eleven getters, then eleven setters for
	/// the same properties in the same order. A setter therefore sits 11 × 28 = 308 bytes after its
	/// getter, for example GetBindingPath at 484408 and SetBindingPath at 484716. Inserting a slot
	/// anywhere here means every later offset in the run, through set59, must move by 28 to keep
	/// slots from overlapping.
	/// </summary>
	public sealed class NativeBindingSet11 : NativeBindingBase { public unsafe NativeBindingSet11() { nint a = NativeHeap.data; *(nint*)(a + 484240) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBindingConverter; *(nint*)(a + 484268) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBindingConverterLanguage; *(nint*)(a + 484296) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBindingConverterParameter; *(nint*)(a + 484324) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBindingElementName; *(nint*)(a + 484352) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBindingFallbackValue; *(nint*)(a + 484380) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBindingMode; *(nint*)(a + 484408) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBindingPath; *(nint*)(a + 484436) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBindingRelativeSource; *(nint*)(a + 484464) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBindingSource; *(nint*)(a + 484492) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBindingTargetNullValue; *(nint*)(a + 484520) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBindingUpdateSourceTrigger; *(nint*)(a + 484548) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBindingConverter; *(nint*)(a + 484576) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBindingConverterLanguage; *(nint*)(a + 484604) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBindingConverterParameter; *(nint*)(a + 484632) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBindingElementName; *(nint*)(a + 484660) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBindingFallbackValue; *(nint*)(a + 484688) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBindingMode; *(nint*)(a + 484716) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBindingPath; *(nint*)(a + 484744) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBindingRelativeSource; *(nint*)(a + 484772) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBindingSource; *(nint*)(a + 484800) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBindingTargetNullValue; *(nint*)(a + 484828) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBindingUpdateSourceTrigger; } }
	/// <summary>
	/// Empty; takes no slots.
	/// </summary>
	public sealed class NativeBindingSet12 : NativeBindingBase { public NativeBindingSet12() {  } }
	/// <summary>
	/// Three slots from 484856 to 484912, in the order DataItem, ParentBinding, UpdateSource. Set19
	/// repeats this order.
	/// </summary>
	public sealed class NativeBindingSet13 : NativeBindingBase { public unsafe NativeBindingSet13() { nint a = NativeHeap.data; *(nint*)(a + 484856) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBindingExpressionDataItem; *(nint*)(a + 484884) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBindingExpressionParentBinding; *(nint*)(a + 484912) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.UpdateBindingExpressionSource; } }
	public sealed class NativeBindingSet14 : NativeBindingBase { public NativeBindingSet14() {  } }
	/// <summary>
	/// Empty like set14. Set16 therefore starts at 484940, right after set13's last slot at 484912.
	/// </summary>
	public sealed class NativeBindingSet15 : NativeBindingBase { public NativeBindingSet15() {  } }
	/// <summary>
	/// Sixteen slots from 484940 to 485360: eight getters, then eight setters in matching order.
	/// Each setter lies 8 × 28 = 224 bytes after its getter, for example GetIBindingPath at 485080
	/// and SetIBindingPath at 485304. Entries named FallbackValue, TargetNullValue and
	/// UpdateSourceTrigger are not in this block; those names appear in set17.
	/// </summary>
	public sealed class NativeBindingSet16 : NativeBindingBase { public unsafe NativeBindingSet16() { nint a = NativeHeap.data; *(nint*)(a + 484940) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetIBindingConverter; *(nint*)(a + 484968) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetIBindingConverterLanguage; *(nint*)(a + 484996) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetIBindingConverterParameter; *(nint*)(a + 485024) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetIBindingElementName; *(nint*)(a + 485052) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetIBindingMode; *(nint*)(a + 485080) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetIBindingPath; *(nint*)(a + 485108) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetIBindingRelativeSource; *(nint*)(a + 485136) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetIBindingSource; *(nint*)(a + 485164) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetIBindingConverter; *(nint*)(a + 485192) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetIBindingConverterLanguage; *(nint*)(a + 485220) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetIBindingConverterParameter; *(nint*)(a + 485248) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetIBindingElementName; *(nint*)(a + 485276) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetIBindingMode; *(nint*)(a + 485304) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetIBindingPath; *(nint*)(a + 485332) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetIBindingRelativeSource; *(nint*)(a + 485360) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetIBindingSource; } }
	/// <summary>
	/// Six slots from 485388 to 485528: three getters, then three setters in matching order, so
	/// each setter is 3 × 28 = 84 bytes after its getter.
	/// </summary>
	public sealed class NativeBindingSet17 : NativeBindingBase { public unsafe NativeBindingSet17() { nint a = NativeHeap.data; *(nint*)(a + 485388) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetIBinding2FallbackValue; *(nint*)(a + 485416) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetIBinding2TargetNullValue; *(nint*)(a + 485444) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetIBinding2UpdateSourceTrigger; *(nint*)(a + 485472) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetIBinding2FallbackValue; *(nint*)(a + 485500) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBindingTargetNullValue2; *(nint*)(a + 485528) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBindingUpdateSourceTrigger2; } }
	/// <summary>
	/// Empty; set19 follows set17 directly at 485556.
	/// </summary>
	public sealed class NativeBindingSet18 : NativeBindingBase { public NativeBindingSet18() {  } }
	/// <summary>
	/// Three slots from 485556 to 485612, in the same DataItem, ParentBinding, UpdateSource order
	/// as set13.
	/// </summary>
	public sealed class NativeBindingSet19 : NativeBindingBase { public unsafe NativeBindingSet19() { nint a = NativeHeap.data; *(nint*)(a + 485556) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBindingExpressionDataItem2; *(nint*)(a + 485584) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBindingExpressionParentBinding2; *(nint*)(a + 485612) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.UpdateBindingExpressionSource2; } }
	public sealed class NativeBindingSet20 : NativeBindingBase { public NativeBindingSet20() {  } }
	/// <summary>
	/// Two slots: a getter at 485640 and its setter at 485668.
	/// </summary>
	public sealed class NativeBindingSet21 : NativeBindingBase { public unsafe NativeBindingSet21() { nint a = NativeHeap.data; *(nint*)(a + 485640) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetRelativeSourceInterfaceMode; *(nint*)(a + 485668) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetRelativeSourceInterfaceMode; } }
	/// <summary>
	/// Two slots at 485696 and 485724: a property getter, then a create call. This block has no
	/// setter.
	/// </summary>
	public sealed class NativeBindingSet22 : NativeBindingBase { public unsafe NativeBindingSet22() { nint a = NativeHeap.data; *(nint*)(a + 485696) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetRelativeSourceModeProperty; *(nint*)(a + 485724) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.CreateRelativeSourceInstance; } }
	/// <summary>
	/// Two slots at 485752 and 485780, getter then setter, the same layout as set21.
	/// </summary>
	public sealed class NativeBindingSet23 : NativeBindingBase { public unsafe NativeBindingSet23() { nint a = NativeHeap.data; *(nint*)(a + 485752) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetRelativeSourceInstanceMode; *(nint*)(a + 485780) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetRelativeSourceInstanceMode; } }
	public sealed class NativeBindingSet24 : NativeBindingBase { public NativeBindingSet24() {  } }
	public sealed class NativeBindingSet25 : NativeBindingBase { public NativeBindingSet25() {  } }
	public sealed class NativeBindingSet26 : NativeBindingBase { public NativeBindingSet26() {  } }
	/// <summary>
	/// Sets 24 through 27 are empty, so set28 starts at 485808, right after set23's last slot at
	/// 485780.
	/// </summary>
	public sealed class NativeBindingSet27 : NativeBindingBase { public NativeBindingSet27() {  } }
	/// <summary>
	/// Three slots from 485808 to 485864, in the order IsInContact, IsInRange, DeviceType. Set36
	/// repeats this order.
	/// </summary>
	public sealed class NativeBindingSet28 : NativeBindingBase { public unsafe NativeBindingSet28() { nint a = NativeHeap.data; *(nint*)(a + 485808) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetPointerInterfaceIsInContact; *(nint*)(a + 485836) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetPointerInterfaceIsInRange; *(nint*)(a + 485864) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetPointerInterfaceDeviceType; } }
	public sealed class NativeBindingSet29 : NativeBindingBase { public NativeBindingSet29() {  } }
	public sealed class NativeBindingSet30 : NativeBindingBase { public NativeBindingSet30() {  } }
	public sealed class NativeBindingSet31 : NativeBindingBase { public NativeBindingSet31() {  } }
	public sealed class NativeBindingSet32 : NativeBindingBase { public NativeBindingSet32() {  } }
	public sealed class NativeBindingSet33 : NativeBindingBase { public NativeBindingSet33() {  } }
	public sealed class NativeBindingSet34 : NativeBindingBase { public NativeBindingSet34() {  } }
	/// <summary>
	/// Sets 29 through 35 write nothing, so the next slot after 485864 is 485892, in set36.
	/// </summary>
	public sealed class NativeBindingSet35 : NativeBindingBase { public NativeBindingSet35() {  } }
	/// <summary>
	/// Three slots from 485892 to 485948, in the same order as set28.
	/// </summary>
	public sealed class NativeBindingSet36 : NativeBindingBase { public unsafe NativeBindingSet36() { nint a = NativeHeap.data; *(nint*)(a + 485892) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetPointerInstanceIsInContact; *(nint*)(a + 485920) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetPointerInstanceIsInRange; *(nint*)(a + 485948) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetPointerInstanceDeviceType; } }
	public sealed class NativeBindingSet37 : NativeBindingBase { public NativeBindingSet37() {  } }
	public sealed class NativeBindingSet38 : NativeBindingBase { public NativeBindingSet38() {  } }
	public sealed class NativeBindingSet39 : NativeBindingBase { public NativeBindingSet39() {  } }
	/// <summary>
	/// Sets 37 through 40 are empty, so set41 begins at 485976.
	/// </summary>
	public sealed class NativeBindingSet40 : NativeBindingBase { public NativeBindingSet40() {  } }
	/// <summary>
	/// Eight slots from 485976 to 486172: five getters, then three setters. For RelativeTransform
	/// and Transform the getters include both the value and its Property entry, but for opacity
	/// there is only the Property entry. The three setters cover opacity, RelativeTransform and
	/// Transform.
	/// </summary>
	public sealed class NativeBindingSet41 : NativeBindingBase { public unsafe NativeBindingSet41() { nint a = NativeHeap.data; *(nint*)(a + 485976) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBrushOpacityProperty; *(nint*)(a + 486004) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBrushRelativeTransform; *(nint*)(a + 486032) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBrushRelativeTransformProperty; *(nint*)(a + 486060) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBrushTransform; *(nint*)(a + 486088) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBrushTransformProperty; *(nint*)(a + 486116) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBrushOpacity; *(nint*)(a + 486144) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBrushRelativeTransform; *(nint*)(a + 486172) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBrushTransform; } }
	public sealed class NativeBindingSet42 : NativeBindingBase { public NativeBindingSet42() {  } }
	public sealed class NativeBindingSet43 : NativeBindingBase { public NativeBindingSet43() {  } }
	/// <summary>
	/// Three slots from 486200 to 486256, in the order Inverse, Bounds, Point. Set48 uses the same
	/// order.
	/// </summary>
	public sealed class NativeBindingSet44 : NativeBindingBase { public unsafe NativeBindingSet44() { nint a = NativeHeap.data; *(nint*)(a + 486200) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetGeneralTransformInverse; *(nint*)(a + 486228) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.TransformGeneralBounds; *(nint*)(a + 486256) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.TransformGeneralPoint; } }
	/// <summary>
	/// Five slots from 486284 to 486396: four getters, then a single setter for Transform.
	/// </summary>
	public sealed class NativeBindingSet45 : NativeBindingBase { public unsafe NativeBindingSet45() { nint a = NativeHeap.data; *(nint*)(a + 486284) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetGeometryBounds; *(nint*)(a + 486312) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetEmptyGeometry; *(nint*)(a + 486340) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetGeometryTransform; *(nint*)(a + 486368) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetGeometryTransformProperty; *(nint*)(a + 486396) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetGeometryTransform; } }
	/// <summary>
	/// Five slots from 486424 to 486536: two getters, then three setters. Opacity has a setter slot
	/// in this block but no getter slot.
	/// </summary>
	public sealed class NativeBindingSet46 : NativeBindingBase { public unsafe NativeBindingSet46() { nint a = NativeHeap.data; *(nint*)(a + 486424) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBrushInterfaceRelativeTransform; *(nint*)(a + 486452) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetBrushInterfaceTransform; *(nint*)(a + 486480) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBrushInterfaceOpacity; *(nint*)(a + 486508) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBrushInterfaceRelativeTransform; *(nint*)(a + 486536) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetBrushInterfaceTransform; } }
	public sealed class NativeBindingSet47 : NativeBindingBase { public NativeBindingSet47() {  } }
	/// <summary>
	/// Three slots from 486564 to 486620, in set44's order.
	/// </summary>
	public sealed class NativeBindingSet48 : NativeBindingBase { public unsafe NativeBindingSet48() { nint a = NativeHeap.data; *(nint*)(a + 486564) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetGeneralTransformInterfaceInverse; *(nint*)(a + 486592) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.TransformGeneralInterfaceBounds; *(nint*)(a + 486620) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.TransformGeneralInterfacePoint; } }
	/// <summary>
	/// Two slots at 486648 and 486676: InverseCore, then BoundsCore.
	/// </summary>
	public sealed class NativeBindingSet49 : NativeBindingBase { public unsafe NativeBindingSet49() { nint a = NativeHeap.data; *(nint*)(a + 486648) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetGeneralTransformOverridesInverseCore; *(nint*)(a + 486676) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.TransformGeneralOverridesBoundsCore; } }
	/// <summary>
	/// Three slots from 486704 to 486760: the Bounds and Transform getters, then the Transform
	/// setter.
	/// </summary>
	public sealed class NativeBindingSet50 : NativeBindingBase { public unsafe NativeBindingSet50() { nint a = NativeHeap.data; *(nint*)(a + 486704) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetGeometryInterfaceBounds; *(nint*)(a + 486732) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetGeometryInterfaceTransform; *(nint*)(a + 486760) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetGeometryInterfaceTransform; } }
	public sealed class NativeBindingSet51 : NativeBindingBase { public NativeBindingSet51() {  } }
	/// <summary>
	/// Two slots at 486788 and 486816: the Rect getter, then its setter.
	/// </summary>
	public sealed class NativeBindingSet52 : NativeBindingBase { public unsafe NativeBindingSet52() { nint a = NativeHeap.data; *(nint*)(a + 486788) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetRectangleGeometryInterfaceRect; *(nint*)(a + 486816) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetRectangleGeometryInterfaceRect; } }
	public sealed class NativeBindingSet53 : NativeBindingBase { public NativeBindingSet53() {  } }
	public sealed class NativeBindingSet54 : NativeBindingBase { public NativeBindingSet54() {  } }
	/// <summary>
	/// Three slots from 486844 to 486900: the Rect getter, its Property getter, then the Rect
	/// setter.
	/// </summary>
	public sealed class NativeBindingSet55 : NativeBindingBase { public unsafe NativeBindingSet55() { nint a = NativeHeap.data; *(nint*)(a + 486844) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetRectangleGeometryRect; *(nint*)(a + 486872) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetRectangleGeometryRectProperty; *(nint*)(a + 486900) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.SetRectangleGeometryRect; } }
	public sealed class NativeBindingSet56 : NativeBindingBase { public NativeBindingSet56() {  } }
	public sealed class NativeBindingSet57 : NativeBindingBase { public NativeBindingSet57() {  } }
	public sealed class NativeBindingSet58 : NativeBindingBase { public NativeBindingSet58() {  } }
	/// <summary>
	/// The last block that writes anything: six slots from 486928 to 487068, in set06's operation
	/// order. ReplaceAllTransitions at 487068 is the highest offset in the run, so the memory
	/// behind NativeHeap.data must reach at least that far plus the size of an nint.
	/// </summary>
	public sealed class NativeBindingSet59 : NativeBindingBase { public unsafe NativeBindingSet59() { nint a = NativeHeap.data; *(nint*)(a + 486928) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.AppendTransition; *(nint*)(a + 486956) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.ClearTransitions; *(nint*)(a + 486984) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetFirstTransition; *(nint*)(a + 487012) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.GetTransitionsView; *(nint*)(a + 487040) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.RemoveLastTransition; *(nint*)(a + 487068) = (nint)(delegate*<long, long*, long>)&AutomationGridInterop.ReplaceAllTransitions; } }
	public sealed class NativeBindingSet60 : NativeBindingBase { public NativeBindingSet60() {  } }
	/// <summary>
	/// Sets 60 and 61 are empty, so the run still ends at 487068.
	/// </summary>
	public sealed class NativeBindingSet61 : NativeBindingBase { public NativeBindingSet61() {  } }
}
