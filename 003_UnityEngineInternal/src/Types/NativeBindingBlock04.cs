/*
 * Declares a binding block whose constructor stores no function pointers.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock04 : NativeBindingBase {
        public NativeBindingBlock04() {
        }
    }
}
