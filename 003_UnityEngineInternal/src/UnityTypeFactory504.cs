/*
 * Turns ids 504 through 510 into new objects held by normal GCHandles and returned as IntPtr, with
 * IntPtr.Zero for anything else.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace UnityEngine.Internal
{
	/// <summary>
	/// Covers ids 504 through 510, NativeBindingBlock192 to NativeBindingBlock252, still numbered id
	/// minus 485.
	/// </summary>
	public static class UnityTypeFactory504
	{
		public static IntPtr GetUnityType(Int32 id)
		{
			switch (id)
			{
				// 504 minus 485 is 19, giving NativeBindingBlock192; every name here adds a
				// trailing 2 after the block number.
				case 504:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock192()));
				case 505:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock202()));
				case 506:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock212()));
				case 507:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock222()));
				case 508:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock232()));
				case 509:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock242()));
				case 510:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock252()));
				// No handle is allocated on a miss, and passing this zero to GCHandle.FromIntPtr
				// would throw.
				default:
					return IntPtr.Zero;
			}
		}
	}
}
