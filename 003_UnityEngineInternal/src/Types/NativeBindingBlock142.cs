/*
 * Places the addresses of 27 AutomationGridInterop methods, every one named with the prefix
 * Overrides, into the NativeHeap.data table at offsets 480880 through 481608. The first offset is
 * 480852 + 28, one step past the last slot of NativeBindingBlock13. The step after the last slot,
 * 481636, is where NativeBindingBlock152 writes.
 */
namespace UnityEngine.Internal.Types {
    /// <summary>
    /// Declares no fields; constructing an instance performs the writes and nothing else, and
    /// constructing another repeats them at the same offsets.
    /// </summary>
    public sealed class NativeBindingBlock142 : NativeBindingBase {
        /// <summary>
        /// Each line converts a method address through delegate*&lt;long, long*, long&gt;, so each
        /// target must take a long and a long* and return a long. Count check: (481608 - 480880) /
        /// 28 = 26 steps, so 27 slots, one per line.
        /// </summary>
        public unsafe NativeBindingBlock142() {
            // NativeHeap.data must already refer to writable memory that reaches a + 481608 plus
            // one nint, because the offsets are added to it with no bounds check. Only the leading
            // nint of each 28-byte step is written.
            nint a = NativeHeap.data;
            *(nint*)(a + 480880) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetAcceleratorKey);
            *(nint*)(a + 480908) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetAccessKey);
            *(nint*)(a + 480936) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetControlType);
            *(nint*)(a + 480964) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetAutomationId);
            *(nint*)(a + 480992) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetBoundingRectangle);
            *(nint*)(a + 481020) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetChildren);
            *(nint*)(a + 481048) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetClassName);
            *(nint*)(a + 481076) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetClickablePoint);
            *(nint*)(a + 481104) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetHelpText);
            *(nint*)(a + 481132) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetItemStatus);
            *(nint*)(a + 481160) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetItemType);
            *(nint*)(a + 481188) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetLabeledBy);
            *(nint*)(a + 481216) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetLiveSetting);
            *(nint*)(a + 481244) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetLocalizedControlType);
            *(nint*)(a + 481272) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetName);
            *(nint*)(a + 481300) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetOrientation);
            *(nint*)(a + 481328) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetPattern);
            *(nint*)(a + 481356) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesGetPeerFromPoint);
            *(nint*)(a + 481384) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesHasKeyboardFocus);
            *(nint*)(a + 481412) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesIsContentElement);
            *(nint*)(a + 481440) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesIsControlElement);
            *(nint*)(a + 481468) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesIsEnabled);
            *(nint*)(a + 481496) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesIsKeyboardFocusable);
            *(nint*)(a + 481524) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesIsOffscreen);
            *(nint*)(a + 481552) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesIsPassword);
            *(nint*)(a + 481580) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesIsRequiredForForm);
            *(nint*)(a + 481608) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OverridesSetFocus);
        }
    }
}
