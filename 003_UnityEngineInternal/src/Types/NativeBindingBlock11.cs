/*
 * Writes the addresses of 37 AutomationGridInterop methods into the table at NativeHeap.data. It
 * continues the 28-byte-stride run that NativeBindingBlock01 ends at 478808. Its first slot,
 * 478836, is exactly 478808 + 28. The step after its last slot, 479844, is 479872, where
 * NativeBindingBlock12 begins, so the two blocks leave no gap and do not overlap.
 */
namespace UnityEngine.Internal.Types {
    /// <summary>
    /// Like the other blocks, this class keeps no fields. Constructing it is what installs the
    /// pointers, and constructing it again rewrites the same slots with the same targets.
    /// </summary>
    public sealed class NativeBindingBlock11 : NativeBindingBase {
        /// <summary>
        /// Each store casts a method address to delegate*&lt;long, long*, long&gt;, so every target
        /// listed here has to take a long and a long* and return a long. Slot count check: (479844
        /// - 478836) / 28 = 36 gaps, which gives 37 slots, one per store line.
        /// </summary>
        public unsafe NativeBindingBlock11() {
            // NativeHeap.data must already point to writable memory that reaches past a + 479844
            // plus one nint. The body adds fixed offsets to this base without any bounds or zero
            // check and writes only the leading nint of each 28-byte step.
            nint a = NativeHeap.data;
            *(nint*)(a + 478836) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetEventsSource);
            *(nint*)(a + 478864) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerAcceleratorKey);
            *(nint*)(a + 478892) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerAccessKey);
            *(nint*)(a + 478920) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerAutomationControlType);
            *(nint*)(a + 478948) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerAutomationId);
            *(nint*)(a + 478976) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerBoundingRectangle);
            *(nint*)(a + 479004) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerChildren);
            *(nint*)(a + 479032) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerClassName);
            *(nint*)(a + 479060) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerClickablePoint);
            *(nint*)(a + 479088) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerControlledPeers);
            *(nint*)(a + 479116) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerHelpText);
            *(nint*)(a + 479144) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerItemStatus);
            *(nint*)(a + 479172) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerItemType);
            *(nint*)(a + 479200) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerLabeledBy);
            *(nint*)(a + 479228) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerLiveSetting);
            *(nint*)(a + 479256) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerLocalizedControlType);
            *(nint*)(a + 479284) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerName);
            *(nint*)(a + 479312) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerOrientation);
            *(nint*)(a + 479340) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerParent);
            *(nint*)(a + 479368) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPeerPattern);
            *(nint*)(a + 479396) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FindPeerFromPoint);
            *(nint*)(a + 479424) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerHasKeyboardFocus);
            *(nint*)(a + 479452) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.InvalidateAutomationPeer);
            *(nint*)(a + 479480) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IsPeerContentElement);
            *(nint*)(a + 479508) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IsPeerControlElement);
            *(nint*)(a + 479536) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IsPeerEnabled);
            *(nint*)(a + 479564) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IsPeerKeyboardFocusable);
            *(nint*)(a + 479592) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IsPeerOffscreen);
            *(nint*)(a + 479620) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IsPeerPassword);
            *(nint*)(a + 479648) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IsPeerRequiredForForm);
            *(nint*)(a + 479676) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerListenerExists);
            *(nint*)(a + 479704) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetPeerEventsSource);
            *(nint*)(a + 479732) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerRaiseAutomationEvent);
            *(nint*)(a + 479760) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerRaisePropertyChanged);
            *(nint*)(a + 479788) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerSetFocus);
            *(nint*)(a + 479816) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerSetParent);
            *(nint*)(a + 479844) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PeerShowContextMenu);
        }
    }
}
