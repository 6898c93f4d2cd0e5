// Stand-in for the Unity engine (UnityEngine.dll): Input, fed by the host
// (UnityEngine.StandIn.Player) once per frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// BeginFrame turns the pending fields and fingers into the state the getters read, saving last
	/// frame's buttons and keys first, so Down and Up queries hold for one frame per change; of the
	/// pending fields, only scroll is zeroed afterwards.
	/// </summary>
	public enum TouchPhase
	{
		Began = 0,
		Moved = 1,
		Stationary = 2,
		Ended = 3,
		Canceled = 4
	}

	public partial struct Touch
	{
		public int fingerId { get; set; }

		public Vector2 position { get; set; }

		public Vector2 deltaPosition { get; set; }

		public float deltaTime { get; set; }

		public int tapCount { get; set; }

		public TouchPhase phase { get; set; }
	}

	public enum KeyCode
	{
		None = 0,
		Backspace = 8,
		Tab = 9,
		Return = 13,
		Escape = 27,
		Space = 32,
		Alpha0 = 48,
		Alpha1 = 49,
		Alpha2 = 50,
		Alpha3 = 51,
		Alpha4 = 52,
		Alpha5 = 53,
		Alpha6 = 54,
		Alpha7 = 55,
		Alpha8 = 56,
		Alpha9 = 57,
		A = 97,
		B = 98,
		C = 99,
		D = 100,
		E = 101,
		F = 102,
		G = 103,
		H = 104,
		I = 105,
		J = 106,
		K = 107,
		L = 108,
		M = 109,
		N = 110,
		O = 111,
		P = 112,
		Q = 113,
		R = 114,
		S = 115,
		T = 116,
		U = 117,
		V = 118,
		W = 119,
		X = 120,
		Y = 121,
		Z = 122,
		Delete = 127,
		UpArrow = 273,
		DownArrow = 274,
		RightArrow = 275,
		LeftArrow = 276,
		Mouse0 = 323,
		Mouse1 = 324,
		Mouse2 = 325
	}

	/// <summary>
	/// What the host injected is turned into this frame's state in BeginFrame: touches with
	/// their phases, the mouse buttons with their down/up edges, the keys pressed.
	/// </summary>
	public static partial class Input
	{
		internal sealed class Finger
		{
			internal int id;

			internal Vector2 position;

			internal Vector2 lastPosition;

			internal bool began;

			internal bool ended;

			internal bool moved;

			internal bool gone;
		}

		public static bool simulateMouseWithTouches = true;

		public static Vector3 acceleration = new Vector3(0f, 0f, -1f);

		internal static readonly List<Finger> fingers = new List<Finger>();

		private static Touch[] frameTouches = new Touch[0];

		private static Vector3 mouse;

		private static readonly bool[] buttons = new bool[3];

		private static readonly bool[] buttonsLastFrame = new bool[3];

		internal static readonly bool[] buttonsPending = new bool[3];

		internal static Vector3 mousePending;

		internal static float scrollPending;

		private static float scroll;

		internal static readonly HashSet<KeyCode> keysPending = new HashSet<KeyCode>();

		private static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

		private static readonly HashSet<KeyCode> keysLastFrame = new HashSet<KeyCode>();

		public static Vector3 mousePosition
		{
			get { return mouse; }
		}

		public static int touchCount
		{
			get { return frameTouches.Length; }
		}

		public static Touch[] touches
		{
			get { return (Touch[])frameTouches.Clone(); }
		}

		public static Touch GetTouch(int index)
		{
			return frameTouches[index];
		}

		public static bool GetMouseButton(int button)
		{
			return buttons[button];
		}

		public static bool GetMouseButtonDown(int button)
		{
			return buttons[button] && !buttonsLastFrame[button];
		}

		public static bool GetMouseButtonUp(int button)
		{
			return !buttons[button] && buttonsLastFrame[button];
		}

		public static bool GetKey(KeyCode key)
		{
			return keys.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return keys.Contains(key) && !keysLastFrame.Contains(key);
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return !keys.Contains(key) && keysLastFrame.Contains(key);
		}

		public static bool GetKey(string name)
		{
			return GetKey(KeyFromName(name));
		}

		public static bool GetKeyDown(string name)
		{
			return GetKeyDown(KeyFromName(name));
		}

		public static bool GetKeyUp(string name)
		{
			return GetKeyUp(KeyFromName(name));
		}

		private static KeyCode KeyFromName(string name)
		{
			switch (name)
			{
				case "space":
					return KeyCode.Space;
				case "escape":
					return KeyCode.Escape;
				case "return":
				case "enter":
					return KeyCode.Return;
				case "backspace":
					return KeyCode.Backspace;
				case "tab":
					return KeyCode.Tab;
			}
			KeyCode key;
			// Names are matched case-insensitively to KeyCode members, so Unity's arrow names such
			// as "up" are unknown here, and "1" parses as the number 1, not Alpha1 as in Unity.
			if (Enum.TryParse(name, true, out key))
			{
				return key;
			}
			throw new ArgumentException("Input Key named: " + name + " is unknown");
		}

		/// <summary>Only the mouse wheel is an axis here.</summary>
		public static float GetAxis(string axisName)
		{
			return axisName == "Mouse ScrollWheel" ? scroll : 0f;
		}

		/// <summary>Turns what the host injected since the last frame into this frame's input.</summary>
		internal static void BeginFrame()
		{
			List<Touch> list = new List<Touch>();
			foreach (Finger f in fingers)
			{
				TouchPhase phase = f.began ? TouchPhase.Began : f.ended ? TouchPhase.Ended : f.moved ? TouchPhase.Moved : TouchPhase.Stationary;
				Vector2 delta = f.began ? Vector2.zero : f.position - f.lastPosition;
				// tapCount is always 1, deltaTime is the frame time and the phase is never
				// Canceled, while Unity counts taps and can cancel touches.
				list.Add(new Touch { fingerId = f.id, position = f.position, deltaPosition = delta, deltaTime = Time.deltaTime, tapCount = 1, phase = phase });
				f.lastPosition = f.position;
				f.began = false;
				f.moved = false;
				f.gone = phase == TouchPhase.Ended;
			}
			fingers.RemoveAll(f => f.gone);
			frameTouches = list.ToArray();
			Array.Copy(buttons, buttonsLastFrame, 3);
			Array.Copy(buttonsPending, buttons, 3);
			mouse = mousePending;
			scroll = scrollPending;
			scrollPending = 0f;
			keysLastFrame.Clear();
			keysLastFrame.UnionWith(keys);
			keys.Clear();
			keys.UnionWith(keysPending);
		}

		internal static void Reset()
		{
			fingers.Clear();
			frameTouches = new Touch[0];
			Array.Clear(buttons, 0, 3);
			Array.Clear(buttonsLastFrame, 0, 3);
			Array.Clear(buttonsPending, 0, 3);
			keys.Clear();
			keysLastFrame.Clear();
			keysPending.Clear();
		}
	}
}
