/*
 * Loads thumbnail and kit images as textures. GetThumbnail first tries a PNG cached under the
 * app's persistent data folder, then falls back to a texture in Unity Resources. When the caller
 * did not ask for Resources directly, it writes whatever texture it ends up with back to that
 * cache as a PNG. The kit image methods and LoadImageFromResources only read from Resources. All
 * members are static and share the folder names and prefixes held in the static fields.
 */
using System;
using System.IO;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.Serialization;
using Object = UnityEngine.Object;

[Serializable]
public class ThumbnailLoader : MonoBehaviour, IUnitySerializable
{
	[NonSerialized]
	private static string thumbnailPath = "Thumbnails";

	[NonSerialized]
	private static string creationThumbnailPrefix = "creation";

	[NonSerialized]
	private static int thumbnailPNGSize = 512;

	[NonSerialized]
	private static string kitImagePath = "KitImages";

	[NonSerialized]
	private static string kitImageMainSuffix = "Main";

	[NonSerialized]
	private static string kitImagePartSuffix = "Parts";

	public ThumbnailLoader()
	{
	}

	/// <summary>
	/// Returns null when neither the cache file nor the Resources asset exists. With
	/// loadFromResources false and id "42", it reads the file
	/// &lt;persistentDataPath&gt;/Thumbnails/creation42.png and then tries the Resources key
	/// Thumbnails/creation42. With it true, it tries only the Resources key Thumbnails/42 and
	/// writes nothing.
	/// </summary>
	public static Texture2D GetThumbnail(string id, bool loadFromResources)
	{
		string text = null;
		Texture2D texture2D = null;
		bool flag = false;
		if (!loadFromResources)
		{
			string persistentDataPath = Application.persistentDataPath;
			string path = thumbnailPath;
			string[] paths = new string[2]
			{
				persistentDataPath,
				path
			};
			text = Path.Combine(paths);
			string path2 = text;
			string path3 = RuntimeServices.op_Addition(RuntimeServices.op_Addition(creationThumbnailPrefix, id), ".png");
			string[] paths2 = new string[2]
			{
				path2,
				path3
			};
			text = Path.Combine(paths2);
			// Created at 512 by 512, but LoadImage resizes it to the PNG's own size. If the read
			// fails, the Resources result below replaces this blank texture.
			texture2D = new Texture2D(thumbnailPNGSize, thumbnailPNGSize, TextureFormat.RGB24, false);
			try
			{
				byte[] array = UnityEngine.Windows.File.ReadAllBytes(text);
				if (!RuntimeServices.EqualityOperator(array, null))
				{
					texture2D.LoadImage(array);
					flag = true;
				}
			}
			catch (Exception value)
			{
				// A missing or unreadable file lands here. flag stays false, so Resources is tried
				// next.
				Debug.Log(RuntimeServices.op_Addition("Thumbnail not found in thumbnail path. Checking Resources. ", value));
			}
		}
		// Reached when the cache read failed or was skipped because the caller asked for
		// Resources.
		if (!flag || loadFromResources)
		{
			if (Application.platform == RuntimePlatform.WindowsEditor)
			{
				if (loadFromResources)
				{
					text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(thumbnailPath, "/"), id);
				}
				else
				{
					text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(thumbnailPath, "/"), creationThumbnailPrefix), id);
				}
			}
			else if (loadFromResources)
			{
				text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(thumbnailPath, "/"), id);
			}
			else
			{
				text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(thumbnailPath, "/"), creationThumbnailPrefix), id);
			}
			// Resources.Load takes a path relative to a Resources folder without the file
			// extension, so no .png is added here. The cast yields null if nothing matches or the
			// asset is not a Texture2D.
			texture2D = (Resources.Load(text) as Texture2D);
		}
		if (texture2D == null)
		{
			Debug.Log(RuntimeServices.op_Addition(text, " Thumbnail not found in resources. Using default thumbnail."));
		}
		else if (!loadFromResources)
		{
			// This also runs when the texture was just read from the cache file, so that file is
			// rewritten with the re-encoded image.
			byte[] array2 = texture2D.EncodeToPNG();
			string persistentDataPath2 = Application.persistentDataPath;
			string path4 = thumbnailPath;
			string[] paths3 = new string[2]
			{
				persistentDataPath2,
				path4
			};
			string path5 = Path.Combine(paths3);
			if (loadFromResources)
			{
				string path6 = path5;
				string path7 = RuntimeServices.op_Addition(id, ".png");
				string[] paths4 = new string[2]
				{
					path6,
					path7
				};
				path5 = Path.Combine(paths4);
			}
			else
			{
				string path8 = path5;
				string path9 = RuntimeServices.op_Addition(RuntimeServices.op_Addition(creationThumbnailPrefix, id), ".png");
				string[] paths5 = new string[2]
				{
					path8,
					path9
				};
				path5 = Path.Combine(paths5);
			}
			string persistentDataPath3 = Application.persistentDataPath;
			string path10 = thumbnailPath;
			string[] paths6 = new string[2]
			{
				persistentDataPath3,
				path10
			};
			string path11 = Path.Combine(paths6);
			// Created on demand so the first write into an empty persistent data folder has a
			// target directory.
			if (!UnityEngine.Windows.Directory.Exists(path11))
			{
				UnityEngine.Windows.Directory.CreateDirectory(path11);
			}
			UnityEngine.Windows.File.WriteAllBytes(path5, array2);
		}
		return texture2D;
	}

	/// <summary>
	/// The key is the folder, the id and the suffix, with no separator before the suffix: id "7"
	/// gives KitImages/7Main.
	/// </summary>
	public static Texture2D GetKitImageMain(string id)
	{
		return LoadImageFromResources(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(kitImagePath, "/"), id), kitImageMainSuffix));
	}

	/// <summary>
	/// Same scheme with the Parts suffix, e.g. KitImages/7Parts.
	/// </summary>
	public static Texture2D GetKitImageParts(string id)
	{
		return LoadImageFromResources(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(kitImagePath, "/"), id), kitImagePartSuffix));
	}

	/// <summary>
	/// Logs the requested path and returns null if no Texture2D is found at it.
	/// </summary>
	public static Texture2D LoadImageFromResources(string path)
	{
		Debug.Log(RuntimeServices.op_Addition("Laod image ", path));
		return Resources.Load(path) as Texture2D;
	}

	public virtual void Main()
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
	}

	public virtual void Unity_Deserialize(int depth)
	{
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
	}

	protected internal ThumbnailLoader(UIntPtr dummy) : base(dummy)
	{
	}
}
