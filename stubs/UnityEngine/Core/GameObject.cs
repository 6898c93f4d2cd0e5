// Stand-in for the Unity engine (UnityEngine.dll): GameObject, the holder of components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// GameObject keeps its components in one list with the Transform at index 0 and answers
	/// component queries by scanning it in order, skipping entries that Object.IsNull reports.
	/// activeInHierarchy is worked out on each read from the parent chain; SetActive gathers
	/// affected objects only when that chain is active, descends only into self-active children,
	/// and hands them to Scene.ActivationChanged. Messages go out through Messages.SendToObject,
	/// and Find returns only objects active in the hierarchy.
	/// </summary>
	public enum SendMessageOptions
	{
		RequireReceiver = 0,
		DontRequireReceiver = 1
	}

	public sealed partial class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		private bool selfActive = true;

		private int layerIndex;

		private string tagName = "Untagged";

		/// <summary>Prefabs that the host registered live outside the scene: no messages, not found.</summary>
		internal bool isAsset;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			isAsset = Scene.creatingAssets;
			this.components.Add(new Transform { attachedObject = this });
			Scene.Register(this);
			foreach (Type type in components)
			{
				AddComponent(type);
			}
		}

		public Transform transform
		{
			get { return (Transform)components[0]; }
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public int layer
		{
			get { return layerIndex; }
			set
			{
				if (value < 0 || value > 31)
				{
					throw new ArgumentException("A game object can only be in one layer. The layer needs to be in the range [0...31]");
				}
				layerIndex = value;
			}
		}

		public string tag
		{
			get { return tagName; }
			// Any string is taken as a tag and null or empty becomes Untagged, while Unity throws
			// for a tag not defined in its tag manager.
			set { tagName = string.IsNullOrEmpty(value) ? "Untagged" : value; }
		}

		public bool CompareTag(string tag)
		{
			return tagName == tag;
		}

		public bool activeSelf
		{
			get { return selfActive; }
		}

		public bool activeInHierarchy
		{
			get
			{
				Transform parent = transform.parent;
				return selfActive && (parent == null || parent.gameObject.activeInHierarchy);
			}
		}

		public bool active
		{
			get { return activeInHierarchy; }
			set { SetActive(value); }
		}

		public void SetActive(bool value)
		{
			if (value == selfActive)
			{
				return;
			}
			List<GameObject> changing = new List<GameObject>();
			if (transform.parent == null || transform.parent.gameObject.activeInHierarchy)
			{
				CollectActiveChange(this, changing, value);
			}
			selfActive = value;
			Scene.ActivationChanged(changing, value);
		}

		/// <summary>Objects whose activeInHierarchy flips when this one's active flag becomes value.</summary>
		private static void CollectActiveChange(GameObject go, List<GameObject> changing, bool value)
		{
			changing.Add(go);
			foreach (Transform child in go.transform)
			{
				if (child.gameObject.selfActive)
				{
					CollectActiveChange(child.gameObject, changing, value);
				}
			}
		}

		public Component AddComponent(Type componentType)
		{
			if (componentType == typeof(Transform))
			{
				return null;
			}
			foreach (RequireComponent required in componentType.GetCustomAttributes(typeof(RequireComponent), true))
			{
				foreach (Type type in new[] { required.m_Type0, required.m_Type1, required.m_Type2 })
				{
					if (type != null && GetComponent(type) == null)
					{
						AddComponent(type);
					}
				}
			}
			Component component = (Component)Activator.CreateInstance(componentType, true);
			component.attachedObject = this;
			components.Add(component);
			component.OnAttached();
			Scene.ComponentAdded(component);
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>Adds a component by its class name, as scripts may do.</summary>
		public Component AddComponent(string className)
		{
			Type type = Scene.FindComponentType(className);
			if (type == null)
			{
				Debug.LogError("AddComponent: script '" + className + "' not found");
				return null;
			}
			return AddComponent(type);
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
			{
				if (type.IsInstanceOfType(c) && !IsNull(c))
				{
					return c;
				}
			}
			return null;
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}

		public Component GetComponent(string type)
		{
			foreach (Component c in components)
			{
				if (c.GetType().Name == type && !IsNull(c))
				{
					return c;
				}
			}
			return null;
		}

		public Component[] GetComponents(Type type)
		{
			List<Component> found = new List<Component>();
			foreach (Component c in components)
			{
				if (type.IsInstanceOfType(c) && !IsNull(c))
				{
					found.Add(c);
				}
			}
			return found.ToArray();
		}

		public T[] GetComponents<T>()
		{
			return ConvertArray<T>(GetComponents(typeof(T)));
		}

		public Component GetComponentInChildren(Type type)
		{
			Component[] found = GetComponentsInChildren(type, false);
			return found.Length > 0 ? found[0] : null;
		}

		public T GetComponentInChildren<T>()
		{
			return (T)(object)GetComponentInChildren(typeof(T));
		}

		public Component[] GetComponentsInChildren(Type type, bool includeInactive)
		{
			List<Component> found = new List<Component>();
			CollectInChildren(this, type, includeInactive, found);
			return found.ToArray();
		}

		public Component[] GetComponentsInChildren(Type type)
		{
			return GetComponentsInChildren(type, false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return ConvertArray<T>(GetComponentsInChildren(typeof(T), includeInactive));
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		public Component GetComponentInParent(Type type)
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				if (t.gameObject.activeInHierarchy)
				{
					Component c = t.gameObject.GetComponent(type);
					if (c != null)
					{
						return c;
					}
				}
			}
			return null;
		}

		public T GetComponentInParent<T>()
		{
			return (T)(object)GetComponentInParent(typeof(T));
		}

		private static void CollectInChildren(GameObject go, Type type, bool includeInactive, List<Component> found)
		{
			if (!includeInactive && !go.activeInHierarchy)
			{
				return;
			}
			found.AddRange(go.GetComponents(type));
			foreach (Transform child in go.transform)
			{
				CollectInChildren(child.gameObject, type, includeInactive, found);
			}
		}

		internal static T[] ConvertArray<T>(Component[] found)
		{
			T[] result = new T[found.Length];
			for (int i = 0; i < found.Length; i++)
			{
				result[i] = (T)(object)found[i];
			}
			return result;
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			Messages.SendToObject(this, methodName, value, true, options);
		}

		public void SendMessage(string methodName, object value)
		{
			SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage(string methodName)
		{
			Messages.SendToObject(this, methodName, null, false, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage(string methodName, SendMessageOptions options)
		{
			Messages.SendToObject(this, methodName, null, false, options);
		}

		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
		{
			if (!activeInHierarchy)
			{
				return;
			}
			Messages.SendToObject(this, methodName, parameter, parameter != null, options);
			foreach (Transform child in transform)
			{
				child.gameObject.BroadcastMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver);
			}
		}

		public void BroadcastMessage(string methodName, object parameter)
		{
			BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver);
		}

		public void BroadcastMessage(string methodName)
		{
			BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver);
		}

		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				// The options argument is ignored here: each object on the path gets
				// DontRequireReceiver, whereas Unity applies the given option.
				Messages.SendToObject(t.gameObject, methodName, value, value != null, SendMessageOptions.DontRequireReceiver);
			}
		}

		public void SendMessageUpwards(string methodName)
		{
			SendMessageUpwards(methodName, null, SendMessageOptions.RequireReceiver);
		}

		/// <summary>Finds an active object by name, or by a path "a/b/c" from a root.</summary>
		public static GameObject Find(string name)
		{
			if (name.Contains("/"))
			{
				string path = name.TrimStart('/');
				int slash = path.IndexOf('/');
				foreach (GameObject go in Scene.Roots())
				{
					if (go.name == path.Substring(0, slash) && go.activeInHierarchy)
					{
						Transform found = go.transform.Find(path.Substring(slash + 1));
						if (found != null && found.gameObject.activeInHierarchy)
						{
							return found.gameObject;
						}
					}
				}
				return null;
			}
			foreach (GameObject go in Scene.AllObjects())
			{
				if (go.name == name && go.activeInHierarchy)
				{
					return go;
				}
			}
			return null;
		}
	}
}
