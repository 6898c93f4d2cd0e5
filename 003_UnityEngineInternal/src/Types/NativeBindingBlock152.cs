/*
 * Writes two AutomationGridInterop method addresses at offsets 481636 and 481664 of
 * NativeHeap.data, continuing the 28-byte-stride table directly after NativeBindingBlock142.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock152 : NativeBindingBase {
        public unsafe NativeBindingBlock152() {
            nint a = NativeHeap.data;
            *(nint*)(a + 481636) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.Overrides2GetControlledPeers);
            *(nint*)(a + 481664) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.Overrides2ShowContextMenu);
        }
    }
}
