// Stand-in for the Unity engine (UnityEngine.dll): the host's side of the engine, used only by
// the program's start and the tests. It sets up the screen and folders, registers prefabs and
// layers, injects input, steps frames and prints what is on screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace UnityEngine.StandIn
{
	public static partial class Player
	{
		/// <summary>Seconds per frame.</summary>
		public static float FrameTime = 1f / 30f;

		/// <summary>Sets the screen in pixels and its dots per inch.</summary>
		public static void SetScreen(int width, int height, float dpi)
		{
			Screen.width = width;
			Screen.height = height;
			Screen.dpi = dpi;
		}

		/// <summary>The app's local folder (persistentDataPath) and the shipped data folder (dataPath, with Resources below it).</summary>
		public static void SetFolders(string persistentDataPath, string dataPath)
		{
			Application.persistentDataPath = persistentDataPath;
			Application.dataPath = dataPath;
			Resources.root = System.IO.Path.Combine(dataPath, "Resources");
		}

		public static void SetLayer(int index, string name)
		{
			LayerMask.names[index] = name;
		}

		/// <summary>Builds a prefab outside the scene and serves it as Resources.Load(path).</summary>
		public static GameObject RegisterPrefab(string path, Func<GameObject> build)
		{
			bool was = Scene.creatingAssets;
			Scene.creatingAssets = true;
			try
			{
				GameObject prefab = build();
				Resources.prefabs[path] = prefab;
				return prefab;
			}
			finally
			{
				Scene.creatingAssets = was;
			}
		}

		/// <summary>Creates scene objects as a loaded scene: Awake and OnEnable run once all exist.</summary>
		public static void LoadScene(Action build)
		{
			Scene.suspendAwake++;
			try
			{
				build();
			}
			finally
			{
				Scene.suspendAwake--;
			}
			Scene.AwakeAll();
		}

		/// <summary>One frame: time, input, Start, Update, Invoke and coroutines, animation events, LateUpdate, rendering, OnGUI, end of frame.</summary>
		public static void Step()
		{
			Time.Advance(FrameTime);
			Input.BeginFrame();
			Scene.FlushDestroys();
			Scene.RunStarts();
			Scene.CallAll("Update");
			Scene.RunInvokesAndCoroutines(false);
			Scene.FlushDestroys();
			RunAnimators();
			Scene.FlushDestroys();
			Scene.CallAll("LateUpdate");
			Scene.FlushDestroys();
			RenderFrame();
			RunGUI();
			Scene.RunInvokesAndCoroutines(true);
			Scene.FlushDestroys();
			RunQueuedActions();
		}

		public static void Step(int frames)
		{
			for (int i = 0; i < frames && !Application.quitRequested; i++)
			{
				Step();
			}
		}

		public static void Wait(float seconds)
		{
			Step(Mathf.Max(1, Mathf.CeilToInt(seconds / FrameTime)));
		}

		static partial void RunAnimators();

		static partial void RenderFrame();

		static partial void RunGUI();

		static partial void RunQueuedActions();

		static partial void DescribeGUI(List<string> lines);

		static partial void ResetModules();

		public static void TouchDown(int fingerId, float x, float y)
		{
			Input.fingers.RemoveAll(f => f.id == fingerId);
			Input.fingers.Add(new Input.Finger { id = fingerId, position = new Vector2(x, y), lastPosition = new Vector2(x, y), began = true });
		}

		public static void TouchMove(int fingerId, float x, float y)
		{
			Input.Finger finger = Input.fingers.Find(f => f.id == fingerId);
			if (finger != null)
			{
				finger.position = new Vector2(x, y);
				finger.moved = true;
			}
		}

		public static void TouchUp(int fingerId)
		{
			Input.Finger finger = Input.fingers.Find(f => f.id == fingerId);
			if (finger != null)
			{
				finger.ended = true;
			}
		}

		public static void Scroll(float amount)
		{
			Input.scrollPending += amount;
		}

		public static void KeyDown(KeyCode key)
		{
			Input.keysPending.Add(key);
		}

		public static void KeyUp(KeyCode key)
		{
			Input.keysPending.Remove(key);
		}

		/// <summary>OnApplicationPause(paused) to every script, as when the app is suspended or resumed.</summary>
		public static void Pause(bool paused)
		{
			Scene.Broadcast("OnApplicationPause", paused);
		}

		public static void Focus(bool focused)
		{
			Scene.Broadcast("OnApplicationFocus", focused);
		}

		/// <summary>OnApplicationQuit to every script.</summary>
		public static void Quit()
		{
			Scene.Broadcast("OnApplicationQuit", null);
		}

		/// <summary>The game called Application.Quit.</summary>
		public static bool QuitRequested
		{
			get { return Application.quitRequested; }
		}

		/// <summary>Errors and exceptions the engine logged.</summary>
		public static IList<string> Errors
		{
			get { return Debug.errors; }
		}

		/// <summary>What is on screen: each visible GUI element and the IMGUI controls of the last frame.</summary>
		public static string DescribeScreen()
		{
			List<string> lines = new List<string>();
			DescribeGUI(lines);
			return string.Join(Environment.NewLine, lines);
		}

		/// <summary>The active scene objects (path, layer, world position, components), or those whose name contains filter.</summary>
		public static string DescribeObjects(string filter)
		{
			StringBuilder text = new StringBuilder();
			foreach (GameObject go in Scene.AllObjects())
			{
				if (go.destroyed || !go.activeInHierarchy || (!string.IsNullOrEmpty(filter) && go.name.IndexOf(filter, StringComparison.Ordinal) < 0))
				{
					continue;
				}
				List<string> components = new List<string>();
				foreach (Component c in go.components)
				{
					if (!(c is Transform))
					{
						components.Add(c.GetType().Name);
					}
				}
				Vector3 p = go.transform.position;
				text.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0} [{1}] ({2:0.###}, {3:0.###}, {4:0.###}) {5}",
					PathOf(go.transform), LayerMask.LayerToName(go.layer), p.x, p.y, p.z, string.Join(", ", components)));
			}
			return text.ToString().TrimEnd();
		}

		public static string PathOf(Transform t)
		{
			return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
		}

		/// <summary>Forgets the scene, the prefabs, input and time, as for a new start.</summary>
		public static void Reset()
		{
			Scene.Clear();
			Resources.Reset();
			Input.Reset();
			Time.Reset();
			LayerMask.ResetNames();
			Debug.errors.Clear();
			Application.quitRequested = false;
			ResetModules();
		}
	}
}
