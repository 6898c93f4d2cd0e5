using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace UnityEngine.Internal
{
	/// <summary>
	/// Covers ids 484 through 503. 504 starts UnityTypeFactory504.
	/// </summary>
	public static class UnityTypeFactory484
	{
		/// <summary>
		/// Same rules as the other factories: a hit makes a new object and a normal GCHandle the
		/// receiver must free. Any id outside the range gets zero.
		/// </summary>
		public static IntPtr GetUnityType(Int32 id)
		{
			switch (id)
			{
				case 484:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable30()));
				case 485:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable31()));
				// The block number is id minus 485: 486 gives NativeBindingBlock012 for block 1,
				// and 498 gives NativeBindingBlock132 for block 13. Those first thirteen names end
				// in an extra 2 that later names lack, so the name can't be produced from the id
				// by plain formatting.
				case 486:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock012()));
				case 487:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock022()));
				case 488:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock032()));
				case 489:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock042()));
				case 490:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock052()));
				case 491:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock062()));
				case 492:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock072()));
				case 493:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock082()));
				case 494:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock092()));
				case 495:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock102()));
				case 496:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock112()));
				case 497:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock122()));
				case 498:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock132()));
				// From block 14 the extra 2 is gone, e.g. 499 gives NativeBindingBlock14.
				case 499:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock14()));
				case 500:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock15()));
				case 501:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock16()));
				case 502:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock17()));
				case 503:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock18()));
				default:
					return IntPtr.Zero;
			}
		}
	}
}
