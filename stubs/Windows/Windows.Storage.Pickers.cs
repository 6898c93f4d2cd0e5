// Stand-in for the Windows Runtime (Windows.Storage.Pickers): a folder picker that logs what it was asked and picks its suggested start location.
using System;
using System.Collections.Generic;
using Windows.Foundation;

namespace Windows.Storage.Pickers
{
	public enum PickerLocationId
	{
		DocumentsLibrary
	}

	public sealed partial class FolderPicker
	{
		private readonly List<string> fileTypeFilter = new List<string>();

		public IList<string> FileTypeFilter
		{
			get { return fileTypeFilter; }
		}

		public PickerLocationId SuggestedStartLocation { get; set; }

		/// <summary>
		/// No one is there to browse, so the picker answers with the folder it was told to start in.
		/// </summary>
		public IAsyncOperation<StorageFolder> PickSingleFolderAsync()
		{
			return TaskAsyncOperation<StorageFolder>.Run(() =>
			{
				StorageFolder folder = KnownFolders.DocumentsLibrary;
				Console.WriteLine("FolderPicker: pick a folder (start: " + SuggestedStartLocation + ", filter: " + string.Join(" ", fileTypeFilter) + ") -> " + folder.Path);
				return folder;
			});
		}
	}
}
