using System;
using System.IO;
using System.Threading.Tasks;

namespace Unity.Partial.Windows.Storage
{
	public static class StorageFolder
	{
		/// <summary>
		/// The file or folder of that name in the folder, or null when there is none.
		/// </summary>
		public static async Task<global::Windows.Storage.IStorageItem> TryGetItemAsync(global::Windows.Storage.StorageFolder folder, string name)
		{
			try
			{
				return await folder.GetFileAsync(name);
			}
			catch (FileNotFoundException)
			{
			}
			try
			{
				return await folder.GetFolderAsync(name);
			}
			catch (FileNotFoundException)
			{
			}
			return null;
		}
	}
}
