using System;
using System.Runtime.InteropServices;
using BridgeInterface;

namespace WinRTBridge
{
	/// <summary>
	/// The handle table between managed objects and the native player: every object handed to
	/// native code travels as the value of a normal GC handle, and comes back the same way.
	/// Null travels as 0.
	/// </summary>
	public static class GCHandledObjects {
		public static long ObjectToGCHandle(object target) {
			if (target == null) {
				return 0;
			}
			return GCHandle.ToIntPtr(GCHandle.Alloc(target)).ToInt64();
		}

		public static object GCHandleToObject(long handle) {
			if (handle == 0) {
				return null;
			}
			return GCHandle.FromIntPtr(new IntPtr(handle)).Target;
		}

		public static T GCHandleToObject<T>(long handle) {
			return (T)GCHandleToObject(handle);
		}

		/// <summary>
		/// Array arguments arrive as handles to the PinnedArray wrapper that ObjectInstantiator
		/// made; this returns the array inside it.
		/// </summary>
		public static object GCHandleToPinnedArrayObject(long handle) {
			IScriptingPinnedArray pinnedArray = (IScriptingPinnedArray)GCHandleToObject(handle);
			return pinnedArray == null ? null : pinnedArray.ArrayObject;
		}
	}
}
