// Stand-in for the Unity engine (UnityEngine.dll): Resources.Load of images, materials and sounds.
using System;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	/// <summary>
	/// .png/.jpg/.jpeg are Texture2D (an empty file is placeholder art: a 1x1 white texture);
	/// .mat is a Material; .wav/.ogg/.mp3 are AudioClips. A .mat file holds one setting a line
	/// (empty: a plain material; '#' starts a comment):
	///   shader NAME                  the shader (Shader.Find), e.g. "shader Unlit/Transparent"
	///   color [PROPERTY] R G B [A]   a colour, 0..1; the property is _Color unless named
	///   texture [PROPERTY] PATH      a Resources path loaded as Texture2D; _MainTex unless named
	/// </summary>
	public static partial class Resources
	{
		static partial void LoadMedia(string file, string extension, ref Object asset)
		{
			switch (extension)
			{
				case ".png":
				case ".jpg":
				case ".jpeg":
					asset = LoadTexture(file);
					break;
				case ".mat":
					asset = LoadMaterial(file);
					break;
				case ".wav":
				case ".ogg":
				case ".mp3":
					asset = AudioClip.FromFile(file);
					break;
			}
		}

		private static Texture2D LoadTexture(string file)
		{
			byte[] data = File.ReadAllBytes(file);
			if (data.Length == 0)
			{
				Texture2D blank = new Texture2D(1, 1, TextureFormat.RGBA32, false);
				blank.SetPixel(0, 0, Color.white);
				return blank;
			}
			Texture2D texture = new Texture2D(2, 2, TextureFormat.RGBA32, false);
			if (!texture.LoadImage(data))
			{
				Debug.LogError("Resources: not an image: " + file);
				return null;
			}
			return texture;
		}

		private static Material LoadMaterial(string file)
		{
			Material material = new Material(Shader.Find("Diffuse"));
			foreach (string raw in File.ReadAllLines(file))
			{
				string line = raw.Trim();
				string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				if (words.Length < 2 || line.StartsWith("#", StringComparison.Ordinal))
				{
					continue;
				}
				string rest = line.Substring(words[0].Length).TrimStart();
				string property = null;
				if (words[0] != "shader" && words[1].StartsWith("_", StringComparison.Ordinal) && words.Length > 2)
				{
					property = words[1];
					rest = rest.Substring(property.Length).TrimStart();
				}
				switch (words[0])
				{
					case "shader":
						material.materialShader = Shader.Find(rest);
						break;
					case "color":
						float[] c = { 0f, 0f, 0f, 1f };
						string[] values = rest.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
						for (int i = 0; i < values.Length && i < 4; i++)
						{
							c[i] = float.Parse(values[i], CultureInfo.InvariantCulture);
						}
						material.SetColor(property ?? "_Color", new Color(c[0], c[1], c[2], c[3]));
						break;
					case "texture":
						material.SetTexture(property ?? "_MainTex", (Texture)Load(rest, typeof(Texture2D)));
						break;
				}
			}
			return material;
		}
	}
}
