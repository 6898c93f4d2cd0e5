/*
 * Declares a binding block that writes no function pointer slots.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock10 : NativeBindingBase {
        public NativeBindingBlock10() {
        }
    }
}
