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
				// 520. Blocks 26 and 27 are NativeBindingBlock262 and NativeBindingBlock272.
				case 511:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock262()));
				case 512:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingBlock272()));
#if UNIDENTIFIED_BINDING_CLASSES // no class for blocks 28 to 35 is defined (README)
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
#endif
				// For 521 to 525 the word in the name is id minus 520, One at 521 through Five at
				// 525: the five ReservedFactory bindings.
				case 521:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ReservedFactoryOne()));
				case 522:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ReservedFactoryTwo()));
				case 523:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ReservedFactoryThree()));
				case 524:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ReservedFactoryFour()));
				case 525:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ReservedFactoryFive()));
				// The group number is id minus 525: 526 gives NativeBindingGroup0111 (group 01) and
				// 553 gives NativeBindingGroup283 (group 28); the digits after the group number are
				// the suffix the class names carry. The count continues at 554 in UnityTypeFactory554.
				case 526:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup0111()));
				case 527:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup0211()));
				case 528:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup0311()));
				case 529:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup0411()));
				case 530:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup0511()));
				case 531:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup0611()));
				case 532:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup0711()));
				case 533:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup0811()));
				case 534:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup0911()));
				case 535:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup1011()));
				case 536:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup1111()));
				case 537:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup1211()));
				case 538:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup135()));
				case 539:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup143()));
				case 540:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup153()));
				case 541:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup163()));
				case 542:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup173()));
				case 543:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup183()));
				case 544:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup193()));
				case 545:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup203()));
				case 546:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup213()));
				case 547:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup223()));
				case 548:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup233()));
				case 549:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup243()));
				case 550:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup253()));
				case 551:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup263()));
				case 552:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup273()));
				case 553:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.NativeBindingGroup283()));
				// 554 and above, like any id under 511, returns zero here.
				default:
					return IntPtr.Zero;
			}
		}
	}
}
