// Stand-in for the Unity engine (UnityEngine.dll): the Unity 4 shortcut properties of GameObject
// and Component (.camera, .renderer, .collider, ...), each the first such component or null.
namespace UnityEngine
{
	public sealed partial class GameObject
	{
		public Camera camera
		{
			get { return GetComponent<Camera>(); }
		}

		public Renderer renderer
		{
			get { return GetComponent<Renderer>(); }
		}

		public Collider collider
		{
			get { return GetComponent<Collider>(); }
		}

		public GUITexture guiTexture
		{
			get { return GetComponent<GUITexture>(); }
		}

		public GUIText guiText
		{
			get { return GetComponent<GUIText>(); }
		}

		public AudioSource audio
		{
			get { return GetComponent<AudioSource>(); }
		}
	}

	public partial class Component
	{
		public Camera camera
		{
			get { return GetComponent<Camera>(); }
		}

		public Renderer renderer
		{
			get { return GetComponent<Renderer>(); }
		}

		public Collider collider
		{
			get { return GetComponent<Collider>(); }
		}

		public GUITexture guiTexture
		{
			get { return GetComponent<GUITexture>(); }
		}

		public GUIText guiText
		{
			get { return GetComponent<GUIText>(); }
		}

		public AudioSource audio
		{
			get { return GetComponent<AudioSource>(); }
		}
	}
}
