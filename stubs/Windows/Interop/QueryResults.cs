// Stand-in for the Windows Runtime (Windows.Storage.Search): the query-result events the native entry points (003) reach by accessor name; they keep their handlers and raise nothing.
using Windows.Foundation;

namespace Windows.Storage.Search
{
	public partial interface IStorageQueryResultBase
	{
		WinRTEvent<TypedEventHandler<IStorageQueryResultBase, object>> ContentsChanged { get; set; }
		WinRTEvent<TypedEventHandler<IStorageQueryResultBase, object>> OptionsChanged { get; set; }
		EventRegistrationToken add_ContentsChanged(TypedEventHandler<IStorageQueryResultBase, object> handler);
		EventRegistrationToken add_OptionsChanged(TypedEventHandler<IStorageQueryResultBase, object> handler);
		void remove_ContentsChanged(EventRegistrationToken token);
		void remove_OptionsChanged(EventRegistrationToken token);
	}

	/// <summary>The events every query result has.</summary>
	public abstract partial class StorageQueryResultBase : IStorageQueryResultBase
	{
		public WinRTEvent<TypedEventHandler<IStorageQueryResultBase, object>> ContentsChanged { get; set; } = new WinRTEvent<TypedEventHandler<IStorageQueryResultBase, object>>();
		public WinRTEvent<TypedEventHandler<IStorageQueryResultBase, object>> OptionsChanged { get; set; } = new WinRTEvent<TypedEventHandler<IStorageQueryResultBase, object>>();

		public EventRegistrationToken add_ContentsChanged(TypedEventHandler<IStorageQueryResultBase, object> handler)
		{
			return ContentsChanged.Add(handler);
		}

		public EventRegistrationToken add_OptionsChanged(TypedEventHandler<IStorageQueryResultBase, object> handler)
		{
			return OptionsChanged.Add(handler);
		}

		public void remove_ContentsChanged(EventRegistrationToken token)
		{
			ContentsChanged.Remove(token);
		}

		public void remove_OptionsChanged(EventRegistrationToken token)
		{
			OptionsChanged.Remove(token);
		}
	}

	public sealed partial class StorageFileQueryResult : StorageQueryResultBase
	{
		internal StorageFileQueryResult(StorageFolder folder, QueryOptions options)
			: base(folder, options)
		{
		}
	}

	public sealed partial class StorageFolderQueryResult : StorageQueryResultBase
	{
		internal StorageFolderQueryResult(StorageFolder folder, QueryOptions options)
			: base(folder, options)
		{
		}
	}

	public sealed partial class StorageItemQueryResult : StorageQueryResultBase
	{
		internal StorageItemQueryResult(StorageFolder folder, QueryOptions options)
			: base(folder, options)
		{
		}
	}
}

namespace Windows.Storage.Search
{
	public partial interface IStorageQueryResultBase
	{
		StorageFolder Folder { get; }
		void ApplyNewQueryOptions(QueryOptions newQueryOptions);
		QueryOptions GetCurrentQueryOptions();
	}

	public abstract partial class StorageQueryResultBase
	{
		private QueryOptions options;

		internal StorageQueryResultBase(StorageFolder folder, QueryOptions options)
		{
			Folder = folder;
			this.options = options;
		}

		public StorageFolder Folder { get; private set; }

		public void ApplyNewQueryOptions(QueryOptions newQueryOptions)
		{
			// Only replaces the stored options, and the given value is kept as it is with no
			// check. Windows also applies the new options to the query, so the items it returns
			// can change.
			options = newQueryOptions;
		}

		public QueryOptions GetCurrentQueryOptions()
		{
			return options;
		}
	}
}
