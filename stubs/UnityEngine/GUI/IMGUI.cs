// Stand-in for the Unity engine (UnityEngine.dll): the immediate-mode GUI (GUI, GUILayout,
// GUIStyle, GUISkin, Event). Controls answer the current event over their rect; what the
// Repaint event draws is recorded for the host's screen printout (see GUIRun).
using System;

namespace UnityEngine
{
	public enum EventType
	{
		MouseDown = 0,
		MouseUp = 1,
		MouseDrag = 3,
		KeyDown = 4,
		Repaint = 7,
		Layout = 8,
		Used = 12
	}

	/// <summary>The event OnGUI is answering. mousePosition is in GUI coordinates: origin top-left, y down.</summary>
	public sealed partial class Event
	{
		public static Event current { get; internal set; }

		public EventType type { get; internal set; }

		public Vector2 mousePosition { get; internal set; }

		public KeyCode keyCode { get; internal set; }

		public char character { get; internal set; }

		/// <summary>Marks the event as taken: the controls after this one see it as Used.</summary>
		public void Use()
		{
			if (type != EventType.Repaint && type != EventType.Layout)
			{
				type = EventType.Used;
			}
		}
	}

	public static partial class GUIUtility
	{
		/// <summary>The control holding the pointer between MouseDown and MouseUp (0: none).</summary>
		public static int hotControl { get; set; }

		/// <summary>The text field taking the keys (0: none).</summary>
		public static int keyboardControl { get; set; }
	}

	[Serializable]
	public partial class GUIStyleState
	{
		[SerializeField]
		private Color m_TextColor = Color.black;

		public Color textColor
		{
			get { return m_TextColor; }
			set { m_TextColor = value; }
		}
	}

	/// <summary>How a control draws its text. Only the size matters here: it sets the measured height.</summary>
	[Serializable]
	public partial class GUIStyle
	{
		private static GUIStyle noStyle;

		/// <summary>The native object the bridge's serialization reader fills; there is none here.</summary>
		internal IntPtr m_Ptr;

		[SerializeField]
		private GUIStyleState m_Normal = new GUIStyleState();

		[SerializeField]
		private int m_FontSize;

		[SerializeField]
		private bool m_WordWrap;

		[SerializeField]
		private float m_FixedWidth;

		public GUIStyle()
		{
		}

		public GUIStyle(GUIStyle other)
		{
			if (other != null)
			{
				m_Normal.textColor = other.m_Normal.textColor;
				m_FontSize = other.m_FontSize;
				m_WordWrap = other.m_WordWrap;
				m_FixedWidth = other.m_FixedWidth;
			}
		}

		public static GUIStyle none
		{
			get { return noStyle ?? (noStyle = new GUIStyle()); }
		}

		public GUIStyleState normal
		{
			get { return m_Normal; }
		}

		/// <summary>0 means the font's own size.</summary>
		public int fontSize
		{
			get { return m_FontSize; }
			set { m_FontSize = value; }
		}

		public bool wordWrap
		{
			get { return m_WordWrap; }
			set { m_WordWrap = value; }
		}

		/// <summary>0 means the width comes from the layout.</summary>
		public float fixedWidth
		{
			get { return m_FixedWidth; }
			set { m_FixedWidth = value; }
		}

		internal static void ResetState()
		{
			noStyle = null;
		}
	}

	public sealed partial class GUISettings
	{
		public Color cursorColor = Color.white;
	}

	public sealed partial class GUISkin : Object
	{
		private readonly GUIStyle boxStyle = new GUIStyle { wordWrap = true };

		private readonly GUIStyle buttonStyle = new GUIStyle();

		private readonly GUISettings skinSettings = new GUISettings();

		public GUIStyle box
		{
			get { return boxStyle; }
		}

		public GUIStyle button
		{
			get { return buttonStyle; }
		}

		public GUISettings settings
		{
			get { return skinSettings; }
		}
	}

	/// <summary>Controls at fixed rects, in GUI coordinates (origin top-left, y down), relative to the enclosing area.</summary>
	public static partial class GUI
	{
		private static GUISkin defaultSkin;

		/// <summary>Tints what is drawn; white again at the start of each OnGUI call.</summary>
		public static Color color { get; set; } = Color.white;

		public static GUISkin skin
		{
			get
			{
				if (defaultSkin == null)
				{
					defaultSkin = new GUISkin { name = "GameSkin" };
				}
				return defaultSkin;
			}
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			GUIRun.Record("Label", GUIRun.Place(position), text);
		}

		public static void Box(Rect position, string text, GUIStyle style)
		{
			GUIRun.Record("Box", GUIRun.Place(position), text);
		}

		public static void Box(Rect position, Texture image, GUIStyle style)
		{
			GUIRun.Record("Box", GUIRun.Place(position), string.Empty);
		}

		/// <summary>True on the MouseUp inside the rect that follows a MouseDown inside it.</summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			int id = GUIRun.NextID();
			Rect rect = GUIRun.Place(position);
			GUIRun.Record("Button", rect, text);
			return GUIRun.Clicked(id, rect);
		}

		/// <summary>A MouseDown inside gives it the keys: printable characters are added, Backspace removes the last.</summary>
		public static string TextField(Rect position, string text, GUIStyle style)
		{
			int id = GUIRun.NextID();
			Rect rect = GUIRun.Place(position);
			text = GUIRun.Edit(id, rect, text ?? string.Empty);
			GUIRun.Record("TextField", rect, text);
			return text;
		}

		internal static void ResetState()
		{
			defaultSkin = null;
			color = Color.white;
		}
	}

	/// <summary>Controls stacked top to bottom inside areas and scroll views.</summary>
	public static partial class GUILayout
	{
		public static void BeginArea(Rect screenRect)
		{
			GUIRun.BeginArea(screenRect);
		}

		public static void EndArea()
		{
			GUIRun.EndGroup(false);
		}

		/// <summary>
		/// A view over the rest of the enclosing area; the returned position is kept between 0 and
		/// the content size (as measured the last time) less the view size.
		/// </summary>
		public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar)
		{
			return GUIRun.BeginScrollView(scrollPosition);
		}

		public static void EndScrollView()
		{
			GUIRun.EndGroup(true);
		}

		/// <summary>As wide as style.fixedWidth (else the enclosing group), as high as its text measures.</summary>
		public static void Label(string text, GUIStyle style)
		{
			GUIRun.Record("Label", GUIRun.LayoutText(text, style), text);
		}
	}
}
