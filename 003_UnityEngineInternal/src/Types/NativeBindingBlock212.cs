/*
 * Installs six AutomationGridInterop method addresses, each named with the prefix
 * ColumnCollection, at NativeHeap.data offsets 481944 through 482084 in 28-byte steps.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock212 : NativeBindingBase {
        /// <summary>
        /// The first slot is 481916 + 28, right after NativeBindingBlock202. The next unused step,
        /// 482112, is where NativeBindingBlock232 starts, so the offsets here must stay inside that
        /// gap.
        /// </summary>
        public unsafe NativeBindingBlock212() {
            nint a = NativeHeap.data;
            *(nint*)(a + 481944) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ColumnCollectionAppend);
            *(nint*)(a + 481972) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ColumnCollectionClear);
            *(nint*)(a + 482000) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ColumnCollectionFirst);
            *(nint*)(a + 482028) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ColumnCollectionGetView);
            *(nint*)(a + 482056) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ColumnCollectionRemoveAtEnd);
            *(nint*)(a + 482084) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ColumnCollectionReplaceAll);
        }
    }
}
