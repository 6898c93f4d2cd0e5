/*
 * Writes six AutomationGridInterop method addresses, each with Panel in its name, into
 * NativeHeap.data at offsets 482672 through 482812 in 28-byte steps.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock262 : NativeBindingBase {
        /// <summary>
        /// (482812 - 482672) / 28 = 5 steps, so six slots. The run starts one step after 482644,
        /// the last slot of NativeBindingBlock252, and stops one step before 482840, the first slot
        /// of NativeBindingBlock272.
        /// </summary>
        public unsafe NativeBindingBlock262() {
            nint a = NativeHeap.data;
            *(nint*)(a + 482672) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPanelBackground);
            *(nint*)(a + 482700) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPanelChildren);
            *(nint*)(a + 482728) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPanelChildrenTransitions);
            *(nint*)(a + 482756) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetPanelIsItemsHost);
            *(nint*)(a + 482784) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetPanelBackground);
            *(nint*)(a + 482812) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetPanelChildrenTransitions);
        }
    }
}
