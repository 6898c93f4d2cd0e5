/*
 * Declares a binding block that installs no function pointers.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock192 : NativeBindingBase {
        public NativeBindingBlock192() {
        }
    }
}
