// Stand-in for the Unity engine (UnityEngine.dll): the scene the player runs: the live objects,
// their messages (Awake, OnEnable, Start, Update, ...) and destruction.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static partial class Scene
	{
		internal sealed class PendingInvoke
		{
			internal readonly string methodName;

			internal float time;

			internal readonly float repeatRate;

			internal PendingInvoke(string methodName, float time, float repeatRate)
			{
				this.methodName = methodName;
				this.time = time;
				this.repeatRate = repeatRate;
			}
		}

		private struct PendingDestroy
		{
			internal Object target;

			internal float time;
		}

		/// <summary>While set, new GameObjects are assets (prefabs) and get no messages.</summary>
		internal static bool creatingAssets;

		/// <summary>While above zero, added components wait for AwakeAll (scene loading, Instantiate).</summary>
		internal static int suspendAwake;

		private static readonly List<GameObject> objects = new List<GameObject>();

		private static readonly List<PendingDestroy> pendingDestroys = new List<PendingDestroy>();

		internal static void Register(GameObject go)
		{
			if (!go.isAsset)
			{
				objects.Add(go);
			}
		}

		internal static GameObject[] AllObjects()
		{
			return objects.ToArray();
		}

		internal static List<GameObject> Roots()
		{
			List<GameObject> roots = new List<GameObject>();
			foreach (GameObject go in objects)
			{
				if (go.transform.parent == null)
				{
					roots.Add(go);
				}
			}
			return roots;
		}

		/// <summary>Active scene objects and their components of the type, in creation order.</summary>
		internal static IEnumerable<Object> FindObjects(Type type)
		{
			foreach (GameObject go in AllObjects())
			{
				if (go.destroyed || !go.activeInHierarchy)
				{
					continue;
				}
				if (type.IsInstanceOfType(go))
				{
					yield return go;
				}
				foreach (Component c in go.components.ToArray())
				{
					if (type.IsInstanceOfType(c) && !c.destroyed)
					{
						yield return c;
					}
				}
			}
		}

		internal static Type FindComponentType(string className)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type type = assembly.GetType(className, false);
				if (type == null && assembly.GetName().Name == "Stubs")
				{
					type = assembly.GetType("UnityEngine." + className, false);
				}
				if (type != null && typeof(Component).IsAssignableFrom(type))
				{
					return type;
				}
			}
			return null;
		}

		/// <summary>The scripts of a GameObject, skipping any destroyed on the way.</summary>
		internal static IEnumerable<MonoBehaviour> Behaviours(GameObject go)
		{
			foreach (Component c in go.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && !mb.destroyed)
				{
					yield return mb;
				}
			}
		}

		internal static void ComponentAdded(Component component)
		{
			MonoBehaviour mb = component as MonoBehaviour;
			GameObject go = component.gameObject;
			if (mb != null && !go.isAsset && suspendAwake == 0 && go.activeInHierarchy)
			{
				Awaken(mb);
			}
		}

		private static void Awaken(MonoBehaviour mb)
		{
			if (!mb.awoken)
			{
				mb.awoken = true;
				Messages.Send(mb, "Awake");
			}
			if (mb.enabled && mb.isActiveAndEnabled)
			{
				Messages.Send(mb, "OnEnable");
			}
		}

		/// <summary>Wakes every script of the active scene objects that has not had Awake yet.</summary>
		internal static void AwakeAll()
		{
			foreach (GameObject go in AllObjects())
			{
				if (!go.destroyed && go.activeInHierarchy)
				{
					foreach (MonoBehaviour mb in Behaviours(go))
					{
						if (!mb.awoken)
						{
							Awaken(mb);
						}
					}
				}
			}
		}

		internal static void ActivationChanged(List<GameObject> changing, bool nowActive)
		{
			foreach (GameObject go in changing)
			{
				if (go.isAsset || go.destroyed)
				{
					continue;
				}
				foreach (MonoBehaviour mb in Behaviours(go))
				{
					if (nowActive)
					{
						if (suspendAwake == 0)
						{
							Awaken(mb);
						}
					}
					else
					{
						if (mb.awoken && mb.enabled)
						{
							Messages.Send(mb, "OnDisable");
						}
						mb.StopAllCoroutines();
					}
				}
			}
		}

		internal static void ParentChanged(Transform t, bool wasActive)
		{
			bool nowActive = t.gameObject.activeInHierarchy;
			if (wasActive != nowActive)
			{
				List<GameObject> changing = new List<GameObject>();
				CollectActive(t, changing);
				ActivationChanged(changing, nowActive);
			}
		}

		private static void CollectActive(Transform t, List<GameObject> changing)
		{
			if (!t.gameObject.activeSelf)
			{
				return;
			}
			changing.Add(t.gameObject);
			foreach (Transform child in t)
			{
				CollectActive(child, changing);
			}
		}

		internal static void EnabledChanged(Behaviour behaviour, bool nowEnabled)
		{
			MonoBehaviour mb = behaviour as MonoBehaviour;
			if (mb == null || behaviour.gameObject == null || behaviour.gameObject.isAsset || !behaviour.gameObject.activeInHierarchy)
			{
				return;
			}
			if (!mb.awoken)
			{
				if (suspendAwake == 0)
				{
					Awaken(mb);
				}
				return;
			}
			Messages.Send(mb, nowEnabled ? "OnEnable" : "OnDisable");
		}

		internal static void ScheduleDestroy(Object target, float delay)
		{
			pendingDestroys.Add(new PendingDestroy { target = target, time = Time.time + delay });
		}

		/// <summary>Destroys what Destroy asked for, once its time has come.</summary>
		internal static void FlushDestroys()
		{
			for (int i = 0; i < pendingDestroys.Count; i++)
			{
				PendingDestroy pending = pendingDestroys[i];
				if (pending.time <= Time.time)
				{
					pendingDestroys.RemoveAt(i--);
					if (!Object.IsNull(pending.target))
					{
						DestroyNow(pending.target);
					}
				}
			}
		}

		internal static void DestroyNow(Object target)
		{
			GameObject go = target as GameObject;
			Component component = target as Component;
			if (go != null)
			{
				if (go.activeInHierarchy && !go.isAsset)
				{
					List<GameObject> subtree = new List<GameObject>();
					CollectActive(go.transform, subtree);
					ActivationChanged(subtree, false);
				}
				DestroyTree(go);
				if (go.transform.parent != null)
				{
					go.transform.parent.children.Remove(go.transform);
				}
			}
			else if (component is Transform)
			{
				Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
			}
			else if (component != null)
			{
				MonoBehaviour mb = component as MonoBehaviour;
				if (mb != null && mb.awoken)
				{
					if (mb.enabled && component.gameObject.activeInHierarchy)
					{
						Messages.Send(mb, "OnDisable");
					}
					mb.StopAllCoroutines();
					Messages.Send(mb, "OnDestroy");
				}
				component.gameObject.components.Remove(component);
				MarkDestroyed(component);
			}
			else
			{
				MarkDestroyed(target);
			}
		}

		private static void DestroyTree(GameObject go)
		{
			foreach (Transform child in go.transform)
			{
				DestroyTree(child.gameObject);
			}
			foreach (MonoBehaviour mb in Behaviours(go))
			{
				mb.StopAllCoroutines();
				mb.CancelInvoke();
				if (mb.awoken)
				{
					Messages.Send(mb, "OnDestroy");
				}
			}
			foreach (Component c in go.components)
			{
				MarkDestroyed(c);
			}
			objects.Remove(go);
			MarkDestroyed(go);
		}

		private static void MarkDestroyed(Object target)
		{
			target.destroyed = true;
			target.OnDestroyed();
		}

		/// <summary>Calls a message on every active, enabled script that has started.</summary>
		internal static void CallAll(string message)
		{
			foreach (GameObject go in AllObjects())
			{
				if (go.destroyed || !go.activeInHierarchy)
				{
					continue;
				}
				foreach (MonoBehaviour mb in Behaviours(go))
				{
					if (mb.started && mb.isActiveAndEnabled)
					{
						Messages.Send(mb, message);
					}
				}
			}
		}

		/// <summary>Calls a message on every script of the active objects, enabled or not.</summary>
		internal static void Broadcast(string message, object value)
		{
			foreach (GameObject go in AllObjects())
			{
				if (!go.destroyed && go.activeInHierarchy)
				{
					foreach (MonoBehaviour mb in Behaviours(go))
					{
						if (mb.awoken)
						{
							Messages.Send(mb, message, value, true);
						}
					}
				}
			}
		}

		internal static void RunStarts()
		{
			foreach (GameObject go in AllObjects())
			{
				if (go.destroyed || !go.activeInHierarchy)
				{
					continue;
				}
				foreach (MonoBehaviour mb in Behaviours(go))
				{
					if (!mb.started && mb.awoken && mb.isActiveAndEnabled)
					{
						mb.started = true;
						Messages.Send(mb, "Start");
					}
				}
			}
		}

		/// <summary>Runs the Invoke calls that are due, then resumes the coroutines of this phase.</summary>
		internal static void RunInvokesAndCoroutines(bool endOfFrame)
		{
			foreach (GameObject go in AllObjects())
			{
				if (go.destroyed || !go.activeInHierarchy)
				{
					continue;
				}
				foreach (MonoBehaviour mb in Behaviours(go))
				{
					if (!endOfFrame)
					{
						foreach (PendingInvoke invoke in mb.invokes.ToArray())
						{
							if (invoke.time <= Time.time && mb.invokes.Contains(invoke))
							{
								if (invoke.repeatRate < 0f)
								{
									mb.invokes.Remove(invoke);
								}
								else
								{
									invoke.time += Mathf.Max(invoke.repeatRate, 0.0001f);
								}
								Messages.Invoke(mb, invoke.methodName, null, false);
							}
						}
					}
					foreach (Coroutine coroutine in mb.coroutines.ToArray())
					{
						if (endOfFrame ? coroutine.ReadyAtEndOfFrame() : coroutine.Ready())
						{
							coroutine.Step();
						}
					}
				}
			}
		}

		/// <summary>Destroys every scene object and forgets pending work (the host's reset).</summary>
		internal static void Clear()
		{
			foreach (GameObject go in AllObjects())
			{
				if (!go.destroyed && go.transform.parent == null)
				{
					DestroyNow(go);
				}
			}
			objects.Clear();
			pendingDestroys.Clear();
			suspendAwake = 0;
			creatingAssets = false;
		}
	}

	/// <summary>Calls methods by name on scripts, the way the engine delivers its messages.</summary>
	internal static class Messages
	{
		private static readonly Dictionary<string, MethodInfo[]> cache = new Dictionary<string, MethodInfo[]>();

		/// <summary>Methods of that name on the script's own classes, most derived first.</summary>
		private static MethodInfo[] Find(Type type, string name)
		{
			string key = type.AssemblyQualifiedName + ":" + name;
			MethodInfo[] found;
			if (!cache.TryGetValue(key, out found))
			{
				List<MethodInfo> list = new List<MethodInfo>();
				for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				{
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (m.Name == name && !m.IsGenericMethodDefinition)
						{
							list.Add(m);
						}
					}
				}
				found = list.ToArray();
				cache[key] = found;
			}
			return found;
		}

		private static MethodInfo Choose(MethodInfo[] methods, object value, bool hasValue)
		{
			if (hasValue)
			{
				foreach (MethodInfo m in methods)
				{
					ParameterInfo[] p = m.GetParameters();
					if (p.Length == 1 && (value == null ? !p[0].ParameterType.IsValueType : p[0].ParameterType.IsInstanceOfType(value)))
					{
						return m;
					}
				}
			}
			foreach (MethodInfo m in methods)
			{
				if (m.GetParameters().Length == 0)
				{
					return m;
				}
			}
			return null;
		}

		internal static bool Has(MonoBehaviour mb, string name)
		{
			return Find(mb.GetType(), name).Length > 0;
		}

		/// <summary>Calls the method and returns what it returned; a thrown exception is logged.</summary>
		internal static object Invoke(MonoBehaviour mb, string name, object value, bool hasValue)
		{
			MethodInfo method = Choose(Find(mb.GetType(), name), value, hasValue);
			if (method == null)
			{
				return null;
			}
			return Call(mb, method, method.GetParameters().Length == 1 ? new object[] { value } : null);
		}

		internal static object Call(MonoBehaviour mb, MethodInfo method, object[] args)
		{
			try
			{
				return method.Invoke(mb, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
				return null;
			}
		}

		/// <summary>Delivers a message; a method that returns an IEnumerator runs as a coroutine.</summary>
		internal static bool Send(MonoBehaviour mb, string name, object value, bool hasValue)
		{
			MethodInfo method = Choose(Find(mb.GetType(), name), value, hasValue);
			if (method == null)
			{
				return false;
			}
			object result = Call(mb, method, method.GetParameters().Length == 1 ? new object[] { value } : null);
			// Any message whose method returns an IEnumerator is started as a coroutine here,
			// Awake and Update included. Unity runs only some messages, such as Start, that way,
			// and logs an error for an Awake or Update written as a coroutine.
			System.Collections.IEnumerator routine = result as System.Collections.IEnumerator;
			if (routine != null && !mb.destroyed)
			{
				Coroutine.Start(mb, routine, name);
			}
			return true;
		}

		internal static bool Send(MonoBehaviour mb, string name)
		{
			return Send(mb, name, null, false);
		}

		internal static void SendToObject(GameObject go, string name, object value, bool hasValue, SendMessageOptions options)
		{
			bool received = false;
			if (!go.isAsset && go.activeInHierarchy)
			{
				foreach (MonoBehaviour mb in Scene.Behaviours(go))
				{
					received |= Send(mb, name, value, hasValue);
				}
			}
			if (!received && options == SendMessageOptions.RequireReceiver && go.activeInHierarchy)
			{
				Debug.LogError("SendMessage " + name + " has no receiver!");
			}
		}
	}
}
