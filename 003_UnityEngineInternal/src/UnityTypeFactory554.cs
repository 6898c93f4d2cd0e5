/*
 * Maps ids 554 to 561 to new NativeBindingGroup objects, each kept alive by a normal GCHandle
 * whose IntPtr the caller must later free.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace UnityEngine.Internal
{
	/// <summary>
	/// Covers ids 554 through 561, NativeBindingGroup293 to NativeBindingGroup363 (id minus 525).
	/// </summary>
	public static class UnityTypeFactory554
	{
		public static IntPtr GetUnityType(Int32 id)
		{
			switch (id)
			{
				// 554 minus 525 is 29, so the name is group number 29 followed by the suffix 3:
				// NativeBindingGroup293.
				case 554:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup293()));
				case 555:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup303()));
				case 556:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup313()));
				case 557:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup323()));
				case 558:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup333()));
				case 559:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup343()));
				case 560:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup353()));
				case 561:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup363()));
				// Zero means no object and no handle; each hit, even for a repeated id, allocates
				// a fresh object and handle.
				default:
					return IntPtr.Zero;
			}
		}
	}
}
