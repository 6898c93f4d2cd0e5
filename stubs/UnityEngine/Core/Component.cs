// Stand-in for the Unity engine (UnityEngine.dll): Component, Behaviour and MonoBehaviour.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public partial class Component : Object
	{
		/// <summary>
		/// Component and its subclasses read everything about their object from attachedObject, so
		/// lookups, tags and messages need the component to be attached; only name falls back to
		/// Object's own name when it is not. Behaviour.enabled passes only real changes on to
		/// Scene.EnabledChanged. MonoBehaviour keeps its coroutines and pending Invoke calls in
		/// per-instance lists, and the Stop methods loop over a copy because Coroutine.Stop removes
		/// from that list.
		/// </summary>
		internal GameObject attachedObject;

		public GameObject gameObject
		{
			get { return attachedObject; }
		}

		public Transform transform
		{
			get { return attachedObject == null ? null : attachedObject.transform; }
		}

		public override string name
		{
			get { return attachedObject == null ? base.name : attachedObject.name; }
			set
			{
				if (attachedObject != null)
				{
					attachedObject.name = value;
				}
				else
				{
					base.name = value;
				}
			}
		}

		public string tag
		{
			get { return attachedObject.tag; }
			set { attachedObject.tag = value; }
		}

		public bool CompareTag(string tag)
		{
			return attachedObject.CompareTag(tag);
		}

		/// <summary>Called when the component has just been attached to its GameObject.</summary>
		internal virtual void OnAttached()
		{
		}

		public Component GetComponent(Type type)
		{
			return attachedObject.GetComponent(type);
		}

		public T GetComponent<T>()
		{
			return attachedObject.GetComponent<T>();
		}

		public Component GetComponent(string type)
		{
			return attachedObject.GetComponent(type);
		}

		public Component[] GetComponents(Type type)
		{
			return attachedObject.GetComponents(type);
		}

		public T[] GetComponents<T>()
		{
			return attachedObject.GetComponents<T>();
		}

		public Component GetComponentInChildren(Type type)
		{
			return attachedObject.GetComponentInChildren(type);
		}

		public T GetComponentInChildren<T>()
		{
			return attachedObject.GetComponentInChildren<T>();
		}

		public Component[] GetComponentsInChildren(Type type, bool includeInactive)
		{
			return attachedObject.GetComponentsInChildren(type, includeInactive);
		}

		public Component[] GetComponentsInChildren(Type type)
		{
			return attachedObject.GetComponentsInChildren(type, false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return attachedObject.GetComponentsInChildren<T>(includeInactive);
		}

		public T[] GetComponentsInChildren<T>()
		{
			return attachedObject.GetComponentsInChildren<T>(false);
		}

		public Component GetComponentInParent(Type type)
		{
			return attachedObject.GetComponentInParent(type);
		}

		public T GetComponentInParent<T>()
		{
			return attachedObject.GetComponentInParent<T>();
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			attachedObject.SendMessage(methodName, value, options);
		}

		public void SendMessage(string methodName, object value)
		{
			attachedObject.SendMessage(methodName, value);
		}

		public void SendMessage(string methodName)
		{
			attachedObject.SendMessage(methodName);
		}

		public void SendMessage(string methodName, SendMessageOptions options)
		{
			attachedObject.SendMessage(methodName, options);
		}

		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
		{
			attachedObject.BroadcastMessage(methodName, parameter, options);
		}

		public void BroadcastMessage(string methodName, object parameter)
		{
			attachedObject.BroadcastMessage(methodName, parameter);
		}

		public void BroadcastMessage(string methodName)
		{
			attachedObject.BroadcastMessage(methodName);
		}

		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
		{
			attachedObject.SendMessageUpwards(methodName, value, options);
		}
	}

	public partial class Behaviour : Component
	{
		private bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (value == isEnabled)
				{
					return;
				}
				isEnabled = value;
				Scene.EnabledChanged(this, value);
			}
		}

		public bool isActiveAndEnabled
		{
			get { return isEnabled && attachedObject != null && attachedObject.activeInHierarchy && !destroyed; }
		}
	}

	/// <summary>
	/// Scripts. The engine calls their messages by name (Awake, OnEnable, Start, Update,
	/// LateUpdate, OnGUI, OnDisable, OnDestroy, ...) whatever their return type; a message that
	/// returns an IEnumerator runs as a coroutine.
	/// </summary>
	public partial class MonoBehaviour : Behaviour
	{
		internal bool awoken;

		internal bool started;

		internal readonly List<Coroutine> coroutines = new List<Coroutine>();

		internal readonly List<Scene.PendingInvoke> invokes = new List<Scene.PendingInvoke>();

		public MonoBehaviour()
		{
		}

		/// <summary>The constructor the generated activators call for the native player.</summary>
		public MonoBehaviour(UIntPtr dummy)
		{
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Coroutine.Start(this, routine);
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine)
		{
			return StartCoroutine(routine);
		}

		public Coroutine StartCoroutine(string methodName, object value)
		{
			object result = Messages.Invoke(this, methodName, value, true);
			IEnumerator routine = result as IEnumerator;
			return routine == null ? null : Coroutine.Start(this, routine, methodName);
		}

		public Coroutine StartCoroutine(string methodName)
		{
			object result = Messages.Invoke(this, methodName, null, false);
			IEnumerator routine = result as IEnumerator;
			return routine == null ? null : Coroutine.Start(this, routine, methodName);
		}

		public void StopCoroutine(IEnumerator routine)
		{
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (c.routine == routine)
				{
					c.Stop();
				}
			}
		}

		public void StopCoroutine(Coroutine routine)
		{
			if (routine != null)
			{
				routine.Stop();
			}
		}

		public void StopCoroutine(string methodName)
		{
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (c.methodName == methodName)
				{
					c.Stop();
				}
			}
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine c in coroutines.ToArray())
			{
				c.Stop();
			}
		}

		/// <summary>
		/// Only a one-off delayed call can be scheduled here; unlike Unity's MonoBehaviour, there
		/// is no InvokeRepeating.
		/// </summary>
		public void Invoke(string methodName, float time)
		{
			invokes.Add(new Scene.PendingInvoke(methodName, Time.time + time, -1f));
		}

		public void CancelInvoke()
		{
			invokes.Clear();
		}

		public void CancelInvoke(string methodName)
		{
			invokes.RemoveAll(i => i.methodName == methodName);
		}

		public bool IsInvoking(string methodName)
		{
			return invokes.Exists(i => i.methodName == methodName);
		}

		public bool IsInvoking()
		{
			return invokes.Count > 0;
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}
}
