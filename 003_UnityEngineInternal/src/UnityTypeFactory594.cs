/*
 * Builds NativeCallbackRegistry011 for id 594, continuing the id-minus-583 count, behind a new
 * normal GCHandle; other ids return zero.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace UnityEngine.Internal
{
	public static class UnityTypeFactory594
	{
		public static IntPtr GetUnityType(Int32 id)
		{
			switch (id)
			{
				case 594:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeCallbackRegistry011()));
				default:
					return IntPtr.Zero;
			}
		}
	}
}
