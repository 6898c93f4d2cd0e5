using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace UnityEngine.Internal
{
	/// <summary>
	/// Covers ids 564 through 572, NativeBindingGroup39 to NativeBindingGroup47, numbered id minus
	/// 525.
	/// </summary>
	public static class UnityTypeFactory564
	{
		/// <summary>
		/// A repeated id yields a second object and a second handle each time. Each handle keeps
		/// its object alive until the caller frees it. Unmatched ids return zero.
		/// </summary>
		public static IntPtr GetUnityType(Int32 id)
		{
			switch (id)
			{
				case 564:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup39()));
				case 565:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup40()));
				case 566:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup41()));
				case 567:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup42()));
				case 568:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup43()));
				case 569:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup44()));
				case 570:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup45()));
				case 571:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup46()));
				case 572:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup47()));
				default:
					return IntPtr.Zero;
			}
		}
	}
}
