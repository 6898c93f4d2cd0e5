// Stand-in for the Windows Runtime (Windows.Storage): app storage over the file system; the local folder is ApplicationData.LocalFolderPath.
using System;
using System.Collections.Generic;
using System.IO;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace Windows.Storage
{
	public partial interface IStorageItem
	{
		string Name { get; }
		string Path { get; }
	}

	public enum CreationCollisionOption
	{
		FailIfExists,
		ReplaceExisting,
		OpenIfExists
	}

	public enum NameCollisionOption
	{
		GenerateUniqueName
	}

	public enum FileAccessMode
	{
		ReadWrite
	}

	public sealed partial class ApplicationData
	{
		private static readonly ApplicationData current = new ApplicationData();

		/// <summary>
		/// The folder that stands for the app's local folder (the host points it at
		/// Application.persistentDataPath). KnownFolders' libraries are folders beside it.
		/// </summary>
		public static string LocalFolderPath { get; set; }

		public static ApplicationData Current
		{
			get { return current; }
		}

		/// <summary>
		/// Created if missing, as an app's local folder always exists.
		/// </summary>
		public StorageFolder LocalFolder
		{
			get { return StorageFolder.Ensure(LocalPath()); }
		}

		internal static string LocalPath()
		{
			// Unlike Windows, which gives every app a local folder, this stub throws
			// InvalidOperationException until the host sets LocalFolderPath, and LocalFolder,
			// KnownFolders and the folder picker all pass through this check.
			if (string.IsNullOrEmpty(LocalFolderPath))
			{
				throw new InvalidOperationException("Windows.Storage.ApplicationData.LocalFolderPath is not set");
			}
			return System.IO.Path.GetFullPath(LocalFolderPath);
		}
	}

	/// <summary>
	/// The libraries are the folders "Pictures" and "Documents" beside the local folder, created if
	/// missing.
	/// </summary>
	public static partial class KnownFolders
	{
		public static StorageFolder PicturesLibrary
		{
			get { return Beside("Pictures"); }
		}

		public static StorageFolder DocumentsLibrary
		{
			get { return Beside("Documents"); }
		}

		/// <summary>
		/// No capability is checked here, unlike Windows, which refuses a library the app has not
		/// declared.
		/// </summary>
		private static StorageFolder Beside(string name)
		{
			string local = ApplicationData.LocalPath().TrimEnd(System.IO.Path.DirectorySeparatorChar);
			return StorageFolder.Ensure(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(local), name));
		}
	}

	public sealed partial class StorageFolder : IStorageItem
	{
		private readonly string path;

		private StorageFolder(string path)
		{
			this.path = path;
		}

		public string Name
		{
			get { return System.IO.Path.GetFileName(path.TrimEnd(System.IO.Path.DirectorySeparatorChar)); }
		}

		public string Path
		{
			get { return path; }
		}

		internal static StorageFolder Ensure(string path)
		{
			Directory.CreateDirectory(path);
			return new StorageFolder(path);
		}

		/// <summary>
		/// A missing folder throws FileNotFoundException.
		/// </summary>
		public static IAsyncOperation<StorageFolder> GetFolderFromPathAsync(string path)
		{
			// Any path the process can reach opens here, whereas Windows throws
			// UnauthorizedAccessException for a path outside the places the app has been granted.
			return TaskAsyncOperation<StorageFolder>.Run(() => Existing(StoragePath.Full(path)));
		}

		public IAsyncOperation<StorageFile> GetFileAsync(string name)
		{
			return TaskAsyncOperation<StorageFile>.Run(() => StorageFile.Existing(StoragePath.Combine(path, name)));
		}

		public IAsyncOperation<StorageFolder> GetFolderAsync(string name)
		{
			return TaskAsyncOperation<StorageFolder>.Run(() => Existing(StoragePath.Combine(path, name)));
		}

		/// <summary>
		/// The files directly in this folder, ordered by name.
		/// </summary>
		public IAsyncOperation<IReadOnlyList<StorageFile>> GetFilesAsync()
		{
			return TaskAsyncOperation<IReadOnlyList<StorageFile>>.Run(() =>
			{
				string[] names = Directory.GetFiles(path);
				Array.Sort(names, StringComparer.Ordinal);
				var files = new List<StorageFile>();
				foreach (string name in names)
				{
					files.Add(new StorageFile(name));
				}
				return files;
			});
		}

		/// <summary>
		/// Fails with IOException if an item of that name exists.
		/// </summary>
		public IAsyncOperation<StorageFolder> CreateFolderAsync(string desiredName)
		{
			return CreateFolderAsync(desiredName, CreationCollisionOption.FailIfExists);
		}

		public IAsyncOperation<StorageFolder> CreateFolderAsync(string desiredName, CreationCollisionOption options)
		{
			return TaskAsyncOperation<StorageFolder>.Run(() =>
			{
				string full = StoragePath.Combine(path, desiredName);
				bool exists = Directory.Exists(full) || File.Exists(full);
				if (exists && options == CreationCollisionOption.FailIfExists)
				{
					throw new IOException("Cannot create a folder when an item of that name exists: " + full);
				}
				if (exists && options == CreationCollisionOption.ReplaceExisting)
				{
					StoragePath.Delete(full);
				}
				return Ensure(full);
			});
		}

		public IAsyncOperation<StorageFile> CreateFileAsync(string desiredName, CreationCollisionOption options)
		{
			return TaskAsyncOperation<StorageFile>.Run(() =>
			{
				string full = StoragePath.Combine(path, desiredName);
				bool exists = Directory.Exists(full) || File.Exists(full);
				if (exists && options == CreationCollisionOption.FailIfExists)
				{
					throw new IOException("Cannot create a file when an item of that name exists: " + full);
				}
				if (exists && options == CreationCollisionOption.ReplaceExisting)
				{
					StoragePath.Delete(full);
				}
				if (!File.Exists(full))
				{
					File.WriteAllBytes(full, new byte[0]);
				}
				return new StorageFile(full);
			});
		}

		private static StorageFolder Existing(string full)
		{
			if (!Directory.Exists(full))
			{
				throw new FileNotFoundException("No folder at " + full, full);
			}
			return new StorageFolder(full);
		}
	}

	public sealed partial class StorageFile : IStorageItem
	{
		private readonly string path;

		internal StorageFile(string path)
		{
			this.path = path;
		}

		public string Name
		{
			get { return System.IO.Path.GetFileName(path); }
		}

		public string Path
		{
			get { return path; }
		}

		/// <summary>
		/// A missing file throws FileNotFoundException.
		/// </summary>
		public static IAsyncOperation<StorageFile> GetFileFromPathAsync(string path)
		{
			return TaskAsyncOperation<StorageFile>.Run(() => Existing(StoragePath.Full(path)));
		}

		/// <summary>
		/// GenerateUniqueName keeps an existing file and copies to "name (2).ext", "name (3).ext" ...
		/// </summary>
		public IAsyncOperation<StorageFile> CopyAsync(StorageFolder destinationFolder, string desiredNewName, NameCollisionOption option)
		{
			return TaskAsyncOperation<StorageFile>.Run(() =>
			{
				string target = StoragePath.Combine(destinationFolder.Path, desiredNewName);
				string stem = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(target), System.IO.Path.GetFileNameWithoutExtension(target));
				string extension = System.IO.Path.GetExtension(target);
				for (int n = 2; File.Exists(target) || Directory.Exists(target); n++)
				{
					target = stem + " (" + n + ")" + extension;
				}
				File.Copy(path, target);
				return new StorageFile(target);
			});
		}

		public IAsyncOperation<IRandomAccessStream> OpenAsync(FileAccessMode accessMode)
		{
			return TaskAsyncOperation<IRandomAccessStream>.Run(() => new FileRandomAccessStream(new FileStream(path, FileMode.Open, FileAccess.ReadWrite)));
		}

		internal static StorageFile Existing(string full)
		{
			if (!File.Exists(full))
			{
				throw new FileNotFoundException("No file at " + full, full);
			}
			return new StorageFile(full);
		}
	}

	/// <summary>
	/// Paths may use '\' as well as '/'; a relative name is taken inside its folder.
	/// </summary>
	internal static partial class StoragePath
	{
		internal static string Full(string path)
		{
			return System.IO.Path.GetFullPath(Separators(path));
		}

		internal static string Combine(string folder, string name)
		{
			return System.IO.Path.GetFullPath(System.IO.Path.Combine(folder, Separators(name)));
		}

		internal static void Delete(string full)
		{
			if (Directory.Exists(full))
			{
				Directory.Delete(full, true);
			}
			else
			{
				File.Delete(full);
			}
		}

		private static string Separators(string path)
		{
			return path.Replace('\\', System.IO.Path.DirectorySeparatorChar).Replace('/', System.IO.Path.DirectorySeparatorChar);
		}
	}
}
