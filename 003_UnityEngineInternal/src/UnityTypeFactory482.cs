/*
 * Builds ThunkTable28 for id 482 and ThunkTable29 for 483, continuing the id-minus-454 numbering,
 * each behind a new normal GCHandle; other ids return zero.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace UnityEngine.Internal
{
	public static class UnityTypeFactory482
	{
		public static IntPtr GetUnityType(Int32 id)
		{
			switch (id)
			{
				case 482:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable28()));
				case 483:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable29()));
				default:
					return IntPtr.Zero;
			}
		}
	}
}
