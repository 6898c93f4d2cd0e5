/*
 * Stores two more method addresses, at offsets 481692 and 481720 of NativeHeap.data, starting one
 * 28-byte step after the last slot of NativeBindingBlock152.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock162 : NativeBindingBase {
        public unsafe NativeBindingBlock162() {
            nint a = NativeHeap.data;
            *(nint*)(a + 481692) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ProtectedPeerFromProvider);
            *(nint*)(a + 481720) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ProtectedProviderFromPeer);
        }
    }
}
