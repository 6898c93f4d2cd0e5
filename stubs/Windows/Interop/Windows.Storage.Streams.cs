// Stand-in for the Windows Runtime (Windows.Storage.Streams): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.

namespace Windows.Storage.Streams
{
	public partial interface IInputStreamReference
	{
		object OpenSequentialReadAsync();
	}

	public partial interface IOutputStream
	{
		object FlushAsync();
	}

	public partial interface IRandomAccessStreamReference
	{
		object OpenReadAsync();
	}

	public partial class RandomAccessStreamReference
	{
		public static object CreateFromFile(Windows.Storage.IStorageFile storageFile)
		{
			return default(object);
		}
		public static object CreateFromStream(IRandomAccessStream randomAccessStream)
		{
			return default(object);
		}
		public static object CreateFromUri(Windows.Foundation.Uri uri)
		{
			return default(object);
		}
		public object OpenReadAsync()
		{
			return default(object);
		}
	}
}
