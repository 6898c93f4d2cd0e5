namespace UnityEngine.Internal
{
	/// <summary>
	/// The base of the binding classes that the type factories hand out by id. Constructing a
	/// subclass writes its entry points into the table behind NativeHeap.data; the object itself
	/// holds no state. CreateInstance(IntPtr) in AutomationGridInterop calls CreateInstance on it.
	/// </summary>
	public class NativeBindingBase
	{
		/// <summary>
		/// The managed instance the bound type starts as. A binding with no wrapper type of its own
		/// makes none and gives null.
		/// </summary>
		public virtual object CreateInstance()
		{
			return null;
		}
	}
}
