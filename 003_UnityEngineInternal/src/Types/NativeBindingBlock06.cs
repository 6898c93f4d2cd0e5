/*
 * Declares a binding block that holds no state and writes nothing.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock06 : NativeBindingBase {
        public NativeBindingBlock06() {
        }
    }
}
