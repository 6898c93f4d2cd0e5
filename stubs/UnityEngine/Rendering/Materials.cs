// Stand-in for the Unity engine (UnityEngine.dll): shaders, materials, lights, skyboxes and render
// settings. They keep the values the scripts give them; nothing is lit or drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Only a name: Find answers every name, the same object each time.</summary>
	public sealed partial class Shader : Object
	{
		private static readonly Dictionary<string, Shader> found = new Dictionary<string, Shader>();

		public static Shader Find(string name)
		{
			Shader shader;
			if (!found.TryGetValue(name, out shader) || shader == null)
			{
				shader = new Shader();
				shader.name = name;
				found[name] = shader;
			}
			return shader;
		}

		internal static void ResetState()
		{
			found.Clear();
		}
	}

	/// <summary>
	/// Properties by name: color is "_Color" (white until set, as shaders declare it) and
	/// mainTexture "_MainTex".
	/// </summary>
	public partial class Material : Object
	{
		private Dictionary<string, Color> colors = new Dictionary<string, Color>();

		private Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

		private Dictionary<string, float> floats = new Dictionary<string, float>();

		internal Shader materialShader;

		/// <summary>The renderer that made this material as its own instance (Renderer.material).</summary>
		internal Renderer owner;

		public Material(Shader shader)
		{
			materialShader = shader;
		}

		private void CopyFrom(Material source)
		{
			materialShader = source.materialShader;
			colors = new Dictionary<string, Color>(source.colors);
			textures = new Dictionary<string, Texture>(source.textures);
			floats = new Dictionary<string, float>(source.floats);
		}

		public Color color
		{
			get { return GetColor("_Color"); }
			set { SetColor("_Color", value); }
		}

		public Texture mainTexture
		{
			get { return GetTexture("_MainTex"); }
			set { SetTexture("_MainTex", value); }
		}

		public void SetColor(string propertyName, Color color)
		{
			colors[propertyName] = color;
		}

		internal Color GetColor(string propertyName)
		{
			Color color;
			return colors.TryGetValue(propertyName, out color) ? color : Color.white;
		}

		public void SetTexture(string propertyName, Texture texture)
		{
			textures[propertyName] = texture;
		}

		public Texture GetTexture(string propertyName)
		{
			Texture texture;
			return textures.TryGetValue(propertyName, out texture) ? texture : null;
		}

		public void SetFloat(string propertyName, float value)
		{
			floats[propertyName] = value;
		}

		internal override Object CopyAsset()
		{
			Material copy = (Material)base.CopyAsset();
			copy.CopyFrom(this);
			copy.owner = null;
			return copy;
		}
	}

	public sealed partial class Skybox : Behaviour
	{
		public Material material;
	}

	public static partial class RenderSettings
	{
		public static Color ambientLight = new Color(0.2f, 0.2f, 0.2f, 1f);

		internal static void ResetState()
		{
			ambientLight = new Color(0.2f, 0.2f, 0.2f, 1f);
		}
	}

	public sealed partial class Light : Behaviour
	{
		public Color color = Color.white;

		public float intensity = 1f;

		public float range = 10f;
	}
}
