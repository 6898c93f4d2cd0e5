using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace UnityEngine.Internal
{
	/// <summary>
	/// Covers 562 and 563 only, NativeBindingGroup37 and 38, with the group number id minus 525.
	/// </summary>
	public static class UnityTypeFactory562
	{
		public static IntPtr GetUnityType(Int32 id)
		{
			switch (id)
			{
				case 562:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup37()));
				case 563:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup38()));
				default:
					return IntPtr.Zero;
			}
		}
	}
}
