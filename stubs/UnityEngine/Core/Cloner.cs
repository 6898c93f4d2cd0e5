// Stand-in for the Unity engine (UnityEngine.dll): Instantiate. A hierarchy is copied object by
// object; scripts get their serialized fields (public or [SerializeField], not [NonSerialized])
// copied the way the engine's serializer would, engine components all their state, and every
// reference into the copied hierarchy is pointed at the copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	/// <summary>
	/// Clone copies in two passes: CopyTree builds each object and new component instances of the
	/// hierarchy and records original-to-copy pairs in one map, then CopyFields fills each
	/// component, with CopyValue swapping any reference found in the map for its copy, so
	/// references between copied objects resolve only once all of them exist. Scene.creatingAssets
	/// is cleared meanwhile, so the new objects are not marked as assets, and Scene.AwakeAll runs
	/// only when Scene.suspendAwake is back to zero, which leaves it to the outermost of nested
	/// Instantiate calls. Anything that is neither a GameObject nor a Component goes to CopyAsset,
	/// a memberwise copy with a fresh instance ID.
	/// </summary>
	internal static class Cloner
	{
		private const int MaxDepth = 7;

		private static readonly Assembly EngineAssembly = typeof(Object).Assembly;

		internal static Object Clone(Object original, Action<Transform> place)
		{
			GameObject go = original as GameObject;
			Component component = original as Component;
			if (go == null && component == null)
			{
				return CloneAsset(original);
			}
			GameObject sourceRoot = go ?? component.gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			bool wasCreatingAssets = Scene.creatingAssets;
			Scene.creatingAssets = false;
			Scene.suspendAwake++;
			GameObject copy;
			try
			{
				copy = CopyTree(sourceRoot, null, map);
				copy.name = sourceRoot.name + "(Clone)";
				foreach (KeyValuePair<Object, Object> pair in new List<KeyValuePair<Object, Object>>(map))
				{
					Component from = pair.Key as Component;
					if (from != null && !(from is Transform))
					{
						CopyFields(from, (Component)pair.Value, map);
					}
				}
				copy.transform.localPosition = sourceRoot.transform.position;
				copy.transform.localRotation = sourceRoot.transform.rotation;
				if (place != null)
				{
					place(copy.transform);
				}
			}
			finally
			{
				Scene.suspendAwake--;
				Scene.creatingAssets = wasCreatingAssets;
			}
			if (Scene.suspendAwake == 0)
			{
				Scene.AwakeAll();
			}
			return go != null ? (Object)copy : map[component];
		}

		private static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name);
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.layer = source.layer;
			copy.tag = source.tag;
			copy.hideFlags = source.hideFlags;
			if (!source.activeSelf)
			{
				copy.SetActive(false);
			}
			if (parent != null)
			{
				copy.transform.SetParent(parent, false);
			}
			copy.transform.CopyLocal(source.transform);
			foreach (Component c in source.components)
			{
				if (c is Transform || Object.IsNull(c))
				{
					continue;
				}
				Component added = (Component)Activator.CreateInstance(c.GetType(), true);
				added.attachedObject = copy;
				copy.components.Add(added);
				map[c] = added;
			}
			foreach (Transform child in source.transform)
			{
				CopyTree(child.gameObject, copy.transform, map);
			}
			foreach (Component c in copy.components)
			{
				c.OnAttached();
			}
			return copy;
		}

		private static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			Behaviour behaviour = from as Behaviour;
			if (behaviour != null && !behaviour.enabled)
			{
				((Behaviour)to).enabled = false;
			}
			for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
			{
				bool engineType = t.Assembly == EngineAssembly;
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (engineType || IsSerialized(field))
					{
						field.SetValue(to, CopyValue(field.GetValue(from), map, engineType, 0));
					}
				}
			}
			to.OnCopied(from);
		}

		private static bool IsSerialized(FieldInfo field)
		{
			if (field.IsInitOnly || field.IsDefined(typeof(NonSerializedAttribute), false) || field.IsLiteral)
			{
				return false;
			}
			if (!field.IsPublic && !field.IsDefined(typeof(SerializeField), true))
			{
				return false;
			}
			return IsSerializableType(field.FieldType);
		}

		private static bool IsSerializableType(Type type)
		{
			if (type.IsArray)
			{
				return type.GetArrayRank() == 1 && IsSerializableType(type.GetElementType());
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				return IsSerializableType(type.GetGenericArguments()[0]);
			}
			if (type.IsPrimitive || type.IsEnum || type == typeof(string) || typeof(Object).IsAssignableFrom(type))
			{
				return true;
			}
			if (type.IsValueType)
			{
				return type.Assembly == EngineAssembly || type.IsDefined(typeof(SerializableAttribute), false);
			}
			return type.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(type) && !type.IsAbstract && type.Assembly != typeof(object).Assembly;
		}

		/// <summary>
		/// References into the copied hierarchy become the copies; arrays and lists are copied;
		/// serializable classes of the scripts are copied field by field, as deep as the engine goes.
		/// </summary>
		private static object CopyValue(object value, Dictionary<Object, Object> map, bool shallow, int depth)
		{
			if (value == null)
			{
				return null;
			}
			Object unityObject = value as Object;
			if (unityObject != null)
			{
				Object mapped;
				return map.TryGetValue(unityObject, out mapped) ? mapped : value;
			}
			Type type = value.GetType();
			if (type.IsPrimitive || type.IsEnum || value is string || (type.IsValueType && type.Assembly == EngineAssembly))
			{
				return value;
			}
			Array array = value as Array;
			if (array != null && array.Rank == 1)
			{
				Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++)
				{
					copy.SetValue(CopyValue(array.GetValue(i), map, shallow, depth + 1), i);
				}
				return copy;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList copy = (IList)Activator.CreateInstance(type);
				foreach (object item in (IList)value)
				{
					copy.Add(CopyValue(item, map, shallow, depth + 1));
				}
				return copy;
			}
			if (shallow || depth >= MaxDepth || !IsSerializableType(type))
			{
				return value;
			}
			object instance = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
				? Activator.CreateInstance(type, true)
				: RuntimeHelpers.GetUninitializedObject(type);
			for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
			{
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (IsSerialized(field))
					{
						field.SetValue(instance, CopyValue(field.GetValue(value), map, false, depth + 1));
					}
				}
			}
			return instance;
		}

		private static Object CloneAsset(Object original)
		{
			Object copy = original.CopyAsset();
			copy.name = original.name + "(Clone)";
			return copy;
		}
	}

	public partial class Object
	{
		/// <summary>A copy of an asset (material, mesh, texture ...); types with arrays copy them.</summary>
		internal virtual Object CopyAsset()
		{
			Object copy = (Object)MemberwiseClone();
			copy.instanceID = nextInstanceID++;
			copy.destroyed = false;
			return copy;
		}
	}

	public partial class Component
	{
		/// <summary>Called on a copy made by Instantiate once its fields are set.</summary>
		internal virtual void OnCopied(Component source)
		{
		}
	}
}
