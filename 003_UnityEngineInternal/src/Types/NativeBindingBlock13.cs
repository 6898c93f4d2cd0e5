/*
 * Writes three AutomationGridInterop method addresses to offsets 480796, 480824 and 480852 of
 * NativeHeap.data. These extend the same 28-byte-stride table that NativeBindingBlock12 ends and
 * NativeBindingBlock142 continues.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock13 : NativeBindingBase {
        public unsafe NativeBindingBlock13() {
            nint a = NativeHeap.data;
            *(nint*)(a + 480796) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.Peer2GetControlledPeers);
            *(nint*)(a + 480824) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.Peer2SetParent);
            *(nint*)(a + 480852) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.Peer2ShowContextMenu);
        }
    }
}
