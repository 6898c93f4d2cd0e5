using System;
using System.IO;

namespace LegacySystem.IO
{
	/// <summary>
	/// Text files by absolute path, as System.IO.File gives them.
	/// </summary>
	public static class File
	{
		/// <summary>
		/// Opens an existing UTF-8 text file for reading; a missing file throws FileNotFoundException.
		/// </summary>
		public static StreamReader OpenText(string path)
		{
			return global::System.IO.File.OpenText(path);
		}

		/// <summary>
		/// Creates or overwrites a UTF-8 text file. The folder must exist, or
		/// DirectoryNotFoundException is thrown.
		/// </summary>
		public static StreamWriter CreateText(string path)
		{
			return global::System.IO.File.CreateText(path);
		}
	}
}
