/*
 * Declares a binding block whose constructor writes nothing at all.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock222 : NativeBindingBase {
        public NativeBindingBlock222() {
        }
    }
}
