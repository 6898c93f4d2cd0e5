// Stand-in for the Windows Runtime (Windows.Storage): the IStorageItem members the native entry points (003) call, over the file system.
using System;
using System.IO;
using Windows.Foundation;

namespace Windows.Storage
{
	public enum StorageItemTypes
	{
		None,
		File,
		Folder
	}

	public enum StorageDeleteOption
	{
	}

	public partial interface IStorageItem
	{
		FileAttributes Attributes { get; }
		DateTimeOffset DateCreated { get; }
		IAsyncAction DeleteAsync();
		IAsyncAction DeleteAsync(StorageDeleteOption option);
		IAsyncOperation<FileSystemInfo> GetBasicPropertiesAsync();
		bool IsOfType(StorageItemTypes type);
	}

	public sealed partial class StorageFolder
	{
		public FileAttributes Attributes
		{
			get { return File.GetAttributes(path); }
		}

		public DateTimeOffset DateCreated
		{
			get { return new DateTimeOffset(Directory.GetCreationTimeUtc(path)); }
		}

		/// <summary>Deletes the folder and what it holds; there is no recycle bin, so the option changes nothing.</summary>
		public IAsyncAction DeleteAsync()
		{
			return TaskAsyncAction.Run(() => Directory.Delete(path, true));
		}

		public IAsyncAction DeleteAsync(StorageDeleteOption option)
		{
			return DeleteAsync();
		}

		/// <summary>The file system's own record of the folder (dates, attributes).</summary>
		public IAsyncOperation<FileSystemInfo> GetBasicPropertiesAsync()
		{
			return TaskAsyncOperation<FileSystemInfo>.Run(() => new DirectoryInfo(path));
		}

		public bool IsOfType(StorageItemTypes type)
		{
			return type == StorageItemTypes.Folder;
		}
	}

	public sealed partial class StorageFile
	{
		public FileAttributes Attributes
		{
			get { return File.GetAttributes(path); }
		}

		public DateTimeOffset DateCreated
		{
			get { return new DateTimeOffset(File.GetCreationTimeUtc(path)); }
		}

		public IAsyncAction DeleteAsync()
		{
			return TaskAsyncAction.Run(() => File.Delete(path));
		}

		public IAsyncAction DeleteAsync(StorageDeleteOption option)
		{
			return DeleteAsync();
		}

		public IAsyncOperation<FileSystemInfo> GetBasicPropertiesAsync()
		{
			return TaskAsyncOperation<FileSystemInfo>.Run(() => new FileInfo(path));
		}

		public bool IsOfType(StorageItemTypes type)
		{
			return type == StorageItemTypes.File;
		}
	}
}

namespace Windows.Storage.Streams
{
	public partial interface IRandomAccessStream
	{
		bool CanRead { get; }
		bool CanWrite { get; }
		IRandomAccessStream CloneStream();
	}

	internal sealed partial class FileRandomAccessStream
	{
		public bool CanRead
		{
			get { return stream.CanRead; }
		}

		public bool CanWrite
		{
			get { return stream.CanWrite; }
		}

		/// <summary>A second stream over the same file, at its start.</summary>
		public IRandomAccessStream CloneStream()
		{
			return new FileRandomAccessStream(new FileStream(stream.Name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
		}
	}
}

namespace Windows.Foundation
{
	public delegate void AsyncActionCompletedHandler(IAsyncAction asyncInfo, object asyncStatus);

	public partial interface IAsyncAction
	{
		AsyncActionCompletedHandler Completed { get; set; }
		void GetResults();
	}

	internal sealed partial class TaskAsyncAction
	{
		/// <summary>Kept; the action has already run when it is handed out, so it is not called.</summary>
		public AsyncActionCompletedHandler Completed { get; set; }

		/// <summary>Throws what the action threw, if it threw.</summary>
		public void GetResults()
		{
			task.GetAwaiter().GetResult();
		}
	}
}
