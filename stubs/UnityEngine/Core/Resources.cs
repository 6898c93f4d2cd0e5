// Stand-in for the Unity engine (UnityEngine.dll): Resources and TextAsset. Assets come from the
// Resources folder beside the program (a copy of 002_Types/Resources) and from the prefabs the
// host registered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public partial class TextAsset : Object
	{
		private readonly byte[] data;

		public TextAsset()
		{
			data = new byte[0];
		}

		internal TextAsset(string name, byte[] data)
		{
			this.name = name;
			this.data = data;
		}

		public string text
		{
			get
			{
				int start = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
				return Encoding.UTF8.GetString(data, start, data.Length - start);
			}
		}

		public byte[] bytes
		{
			get { return data; }
		}

		public override string ToString()
		{
			return text;
		}
	}

	public partial class AsyncOperation : YieldInstruction
	{
		public bool isDone
		{
			get { return true; }
		}

		public float progress
		{
			get { return 1f; }
		}
	}

	/// <summary>
	/// Load(path) finds Resources/&lt;path&gt;.&lt;ext&gt;: text files are TextAssets named by the file
	/// name without its last extension (so "Info/PrinterTypes.json" is the file
	/// "Info/PrinterTypes.json.txt"), images Texture2D, and so on. A loaded asset is kept, so a
	/// second Load gives the same object. A missing resource is null.
	/// </summary>
	public static partial class Resources
	{
		private static readonly string[] TextExtensions = { ".txt", ".json", ".csv", ".xml", ".html", ".htm", ".bytes", ".yaml" };

		/// <summary>The Resources folder; the host may point it elsewhere.</summary>
		internal static string root = Path.Combine(AppContext.BaseDirectory, "Resources");

		internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>(StringComparer.OrdinalIgnoreCase);

		private static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

		public static Object Load(string path)
		{
			return Load(path, typeof(Object));
		}

		public static T Load<T>(string path) where T : Object
		{
			return (T)Load(path, typeof(T));
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			path = path.Replace('\\', '/').Trim('/');
			GameObject prefab;
			if (prefabs.TryGetValue(path, out prefab) && systemTypeInstance.IsInstanceOfType(prefab))
			{
				return prefab;
			}
			string folder = Path.GetDirectoryName(Path.Combine(root, path));
			if (!Directory.Exists(folder))
			{
				return null;
			}
			string stem = Path.GetFileName(path);
			List<string> files = new List<string>(Directory.GetFiles(folder));
			files.Sort(StringComparer.Ordinal);
			foreach (string file in files)
			{
				if (string.Equals(Path.GetFileNameWithoutExtension(file), stem, StringComparison.OrdinalIgnoreCase))
				{
					Object asset = LoadFile(file);
					if (asset != null && systemTypeInstance.IsInstanceOfType(asset))
					{
						return asset;
					}
				}
			}
			return null;
		}

		public static Object[] LoadAll(string path)
		{
			return LoadAll(path, typeof(Object));
		}

		public static T[] LoadAll<T>(string path) where T : Object
		{
			Object[] all = LoadAll(path, typeof(T));
			T[] result = new T[all.Length];
			Array.Copy(all, result, all.Length);
			return result;
		}

		/// <summary>Everything in the folder and below it, in path order.</summary>
		public static Object[] LoadAll(string path, Type systemTypeInstance)
		{
			path = path.Replace('\\', '/').Trim('/');
			List<Object> found = new List<Object>();
			List<string> keys = new List<string>(prefabs.Keys);
			keys.Sort(StringComparer.Ordinal);
			foreach (string key in keys)
			{
				if ((path.Length == 0 || key.StartsWith(path + "/", StringComparison.OrdinalIgnoreCase)) && systemTypeInstance.IsInstanceOfType(prefabs[key]))
				{
					found.Add(prefabs[key]);
				}
			}
			string folder = Path.Combine(root, path);
			if (Directory.Exists(folder))
			{
				List<string> files = new List<string>(Directory.GetFiles(folder, "*", SearchOption.AllDirectories));
				files.Sort(StringComparer.Ordinal);
				foreach (string file in files)
				{
					Object asset = LoadFile(file);
					if (asset != null && systemTypeInstance.IsInstanceOfType(asset))
					{
						found.Add(asset);
					}
				}
			}
			return found.ToArray();
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			return new AsyncOperation();
		}

		private static Object LoadFile(string file)
		{
			Object asset;
			if (loaded.TryGetValue(file, out asset) && asset)
			{
				return asset;
			}
			string extension = Path.GetExtension(file).ToLowerInvariant();
			string name = Path.GetFileNameWithoutExtension(file);
			if (Array.IndexOf(TextExtensions, extension) >= 0)
			{
				asset = new TextAsset(name, File.ReadAllBytes(file));
			}
			else
			{
				asset = null;
				LoadMedia(file, extension, ref asset);
			}
			if (asset != null)
			{
				asset.name = name;
				loaded[file] = asset;
			}
			return asset;
		}

		/// <summary>Images, materials, sounds and the like; written beside the types they make.</summary>
		static partial void LoadMedia(string file, string extension, ref Object asset);

		internal static void Reset()
		{
			prefabs.Clear();
			loaded.Clear();
		}
	}
}
