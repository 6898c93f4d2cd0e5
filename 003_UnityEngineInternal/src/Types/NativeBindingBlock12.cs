/*
 * Installs 33 more AutomationGridInterop method addresses into the NativeHeap.data table, at
 * offsets 479872 through 480768 in steps of 28. The range starts one step after the last slot of
 * NativeBindingBlock11. It ends one step before the first slot of NativeBindingBlock13, 480796, so
 * the blocks together form one unbroken sequence.
 */
namespace UnityEngine.Internal.Types {
    /// <summary>
    /// Holds no state of its own; the writes in its constructor are its whole effect.
    /// </summary>
    public sealed class NativeBindingBlock12 : NativeBindingBase {
        /// <summary>
        /// The cast to delegate*&lt;long, long*, long&gt; fixes the signature each target must
        /// have: a long and a long* in, a long out. Worked number: (480768 - 479872) / 28 = 32
        /// steps, giving 33 slots, which matches the 33 store lines.
        /// </summary>
        public unsafe NativeBindingBlock12() {
            // Every store is relative to this single read of NativeHeap.data, which must already
            // cover the highest slot written here, a + 480768, plus one nint. This constructor
            // does not touch the remaining bytes of each 28-byte step.
            nint a = NativeHeap.data;
            *(nint*)(a + 479872) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetEventsSource);
            *(nint*)(a + 479900) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetAcceleratorKey);
            *(nint*)(a + 479928) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetAccessKey);
            *(nint*)(a + 479956) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetControlType);
            *(nint*)(a + 479984) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetAutomationId);
            *(nint*)(a + 480012) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetBoundingRectangle);
            *(nint*)(a + 480040) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetChildren);
            *(nint*)(a + 480068) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetClassName);
            *(nint*)(a + 480096) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetClickablePoint);
            *(nint*)(a + 480124) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetHelpText);
            *(nint*)(a + 480152) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetItemStatus);
            *(nint*)(a + 480180) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetItemType);
            *(nint*)(a + 480208) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetLabeledBy);
            *(nint*)(a + 480236) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetLiveSetting);
            *(nint*)(a + 480264) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetLocalizedControlType);
            *(nint*)(a + 480292) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetName);
            *(nint*)(a + 480320) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetOrientation);
            *(nint*)(a + 480348) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetParent);
            *(nint*)(a + 480376) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetPattern);
            *(nint*)(a + 480404) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerGetPeerFromPoint);
            *(nint*)(a + 480432) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerHasKeyboardFocus2);
            *(nint*)(a + 480460) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerInvalidate);
            *(nint*)(a + 480488) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerIsContentElement);
            *(nint*)(a + 480516) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerIsControlElement);
            *(nint*)(a + 480544) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerIsEnabled);
            *(nint*)(a + 480572) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerIsKeyboardFocusable);
            *(nint*)(a + 480600) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerIsOffscreen);
            *(nint*)(a + 480628) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerIsPassword);
            *(nint*)(a + 480656) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerIsRequiredForForm);
            *(nint*)(a + 480684) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerSetEventsSource);
            *(nint*)(a + 480712) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerIfaceRaiseAutomationEvent);
            *(nint*)(a + 480740) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerIfaceRaisePropertyChanged);
            *(nint*)(a + 480768) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerIfaceSetFocus);
        }
    }
}
