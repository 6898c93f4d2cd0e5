using UnityEngine;
using System.Runtime.InteropServices;
using UnityEngine.Internal.Types;


namespace UnityEngine.Internal
{
	public static class UnityTypeResolver
	{
		public static System.IntPtr GetUnityType(int id)
		{
			switch (id)
			{
			case 0x18f:
				// Allocates a new handle on every call, and nothing here frees it.
				return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityTypeHandle()));
			default:
				return System.IntPtr.Zero;
			}
		}
	}
}
