// Stand-in for the Unity engine (UnityEngine.dll): UnityEngine.Windows.File and Directory, the
// engine's file access for Windows Store apps, over System.IO. Paths may use '\'.
namespace UnityEngine.Windows
{
	public static partial class File
	{
		public static byte[] ReadAllBytes(string path)
		{
			return System.IO.File.ReadAllBytes(Directory.Local(path));
		}

		public static void WriteAllBytes(string path, byte[] bytes)
		{
			System.IO.File.WriteAllBytes(Directory.Local(path), bytes);
		}

		public static bool Exists(string path)
		{
			return System.IO.File.Exists(Directory.Local(path));
		}

		/// <summary>Deleting a missing file does nothing.</summary>
		public static void Delete(string path)
		{
			System.IO.File.Delete(Directory.Local(path));
		}
	}

	public static partial class Directory
	{
		public static bool Exists(string path)
		{
			return System.IO.Directory.Exists(Local(path));
		}

		public static void CreateDirectory(string path)
		{
			System.IO.Directory.CreateDirectory(Local(path));
		}

		/// <summary>Deletes the folder with everything in it.</summary>
		public static void Delete(string path)
		{
			System.IO.Directory.Delete(Local(path), true);
		}

		/// <summary>The path with '\' as '/', this machine's separator.</summary>
		internal static string Local(string path)
		{
			return path == null ? null : path.Replace('\\', '/');
		}
	}
}
