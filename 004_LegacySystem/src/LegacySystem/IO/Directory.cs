/*
 * Offers blocking, System.IO-style directory calls built on the asynchronous Windows Runtime
 * storage API. Each public call runs a private async helper and waits on it. The helpers catch
 * every exception and return false or null instead. GetFiles and Exists first turn forward slashes
 * into backslashes. The two-letter methods read their string argument from a pointer array and
 * pass the outcome to GCHandledObjects.ObjectToGCHandle.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Windows.Storage;
using WinRTBridge;

namespace LegacySystem.IO
{
	public class Directory
	{
		public Directory()
		{
		}

		protected internal Directory(UIntPtr dummy)
		{
		}

		public static string[] GetFiles(string path)
		{
			// Only local and installed folders are supported
			var files = GetFilesAsync(path.Replace('/', '\\'));
			// Wait blocks the calling thread until the lookup ends; a missing or unreadable folder
			// yields null rather than an exception.
			files.Wait();
			return files.Result;
		}

		public static bool Exists(string path)
		{
			// Only local and installed folders are supported
			var exists = ExistsAsync(path.Replace('/', '\\'));
			exists.Wait();
			return exists.IsCompleted && exists.Result;
		}

		public static bool CreateDirectory(string path)
		{

			// The path goes through without slash conversion and is created under the app's local
			// data folder, not as an absolute path.
			var createdDictionary = CreateDirectoryAsync(path);
			createdDictionary.Wait();
			return createdDictionary.IsCompleted && createdDictionary.Result;
		}

		public static string GetCurrentDirectory()
		{
			// This will return the installed package folder
			return Windows.ApplicationModel.Package.Current.InstalledLocation.Path;
		}

		private static async Task<bool> CreateDirectoryAsync(string folderName)
		{
			try
			{
				// OpenIfExists treats an existing folder as success, so repeated calls with the
				// same name all return true.
				await ApplicationData.Current.LocalFolder.CreateFolderAsync(folderName, CreationCollisionOption.OpenIfExists);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private static async Task<bool> ExistsAsync(string path)
		{
			try
			{
				await StorageFolder.GetFolderFromPathAsync(path);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private static async Task<string[]> GetFilesAsync(string path)
		{
			try
			{
				var folder = await StorageFolder.GetFolderFromPathAsync(path);
				var folderFiles = await folder.GetFilesAsync();
				var files = new string[folderFiles.Count];
				for (int i = 0; i < folderFiles.Count; i++)
				{
					// Example: path C:\data holding a.txt gives C:\data\a.txt, keeping the
					// caller's prefix.
					files[i] = System.IO.Path.Combine(path, folderFiles[i].Name);
				}
				return files;
			}
			catch
			{
				return null;
			}
		}

		public static unsafe long cm(long instance, long* args)
		{
			// Reads the first argument slot as a pointer to a UTF-16 string and hands on the bool
			// result.
			return GCHandledObjects.ObjectToGCHandle(CreateDirectory(Marshal.PtrToStringUni(*(IntPtr*)(args))));
		}

		public static unsafe long cn(long instance, long* args)
		{
			// Hands on the task itself without waiting; cp and cs do the same.
			return GCHandledObjects.ObjectToGCHandle(CreateDirectoryAsync(Marshal.PtrToStringUni(*(IntPtr*)(args))));
		}

		public static unsafe long co(long instance, long* args)
		{
			return GCHandledObjects.ObjectToGCHandle(Exists(Marshal.PtrToStringUni(*(IntPtr*)(args))));
		}

		public static unsafe long cp(long instance, long* args)
		{
			return GCHandledObjects.ObjectToGCHandle(ExistsAsync(Marshal.PtrToStringUni(*(IntPtr*)(args))));
		}

		public static unsafe long cq(long instance, long* args)
		{
			return GCHandledObjects.ObjectToGCHandle(GetCurrentDirectory());
		}

		public static unsafe long cr(long instance, long* args)
		{
			return GCHandledObjects.ObjectToGCHandle(GetFiles(Marshal.PtrToStringUni(*(IntPtr*)(args))));
		}

		public static unsafe long cs(long instance, long* args)
		{
			return GCHandledObjects.ObjectToGCHandle(GetFilesAsync(Marshal.PtrToStringUni(*(IntPtr*)(args))));
		}
	}
}
