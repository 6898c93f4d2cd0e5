// Stand-in for the Unity engine (UnityEngine.dll): the GUI pass of each frame. It turns the
// frame's input into GUI events, calls OnGUI for each, lays out and hit-tests the controls,
// records what the Repaint event drew and prints the screen for the host.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	internal static class GUIRun
	{
		/// <summary>A control drawn in a Repaint, its rect in GUI coordinates.</summary>
		private sealed class Drawn
		{
			internal string kind;

			internal Rect rect;

			internal string text;
		}

		/// <summary>An area or scroll view: where its content starts, what of it shows, how far it has been filled.</summary>
		private sealed class Group
		{
			internal Vector2 origin;

			internal Rect view;

			internal Rect clip;

			internal float cursor;

			internal float contentWidth;

			internal int id;
		}

		private static List<Drawn> drawing = new List<Drawn>();

		private static List<Drawn> lastDrawn = new List<Drawn>();

		private static readonly List<Group> groups = new List<Group>();

		/// <summary>Content size of each scroll view as last measured, by control id.</summary>
		private static readonly Dictionary<int, Vector2> scrollContent = new Dictionary<int, Vector2>();

		private static int idBase;

		private static int idCount;

		private static Vector2 pointer;

		private static Vector3 lastMouse;

		/// <summary>
		/// Layout, then this frame's input events (touch 0 if there is one, else mouse button 0:
		/// down, drag or up; then each key pressed this frame), then Repaint; for each, OnGUI on
		/// every enabled script of the active scene objects in creation order.
		/// </summary>
		internal static void Frame()
		{
			List<Event> events = InputEvents();
			Dispatch(NewEvent(EventType.Layout));
			foreach (Event e in events)
			{
				if (e.type == EventType.MouseDown)
				{
					GUIUtility.keyboardControl = 0;
				}
				bool mouseUp = e.type == EventType.MouseUp;
				Dispatch(e);
				if (mouseUp)
				{
					GUIUtility.hotControl = 0;
				}
			}
			drawing = new List<Drawn>();
			Dispatch(NewEvent(EventType.Repaint));
			lastDrawn = drawing;
			drawing = new List<Drawn>();
			Event.current = null;
		}

		private static Event NewEvent(EventType type)
		{
			return new Event { type = type, mousePosition = pointer };
		}

		private static List<Event> InputEvents()
		{
			List<Event> events = new List<Event>();
			EventType mouse = EventType.Layout;
			Vector3 position;
			if (Input.touchCount > 0)
			{
				Touch touch = Input.GetTouch(0);
				position = touch.position;
				switch (touch.phase)
				{
					case TouchPhase.Began:
						mouse = EventType.MouseDown;
						break;
					case TouchPhase.Moved:
						mouse = EventType.MouseDrag;
						break;
					case TouchPhase.Ended:
					case TouchPhase.Canceled:
						mouse = EventType.MouseUp;
						break;
				}
			}
			else
			{
				position = Input.mousePosition;
				if (Input.GetMouseButtonDown(0))
				{
					mouse = EventType.MouseDown;
				}
				else if (Input.GetMouseButtonUp(0))
				{
					mouse = EventType.MouseUp;
				}
				else if (Input.GetMouseButton(0) && position != lastMouse)
				{
					mouse = EventType.MouseDrag;
				}
				lastMouse = position;
			}
			pointer = new Vector2(position.x, Screen.height - position.y);
			if (mouse != EventType.Layout)
			{
				events.Add(NewEvent(mouse));
			}
			for (int code = 1; code < 512; code++)
			{
				if (Input.GetKeyDown((KeyCode)code))
				{
					Event e = NewEvent(EventType.KeyDown);
					e.keyCode = (KeyCode)code;
					e.character = code >= 32 && code < 127 ? (char)code : '\0';
					events.Add(e);
				}
			}
			return events;
		}

		private static void Dispatch(Event e)
		{
			foreach (GameObject go in Scene.AllObjects())
			{
				if (go.destroyed || !go.activeInHierarchy)
				{
					continue;
				}
				foreach (MonoBehaviour mb in Scene.Behaviours(go))
				{
					if (!mb.started || !mb.isActiveAndEnabled || !Messages.Has(mb, "OnGUI"))
					{
						continue;
					}
					Event.current = e;
					GUI.color = Color.white;
					idBase = mb.GetInstanceID() << 10;
					idCount = 0;
					groups.Clear();
					Messages.Send(mb, "OnGUI");
					groups.Clear();
				}
			}
		}

		/// <summary>Controls that take input get ids in call order within their script's OnGUI.</summary>
		internal static int NextID()
		{
			return idBase + ++idCount;
		}

		private static Group Top
		{
			get
			{
				if (groups.Count == 0)
				{
					Rect screen = new Rect(0f, 0f, Screen.width, Screen.height);
					groups.Add(new Group { view = screen, clip = screen });
				}
				return groups[groups.Count - 1];
			}
		}

		/// <summary>A rect relative to the enclosing area, in GUI coordinates from the screen's top-left.</summary>
		internal static Rect Place(Rect position)
		{
			Group top = Top;
			return new Rect(position.x + top.origin.x, position.y + top.origin.y, position.width, position.height);
		}

		private static bool Over(Rect rect, Vector2 point)
		{
			return rect.Contains(point) && Top.clip.Contains(point);
		}

		internal static bool Clicked(int id, Rect rect)
		{
			Event e = Event.current;
			if (e == null)
			{
				return false;
			}
			switch (e.type)
			{
				case EventType.MouseDown:
					if (Over(rect, e.mousePosition))
					{
						GUIUtility.hotControl = id;
						e.Use();
					}
					break;
				case EventType.MouseDrag:
					if (GUIUtility.hotControl == id)
					{
						e.Use();
					}
					break;
				case EventType.MouseUp:
					if (GUIUtility.hotControl == id)
					{
						GUIUtility.hotControl = 0;
						e.Use();
						return Over(rect, e.mousePosition);
					}
					break;
			}
			return false;
		}

		internal static string Edit(int id, Rect rect, string text)
		{
			Event e = Event.current;
			if (e == null)
			{
				return text;
			}
			switch (e.type)
			{
				case EventType.MouseDown:
				case EventType.MouseDrag:
				case EventType.MouseUp:
					Clicked(id, rect);
					if (GUIUtility.hotControl == id)
					{
						GUIUtility.keyboardControl = id;
					}
					break;
				case EventType.KeyDown:
					if (GUIUtility.keyboardControl == id)
					{
						if (e.keyCode == KeyCode.Backspace)
						{
							text = text.Length > 0 ? text.Substring(0, text.Length - 1) : text;
						}
						else if (e.character != '\0')
						{
							text += e.character;
						}
						e.Use();
					}
					break;
			}
			return text;
		}

		internal static void Record(string kind, Rect rect, string text)
		{
			if (Event.current != null && Event.current.type == EventType.Repaint)
			{
				drawing.Add(new Drawn { kind = kind, rect = rect, text = text ?? string.Empty });
			}
		}

		internal static void BeginArea(Rect position)
		{
			Rect view = Place(position);
			groups.Add(new Group { origin = new Vector2(view.x, view.y), view = view, clip = Intersect(Top.clip, view) });
		}

		internal static Vector2 BeginScrollView(Vector2 scrollPosition)
		{
			int id = NextID();
			Group parent = Top;
			float y = parent.origin.y + parent.cursor;
			Rect view = new Rect(parent.origin.x, y, parent.view.width, Mathf.Max(0f, parent.view.yMax - y));
			parent.cursor += view.height;
			parent.contentWidth = Mathf.Max(parent.contentWidth, view.width);
			Vector2 content;
			bool measured = scrollContent.TryGetValue(id, out content);
			scrollPosition.x = Mathf.Max(0f, measured ? Mathf.Min(scrollPosition.x, content.x - view.width) : scrollPosition.x);
			scrollPosition.y = Mathf.Max(0f, measured ? Mathf.Min(scrollPosition.y, content.y - view.height) : scrollPosition.y);
			groups.Add(new Group { origin = new Vector2(view.x - scrollPosition.x, view.y - scrollPosition.y), view = view, clip = Intersect(parent.clip, view), id = id });
			return scrollPosition;
		}

		internal static void EndGroup(bool scrollView)
		{
			if (groups.Count < 2)
			{
				return;
			}
			Group group = groups[groups.Count - 1];
			groups.RemoveAt(groups.Count - 1);
			if (scrollView && group.id != 0)
			{
				scrollContent[group.id] = new Vector2(group.contentWidth, group.cursor);
			}
		}

		/// <summary>The next rect in the enclosing group for a text in that style.</summary>
		internal static Rect LayoutText(string text, GUIStyle style)
		{
			style = style ?? GUIStyle.none;
			Group top = Top;
			float width = style.fixedWidth > 0f ? style.fixedWidth : top.view.width;
			int size = style.fontSize > 0 ? style.fontSize : GUIText.DefaultFontSize;
			float height = string.IsNullOrEmpty(text) ? size : TextExtent(text, size, 1f, style.wordWrap ? width : 0f).y;
			Rect rect = new Rect(top.origin.x, top.origin.y + top.cursor, width, height);
			top.cursor += height;
			top.contentWidth = Mathf.Max(top.contentWidth, width);
			return rect;
		}

		/// <summary>
		/// The size a text is taken to need: each character 0.5 * fontSize wide, each line
		/// fontSize * lineSpacing high; with a wrap width, a longer line takes as many lines as it
		/// needs of that width.
		/// </summary>
		internal static Vector2 TextExtent(string text, int fontSize, float lineSpacing, float wrapWidth)
		{
			float charWidth = 0.5f * fontSize;
			float width = 0f;
			int lines = 0;
			foreach (string line in text.Replace("\r", string.Empty).Split('\n'))
			{
				float w = line.Length * charWidth;
				if (wrapWidth > 0f && w > wrapWidth)
				{
					lines += Mathf.CeilToInt(w / wrapWidth);
					width = Mathf.Max(width, wrapWidth);
				}
				else
				{
					lines++;
					width = Mathf.Max(width, w);
				}
			}
			return new Vector2(width, lines * fontSize * lineSpacing);
		}

		private static Rect Intersect(Rect a, Rect b)
		{
			float x = Mathf.Max(a.xMin, b.xMin);
			float y = Mathf.Max(a.yMin, b.yMin);
			return new Rect(x, y, Mathf.Max(0f, Mathf.Min(a.xMax, b.xMax) - x), Mathf.Max(0f, Mathf.Min(a.yMax, b.yMax) - y));
		}

		/// <summary>
		/// Visible GUITextures and GUITexts from the lowest transform z up (creation order among
		/// equals), then the controls the last Repaint drew. Rects in pixels, origin bottom-left.
		/// </summary>
		/// <summary>An element with no area or no opacity shows nothing.</summary>
		private static bool Shows(GUIElement element)
		{
			Rect r = element.GetScreenRect();
			GUITexture texture = element as GUITexture;
			GUIText text = element as GUIText;
			float alpha = texture != null ? texture.color.a : text != null ? text.color.a : 1f;
			return r.width > 0f && r.height > 0f && alpha > 0f;
		}

		internal static void Describe(List<string> lines)
		{
			List<GUIElement> elements = new List<GUIElement>();
			foreach (GameObject go in Scene.AllObjects())
			{
				if (go.destroyed || !go.activeInHierarchy)
				{
					continue;
				}
				foreach (Component c in go.GetComponents(typeof(GUIElement)))
				{
					if (((GUIElement)c).visible && Shows((GUIElement)c))
					{
						elements.Add((GUIElement)c);
					}
				}
			}
			List<GUIElement> ordered = new List<GUIElement>(elements);
			ordered.Sort((a, b) =>
			{
				int byZ = a.transform.position.z.CompareTo(b.transform.position.z);
				return byZ != 0 ? byZ : elements.IndexOf(a).CompareTo(elements.IndexOf(b));
			});
			foreach (GUIElement element in ordered)
			{
				GUITexture texture = element as GUITexture;
				GUIText text = element as GUIText;
				if (texture != null)
				{
					string image = texture.texture == null ? "none" : texture.texture.name;
					lines.Add("GUITexture " + element.name + " rect=" + Format(element.GetScreenRect()) + " texture=" + image);
				}
				else if (text != null)
				{
					lines.Add("GUIText " + element.name + " rect=" + Format(element.GetScreenRect()) + " text=" + Quote(text.text));
				}
			}
			foreach (Drawn d in lastDrawn)
			{
				Rect r = new Rect(d.rect.x, Screen.height - d.rect.yMax, d.rect.width, d.rect.height);
				lines.Add(d.kind + " rect=" + Format(r) + " text=" + Quote(d.text));
			}
		}

		private static string Format(Rect r)
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##}, {3:0.##})", r.x, r.y, r.width, r.height);
		}

		private static string Quote(string text)
		{
			return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "").Replace("\n", "\\n") + "\"";
		}

		/// <summary>Forgets the GUI's state: focus, pointer, scroll sizes, what was drawn, the skin, GUI.color.</summary>
		internal static void ResetState()
		{
			drawing = new List<Drawn>();
			lastDrawn = new List<Drawn>();
			groups.Clear();
			scrollContent.Clear();
			idBase = 0;
			idCount = 0;
			pointer = Vector2.zero;
			lastMouse = Vector3.zero;
			Event.current = null;
			GUIUtility.hotControl = 0;
			GUIUtility.keyboardControl = 0;
			GUI.ResetState();
			GUIStyle.ResetState();
		}
	}
}

namespace UnityEngine.StandIn
{
	public static partial class Player
	{
		static partial void RunGUI()
		{
			GUIRun.Frame();
		}

		static partial void DescribeGUI(List<string> lines)
		{
			GUIRun.Describe(lines);
		}
	}
}
