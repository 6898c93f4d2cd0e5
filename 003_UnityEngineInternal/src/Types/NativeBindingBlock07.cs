/*
 * Another binding block whose constructor leaves NativeHeap.data untouched.
 */
namespace UnityEngine.Internal.Types {
    public sealed class NativeBindingBlock07 : NativeBindingBase {
        public NativeBindingBlock07() {
        }
    }
}
