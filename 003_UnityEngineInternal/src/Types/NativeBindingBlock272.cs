/*
 * Writes four method addresses, each named for row heights, at NativeHeap.data offsets 482840
 * through 482924, the highest offsets among these blocks. Each target must fit delegate*<long,
 * long*, long>.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock272 : NativeBindingBase {
        public unsafe NativeBindingBlock272() {
            nint a = NativeHeap.data;
            *(nint*)(a + 482840) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetRowHeight);
            *(nint*)(a + 482868) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetRowHeight);
            *(nint*)(a + 482896) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetRowMaxHeight);
            *(nint*)(a + 482924) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetRowMinHeight);
        }
    }
}
