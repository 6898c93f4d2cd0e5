/*
 * Binding block with an empty constructor; it writes no slots.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock05 : NativeBindingBase {
        public NativeBindingBlock05() {
        }
    }
}
