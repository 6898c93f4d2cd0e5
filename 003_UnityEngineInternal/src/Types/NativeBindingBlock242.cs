/*
 * Writes four AutomationGridInterop method addresses, each named for column widths, at
 * NativeHeap.data offsets 482504, 482532, 482560 and 482588. The first is one 28-byte step after
 * the last slot of NativeBindingBlock232.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock242 : NativeBindingBase {
        public unsafe NativeBindingBlock242() {
            nint a = NativeHeap.data;
            *(nint*)(a + 482504) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetColumnWidth);
            *(nint*)(a + 482532) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetColumnMaxWidth);
            *(nint*)(a + 482560) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetColumnMinWidth);
            *(nint*)(a + 482588) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetColumnWidth);
        }
    }
}
