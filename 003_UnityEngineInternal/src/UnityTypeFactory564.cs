using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace UnityEngine.Internal
{
	/// <summary>
	/// Covers ids 564 through 572, NativeBindingGroup393 to NativeBindingGroup47, numbered id minus
	/// 525; groups 40 to 45 are NativeBindingGroup403 to 453.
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
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup393()));
				case 565:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup403()));
				case 566:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup413()));
				case 567:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup423()));
				case 568:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup433()));
				case 569:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup443()));
				case 570:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup453()));
#if UNIDENTIFIED_BINDING_CLASSES // no class for groups 46 and 47 is defined (README)
				case 571:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup46()));
				case 572:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup47()));
#endif
				default:
					return IntPtr.Zero;
			}
		}
	}
}
