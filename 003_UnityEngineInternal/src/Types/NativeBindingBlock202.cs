/*
 * Writes seven AutomationGridInterop method addresses, each named with the prefix Column, into
 * NativeHeap.data at offsets 481748 through 481916. The run steps by 28, starting one slot past
 * the last slot of NativeBindingBlock162.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock202 : NativeBindingBase {
        /// <summary>
        /// (481916 - 481748) / 28 = 6 steps, so seven slots. Each target must match
        /// delegate*&lt;long, long*, long&gt; for the cast to compile.
        /// </summary>
        public unsafe NativeBindingBlock202() {
            nint a = NativeHeap.data;
            *(nint*)(a + 481748) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ColumnMaxWidthPropertyGet);
            *(nint*)(a + 481776) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ColumnMinWidthPropertyGet);
            *(nint*)(a + 481804) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ColumnGetWidth);
            *(nint*)(a + 481832) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ColumnWidthPropertyGet);
            *(nint*)(a + 481860) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ColumnSetMaxWidth);
            *(nint*)(a + 481888) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ColumnSetMinWidth);
            *(nint*)(a + 481916) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ColumnSetWidth);
        }
    }
}
