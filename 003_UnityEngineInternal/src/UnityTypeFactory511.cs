using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace UnityEngine.Internal
{
	/// <summary>
	/// Covers ids 511 through 553, the widest range here. It spans three naming runs, each counting
	/// from its own fixed offset.
	/// </summary>
	public static class UnityTypeFactory511
	{
		/// <summary>
		/// A hit allocates a new object behind a normal GCHandle that the receiver must free. A
		/// miss returns zero and allocates nothing.
		/// </summary>
		public static IntPtr GetUnityType(Int32 id)
		{
			switch (id)
			{
				// Block numbering continues as id minus 485, ending with NativeBindingBlock35 at
				// 520.
				case 511:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock26()));
				case 512:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock27()));
				case 513:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock28()));
				case 514:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock29()));
				case 515:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock30()));
				case 516:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock31()));
				case 517:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock32()));
				case 518:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock33()));
				case 519:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock34()));
				case 520:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock35()));
				// For 521 to 525 the word in the name is id minus 520, One at 521 through Five at
				// 525. The prefix switches between FunctionPointerTable and ReservedTable with no
				// arithmetic pattern, so when editing this run check both the prefix and the
				// number word.
				case 521:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.FunctionPointerTableOne()));
				case 522:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ReservedTableTwo()));
				case 523:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ReservedTableThree()));
				case 524:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.FunctionPointerTableFour()));
				case 525:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ReservedTableFive()));
				// The group number is id minus 525: 526 gives NativeBindingGroup01 and 553 gives
				// NativeBindingGroup28. The count continues at 554 in UnityTypeFactory554.
				case 526:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup01()));
				case 527:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup02()));
				case 528:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup03()));
				case 529:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup04()));
				case 530:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup05()));
				case 531:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup06()));
				case 532:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup07()));
				case 533:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup08()));
				case 534:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup09()));
				case 535:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup10()));
				case 536:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup11()));
				case 537:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup12()));
				case 538:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup13()));
				case 539:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup14()));
				case 540:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup15()));
				case 541:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup16()));
				case 542:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup17()));
				case 543:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup18()));
				case 544:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup19()));
				case 545:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup20()));
				case 546:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup21()));
				case 547:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup22()));
				case 548:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup23()));
				case 549:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup24()));
				case 550:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup25()));
				case 551:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup26()));
				case 552:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup27()));
				case 553:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup28()));
				// 554 and above, like any id under 511, returns zero here.
				default:
					return IntPtr.Zero;
			}
		}
	}
}
