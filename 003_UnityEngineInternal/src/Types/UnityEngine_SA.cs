using System;
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Each TripleHookBinder constructor writes three function addresses into consecutive slots of
	/// the NativeHeap.data table, in the order Clear, Count, IsReadOnly. Slots are 28 bytes apart.
	/// This binder's first slot, 268080, is the lowest offset written in this file. Every later
	/// slot follows from it: 268080 + 28 = 268108, then 268108 + 28 = 268136.
	/// </summary>
	public sealed unsafe class TripleHookBinder01 : NativeBindingBase
	{
		/// <summary>
		/// The constructor has no other work, so it registers the table entries and nothing more.
		/// Building a second instance writes the same addresses to the same offsets again, which
		/// leaves the table as it was.
		/// </summary>
		public TripleHookBinder01()
		{
			// The base is read once, so all three writes use the same table start even if
			// NativeHeap.data is reassigned during the constructor. NativeHeap.data must already
			// point to the table. Nothing here checks for a zero base or for the length of the
			// block.
			nint data = NativeHeap.data;
			*(nint*)(data+268080) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearStreams);
			*(nint*)(data+268108) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountStreams);
			*(nint*)(data+268136) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyStreams);
		}
	}
	/// <summary>
	/// Starts at 268164, which is 268136 + 28, directly after TripleHookBinder01's last slot.
	/// Inserting or removing a slot in any earlier binder would shift every offset from here on.
	/// </summary>
	public sealed unsafe class TripleHookBinder02 : NativeBindingBase
	{
		/// <summary>
		/// Every slot here is written with the same delegate*&lt;long,long*,long&gt; cast. Each
		/// target must be a static method with exactly that signature, or taking its address will
		/// not compile.
		/// </summary>
		public TripleHookBinder02()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+268164) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearIntArrays);
			*(nint*)(data+268192) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountIntArrays);
			*(nint*)(data+268220) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyIntArrays);
		}
	}
	/// <summary>
	/// Starts at 268248, which is 268220 + 28. The Clear, Count, IsReadOnly order repeats with the
	/// same 28-byte stride.
	/// </summary>
	public sealed unsafe class TripleHookBinder03 : NativeBindingBase
	{
		public TripleHookBinder03()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+268248) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearInts);
			*(nint*)(data+268276) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountInts);
			*(nint*)(data+268304) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyInts);
		}
	}
	/// <summary>
	/// Starts at 268332, the slot after TripleHookBinder03's IsReadOnly entry at 268304.
	/// </summary>
	public sealed unsafe class TripleHookBinder04 : NativeBindingBase
	{
		public TripleHookBinder04()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+268332) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearCatchBlocks);
			*(nint*)(data+268360) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountCatchBlocks);
			*(nint*)(data+268388) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyCatchBlocks);
		}
	}
	/// <summary>
	/// Starts at 268416, the slot after 268388.
	/// </summary>
	public sealed unsafe class TripleHookBinder05 : NativeBindingBase
	{
		public TripleHookBinder05()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+268416) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearElementInits);
			*(nint*)(data+268444) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountElementInits);
			*(nint*)(data+268472) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyElementInits);
		}
	}
	/// <summary>
	/// Starts at 268500, the slot after 268472.
	/// </summary>
	public sealed unsafe class TripleHookBinder06 : NativeBindingBase
	{
		public TripleHookBinder06()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+268500) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearExpressions);
			*(nint*)(data+268528) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountExpressions);
			*(nint*)(data+268556) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyExpressions);
		}
	}
	/// <summary>
	/// Starts at 268584, the slot after 268556.
	/// </summary>
	public sealed unsafe class TripleHookBinder07 : NativeBindingBase
	{
		public TripleHookBinder07()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+268584) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearMemberBindings);
			*(nint*)(data+268612) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountMemberBindings);
			*(nint*)(data+268640) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyMemberBindings);
		}
	}
	/// <summary>
	/// Starts at 268668, the slot after 268640.
	/// </summary>
	public sealed unsafe class TripleHookBinder08 : NativeBindingBase
	{
		public TripleHookBinder08()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+268668) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearParameterExpressions);
			*(nint*)(data+268696) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountParameterExpressions);
			*(nint*)(data+268724) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyParameterExpressions);
		}
	}
	/// <summary>
	/// Starts at 268752, the slot after 268724.
	/// </summary>
	public sealed unsafe class TripleHookBinder09 : NativeBindingBase
	{
		public TripleHookBinder09()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+268752) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearSwitchCases);
			*(nint*)(data+268780) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountSwitchCases);
			*(nint*)(data+268808) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlySwitchCases);
		}
	}
	/// <summary>
	/// Starts at 268836, the slot after 268808.
	/// </summary>
	public sealed unsafe class TripleHookBinder10 : NativeBindingBase
	{
		public TripleHookBinder10()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+268836) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearObjects);
			*(nint*)(data+268864) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountObjects);
			*(nint*)(data+268892) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyObjects);
		}
	}
	/// <summary>
	/// Starts at 268920, the slot after 268892.
	/// </summary>
	public sealed unsafe class TripleHookBinder11 : NativeBindingBase
	{
		public TripleHookBinder11()
		{
			nint data = NativeHeap.data;
#if UNIDENTIFIED_BINDING_SLOTS // the element type is not shown by the code (README)
			*(nint*)(data+268920) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearValues);
			*(nint*)(data+268948) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountValues);
			*(nint*)(data+268976) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyValues);
