// Stand-in for the Unity engine (UnityEngine.dll): the legacy GUI layer's elements, GUITexture
// and GUIText, placed on the screen from their transform and hit-tested against input.
using System;

namespace UnityEngine
{
	/// <summary>
	/// A screen element placed by its transform: position x/y are fractions of the screen (or of
	/// the camera's pixel rect), z orders the drawing (higher on top). Visible while enabled and
	/// its GameObject is active in the hierarchy.
	/// </summary>
	public partial class GUIElement : Behaviour
	{
		public bool HitTest(Vector3 screenPosition)
		{
			return HitTest(screenPosition, null);
		}

		/// <summary>True when the element is visible and the point (pixels, origin bottom-left) lies inside its rect.</summary>
		public bool HitTest(Vector3 screenPosition, Camera camera)
		{
			return visible && ScreenRect(Viewport(camera)).Contains(screenPosition);
		}

		/// <summary>The rect on screen in pixels, origin bottom-left.</summary>
		public Rect GetScreenRect()
		{
			return ScreenRect(Viewport(null));
		}

		internal bool visible
		{
			get { return !destroyed && enabled && gameObject != null && gameObject.activeInHierarchy; }
		}

		/// <summary>The anchor point: the transform's position as a fraction of the viewport.</summary>
		internal Vector2 Anchor(Rect viewport)
		{
			Vector3 p = transform.position;
			return new Vector2(viewport.x + p.x * viewport.width, viewport.y + p.y * viewport.height);
		}

		internal virtual Rect ScreenRect(Rect viewport)
		{
			Vector2 a = Anchor(viewport);
			return new Rect(a.x, a.y, 0f, 0f);
		}

		private static Rect Viewport(Camera camera)
		{
			return camera == null ? new Rect(0f, 0f, Screen.width, Screen.height) : camera.pixelRect;
		}
	}

	/// <summary>
	/// An image on screen. Its rect: x = position.x * W + pixelInset.x - localScale.x * W / 2,
	/// width = pixelInset.width + localScale.x * W (likewise y with H), W and H the screen size.
	/// So with a zero scale the rect is the inset moved to the position, and a texture at
	/// (0.5, 0.5) with scale (1, 1) and a zero inset fills the screen.
	/// </summary>
	public sealed partial class GUITexture : GUIElement
	{
		private Color tint = new Color(0.5f, 0.5f, 0.5f, 0.5f);

		private Rect inset;

		private RectOffset borderOffset = new RectOffset();

		public Texture texture { get; set; }

		/// <summary>Grey 0.5 with alpha 0.5 by default: the texture is drawn as it is.</summary>
		public Color color
		{
			get { return tint; }
			set { tint = value; }
		}

		public Rect pixelInset
		{
			get { return inset; }
			set { inset = value; }
		}

		/// <summary>The edges that are not stretched; the object itself, so its fields can be set.</summary>
		public RectOffset border
		{
			get { return borderOffset; }
			set { borderOffset = value ?? new RectOffset(); }
		}

		internal override Rect ScreenRect(Rect viewport)
		{
			Vector2 a = Anchor(viewport);
			Vector3 s = transform.localScale;
			float w = s.x * viewport.width;
			float h = s.y * viewport.height;
			return new Rect(a.x + inset.x - w * 0.5f, a.y + inset.y - h * 0.5f, inset.width + w, inset.height + h);
		}

		internal override void OnCopied(Component source)
		{
			borderOffset = new RectOffset(borderOffset);
		}
	}

	/// <summary>
	/// A text on screen, its upper-left corner at position * screen + pixelOffset. Its rect is an
	/// estimate (no font is read): each character 0.5 * fontSize wide, each line fontSize *
	/// lineSpacing high, fontSize 0 counting as 16; an empty text has an empty rect.
	/// </summary>
	public sealed partial class GUIText : GUIElement
	{
		internal const int DefaultFontSize = 16;

		private string content = string.Empty;

		private Color tint = Color.white;

		private Vector2 offset;

		private int size;

		public string text
		{
			get { return content; }
			set { content = value ?? string.Empty; }
		}

		public Color color
		{
			get { return tint; }
			set { tint = value; }
		}

		public Vector2 pixelOffset
		{
			get { return offset; }
			set { offset = value; }
		}

		/// <summary>0 means the font's own size.</summary>
		public int fontSize
		{
			get { return size; }
			set { size = value; }
		}

		internal override Rect ScreenRect(Rect viewport)
		{
			Vector2 a = Anchor(viewport) + offset;
			if (content.Length == 0)
			{
				return new Rect(a.x, a.y, 0f, 0f);
			}
			Vector2 extent = GUIRun.TextExtent(content, size > 0 ? size : DefaultFontSize, 1f, 0f);
			return new Rect(a.x, a.y - extent.y, extent.x, extent.y);
		}
	}

	/// <summary>Offsets of the four edges of a rectangle, in pixels.</summary>
	[Serializable]
	public partial class RectOffset
	{
		/// <summary>The native object the bridge's serialization reader fills; there is none here.</summary>
		internal IntPtr m_Ptr;

		[SerializeField]
		private int m_Left;

		[SerializeField]
		private int m_Right;

		[SerializeField]
		private int m_Top;

		[SerializeField]
		private int m_Bottom;

		public RectOffset()
		{
		}

		internal RectOffset(RectOffset other)
		{
			m_Left = other.m_Left;
			m_Right = other.m_Right;
			m_Top = other.m_Top;
			m_Bottom = other.m_Bottom;
		}

		public int left
		{
			get { return m_Left; }
			set { m_Left = value; }
		}

		public int right
		{
			get { return m_Right; }
			set { m_Right = value; }
		}

		public int top
		{
			get { return m_Top; }
			set { m_Top = value; }
		}

		public int bottom
		{
			get { return m_Bottom; }
			set { m_Bottom = value; }
		}

		public int horizontal
		{
			get { return m_Left + m_Right; }
		}

		public int vertical
		{
			get { return m_Top + m_Bottom; }
		}
	}
}
