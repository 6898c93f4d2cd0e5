// Stand-in for the Windows Runtime (Windows.Storage): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.

namespace Windows.Storage
{
	public partial interface IStorageFile
	{
		object ContentType { get; }
		object FileType { get; }
		object CopyAndReplaceAsync(IStorageFile storageFile);
		object CopyAsync(IStorageFolder storageFolder);
		object MoveAndReplaceAsync(IStorageFile storageFile);
		object MoveAsync(IStorageFolder storageFolder);
		object OpenAsync(FileAccessMode fileAccessMode);
		object OpenTransactedWriteAsync();
	}

	public partial interface IStorageFolder
	{
		object GetFilesAsync();
		object GetFoldersAsync();
		object GetItemsAsync();
	}

	public partial interface IStorageItemProperties
	{
		object DisplayName { get; }
		object DisplayType { get; }
		object FolderRelativeId { get; }
		object Properties { get; }
		object GetThumbnailAsync(Windows.Storage.FileProperties.ThumbnailMode thumbnailMode);
	}

	public partial interface IStorageItemProperties2
	{
		object GetScaledImageAsThumbnailAsync(Windows.Storage.FileProperties.ThumbnailMode thumbnailMode);
	}

	public sealed partial class StorageFolder
	{
		public object DisplayName { get; set; }
		public object DisplayType { get; set; }
		public object FolderRelativeId { get; set; }
		public object Properties { get; set; }
		/// <summary>
		/// AreQueryOptionsSupported, IsCommonFileQuerySupported and IsCommonFolderQuerySupported
		/// give false in this stub whatever the argument. The Windows Runtime answers from what the
		/// folder actually supports.
		/// </summary>
		public bool AreQueryOptionsSupported(Windows.Storage.Search.QueryOptions queryOptions)
		{
			return default(bool);
		}
		/// <summary>
		/// Every query-creating and Get...Async method on this folder gives null instead of a query
		/// object or asynchronous operation, so nothing is ever enumerated.
		/// </summary>
		public object CreateFileQuery()
		{
			return default(object);
		}
		public object CreateFileQuery(Windows.Storage.Search.CommonFileQuery commonFileQuery)
		{
			return default(object);
		}
		public object CreateFileQueryWithOptions(Windows.Storage.Search.QueryOptions queryOptions)
		{
			return default(object);
		}
		public object CreateFolderQuery()
		{
			return default(object);
		}
		public object CreateFolderQuery(Windows.Storage.Search.CommonFolderQuery commonFolderQuery)
		{
			return default(object);
		}
		public object CreateFolderQueryWithOptions(Windows.Storage.Search.QueryOptions queryOptions)
		{
			return default(object);
		}
		public object CreateItemQuery()
		{
			return default(object);
		}
		public object CreateItemQueryWithOptions(Windows.Storage.Search.QueryOptions queryOptions)
		{
			return default(object);
		}
		public object GetFilesAsync(Windows.Storage.Search.CommonFileQuery commonFileQuery)
		{
			return default(object);
		}
		public object GetFoldersAsync()
		{
			return default(object);
		}
		public object GetFoldersAsync(Windows.Storage.Search.CommonFolderQuery commonFolderQuery)
		{
			return default(object);
		}
		public object GetIndexedStateAsync()
		{
			return default(object);
		}
		public object GetItemsAsync()
		{
			return default(object);
		}
		public object GetScaledImageAsThumbnailAsync(Windows.Storage.FileProperties.ThumbnailMode thumbnailMode)
		{
			return default(object);
		}
		public object GetThumbnailAsync(Windows.Storage.FileProperties.ThumbnailMode thumbnailMode)
		{
			return default(object);
		}
		public bool IsCommonFileQuerySupported(Windows.Storage.Search.CommonFileQuery commonFileQuery)
		{
			return default(bool);
		}
		public bool IsCommonFolderQuerySupported(Windows.Storage.Search.CommonFolderQuery commonFolderQuery)
		{
			return default(bool);
		}
	}
}
