/*
 * Maps each id from 440 through 481 to a new instance of one class. It holds that instance with a
 * normal (unpinned) GCHandle and returns the handle as an IntPtr, so the reference can travel as a
 * pointer-sized value. Ids outside the range return IntPtr.Zero and allocate nothing. The caller
 * owns every handle it gets back: the object stays alive until GCHandle.FromIntPtr(ptr).Free() is
 * called. Calling again with the same id makes a second object and a second handle.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace UnityEngine.Internal
{
	public static class UnityTypeFactory440
	{
		/// <summary>
		/// An unknown id, including zero or a negative one, yields IntPtr.Zero rather than an
		/// exception, so zero is the only sign of a miss.
		/// </summary>
		public static IntPtr GetUnityType(Int32 id)
		{
			switch (id)
			{
				// For 440 through 454 the class number equals the id, e.g. 447 builds
				// UnityNativeType447.
				case 440:
					// ToIntPtr gives the handle's own value, not the object's address. The object
					// can still move in memory, and the pointer is only good for
					// GCHandle.FromIntPtr until the handle is freed.
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityNativeType440()));
				case 441:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityNativeType441()));
				case 442:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityNativeType442()));
				case 443:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityNativeType443()));
				case 444:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityNativeType444()));
				case 445:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityNativeType445()));
				case 446:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityNativeType446()));
				case 447:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityNativeType447()));
				case 448:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityNativeType448()));
				case 449:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityNativeType449()));
				case 450:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityNativeType450()));
				case 451:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityNativeType451()));
				case 452:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityNativeType452()));
				case 453:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityNativeType453()));
				case 454:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.UnityNativeType454()));
				// From 455 the names switch to ThunkTable, numbered id minus 454 with two-digit
				// padding: 455 gives ThunkTable01 and 481 gives ThunkTable27.
				case 455:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable01()));
				case 456:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable02()));
				case 457:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable03()));
				case 458:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable04()));
				case 459:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable05()));
				case 460:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable06()));
				case 461:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable07()));
				case 462:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable08()));
				case 463:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable09()));
				case 464:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable10()));
				case 465:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable11()));
				case 466:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable12()));
				case 467:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable13()));
				case 468:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable14()));
				case 469:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable15()));
				case 470:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable16()));
				case 471:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable17()));
				case 472:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable18()));
				case 473:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable19()));
				case 474:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable20()));
				case 475:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable21()));
				case 476:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable22()));
				case 477:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable23()));
				case 478:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable24()));
				case 479:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable25()));
				case 480:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable26()));
				// 481 is the last id handled here; ThunkTable28 at 482 is built by
				// UnityTypeFactory482.
				case 481:
					return GCHandle.ToIntPtr(GCHandle.Alloc(new UnityEngine.Internal.Types.ThunkTable27()));
				// Any id below 440 or above 481 lands here without allocating, so there is nothing
				// to free on a zero result.
				default:
					return IntPtr.Zero;
			}
		}
	}
}
