using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace UnityEngine.Internal
{
	/// <summary>
	/// Covers 562 and 563 only, NativeBindingGroup373 and 383, with the group number id minus 525.
	/// </summary>
	public static class UnityTypeFactory562
	{
		public static IntPtr GetUnityType(Int32 id)
		{
			switch (id)
			{
				case 562:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup373()));
				case 563:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup383()));
				default:
					return IntPtr.Zero;
			}
		}
	}
}
