// Stand-in for the Unity engine (UnityEngine.dll): animation. Animator and Animation keep their
// parameters, clips and current state; nothing is animated. An Animator's clips are the scene's
// animator-controller data that the host declares (Player.DeclareClip): setting a parameter plays
// its clip, whose events are sent to the animator's object at their times in the frame loop.
using System;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
	public partial struct AnimatorStateInfo
	{
		private readonly int hash;

		internal AnimatorStateInfo(int nameHash)
		{
			hash = nameHash;
		}

		public int nameHash
		{
			get { return hash; }
		}
	}

	/// <summary>
	/// Keeps its parameters and, per layer, the state last given to Play (0 until then). There is
	/// no state machine, so a trigger stays set: SetTrigger(n) then GetBool(n) is true. Setting a
	/// parameter to a value that a declared clip starts on plays that clip in place of the one
	/// playing.
	/// </summary>
	public sealed partial class Animator : Behaviour
	{
		private sealed class Clip
		{
			public string parameter;

			public bool value;

			public AnimationEvent[] events;
		}

		private static readonly List<Animator> running = new List<Animator>();

		private Dictionary<string, bool> bools = new Dictionary<string, bool>();

		private Dictionary<int, int> layerStates = new Dictionary<int, int>();

		private List<Clip> clips = new List<Clip>();

		private Clip playing;

		private float playStart;

		private int sent;

		public void SetTrigger(string name)
		{
			SetBool(name, true);
		}

		public void SetBool(string name, bool value)
		{
			bools[name] = value;
			Clip clip = clips.Find(c => c.parameter == name && c.value == value);
			if (clip != null)
			{
				playing = clip;
				playStart = Time.time;
				sent = 0;
				if (!running.Contains(this))
				{
					running.Add(this);
				}
			}
		}

		internal void Declare(string parameter, bool value, AnimationEvent[] events)
		{
			clips.Add(new Clip { parameter = parameter, value = value, events = events });
		}

		/// <summary>Sends each playing clip's events that are due; a clip is over once its last event is sent.</summary>
		internal static void SendEvents()
		{
			foreach (Animator animator in running.ToArray())
			{
				if (animator == null)
				{
					running.Remove(animator);
					continue;
				}
				if (!animator.enabled || !animator.gameObject.activeInHierarchy)
				{
					continue;
				}
				while (animator.playing != null && animator.sent < animator.playing.events.Length && animator.playing.events[animator.sent].time <= Time.time - animator.playStart)
				{
					AnimationEvent e = animator.playing.events[animator.sent++];
					animator.gameObject.SendMessage(e.functionName, e.messageOptions);
				}
				if (animator.playing == null || animator.sent >= animator.playing.events.Length)
				{
					animator.playing = null;
					running.Remove(animator);
				}
			}
		}

		internal static void ResetState()
		{
			running.Clear();
		}

		public bool GetBool(string name)
		{
			bool value;
			return bools.TryGetValue(name, out value) && value;
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			int hash;
			layerStates.TryGetValue(layerIndex, out hash);
			return new AnimatorStateInfo(hash);
		}

		public void Play(int stateNameHash, int layer, float normalizedTime)
		{
			layerStates[layer] = stateNameHash;
		}

		internal override void OnCopied(Component source)
		{
			Animator from = (Animator)source;
			bools = new Dictionary<string, bool>(from.bools);
			layerStates = new Dictionary<int, int>(from.layerStates);
			clips = from.clips;
			playing = null;
		}
	}

	/// <summary>The legacy animation player: keeps its clips by name and which one was played last.</summary>
	public sealed partial class Animation : Behaviour
	{
		private Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();

		internal string playing;

		public void AddClip(AnimationClip clip, string newName)
		{
			clips[newName] = clip;
		}

		/// <summary>False, with an error in the log, when no clip has that name.</summary>
		public bool Play(string animation)
		{
			if (!clips.ContainsKey(animation))
			{
				Debug.LogError("Animation.Play: no clip named '" + animation + "' on " + name);
				return false;
			}
			playing = animation;
			return true;
		}

		internal override void OnCopied(Component source)
		{
			clips = new Dictionary<string, AnimationClip>(((Animation)source).clips);
		}
	}

	/// <summary>An event of a clip: the message to send at a time. An Animation's are kept, never sent.</summary>
	public sealed partial class AnimationEvent
	{
		public float time { get; set; }

		public string functionName { get; set; }

		public string stringParameter { get; set; }

		public SendMessageOptions messageOptions { get; set; }
	}

	/// <summary>Curves bound to properties (each a copy of the curve given) and events.</summary>
	public sealed partial class AnimationClip : Object
	{
		private sealed class Binding
		{
			public string path;

			public Type type;

			public string property;

			public AnimationCurve curve;
		}

		private List<Binding> bindings = new List<Binding>();

		private List<AnimationEvent> events = new List<AnimationEvent>();

		public AnimationClip()
		{
		}

		/// <summary>Seconds: the latest time of any curve's last key or any event.</summary>
		public float length
		{
			get
			{
				float end = 0f;
				foreach (Binding b in bindings)
				{
					Keyframe[] keys = b.curve.keys;
					if (keys.Length > 0)
					{
						end = Mathf.Max(end, keys[keys.Length - 1].time);
					}
				}
				foreach (AnimationEvent e in events)
				{
					end = Mathf.Max(end, e.time);
				}
				return end;
			}
		}

		/// <summary>Binds a copy of curve to the property of the component type on the object at relativePath; a null curve removes the binding.</summary>
		public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve)
		{
			bindings.RemoveAll(b => b.path == relativePath && b.type == type && b.property == propertyName);
			if (curve != null)
			{
				bindings.Add(new Binding { path = relativePath, type = type, property = propertyName, curve = new AnimationCurve(curve.keys) });
			}
		}

		public void AddEvent(AnimationEvent evt)
		{
			events.Add(evt);
		}

		/// <summary>
		/// Where localRotation.x/y/z/w curves share their key times, flips the sign of each key
		/// quaternion that points away from the one before, so rotations take the short way.
		/// </summary>
		public void EnsureQuaternionContinuity()
		{
			foreach (Binding x in bindings.ToArray())
			{
				if (x.property != "localRotation.x")
				{
					continue;
				}
				AnimationCurve[] q = new AnimationCurve[4];
				string[] names = { "localRotation.x", "localRotation.y", "localRotation.z", "localRotation.w" };
				for (int i = 0; i < 4; i++)
				{
					Binding found = bindings.Find(b => b.path == x.path && b.type == x.type && b.property == names[i]);
					q[i] = found == null ? null : found.curve;
				}
				if (Array.IndexOf(q, null) >= 0)
				{
					continue;
				}
				Keyframe[][] keys = { q[0].keys, q[1].keys, q[2].keys, q[3].keys };
				int count = keys[0].Length;
				if (keys[1].Length != count || keys[2].Length != count || keys[3].Length != count)
				{
					continue;
				}
				for (int k = 1; k < count; k++)
				{
					float dot = 0f;
					for (int i = 0; i < 4; i++)
					{
						dot += keys[i][k].value * keys[i][k - 1].value;
					}
					if (dot < 0f)
					{
						for (int i = 0; i < 4; i++)
						{
							Keyframe key = keys[i][k];
							keys[i][k] = new Keyframe(key.time, -key.value, -key.inTangent, -key.outTangent);
						}
					}
				}
				for (int i = 0; i < 4; i++)
				{
					q[i].keys = keys[i];
				}
			}
		}

		internal override Object CopyAsset()
		{
			AnimationClip copy = (AnimationClip)base.CopyAsset();
			copy.bindings = new List<Binding>();
			foreach (Binding b in bindings)
			{
				copy.bindings.Add(new Binding { path = b.path, type = b.type, property = b.property, curve = new AnimationCurve(b.curve.keys) });
			}
			copy.events = new List<AnimationEvent>(events);
			return copy;
		}
	}
}

namespace UnityEngine.StandIn
{
	public static partial class Player
	{
		/// <summary>
		/// The scene's animator-controller data: setting the parameter (a trigger, or a bool to
		/// value) plays a clip that sends each event's message to the animator's object at its time.
		/// </summary>
		public static void DeclareClip(Animator animator, string parameter, bool value, params AnimationEvent[] events)
		{
			animator.Declare(parameter, value, events);
		}

		static partial void RunAnimators()
		{
			Animator.SendEvents();
		}
	}
}