#endif
		}
	}
	/// <summary>
	/// Starts at 269004, the slot after 268976.
	/// </summary>
	public sealed unsafe class TripleHookBinder12 : NativeBindingBase
	{
		public TripleHookBinder12()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+269004) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearStrings);
			*(nint*)(data+269032) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountStrings);
			*(nint*)(data+269060) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyStrings);
		}
	}
	/// <summary>
	/// Starts at 269088, the slot after 269060.
	/// </summary>
	public sealed unsafe class TripleHookBinder13 : NativeBindingBase
	{
		public TripleHookBinder13()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+269088) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearCanvases);
			*(nint*)(data+269116) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountCanvases);
			*(nint*)(data+269144) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyCanvases);
		}
	}
	/// <summary>
	/// Starts at 269172, the slot after 269144.
	/// </summary>
	public sealed unsafe class TripleHookBinder14 : NativeBindingBase
	{
		public TripleHookBinder14()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+269172) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearComponents);
			*(nint*)(data+269200) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountComponents);
			*(nint*)(data+269228) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyComponents);
		}
	}
	/// <summary>
	/// Starts at 269256, the slot after 269228.
	/// </summary>
	public sealed unsafe class TripleHookBinder15 : NativeBindingBase
	{
		public TripleHookBinder15()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+269256) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearBaseRaycasters);
			*(nint*)(data+269284) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountBaseRaycasters);
			*(nint*)(data+269312) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyBaseRaycasters);
		}
	}
	/// <summary>
	/// Starts at 269340, the slot after 269312.
	/// </summary>
	public sealed unsafe class TripleHookBinder16 : NativeBindingBase
	{
		public TripleHookBinder16()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+269340) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearEventSystemHandlers);
			*(nint*)(data+269368) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountEventSystemHandlers);
			*(nint*)(data+269396) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyEventSystemHandlers);
		}
	}
	/// <summary>
	/// Starts at 269424, the slot after 269396.
	/// </summary>
	public sealed unsafe class TripleHookBinder17 : NativeBindingBase
	{
		public TripleHookBinder17()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+269424) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearRaycastResults);
			*(nint*)(data+269452) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountRaycastResults);
			*(nint*)(data+269480) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyRaycastResults);
		}
	}
	/// <summary>
	/// Starts at 269508, the slot after 269480.
	/// </summary>
	public sealed unsafe class TripleHookBinder18 : NativeBindingBase
	{
		public TripleHookBinder18()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+269508) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearGameObjects);
			*(nint*)(data+269536) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountGameObjects);
			*(nint*)(data+269564) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyGameObjects);
		}
	}
	/// <summary>
	/// Starts at 269592, the slot after 269564.
	/// </summary>
	public sealed unsafe class TripleHookBinder19 : NativeBindingBase
	{
		public TripleHookBinder19()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+269592) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearParticleSystems);
			*(nint*)(data+269620) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountParticleSystems);
			*(nint*)(data+269648) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyParticleSystems);
		}
	}
	/// <summary>
	/// Starts at 269676, the slot after 269648.
	/// </summary>
	public sealed unsafe class TripleHookBinder20 : NativeBindingBase
	{
		public TripleHookBinder20()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+269676) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearRectTransforms);
			*(nint*)(data+269704) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountRectTransforms);
			*(nint*)(data+269732) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyRectTransforms);
		}
	}
	/// <summary>
	/// Starts at 269760, the slot after 269732.
	/// </summary>
	public sealed unsafe class TripleHookBinder21 : NativeBindingBase
	{
		public TripleHookBinder21()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+269760) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearRects);
			*(nint*)(data+269788) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountRects);
			*(nint*)(data+269816) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyRects);
		}
	}
	/// <summary>
	/// Starts at 269844, the slot after 269816.
	/// </summary>
	public sealed unsafe class TripleHookBinder22 : NativeBindingBase
	{
		public TripleHookBinder22()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+269844) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearRenderers);
			*(nint*)(data+269872) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountRenderers);
			*(nint*)(data+269900) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyRenderers);
		}
	}
	/// <summary>
	/// Starts at 269928, the slot after 269900.
	/// </summary>
	public sealed unsafe class TripleHookBinder23 : NativeBindingBase
	{
		public TripleHookBinder23()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+269928) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearTexture2Ds);
			*(nint*)(data+269956) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountTexture2Ds);
			*(nint*)(data+269984) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyTexture2Ds);
		}
	}
	/// <summary>
	/// Starts at 270012, the slot after 269984.
	/// </summary>
	public sealed unsafe class TripleHookBinder24 : NativeBindingBase
	{
		public TripleHookBinder24()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+270012) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearTransforms);
			*(nint*)(data+270040) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountTransforms);
			*(nint*)(data+270068) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyTransforms);
		}
	}
	/// <summary>
	/// Starts at 270096, the slot after 270068.
	/// </summary>
	public sealed unsafe class TripleHookBinder25 : NativeBindingBase
	{
		public TripleHookBinder25()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+270096) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearGraphics);
			*(nint*)(data+270124) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountGraphics);
			*(nint*)(data+270152) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyGraphics);
		}
	}
	/// <summary>
	/// Starts at 270180, the slot after 270152.
	/// </summary>
	public sealed unsafe class TripleHookBinder26 : NativeBindingBase
	{
		public TripleHookBinder26()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+270180) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearSelectables);
			*(nint*)(data+270208) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountSelectables);
			*(nint*)(data+270236) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlySelectables);
		}
	}
	/// <summary>
	/// Starts at 270264, the slot after 270236.
	/// </summary>
	public sealed unsafe class TripleHookBinder27 : NativeBindingBase
	{
		public TripleHookBinder27()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+270264) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearUICharInfos);
			*(nint*)(data+270292) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountUICharInfos);
			*(nint*)(data+270320) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyUICharInfos);
		}
	}
	/// <summary>
	/// Starts at 270348, the slot after 270320.
	/// </summary>
	public sealed unsafe class TripleHookBinder28 : NativeBindingBase
	{
		public TripleHookBinder28()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+270348) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearUILineInfos);
			*(nint*)(data+270376) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountUILineInfos);
			*(nint*)(data+270404) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyUILineInfos);
		}
	}
	/// <summary>
	/// Last triple binder. Its slots are 270432, 270460 and 270488. The 29 triple binders fill 87
	/// contiguous slots: 268080 + 86 * 28 = 270488.
	/// </summary>
	public sealed unsafe class TripleHookBinder29 : NativeBindingBase
	{
		public TripleHookBinder29()
		{
			nint data = NativeHeap.data;
			*(nint*)(data+270432) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.ClearUIVertices);
			*(nint*)(data+270460) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.CountUIVertices);
			*(nint*)(data+270488) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.IsReadOnlyUIVertices);
		}
	}
	/// <summary>
	/// The EmptyHookSlot constructors write nothing to the table and read nothing from it. They
	/// hold no offsets either: SingleHookBinder01's slot, 270516, is exactly 270488 + 28. Creating
	/// any of these types therefore leaves the table unchanged.
	/// </summary>
	public sealed unsafe class EmptyHookSlot01 : NativeBindingBase
	{
		public EmptyHookSlot01()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot02 : NativeBindingBase
	{
		public EmptyHookSlot02()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot03 : NativeBindingBase
	{
		public EmptyHookSlot03()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot04 : NativeBindingBase
	{
		public EmptyHookSlot04()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot05 : NativeBindingBase
	{
		public EmptyHookSlot05()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot06 : NativeBindingBase
	{
		public EmptyHookSlot06()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot07 : NativeBindingBase
	{
		public EmptyHookSlot07()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot08 : NativeBindingBase
	{
		public EmptyHookSlot08()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot09 : NativeBindingBase
	{
		public EmptyHookSlot09()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot10 : NativeBindingBase
	{
		public EmptyHookSlot10()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot11 : NativeBindingBase
	{
		public EmptyHookSlot11()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot12 : NativeBindingBase
	{
		public EmptyHookSlot12()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot13 : NativeBindingBase
	{
		public EmptyHookSlot13()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot14 : NativeBindingBase
	{
		public EmptyHookSlot14()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot15 : NativeBindingBase
	{
		public EmptyHookSlot15()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot16 : NativeBindingBase
	{
		public EmptyHookSlot16()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot17 : NativeBindingBase
	{
		public EmptyHookSlot17()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot18 : NativeBindingBase
	{
		public EmptyHookSlot18()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot19 : NativeBindingBase
	{
		public EmptyHookSlot19()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot20 : NativeBindingBase
	{
		public EmptyHookSlot20()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot21 : NativeBindingBase
	{
		public EmptyHookSlot21()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot22 : NativeBindingBase
	{
		public EmptyHookSlot22()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot23 : NativeBindingBase
	{
		public EmptyHookSlot23()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot24 : NativeBindingBase
	{
		public EmptyHookSlot24()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot25 : NativeBindingBase
	{
		public EmptyHookSlot25()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot26 : NativeBindingBase
	{
		public EmptyHookSlot26()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot27 : NativeBindingBase
	{
		public EmptyHookSlot27()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot28 : NativeBindingBase
	{
		public EmptyHookSlot28()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot29 : NativeBindingBase
	{
		public EmptyHookSlot29()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot30 : NativeBindingBase
	{
		public EmptyHookSlot30()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot31 : NativeBindingBase
	{
		public EmptyHookSlot31()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot32 : NativeBindingBase
	{
		public EmptyHookSlot32()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot33 : NativeBindingBase
	{
		public EmptyHookSlot33()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot34 : NativeBindingBase
	{
		public EmptyHookSlot34()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot35 : NativeBindingBase
	{
		public EmptyHookSlot35()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot36 : NativeBindingBase
	{
		public EmptyHookSlot36()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot37 : NativeBindingBase
	{
		public EmptyHookSlot37()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot38 : NativeBindingBase
	{
		public EmptyHookSlot38()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot39 : NativeBindingBase
	{
		public EmptyHookSlot39()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot40 : NativeBindingBase
	{
		public EmptyHookSlot40()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot41 : NativeBindingBase
	{
		public EmptyHookSlot41()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot42 : NativeBindingBase
	{
		public EmptyHookSlot42()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot43 : NativeBindingBase
	{
		public EmptyHookSlot43()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot44 : NativeBindingBase
	{
		public EmptyHookSlot44()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot45 : NativeBindingBase
	{
		public EmptyHookSlot45()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot46 : NativeBindingBase
	{
		public EmptyHookSlot46()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot47 : NativeBindingBase
	{
		public EmptyHookSlot47()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot48 : NativeBindingBase
	{
		public EmptyHookSlot48()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot49 : NativeBindingBase
	{
		public EmptyHookSlot49()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot50 : NativeBindingBase
	{
		public EmptyHookSlot50()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot51 : NativeBindingBase
	{
		public EmptyHookSlot51()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot52 : NativeBindingBase
	{
		public EmptyHookSlot52()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot53 : NativeBindingBase
	{
		public EmptyHookSlot53()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot54 : NativeBindingBase
	{
		public EmptyHookSlot54()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot55 : NativeBindingBase
	{
		public EmptyHookSlot55()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot56 : NativeBindingBase
	{
		public EmptyHookSlot56()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot57 : NativeBindingBase
	{
		public EmptyHookSlot57()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot58 : NativeBindingBase
	{
		public EmptyHookSlot58()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot59 : NativeBindingBase
	{
		public EmptyHookSlot59()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot60 : NativeBindingBase
	{
		public EmptyHookSlot60()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot61 : NativeBindingBase
	{
		public EmptyHookSlot61()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot62 : NativeBindingBase
	{
		public EmptyHookSlot62()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot63 : NativeBindingBase
	{
		public EmptyHookSlot63()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot64 : NativeBindingBase
	{
		public EmptyHookSlot64()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot65 : NativeBindingBase
	{
		public EmptyHookSlot65()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot66 : NativeBindingBase
	{
		public EmptyHookSlot66()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot67 : NativeBindingBase
	{
		public EmptyHookSlot67()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot68 : NativeBindingBase
	{
		public EmptyHookSlot68()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot69 : NativeBindingBase
	{
		public EmptyHookSlot69()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot70 : NativeBindingBase
	{
		public EmptyHookSlot70()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot71 : NativeBindingBase
	{
		public EmptyHookSlot71()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot72 : NativeBindingBase
	{
		public EmptyHookSlot72()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot73 : NativeBindingBase
	{
		public EmptyHookSlot73()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot74 : NativeBindingBase
	{
		public EmptyHookSlot74()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot75 : NativeBindingBase
	{
		public EmptyHookSlot75()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot76 : NativeBindingBase
	{
		public EmptyHookSlot76()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot77 : NativeBindingBase
	{
		public EmptyHookSlot77()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot78 : NativeBindingBase
	{
		public EmptyHookSlot78()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot79 : NativeBindingBase
	{
		public EmptyHookSlot79()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot80 : NativeBindingBase
	{
		public EmptyHookSlot80()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot81 : NativeBindingBase
	{
		public EmptyHookSlot81()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot82 : NativeBindingBase
	{
		public EmptyHookSlot82()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot83 : NativeBindingBase
	{
		public EmptyHookSlot83()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot84 : NativeBindingBase
	{
		public EmptyHookSlot84()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot85 : NativeBindingBase
	{
		public EmptyHookSlot85()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot86 : NativeBindingBase
	{
		public EmptyHookSlot86()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot87 : NativeBindingBase
	{
		public EmptyHookSlot87()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot88 : NativeBindingBase
	{
		public EmptyHookSlot88()
		{
		}
	}
	public sealed unsafe class EmptyHookSlot89 : NativeBindingBase
	{
		public EmptyHookSlot89()
		{
		}
	}
	/// <summary>
	/// Each SingleHookBinder fills one slot, continuing the same 28-byte stride right after the
	/// triple binders. The first 42 hold the RemoveXAt entries, from 270516 through 271664.
	/// </summary>
	public sealed unsafe class SingleHookBinder01 : NativeBindingBase
	{
		/// <summary>
		/// NativeHeap.data is read at the point of the write. Unlike in the triple binders, no
		/// local copy is kept, since there is only one store.
		/// </summary>
		public SingleHookBinder01()
		{
			*(nint*)(NativeHeap.data+270516) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveArchiveEntryArrayAt);
		}
	}
	/// <summary>
	/// 270544 = 270516 + 28. Each following SingleHookBinder adds another 28 to the offset.
	/// </summary>
	public sealed unsafe class SingleHookBinder02 : NativeBindingBase
	{
		public SingleHookBinder02()
		{
			*(nint*)(NativeHeap.data+270544) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveDrawerItemArrayAt);
		}
	}
	public sealed unsafe class SingleHookBinder03 : NativeBindingBase
	{
		public SingleHookBinder03()
		{
			*(nint*)(NativeHeap.data+270572) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveCarAt);
		}
	}
	public sealed unsafe class SingleHookBinder04 : NativeBindingBase
	{
		public SingleHookBinder04()
		{
			*(nint*)(NativeHeap.data+270600) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveJsonEntryInfoAt);
		}
	}
	public sealed unsafe class SingleHookBinder05 : NativeBindingBase
	{
		public SingleHookBinder05()
		{
			*(nint*)(NativeHeap.data+270628) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveMeshInstanceAt);
		}
	}
	public sealed unsafe class SingleHookBinder06 : NativeBindingBase
	{
		public SingleHookBinder06()
		{
			*(nint*)(NativeHeap.data+270656) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveSubMeshInstanceAt);
		}
	}
	public sealed unsafe class SingleHookBinder07 : NativeBindingBase
	{
		public SingleHookBinder07()
		{
			*(nint*)(NativeHeap.data+270684) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemovePartControlAt);
		}
	}
	public sealed unsafe class SingleHookBinder08 : NativeBindingBase
	{
		public SingleHookBinder08()
		{
			*(nint*)(NativeHeap.data+270712) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemovePartIndexPairAt);
		}
	}
	public sealed unsafe class SingleHookBinder09 : NativeBindingBase
	{
		public SingleHookBinder09()
		{
			*(nint*)(NativeHeap.data+270740) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemovePiecePlaceArrayAt);
		}
	}
	public sealed unsafe class SingleHookBinder10 : NativeBindingBase
	{
		public SingleHookBinder10()
		{
#if UNIDENTIFIED_BINDING_SLOTS // the element type is not shown by the code (README)
			*(nint*)(NativeHeap.data+270768) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveItemAt);
#endif
		}
	}
	public sealed unsafe class SingleHookBinder11 : NativeBindingBase
	{
		public SingleHookBinder11()
		{
#if UNIDENTIFIED_BINDING_SLOTS // the element type is not shown by the code (README)
			*(nint*)(NativeHeap.data+270796) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveItemArrayAt);
#endif
		}
	}
	public sealed unsafe class SingleHookBinder12 : NativeBindingBase
	{
		public SingleHookBinder12()
		{
#if UNIDENTIFIED_BINDING_SLOTS // the element type is not shown by the code (README)
			*(nint*)(NativeHeap.data+270824) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveItemPairAt);
#endif
		}
	}
	public sealed unsafe class SingleHookBinder13 : NativeBindingBase
	{
		public SingleHookBinder13()
		{
			*(nint*)(NativeHeap.data+270852) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveDynamicMetaObjectAt);
		}
	}
	public sealed unsafe class SingleHookBinder14 : NativeBindingBase
	{
		public SingleHookBinder14()
		{
			*(nint*)(NativeHeap.data+270880) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveStreamAt);
		}
	}
	public sealed unsafe class SingleHookBinder15 : NativeBindingBase
	{
		public SingleHookBinder15()
		{
			*(nint*)(NativeHeap.data+270908) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveIntArrayAt);
		}
	}
	public sealed unsafe class SingleHookBinder16 : NativeBindingBase
	{
		public SingleHookBinder16()
		{
			*(nint*)(NativeHeap.data+270936) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveIntAt);
		}
	}
	public sealed unsafe class SingleHookBinder17 : NativeBindingBase
	{
		public SingleHookBinder17()
		{
			*(nint*)(NativeHeap.data+270964) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveCatchBlockAt);
		}
	}
	public sealed unsafe class SingleHookBinder18 : NativeBindingBase
	{
		public SingleHookBinder18()
		{
			*(nint*)(NativeHeap.data+270992) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveElementInitAt);
		}
	}
	public sealed unsafe class SingleHookBinder19 : NativeBindingBase
	{
		public SingleHookBinder19()
		{
			*(nint*)(NativeHeap.data+271020) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveExpressionAt);
		}
	}
	public sealed unsafe class SingleHookBinder20 : NativeBindingBase
	{
		public SingleHookBinder20()
		{
			*(nint*)(NativeHeap.data+271048) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveMemberBindingAt);
		}
	}
	public sealed unsafe class SingleHookBinder21 : NativeBindingBase
	{
		public SingleHookBinder21()
		{
			*(nint*)(NativeHeap.data+271076) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveParameterExpressionAt);
		}
	}
	public sealed unsafe class SingleHookBinder22 : NativeBindingBase
	{
		public SingleHookBinder22()
		{
			*(nint*)(NativeHeap.data+271104) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveSwitchCaseAt);
		}
	}
	public sealed unsafe class SingleHookBinder23 : NativeBindingBase
	{
		public SingleHookBinder23()
		{
			*(nint*)(NativeHeap.data+271132) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveObjectAt);
		}
	}
	public sealed unsafe class SingleHookBinder24 : NativeBindingBase
	{
		public SingleHookBinder24()
		{
#if UNIDENTIFIED_BINDING_SLOTS // the element type is not shown by the code (README)
			*(nint*)(NativeHeap.data+271160) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveValueAt);
#endif
		}
	}
	public sealed unsafe class SingleHookBinder25 : NativeBindingBase
	{
		public SingleHookBinder25()
		{
			*(nint*)(NativeHeap.data+271188) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveStringAt);
		}
	}
	public sealed unsafe class SingleHookBinder26 : NativeBindingBase
	{
		public SingleHookBinder26()
		{
			*(nint*)(NativeHeap.data+271216) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveCanvasAt);
		}
	}
	public sealed unsafe class SingleHookBinder27 : NativeBindingBase
	{
		public SingleHookBinder27()
		{
			*(nint*)(NativeHeap.data+271244) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveComponentAt);
		}
	}
	public sealed unsafe class SingleHookBinder28 : NativeBindingBase
	{
		public SingleHookBinder28()
		{
			*(nint*)(NativeHeap.data+271272) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveRaycasterAt);
		}
	}
	public sealed unsafe class SingleHookBinder29 : NativeBindingBase
	{
		public SingleHookBinder29()
		{
			*(nint*)(NativeHeap.data+271300) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveEventHandlerAt);
		}
	}
	public sealed unsafe class SingleHookBinder30 : NativeBindingBase
	{
		public SingleHookBinder30()
		{
			*(nint*)(NativeHeap.data+271328) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveRaycastResultAt);
		}
	}
	public sealed unsafe class SingleHookBinder31 : NativeBindingBase
	{
		public SingleHookBinder31()
		{
			*(nint*)(NativeHeap.data+271356) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveGameObjectAt);
		}
	}
	public sealed unsafe class SingleHookBinder32 : NativeBindingBase
	{
		public SingleHookBinder32()
		{
			*(nint*)(NativeHeap.data+271384) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveParticleSystemAt);
		}
	}
	public sealed unsafe class SingleHookBinder33 : NativeBindingBase
	{
		public SingleHookBinder33()
		{
			*(nint*)(NativeHeap.data+271412) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveRectTransformAt);
		}
	}
	public sealed unsafe class SingleHookBinder34 : NativeBindingBase
	{
		public SingleHookBinder34()
		{
			*(nint*)(NativeHeap.data+271440) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveRectAt);
		}
	}
	public sealed unsafe class SingleHookBinder35 : NativeBindingBase
	{
		public SingleHookBinder35()
		{
			*(nint*)(NativeHeap.data+271468) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveRendererAt);
		}
	}
	public sealed unsafe class SingleHookBinder36 : NativeBindingBase
	{
		public SingleHookBinder36()
		{
			*(nint*)(NativeHeap.data+271496) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveTexture2DAt);
		}
	}
	public sealed unsafe class SingleHookBinder37 : NativeBindingBase
	{
		public SingleHookBinder37()
		{
			*(nint*)(NativeHeap.data+271524) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveTransformAt);
		}
	}
	public sealed unsafe class SingleHookBinder38 : NativeBindingBase
	{
		public SingleHookBinder38()
		{
			*(nint*)(NativeHeap.data+271552) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveGraphicAt);
		}
	}
	public sealed unsafe class SingleHookBinder39 : NativeBindingBase
	{
		public SingleHookBinder39()
		{
			*(nint*)(NativeHeap.data+271580) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveSelectableAt);
		}
	}
	public sealed unsafe class SingleHookBinder40 : NativeBindingBase
	{
		public SingleHookBinder40()
		{
			*(nint*)(NativeHeap.data+271608) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveCharInfoAt);
		}
	}
	public sealed unsafe class SingleHookBinder41 : NativeBindingBase
	{
		public SingleHookBinder41()
		{
			*(nint*)(NativeHeap.data+271636) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveLineInfoAt);
		}
	}
	/// <summary>
	/// Last RemoveXAt slot, 271664. It is 270516 + 41 * 28, the 42nd remove entry.
	/// </summary>
	public sealed unsafe class SingleHookBinder42 : NativeBindingBase
	{
		public SingleHookBinder42()
		{
			*(nint*)(NativeHeap.data+271664) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.RemoveVertexAt);
		}
	}
	/// <summary>
	/// From here on the slots hold GetXCount entries, beginning at 271692 = 271664 + 28. The Remove
	/// and Count entries share one run of offsets with no gap between them.
	/// </summary>
	public sealed unsafe class SingleHookBinder43 : NativeBindingBase
	{
		public SingleHookBinder43()
		{
			*(nint*)(NativeHeap.data+271692) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetArchiveEntryArrayCount);
		}
	}
	public sealed unsafe class SingleHookBinder44 : NativeBindingBase
	{
		public SingleHookBinder44()
		{
			*(nint*)(NativeHeap.data+271720) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetDrawerItemArrayCount);
		}
	}
	public sealed unsafe class SingleHookBinder45 : NativeBindingBase
	{
		public SingleHookBinder45()
		{
			*(nint*)(NativeHeap.data+271748) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetCarCount);
		}
	}
	public sealed unsafe class SingleHookBinder46 : NativeBindingBase
	{
		public SingleHookBinder46()
		{
			*(nint*)(NativeHeap.data+271776) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetEntryInfoCount);
		}
	}
	public sealed unsafe class SingleHookBinder47 : NativeBindingBase
	{
		public SingleHookBinder47()
		{
			*(nint*)(NativeHeap.data+271804) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetMeshInstanceCount);
		}
	}
	public sealed unsafe class SingleHookBinder48 : NativeBindingBase
	{
		public SingleHookBinder48()
		{
			*(nint*)(NativeHeap.data+271832) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetSubMeshInstanceCount);
		}
	}
	public sealed unsafe class SingleHookBinder49 : NativeBindingBase
	{
		public SingleHookBinder49()
		{
			*(nint*)(NativeHeap.data+271860) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetPartControlCount);
		}
	}
	public sealed unsafe class SingleHookBinder50 : NativeBindingBase
	{
		public SingleHookBinder50()
		{
			*(nint*)(NativeHeap.data+271888) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetPartIndexPairCount);
		}
	}
	public sealed unsafe class SingleHookBinder51 : NativeBindingBase
	{
		public SingleHookBinder51()
		{
			*(nint*)(NativeHeap.data+271916) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetPiecePlaceArrayCount);
		}
	}
	public sealed unsafe class SingleHookBinder52 : NativeBindingBase
	{
		public SingleHookBinder52()
		{
#if UNIDENTIFIED_BINDING_SLOTS // the element type is not shown by the code (README)
			*(nint*)(NativeHeap.data+271944) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetItemCount);
#endif
		}
	}
	/// <summary>
	/// The count entries continue without a break at 271972 even where the element names differ
	/// from the remove entries above. Their offsets are set only by their position in this run.
	/// </summary>
	public sealed unsafe class SingleHookBinder53 : NativeBindingBase
	{
		public SingleHookBinder53()
		{
			*(nint*)(NativeHeap.data+271972) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetIntStringPairCount);
		}
	}
	public sealed unsafe class SingleHookBinder54 : NativeBindingBase
	{
		public SingleHookBinder54()
		{
			*(nint*)(NativeHeap.data+272000) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetObjectPairCount);
		}
	}
	public sealed unsafe class SingleHookBinder55 : NativeBindingBase
	{
		public SingleHookBinder55()
		{
			*(nint*)(NativeHeap.data+272028) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetMetroLicenseEntryCount);
		}
	}
	public sealed unsafe class SingleHookBinder56 : NativeBindingBase
	{
		public SingleHookBinder56()
		{
			*(nint*)(NativeHeap.data+272056) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetMetroListingEntryCount);
		}
	}
	public sealed unsafe class SingleHookBinder57 : NativeBindingBase
	{
		public SingleHookBinder57()
		{
#if MISSING_PLUGIN_TYPES // Facebook.Reflection / Prime31.WinPhoneStore are defined by no part of the project (README)
			*(nint*)(NativeHeap.data+272084) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetWinPhoneLicenseEntryCount);
#endif
		}
	}
	public sealed unsafe class SingleHookBinder58 : NativeBindingBase
	{
		public SingleHookBinder58()
		{
#if MISSING_PLUGIN_TYPES // Facebook.Reflection / Prime31.WinPhoneStore are defined by no part of the project (README)
			*(nint*)(NativeHeap.data+272112) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetWinPhoneListingEntryCount);
#endif
		}
	}
	public sealed unsafe class SingleHookBinder59 : NativeBindingBase
	{
		public SingleHookBinder59()
		{
			*(nint*)(NativeHeap.data+272140) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetActionEntryCount);
		}
	}
	public sealed unsafe class SingleHookBinder60 : NativeBindingBase
	{
		public SingleHookBinder60()
		{
			*(nint*)(NativeHeap.data+272168) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetStringObjectPairCount);
		}
	}
	public sealed unsafe class SingleHookBinder61 : NativeBindingBase
	{
		public SingleHookBinder61()
		{
			*(nint*)(NativeHeap.data+272196) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetStringPairCount);
		}
	}
	public sealed unsafe class SingleHookBinder62 : NativeBindingBase
	{
		public SingleHookBinder62()
		{
			*(nint*)(NativeHeap.data+272224) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetDynamicMetaObjectCount);
		}
	}
	public sealed unsafe class SingleHookBinder63 : NativeBindingBase
	{
		public SingleHookBinder63()
		{
			*(nint*)(NativeHeap.data+272252) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetStreamCount);
		}
	}
	public sealed unsafe class SingleHookBinder64 : NativeBindingBase
	{
		public SingleHookBinder64()
		{
			*(nint*)(NativeHeap.data+272280) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetIntArrayCount);
		}
	}
	public sealed unsafe class SingleHookBinder65 : NativeBindingBase
	{
		public SingleHookBinder65()
		{
			*(nint*)(NativeHeap.data+272308) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetIntCount);
		}
	}
	public sealed unsafe class SingleHookBinder66 : NativeBindingBase
	{
		public SingleHookBinder66()
		{
			*(nint*)(NativeHeap.data+272336) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetCatchBlockCount);
		}
	}
	public sealed unsafe class SingleHookBinder67 : NativeBindingBase
	{
		public SingleHookBinder67()
		{
			*(nint*)(NativeHeap.data+272364) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetElementInitCount);
		}
	}
	public sealed unsafe class SingleHookBinder68 : NativeBindingBase
	{
		public SingleHookBinder68()
		{
			*(nint*)(NativeHeap.data+272392) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetExpressionCount);
		}
	}
	public sealed unsafe class SingleHookBinder69 : NativeBindingBase
	{
		public SingleHookBinder69()
		{
			*(nint*)(NativeHeap.data+272420) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetMemberBindingCount);
		}
	}
	public sealed unsafe class SingleHookBinder70 : NativeBindingBase
	{
		public SingleHookBinder70()
		{
			*(nint*)(NativeHeap.data+272448) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetParameterExpressionCount);
		}
	}
	public sealed unsafe class SingleHookBinder71 : NativeBindingBase
	{
		public SingleHookBinder71()
		{
			*(nint*)(NativeHeap.data+272476) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetSwitchCaseCount);
		}
	}
	public sealed unsafe class SingleHookBinder72 : NativeBindingBase
	{
		public SingleHookBinder72()
		{
			*(nint*)(NativeHeap.data+272504) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetObjectCount);
		}
	}
	public sealed unsafe class SingleHookBinder73 : NativeBindingBase
	{
		public SingleHookBinder73()
		{
#if UNIDENTIFIED_BINDING_SLOTS // the element type is not shown by the code (README)
			*(nint*)(NativeHeap.data+272532) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetValueCount);
#endif
		}
	}
	public sealed unsafe class SingleHookBinder74 : NativeBindingBase
	{
		public SingleHookBinder74()
		{
			*(nint*)(NativeHeap.data+272560) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetStringCount);
		}
	}
	public sealed unsafe class SingleHookBinder75 : NativeBindingBase
	{
		public SingleHookBinder75()
		{
			*(nint*)(NativeHeap.data+272588) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetCanvasCount);
		}
	}
	public sealed unsafe class SingleHookBinder76 : NativeBindingBase
	{
		public SingleHookBinder76()
		{
			*(nint*)(NativeHeap.data+272616) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetComponentCount);
		}
	}
	public sealed unsafe class SingleHookBinder77 : NativeBindingBase
	{
		public SingleHookBinder77()
		{
			*(nint*)(NativeHeap.data+272644) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetRaycasterCount);
		}
	}
	public sealed unsafe class SingleHookBinder78 : NativeBindingBase
	{
		public SingleHookBinder78()
		{
			*(nint*)(NativeHeap.data+272672) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetEventHandlerCount);
		}
	}
	public sealed unsafe class SingleHookBinder79 : NativeBindingBase
	{
		public SingleHookBinder79()
		{
			*(nint*)(NativeHeap.data+272700) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetRaycastResultCount);
		}
	}
	/// <summary>
	/// Last slot written in this file, at 272728. Counting 87 triple slots and 80 single slots
	/// gives 167 slots in all: 268080 + 166 * 28 = 272728. The block behind NativeHeap.data must
	/// therefore reach at least to 272728 + sizeof(nint).
	/// </summary>
	public sealed unsafe class SingleHookBinder80 : NativeBindingBase
	{
		/// <summary>
		/// Each store is sizeof(nint) bytes: 8 on a 64-bit process, 4 on a 32-bit one. Both fit
		/// inside the 28-byte stride, so neighbouring slots never overlap. The remaining bytes of
		/// each 28-byte step are not written anywhere in this file.
		/// </summary>
		public SingleHookBinder80()
		{
			*(nint*)(NativeHeap.data+272728) = (nint)(delegate*<long,long*,long>)(&AutomationGridInterop.GetGameObjectCount);
		}
	}
}
