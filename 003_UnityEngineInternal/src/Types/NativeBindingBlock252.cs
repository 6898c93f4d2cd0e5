/*
 * Stores GetGridColumnDefinitions and GetGridRowDefinitions at NativeHeap.data offsets 482616 and
 * 482644, continuing the 28-byte-stride table.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock252 : NativeBindingBase {
        public unsafe NativeBindingBlock252() {
            nint a = NativeHeap.data;
            *(nint*)(a + 482616) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetGridColumnDefinitions);
            *(nint*)(a + 482644) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetGridRowDefinitions);
        }
    }
}
