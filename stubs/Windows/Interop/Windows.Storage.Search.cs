// Stand-in for the Windows Runtime (Windows.Storage.Search): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.

namespace Windows.Storage.Search
{
	/// <summary>
	/// CommonFileQuery has no named members here, like the other enums in this file, while the
	/// Windows Runtime enum defines values such as DefaultQuery.
	/// </summary>
	public enum CommonFileQuery
	{
	}

	public enum CommonFolderQuery
	{
	}

	public enum DateStackOption
	{
	}

	public enum FolderDepth
	{
	}

	public enum IndexerOption
	{
	}

	public partial interface IQueryOptions
	{
		string ApplicationSearchFilter { get; }
		DateStackOption DateStackOption { get; }
		object FileTypeFilter { get; }
		FolderDepth FolderDepth { get; }
		object GroupPropertyName { get; }
		IndexerOption IndexerOption { get; }
		string Language { get; }
		object SortOrder { get; }
		string UserSearchFilter { get; }
		void put_ApplicationSearchFilter(string value);
		void put_DateStackOption(DateStackOption value);
		void put_FolderDepth(FolderDepth value);
		void put_IndexerOption(IndexerOption value);
		void put_Language(string value);
		void put_UserSearchFilter(string value);
		object SaveToString();
		void SetPropertyPrefetch(Windows.Storage.FileProperties.PropertyPrefetchOptions propertyPrefetchOptions, Windows.Foundation.Collections.IIterable<string> iterable);
	}

	public partial interface IStorageFileQueryResult
	{
		object GetFilesAsync();
	}

	public partial interface IStorageFolderQueryOperations
	{
		bool AreQueryOptionsSupported(QueryOptions queryOptions);
		object CreateFileQuery();
		object CreateFileQuery(CommonFileQuery commonFileQuery);
		object CreateFileQueryWithOptions(QueryOptions queryOptions);
		object CreateFolderQuery();
		object CreateFolderQuery(CommonFolderQuery commonFolderQuery);
		object CreateFolderQueryWithOptions(QueryOptions queryOptions);
		object CreateItemQuery();
		object CreateItemQueryWithOptions(QueryOptions queryOptions);
		object GetFilesAsync(CommonFileQuery commonFileQuery);
		object GetFoldersAsync(CommonFolderQuery commonFolderQuery);
		object GetIndexedStateAsync();
		bool IsCommonFileQuerySupported(CommonFileQuery commonFileQuery);
		bool IsCommonFolderQuerySupported(CommonFolderQuery commonFolderQuery);
	}

	public partial interface IStorageFolderQueryResult
	{
		object GetFoldersAsync();
	}

	public partial interface IStorageItemQueryResult
	{
		object GetItemsAsync();
	}

	public partial class QueryOptions
	{
		public string ApplicationSearchFilter { get; set; }
		public DateStackOption DateStackOption { get; set; }
		public object FileTypeFilter { get; set; }
		public FolderDepth FolderDepth { get; set; }
		public object GroupPropertyName { get; set; }
		public IndexerOption IndexerOption { get; set; }
		public string Language { get; set; }
		public object SortOrder { get; set; }
		public string UserSearchFilter { get; set; }
		/// <summary>
		/// SaveToString gives null here, while the Windows Runtime returns the options serialized
		/// as a string.
		/// </summary>
		public object SaveToString()
		{
			return default(object);
		}
		/// <summary>
		/// SetPropertyPrefetch ignores both arguments in this stub.
		/// </summary>
		public void SetPropertyPrefetch(Windows.Storage.FileProperties.PropertyPrefetchOptions propertyPrefetchOptions, Windows.Foundation.Collections.IIterable<string> iterable)
		{
		}
	}

	public sealed partial class StorageFileQueryResult
	{
		public object GetFilesAsync()
		{
			return default(object);
		}
	}

	public sealed partial class StorageFolderQueryResult
	{
		public object GetFoldersAsync()
		{
			return default(object);
		}
	}

	public sealed partial class StorageItemQueryResult
	{
		public object GetItemsAsync()
		{
			return default(object);
		}
	}
}
