/*
 * Maps ids 573 through 593 to new objects behind normal GCHandles, returned as IntPtr, and returns
 * zero for other ids. The range covers the last NativeBindingGroup classes and then a run of
 * NativeCallbackRegistry and NativeBindingStub classes that share one three-digit count. Each
 * returned handle keeps its object alive until the caller frees it.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace UnityEngine.Internal
{
	public static class UnityTypeFactory573
	{
		public static IntPtr GetUnityType(Int32 id)
		{
			switch (id)
			{
				// The group number is id minus 525 with no suffix digit: 573 gives
				// NativeBindingGroup48 and 583 gives NativeBindingGroup58.
				case 573:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup48()));
				case 574:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup49()));
				case 575:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup50()));
				case 576:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup51()));
				case 577:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup52()));
				case 578:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup53()));
				case 579:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup54()));
				case 580:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup55()));
				case 581:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup56()));
				case 582:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup57()));
				case 583:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup58()));
				// From 584 the three-digit number is id minus 583, so 584 gives 001 and 593 gives
				// 010. The prefix switches between NativeCallbackRegistry and NativeBindingStub
				// with no pattern tied to the id, e.g. 586 is NativeBindingStub003, so each name
				// has to be listed.
				case 584:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeCallbackRegistry001()));
				case 585:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeCallbackRegistry002()));
				case 586:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingStub003()));
				case 587:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeCallbackRegistry004()));
				case 588:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeCallbackRegistry005()));
				case 589:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingStub006()));
				case 590:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeCallbackRegistry007()));
				case 591:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingStub008()));
				case 592:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingStub009()));
				case 593:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeCallbackRegistry010()));
				// Ids outside 573 to 593 return zero with nothing allocated.
				default:
					return IntPtr.Zero;
			}
		}
	}
}
