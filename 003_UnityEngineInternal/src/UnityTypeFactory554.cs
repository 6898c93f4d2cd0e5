using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace UnityEngine.Internal
{
	/// <summary>
	/// Covers ids 554 through 561, NativeBindingGroup29 to NativeBindingGroup36 (id minus 525).
	/// </summary>
	public static class UnityTypeFactory554
	{
		/// <summary>
		/// Each hit allocates an object and a normal GCHandle that the caller must free. Every
		/// other id gets zero.
		/// </summary>
		public static IntPtr GetUnityType(Int32 id)
		{
			switch (id)
			{
				case 554:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup29()));
				case 555:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup30()));
				case 556:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup31()));
				case 557:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup32()));
				case 558:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup33()));
				case 559:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup34()));
				case 560:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup35()));
				case 561:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup36()));
				default:
					return IntPtr.Zero;
			}
		}
	}
}
