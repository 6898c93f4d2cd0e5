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
#if UNIDENTIFIED_BINDING_CLASSES // no class ThunkTable30/31 is defined (README)
				case 484:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable30()));
				case 485:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable31()));
#endif
				// The block number is id minus 485: 486 gives NativeBindingBlock01 for block 1,
				// and 498 gives NativeBindingBlock13 for block 13. Blocks 14 on end in an extra 2
				// that these lack, so the name can't be produced from the id by plain formatting.
				case 486:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock01()));
				case 487:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock02()));
				case 488:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock03()));
				case 489:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock04()));
				case 490:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock05()));
				case 491:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock06()));
				case 492:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock07()));
				case 493:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock08()));
				case 494:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock09()));
				case 495:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock10()));
				case 496:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock11()));
				case 497:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock12()));
				case 498:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock13()));
				// From block 14 the extra 2 is there, e.g. 499 gives NativeBindingBlock142.
				case 499:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock142()));
				case 500:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock152()));
				case 501:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock162()));
				case 502:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock172()));
				case 503:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock182()));
				default:
					return IntPtr.Zero;
			}
		}
	}
}
