// Stand-in for the Windows Runtime (Windows.Storage.FileProperties): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.

namespace Windows.Storage.FileProperties
{
	public partial interface IStorageItemContentProperties
	{
		object GetDocumentPropertiesAsync();
		object GetImagePropertiesAsync();
		object GetMusicPropertiesAsync();
		object GetVideoPropertiesAsync();
	}

	public partial interface IStorageItemExtraProperties
	{
		object RetrievePropertiesAsync(Windows.Foundation.Collections.IIterable<string> iterable);
		object SavePropertiesAsync();
		object SavePropertiesAsync(Windows.Foundation.Collections.IIterable<Windows.Foundation.Collections.IKeyValuePair<string, object>> iterable);
	}

	public enum PropertyPrefetchOptions
	{
	}

	public partial class StorageItemContentProperties
	{
		public object GetDocumentPropertiesAsync()
		{
			return default(object);
		}
		public object GetImagePropertiesAsync()
		{
			return default(object);
		}
		public object GetMusicPropertiesAsync()
		{
			return default(object);
		}
		public object GetVideoPropertiesAsync()
		{
			return default(object);
		}
		public object RetrievePropertiesAsync(Windows.Foundation.Collections.IIterable<string> iterable)
		{
			return default(object);
		}
		public object SavePropertiesAsync()
		{
			return default(object);
		}
		public object SavePropertiesAsync(Windows.Foundation.Collections.IIterable<Windows.Foundation.Collections.IKeyValuePair<string, object>> iterable)
		{
			return default(object);
		}
	}

	public enum ThumbnailMode
	{
	}
}
