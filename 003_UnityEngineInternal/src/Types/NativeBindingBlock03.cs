/*
 * Another binding block with an empty constructor and no state.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock03 : NativeBindingBase {
        public NativeBindingBlock03() {
        }
    }
}
