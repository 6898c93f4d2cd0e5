// Stand-in for the Unity engine (UnityEngine.dll): the object model's base, Object.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	[Flags]
	public enum HideFlags
	{
		None = 0,
		HideInHierarchy = 1,
		HideInInspector = 2,
		DontSaveInEditor = 4,
		NotEditable = 8,
		DontSaveInBuild = 16,
		DontUnloadUnusedAsset = 32,
		DontSave = 52,
		HideAndDontSave = 61
	}

	/// <summary>
	/// Base of everything the engine owns. A destroyed object compares equal to null and is
	/// false as a bool, as in the engine.
	/// </summary>
	public partial class Object
	{
		private static int nextInstanceID = 1;

		private int instanceID;

		private string objectName = string.Empty;

		internal bool destroyed;

		public HideFlags hideFlags;

		public Object()
		{
			instanceID = nextInstanceID++;
		}

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value ?? string.Empty; }
		}

		public int GetInstanceID()
		{
			return instanceID;
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		public override bool Equals(object other)
		{
			if (other != null && !(other is Object))
			{
				return false;
			}
			return this == (Object)other;
		}

		public override int GetHashCode()
		{
			return instanceID;
		}

		internal static bool IsNull(Object o)
		{
			return (object)o == null || o.destroyed;
		}

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = IsNull(x);
			bool yNull = IsNull(y);
			if (xNull || yNull)
			{
				return xNull && yNull;
			}
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !(x == y);
		}

		public static implicit operator bool(Object exists)
		{
			return !IsNull(exists);
		}

		/// <summary>Destroys the object after the current frame's phase, or after t seconds.</summary>
		public static void Destroy(Object obj, float t)
		{
			if (IsNull(obj))
			{
				return;
			}
			Scene.ScheduleDestroy(obj, t);
		}

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		public static void DestroyImmediate(Object obj)
		{
			if (!IsNull(obj))
			{
				Scene.DestroyNow(obj);
			}
		}

		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
		{
			DestroyImmediate(obj);
		}

		/// <summary>
		/// A GameObject or component is copied with its whole hierarchy ("X(Clone)"); references
		/// inside the copied hierarchy point at the copies. Other objects are copied field by field.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			if (IsNull(original))
			{
				throw new ArgumentException("The Object you want to instantiate is null.");
			}
			return Cloner.Clone(original, null);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if (IsNull(original))
			{
				throw new ArgumentException("The Object you want to instantiate is null.");
			}
			return Cloner.Clone(original, t => { t.position = position; t.rotation = rotation; });
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Instantiate((Object)original);
		}

		public static Object FindObjectOfType(Type type)
		{
			foreach (Object o in Scene.FindObjects(type))
			{
				return o;
			}
			return null;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return (T)FindObjectOfType(typeof(T));
		}

		/// <summary>The array's element type is the type asked for, so callers may cast it to T[].</summary>
		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> found = new List<Object>(Scene.FindObjects(type));
			Object[] result = (Object[])Array.CreateInstance(type, found.Count);
			found.CopyTo(result);
			return result;
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			List<T> found = new List<T>();
			foreach (Object o in Scene.FindObjects(typeof(T)))
			{
				found.Add((T)o);
			}
			return found.ToArray();
		}

		/// <summary>Called when the object is destroyed for real; subclasses unhook themselves.</summary>
		internal virtual void OnDestroyed()
		{
		}
	}
}
