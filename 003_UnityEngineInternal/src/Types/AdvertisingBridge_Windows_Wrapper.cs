#if MISSING_PLUGIN_TYPES // no part of the project defines namespace P31; nothing here uses it (README)
using P31;
#endif
using System;
using UnityEngine.Internal.Types;

namespace UnityEngine.Internal.Types{
	/// <summary>
	/// Taking &amp;AutomationGridInterop.X as delegate*&lt;long, long*, long&gt; compiles only if X
	/// is a static method that takes a long and a long* and returns a long. A changed signature
	/// therefore fails the build instead of reaching the table. The group keeps no state of its
	/// own. Constructing it a second time writes the same 17 slots again.
	/// </summary>
	public sealed class NativeBindingGroup0111 : NativeBindingBase{
		/// <summary>
		/// Each store is pointer-sized: 8 bytes in a 64-bit process, 4 in a 32-bit one. The 28-byte
		/// stride leaves the rest of every slot untouched by this code. The offset, not the
		/// statement order, decides where an entry point lands. Lines can be reordered freely, but
		/// an offset cannot change unless whatever reads that slot changes with it.
		/// </summary>
		public unsafe NativeBindingGroup0111(){
			// NativeHeap.data is read once and used as a raw base address with no null or bounds
			// check. It must already point at a writable table of at least 469232 bytes before any
			// group in this file is constructed. That is the last slot, 469204, plus one 28-byte
			// stride. If it is still zero, each store goes to the bare offset as an address.
			nint data = NativeHeap.data;
			*(nint *)(data + 462372) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetQueryApplicationSearchFilter);
			*(nint *)(data + 462400) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetQueryDateStackOption);
			*(nint *)(data + 462428) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetQueryFileTypeFilter);
			*(nint *)(data + 462456) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetQueryFolderDepth);
			*(nint *)(data + 462484) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetQueryGroupPropertyName);
			*(nint *)(data + 462512) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetQueryIndexerOption);
			*(nint *)(data + 462540) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetQueryLanguage);
			*(nint *)(data + 462568) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetQuerySortOrder);
			*(nint *)(data + 462596) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetQueryUserSearchFilter);
			*(nint *)(data + 462624) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetQueryApplicationSearchFilter);
			*(nint *)(data + 462652) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetQueryDateStackOption);
			*(nint *)(data + 462680) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetQueryFolderDepth);
			*(nint *)(data + 462708) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetQueryIndexerOption);
			*(nint *)(data + 462736) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetQueryLanguage);
			*(nint *)(data + 462764) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetQueryUserSearchFilter);
			*(nint *)(data + 462792) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SaveQueryToString);
			*(nint *)(data + 462820) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetQueryPropertyPrefetch);
		}
	}

	/// <summary>
	/// The single slot 462848 is 462820 + 28, the one right after NativeBindingGroup0111's last
	/// entry. Slots run back to back across groups, so each group's first offset depends on where
	/// the previous one stopped.
	/// </summary>
	public sealed class NativeBindingGroup0211 : NativeBindingBase{
		public unsafe NativeBindingGroup0211(){
			*(nint *)(NativeHeap.data + 462848) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetQueryResultFilesAsync);
		}
	}

	/// <summary>
	/// Fourteen slots, 462876 through 463240 (462876 + 13 × 28).
	/// </summary>
	public sealed class NativeBindingGroup0311 : NativeBindingBase{
		public unsafe NativeBindingGroup0311(){
			nint data = NativeHeap.data;
			*(nint *)(data + 462876) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AreFolderQueryOperationsOptionsSupported);
			*(nint *)(data + 462904) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CreateFolderQueryOperationsFileQuery);
			*(nint *)(data + 462932) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CreateFolderQueryOperationsFileQueryWithCommonQuery);
			*(nint *)(data + 462960) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CreateFileQueryWithOptions2);
			*(nint *)(data + 462988) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CreateFolderQuery2);
			*(nint *)(data + 463016) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CreateFolderQueryByKind);
			*(nint *)(data + 463044) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CreateFolderQueryWithOptions2);
			*(nint *)(data + 463072) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CreateItemQuery2);
			*(nint *)(data + 463100) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CreateItemQueryWithOptions2);
			*(nint *)(data + 463128) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetFilesAsyncByKind);
			*(nint *)(data + 463156) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetFoldersAsyncByKind);
			*(nint *)(data + 463184) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIndexedStateAsync2);
			*(nint *)(data + 463212) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IsCommonFileQuerySupported2);
			*(nint *)(data + 463240) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IsCommonFolderQuerySupported2);
		}
	}

	/// <summary>
	/// One slot at 463268, directly after NativeBindingGroup0311's last entry at 463240.
	/// </summary>
	public sealed class NativeBindingGroup0411 : NativeBindingBase{
		public unsafe NativeBindingGroup0411(){
			*(nint *)(NativeHeap.data + 463268) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetSubfoldersAsync);
		}
	}

	/// <summary>
	/// One slot at 463296.
	/// </summary>
	public sealed class NativeBindingGroup0511 : NativeBindingBase{
		public unsafe NativeBindingGroup0511(){
			*(nint *)(NativeHeap.data + 463296) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetItemsAsync2);
		}
	}

	/// <summary>
	/// Seven slots, 463324 through 463492. Every add and remove entry point gets its own slot, so a
	/// registration and its removal are never shared.
	/// </summary>
	public sealed class NativeBindingGroup0611 : NativeBindingBase{
		public unsafe NativeBindingGroup0611(){
			// Caching the base in a local reads NativeHeap.data once. All seven stores therefore
			// use the same base even if the field is later reassigned.
			nint data = NativeHeap.data;
			*(nint *)(data + 463324) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddContentsChangedHandler);
			*(nint *)(data + 463352) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddOptionsChangedHandler);
			*(nint *)(data + 463380) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ApplyNewQueryOptions2);
			*(nint *)(data + 463408) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetFolder);
			*(nint *)(data + 463436) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetCurrentQueryOptions2);
			*(nint *)(data + 463464) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveContentsChangedHandler);
			*(nint *)(data + 463492) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveOptionsChangedHandler);
		}
	}

	/// <summary>
	/// This group writes nothing beyond its base constructor and claims no slot.
	/// NativeBindingGroup0611 ends at 463492 and NativeBindingGroup0811 starts one stride later at
	/// 463520, so there is no gap for it.
	/// </summary>
	public sealed class NativeBindingGroup0711 : NativeBindingBase{
		public NativeBindingGroup0711(): base(){}
	}

	/// <summary>
	/// Seventeen slots, 463520 through 463968 (463520 + 16 × 28). They are distinct from the
	/// similarly named query entries of NativeBindingGroup0111, which sit at 462372 through 462820.
	/// </summary>
	public sealed class NativeBindingGroup0811 : NativeBindingBase{
		public unsafe NativeBindingGroup0811(){
			// Same precondition as the other groups: the table must already cover 463968 plus one
			// stride before this runs.
			nint data = NativeHeap.data;
			*(nint *)(data + 463520) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetApplicationSearchFilter);
			*(nint *)(data + 463548) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetDateStackOption);
			*(nint *)(data + 463576) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetFileTypeFilter);
			*(nint *)(data + 463604) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetFolderDepth);
			*(nint *)(data + 463632) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetGroupPropertyName);
			*(nint *)(data + 463660) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetIndexerOption);
			*(nint *)(data + 463688) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetLanguage);
			*(nint *)(data + 463716) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetSortOrder);
			*(nint *)(data + 463744) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetUserSearchFilter);
			*(nint *)(data + 463772) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetApplicationSearchFilter);
			*(nint *)(data + 463800) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetDateStackOption);
			*(nint *)(data + 463828) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetFolderDepth);
			*(nint *)(data + 463856) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetIndexerOption);
			*(nint *)(data + 463884) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetLanguage);
			*(nint *)(data + 463912) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetUserSearchFilter);
			*(nint *)(data + 463940) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SaveToString2);
			*(nint *)(data + 463968) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetPropertyPrefetch2);
		}
	}

	/// <summary>
	/// Eight slots, 463996 through 464192.
	/// </summary>
	public sealed class NativeBindingGroup0911 : NativeBindingBase{
		public unsafe NativeBindingGroup0911(){
			nint data = NativeHeap.data;
			*(nint *)(data + 463996) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddFileQueryContentsChanged);
			*(nint *)(data + 464024) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddFileQueryOptionsChanged);
			*(nint *)(data + 464052) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ApplyFileQueryOptions);
			*(nint *)(data + 464080) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetFileQueryFolder);
			*(nint *)(data + 464108) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetFileQueryCurrentOptions);
			*(nint *)(data + 464136) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetFileQueryFiles);
			*(nint *)(data + 464164) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveFileQueryContentsChanged);
			*(nint *)(data + 464192) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveFileQueryOptionsChanged);
		}
	}

	/// <summary>
	/// Eight slots, 464220 through 464416, following NativeBindingGroup0911 at the next stride.
	/// </summary>
	public sealed class NativeBindingGroup1011 : NativeBindingBase{
		public unsafe NativeBindingGroup1011(){
			nint data = NativeHeap.data;
			*(nint *)(data + 464220) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddFolderQueryContentsChanged);
			*(nint *)(data + 464248) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddFolderQueryOptionsChanged);
			*(nint *)(data + 464276) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ApplyFolderQueryOptions);
			*(nint *)(data + 464304) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetFolderQueryFolder);
			*(nint *)(data + 464332) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetFolderQueryCurrentOptions);
			*(nint *)(data + 464360) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetFolderQuerySubfolders);
			*(nint *)(data + 464388) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveFolderQueryContentsChanged);
			*(nint *)(data + 464416) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveFolderQueryOptionsChanged);
		}
	}

	/// <summary>
	/// Eight slots, 464444 through 464640.
	/// </summary>
	public sealed class NativeBindingGroup1111 : NativeBindingBase{
		public unsafe NativeBindingGroup1111(){
			nint data = NativeHeap.data;
			*(nint *)(data + 464444) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddItemQueryContentsChanged);
			*(nint *)(data + 464472) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddItemQueryOptionsChanged);
			*(nint *)(data + 464500) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ApplyItemQueryOptions);
			*(nint *)(data + 464528) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetItemQueryFolder);
			*(nint *)(data + 464556) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetItemQueryCurrentOptions);
			*(nint *)(data + 464584) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetItemQueryItems);
			*(nint *)(data + 464612) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveItemQueryContentsChanged);
			*(nint *)(data + 464640) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveItemQueryOptionsChanged);
		}
	}

	/// <summary>
	/// Claims no slot. NativeBindingGroup1111 ends at 464640 and NativeBindingGroup143 starts at
	/// 464668, with nothing between them for this group or NativeBindingGroup135.
	/// </summary>
	public sealed class NativeBindingGroup1211 : NativeBindingBase{
		public NativeBindingGroup1211(): base(){}
	}

	/// <summary>
	/// Claims no slot and writes nothing beyond the base constructor.
	/// </summary>
	public sealed class NativeBindingGroup135 : NativeBindingBase{
		public NativeBindingGroup135(): base(){}
	}

	/// <summary>
	/// One slot at 464668.
	/// </summary>
	public sealed class NativeBindingGroup143 : NativeBindingBase{
		public unsafe NativeBindingGroup143(){
			*(nint *)(NativeHeap.data + 464668) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OpenSequentialRead);
		}
	}

	/// <summary>
	/// One slot at 464696.
	/// </summary>
	public sealed class NativeBindingGroup153 : NativeBindingBase{
		public unsafe NativeBindingGroup153(){
			*(nint *)(NativeHeap.data + 464696) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FlushOutputStream);
		}
	}

	/// <summary>
	/// Three slots, 464724 through 464780.
	/// </summary>
	public sealed class NativeBindingGroup163 : NativeBindingBase{
		public unsafe NativeBindingGroup163(){
			nint data = NativeHeap.data;
			*(nint *)(data + 464724) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CloneRandomAccessStream);
			*(nint *)(data + 464752) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetCanRead);
			*(nint *)(data + 464780) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetCanWrite);
		}
	}

	/// <summary>
	/// One slot at 464808.
	/// </summary>
	public sealed class NativeBindingGroup173 : NativeBindingBase{
		public unsafe NativeBindingGroup173(){
			*(nint *)(NativeHeap.data + 464808) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OpenReadFromReference);
		}
	}

	/// <summary>
	/// Four slots, 464836 through 464920.
	/// </summary>
	public sealed class NativeBindingGroup183 : NativeBindingBase{
		public unsafe NativeBindingGroup183(){
			nint data = NativeHeap.data;
			*(nint *)(data + 464836) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CreateStreamReferenceFromFile);
			*(nint *)(data + 464864) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CreateStreamReferenceFromStream);
			*(nint *)(data + 464892) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CreateStreamReferenceFromUri);
			*(nint *)(data + 464920) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.OpenStreamReferenceRead);
		}
	}

	/// <summary>
	/// Claims no slot. NativeBindingGroup183 ends at 464920 and NativeBindingGroup203 uses 464948.
	/// </summary>
	public sealed class NativeBindingGroup193 : NativeBindingBase{
		public NativeBindingGroup193(): base(){}
	}

	/// <summary>
	/// One slot at 464948.
	/// </summary>
	public sealed class NativeBindingGroup203 : NativeBindingBase{
		public unsafe NativeBindingGroup203(){
			*(nint *)(NativeHeap.data + 464948) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetCursorType);
		}
	}

	/// <summary>
	/// Claims no slot. NativeBindingGroup223 begins at 464976, one stride after
	/// NativeBindingGroup203.
	/// </summary>
	public sealed class NativeBindingGroup213 : NativeBindingBase{
		public NativeBindingGroup213(): base(){}
	}

	/// <summary>
	/// Eleven slots, 464976 through 465256 (464976 + 10 × 28).
	/// </summary>
	public sealed class NativeBindingGroup223 : NativeBindingBase{
		public unsafe NativeBindingGroup223(){
			nint data = NativeHeap.data;
			*(nint *)(data + 464976) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddAcceleratorKeyActivated);
			*(nint *)(data + 465004) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetCurrentPriority);
			*(nint *)(data + 465032) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetHasThreadAccess);
			*(nint *)(data + 465060) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ProcessEvents2);
			*(nint *)(data + 465088) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.SetCurrentPriority);
			*(nint *)(data + 465116) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RemoveAcceleratorKeyActivated);
			*(nint *)(data + 465144) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RunAsync2);
			*(nint *)(data + 465172) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.RunIdleAsync2);
			*(nint *)(data + 465200) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ShouldYield2);
			*(nint *)(data + 465228) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.ShouldYieldWithPriority);
			*(nint *)(data + 465256) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.StopProcessEvents2);
		}
	}

	/// <summary>
	/// Claims no slot. NativeBindingGroup243 starts at 465284, right after 465256.
	/// </summary>
	public sealed class NativeBindingGroup233 : NativeBindingBase{
		public NativeBindingGroup233(): base(){}
	}

	/// <summary>
	/// Twenty-five slots, 465284 through 465956 (465284 + 24 × 28). The add entry points come first
	/// and their removals later, each at its own offset.
	/// </summary>
	public sealed class NativeBindingGroup243 : NativeBindingBase{
		public unsafe NativeBindingGroup243(){
			// The stores are plain unsynchronized writes. Constructing two groups at once is
			// harmless only because no two groups share an offset.
			nint data = NativeHeap.data;
			*(nint *)(data + 465284) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddInputEnabled);
			*(nint *)(data + 465312) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerCaptureLost);
			*(nint *)(data + 465340) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerEntered);
			*(nint *)(data + 465368) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerExited);
			*(nint *)(data + 465396) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerMoved);
			*(nint *)(data + 465424) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerPressed);
			*(nint *)(data + 465452) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerReleased);
			*(nint *)(data + 465480) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AddPointerWheelChanged);
			*(nint *)(data + 465508) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.GetDispatcher);
			*(nint *)(data + 465536) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputGetHasCapture);
			*(nint *)(data + 465564) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputGetIsInputEnabled);
			*(nint *)(data + 465592) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputGetPointerCursor);
			*(nint *)(data + 465620) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputGetPointerPosition);
			*(nint *)(data + 465648) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputSetIsInputEnabled);
			*(nint *)(data + 465676) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputSetPointerCursor);
			*(nint *)(data + 465704) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputReleaseCapture);
			*(nint *)(data + 465732) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputRemoveInputEnabled);
			*(nint *)(data + 465760) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputRemovePointerCaptureLost);
			*(nint *)(data + 465788) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputRemovePointerEntered);
			*(nint *)(data + 465816) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputRemovePointerExited);
			*(nint *)(data + 465844) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputRemovePointerMoved);
			*(nint *)(data + 465872) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputRemovePointerPressed);
			*(nint *)(data + 465900) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputRemovePointerReleased);
			*(nint *)(data + 465928) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputRemovePointerWheelChanged);
			*(nint *)(data + 465956) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.IndependentInputSetCapture);
		}
	}

	/// <summary>
	/// Claims no slot. The three empty groups here sit between 465956 and 465984, which are
	/// consecutive slots.
	/// </summary>
	public sealed class NativeBindingGroup253 : NativeBindingBase{
		public NativeBindingGroup253(): base(){}
	}

	/// <summary>
	/// Claims no slot and writes nothing beyond the base constructor.
	/// </summary>
	public sealed class NativeBindingGroup263 : NativeBindingBase{
		public NativeBindingGroup263(): base(){}
	}

	/// <summary>
	/// Claims no slot and writes nothing beyond the base constructor.
	/// </summary>
	public sealed class NativeBindingGroup273 : NativeBindingBase{
		public NativeBindingGroup273(): base(){}
	}

	/// <summary>
	/// Two slots, 465984 and 466012.
	/// </summary>
	public sealed class NativeBindingGroup283 : NativeBindingBase{
		public unsafe NativeBindingGroup283(){
			nint data = NativeHeap.data;
			*(nint *)(data + 465984) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AcceleratorKeysAddActivated);
			*(nint *)(data + 466012) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.AcceleratorKeysRemoveActivated);
		}
	}

	/// <summary>
	/// One slot at 466040.
	/// </summary>
	public sealed class NativeBindingGroup293 : NativeBindingBase{
		public unsafe NativeBindingGroup293(){
			*(nint *)(NativeHeap.data + 466040) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.CursorGetType);
		}
	}

	/// <summary>
	/// Four slots, 466068 through 466152.
	/// </summary>
	public sealed class NativeBindingGroup303 : NativeBindingBase{
		public unsafe NativeBindingGroup303(){
			nint data = NativeHeap.data;
			*(nint *)(data + 466068) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DispatcherGetHasThreadAccess);
			*(nint *)(data + 466096) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DispatcherProcessEvents);
			*(nint *)(data + 466124) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DispatcherRunAsync);
			*(nint *)(data + 466152) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DispatcherRunIdleAsync);
		}
	}

	/// <summary>
	/// Five slots, 466180 through 466292.
	/// </summary>
	public sealed class NativeBindingGroup313 : NativeBindingBase{
		public unsafe NativeBindingGroup313(){
			nint data = NativeHeap.data;
			*(nint *)(data + 466180) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DispatcherPriorityGetCurrent);
			*(nint *)(data + 466208) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DispatcherPrioritySetCurrent);
			*(nint *)(data + 466236) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DispatcherPriorityGetShouldYield);
			*(nint *)(data + 466264) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DispatcherPriorityShouldYieldWithPriority);
			*(nint *)(data + 466292) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DispatcherPriorityStopProcessEvents);
		}
	}

	/// <summary>
	/// Five slots, 466320 through 466432.
	/// </summary>
	public sealed class NativeBindingGroup323 : NativeBindingBase{
		public unsafe NativeBindingGroup323(){
			nint data = NativeHeap.data;
			*(nint *)(data + 466320) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.InputSourceBaseAddInputEnabled);
			*(nint *)(data + 466348) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.InputSourceBaseGetDispatcher);
			*(nint *)(data + 466376) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.InputSourceBaseGetIsInputEnabled);
			*(nint *)(data + 466404) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.InputSourceBaseSetIsInputEnabled);
			*(nint *)(data + 466432) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.InputSourceBaseRemoveInputEnabled);
		}
	}

	/// <summary>
	/// Twenty slots, 466460 through 466992 (466460 + 19 × 28).
	/// </summary>
	public sealed class NativeBindingGroup333 : NativeBindingBase{
		public unsafe NativeBindingGroup333(){
			nint data = NativeHeap.data;
			*(nint *)(data + 466460) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputAddPointerCaptureLost);
			*(nint *)(data + 466488) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputAddPointerEntered);
			*(nint *)(data + 466516) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputAddPointerExited);
			*(nint *)(data + 466544) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputAddPointerMoved);
			*(nint *)(data + 466572) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputAddPointerPressed);
			*(nint *)(data + 466600) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputAddPointerReleased);
			*(nint *)(data + 466628) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputAddPointerWheelChanged);
			*(nint *)(data + 466656) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputGetHasCapture);
			*(nint *)(data + 466684) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputGetPointerCursor);
			*(nint *)(data + 466712) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputGetPointerPosition);
			*(nint *)(data + 466740) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputSetPointerCursor);
			*(nint *)(data + 466768) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputReleaseCapture);
			*(nint *)(data + 466796) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputRemovePointerCaptureLost);
			*(nint *)(data + 466824) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputRemovePointerEntered);
			*(nint *)(data + 466852) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputRemovePointerExited);
			*(nint *)(data + 466880) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputRemovePointerMoved);
			*(nint *)(data + 466908) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputRemovePointerPressed);
			*(nint *)(data + 466936) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputRemovePointerReleased);
			*(nint *)(data + 466964) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputRemovePointerWheelChanged);
			*(nint *)(data + 466992) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.PointerInputSetCapture);
		}
	}

	/// <summary>
	/// Claims no slot. Together with NativeBindingGroup353 it sits between 466992 and 467020, which
	/// are consecutive slots.
	/// </summary>
	public sealed class NativeBindingGroup343 : NativeBindingBase{
		public NativeBindingGroup343(): base(){}
	}

	/// <summary>
	/// Claims no slot and writes nothing beyond the base constructor.
	/// </summary>
	public sealed class NativeBindingGroup353 : NativeBindingBase{
		public NativeBindingGroup353(): base(){}
	}

	/// <summary>
	/// Six slots, 467020 through 467160.
	/// </summary>
	public sealed class NativeBindingGroup363 : NativeBindingBase{
		public unsafe NativeBindingGroup363(){
			nint data = NativeHeap.data;
			*(nint *)(data + 467020) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyObjectClearValue);
			*(nint *)(data + 467048) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyObjectGetDispatcher);
			*(nint *)(data + 467076) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyObjectGetAnimationBaseValue);
			*(nint *)(data + 467104) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyObjectGetValue);
			*(nint *)(data + 467132) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyObjectReadLocalValue);
			*(nint *)(data + 467160) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyObjectSetValue);
		}
	}

	/// <summary>
	/// Four slots, 467188 through 467272.
	/// </summary>
	public sealed class NativeBindingGroup373 : NativeBindingBase{
		public unsafe NativeBindingGroup373(){
			nint data = NativeHeap.data;
			*(nint *)(data + 467188) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyPropertyGetUnsetValue);
			*(nint *)(data + 467216) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyPropertyGetMetadata);
			*(nint *)(data + 467244) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyPropertyRegister);
			*(nint *)(data + 467272) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyPropertyRegisterAttached);
		}
	}

	/// <summary>
	/// Claims no slot. The three empty groups here sit between 467272 and 467300, which are
	/// consecutive slots.
	/// </summary>
	public sealed class NativeBindingGroup383 : NativeBindingBase{
		public NativeBindingGroup383(): base(){}
	}

	/// <summary>
	/// Claims no slot and writes nothing beyond the base constructor.
	/// </summary>
	public sealed class NativeBindingGroup393 : NativeBindingBase{
		public NativeBindingGroup393(): base(){}
	}

	/// <summary>
	/// Claims no slot and writes nothing beyond the base constructor.
	/// </summary>
	public sealed class NativeBindingGroup403 : NativeBindingBase{
		public NativeBindingGroup403(): base(){}
	}

	/// <summary>
	/// This group fills 62 slots, 467300 through 469008 (467300 + 61 × 28), the largest run in the
	/// file. One extra entry here would land on 469036, the first slot of NativeBindingGroup443.
	/// Every later offset would then have to move by 28.
	/// </summary>
	public sealed class NativeBindingGroup413 : NativeBindingBase{
		public unsafe NativeBindingGroup413(){
			nint data = NativeHeap.data;
			*(nint *)(data + 467300) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementAddDataContextChanged);
			*(nint *)(data + 467328) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementAddLayoutUpdated);
			*(nint *)(data + 467356) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementAddLoaded);
			*(nint *)(data + 467384) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementAddSizeChanged);
			*(nint *)(data + 467412) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementAddUnloaded);
			*(nint *)(data + 467440) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetActualHeight);
			*(nint *)(data + 467468) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetActualHeightProperty);
			*(nint *)(data + 467496) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetActualWidthProperty);
			*(nint *)(data + 467524) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetBaseUri);
			*(nint *)(data + 467552) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetDataContext);
			*(nint *)(data + 467580) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetDataContextProperty);
			*(nint *)(data + 467608) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetFlowDirection);
			*(nint *)(data + 467636) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetFlowDirectionProperty);
			*(nint *)(data + 467664) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetHeightProperty);
			*(nint *)(data + 467692) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetHorizontalAlignment);
			*(nint *)(data + 467720) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetHorizontalAlignmentProperty);
			*(nint *)(data + 467748) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetLanguage);
			*(nint *)(data + 467776) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetLanguageProperty);
			*(nint *)(data + 467804) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetMargin);
			*(nint *)(data + 467832) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetMarginProperty);
			*(nint *)(data + 467860) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetMaxHeightProperty);
			*(nint *)(data + 467888) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetMaxWidthProperty);
			*(nint *)(data + 467916) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetMinHeightProperty);
			*(nint *)(data + 467944) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetMinWidthProperty);
			*(nint *)(data + 467972) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetName);
			*(nint *)(data + 468000) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetNameProperty);
			*(nint *)(data + 468028) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetParent);
			*(nint *)(data + 468056) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetRequestedTheme);
			*(nint *)(data + 468084) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetRequestedThemeProperty);
			*(nint *)(data + 468112) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetResources);
			*(nint *)(data + 468140) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetStyle);
			*(nint *)(data + 468168) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetStyleProperty);
			*(nint *)(data + 468196) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetTag);
			*(nint *)(data + 468224) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetTagProperty);
			*(nint *)(data + 468252) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetTriggers);
			*(nint *)(data + 468280) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetVerticalAlignment);
			*(nint *)(data + 468308) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetVerticalAlignmentProperty);
			*(nint *)(data + 468336) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetWidthProperty);
			*(nint *)(data + 468364) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementGetBindingExpression);
			*(nint *)(data + 468392) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetDataContext);
			*(nint *)(data + 468420) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetFlowDirection);
			*(nint *)(data + 468448) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetHeight);
			*(nint *)(data + 468476) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetHorizontalAlignment);
			*(nint *)(data + 468504) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetLanguage);
			*(nint *)(data + 468532) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetMargin);
			*(nint *)(data + 468560) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetMaxHeight);
			*(nint *)(data + 468588) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetMaxWidth);
			*(nint *)(data + 468616) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetMinHeight);
			*(nint *)(data + 468644) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetMinWidth);
			*(nint *)(data + 468672) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetName);
			*(nint *)(data + 468700) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetRequestedTheme);
			*(nint *)(data + 468728) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetResources);
			*(nint *)(data + 468756) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetStyle);
			*(nint *)(data + 468784) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetTag);
			*(nint *)(data + 468812) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetVerticalAlignment);
			*(nint *)(data + 468840) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetWidth);
			*(nint *)(data + 468868) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementRemoveDataContextChanged);
			*(nint *)(data + 468896) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementRemoveLayoutUpdated);
			*(nint *)(data + 468924) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementRemoveLoaded);
			*(nint *)(data + 468952) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementRemoveSizeChanged);
			*(nint *)(data + 468980) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementRemoveUnloaded);
			*(nint *)(data + 469008) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.FrameworkElementSetBinding);
		}
	}

	/// <summary>
	/// Claims no slot. Together with NativeBindingGroup433 it sits between 469008 and 469036, which
	/// are consecutive slots.
	/// </summary>
	public sealed class NativeBindingGroup423 : NativeBindingBase{
		public NativeBindingGroup423(): base(){}
	}

	/// <summary>
	/// Claims no slot and writes nothing beyond the base constructor.
	/// </summary>
	public sealed class NativeBindingGroup433 : NativeBindingBase{
		public NativeBindingGroup433(): base(){}
	}

	/// <summary>
	/// Six slots, 469036 through 469176. They are separate from the unsuffixed DependencyObject
	/// entries that NativeBindingGroup363 writes at 467020 through 467160.
	/// </summary>
	public sealed class NativeBindingGroup443 : NativeBindingBase{
		public unsafe NativeBindingGroup443(){
			nint data = NativeHeap.data;
			*(nint *)(data + 469036) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyObjectClearValue2);
			*(nint *)(data + 469064) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyObjectGetDispatcher2);
			*(nint *)(data + 469092) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyObjectGetAnimationBaseValue2);
			*(nint *)(data + 469120) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyObjectGetValue2);
			*(nint *)(data + 469148) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyObjectReadLocalValue2);
			*(nint *)(data + 469176) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyObjectSetValue2);
		}
	}

	/// <summary>
	/// Slot 469204 is the last one in the run, and its 28 bytes end at 469232, the bound the base
	/// address must cover. Its entry is separate from the unsuffixed metadata entry at 467216.
	/// </summary>
	public sealed class NativeBindingGroup453 : NativeBindingBase{
		public unsafe NativeBindingGroup453(){
			*(nint *)(NativeHeap.data + 469204) = (nint)(delegate*<long, long*, long>)(&AutomationGridInterop.DependencyPropertyGetMetadata2);
		}
	}

}
