/*
 * Writes fourteen AutomationGridInterop method addresses, each with Grid in its name, into
 * NativeHeap.data at offsets 482112 through 482476. The run uses 28-byte steps and continues
 * directly after NativeBindingBlock212.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock232 : NativeBindingBase {
        /// <summary>
        /// Count check: (482476 - 482112) / 28 = 13 steps, so 14 slots, matching the fourteen store
        /// lines. Every target must take a long and a long* and return a long for the
        /// function-pointer cast to compile.
        /// </summary>
        public unsafe NativeBindingBlock232() {
            // NativeHeap.data must already cover a + 482476 plus one nint. The offsets are
            // literals, so a store added here needs an offset below 482504, where
            // NativeBindingBlock242 begins.
            nint a = NativeHeap.data;
            *(nint*)(a + 482112) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GridGetColumnDefinitions);
            *(nint*)(a + 482140) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GridColumnPropertyGet);
            *(nint*)(a + 482168) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GridColumnSpanPropertyGet);
            *(nint*)(a + 482196) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GridGetRowDefinitions);
            *(nint*)(a + 482224) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GridRowPropertyGet);
            *(nint*)(a + 482252) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GridRowSpanPropertyGet);
            *(nint*)(a + 482280) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GridGetColumn);
            *(nint*)(a + 482308) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GridGetColumnSpan);
            *(nint*)(a + 482336) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GridGetRow);
            *(nint*)(a + 482364) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GridGetRowSpan);
            *(nint*)(a + 482392) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GridSetColumn);
            *(nint*)(a + 482420) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GridSetColumnSpan);
            *(nint*)(a + 482448) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GridSetRow);
            *(nint*)(a + 482476) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetGridRowSpan);
        }
    }
}
