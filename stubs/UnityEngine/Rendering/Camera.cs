// Stand-in for the Unity engine (UnityEngine.dll): Camera, its projection maths and the per-frame
// render. A render draws nothing: it clears the target render texture to the background colour
// and records which renderers lie in the view (Renderer.isVisible).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum CameraClearFlags
	{
		Skybox = 1,
		Color = 2,
		SolidColor = 2,
		Depth = 3
	}

	/// <summary>
	/// Unity's conventions: the camera looks down its transform's +Z; camera space is right-handed
	/// with the view along -Z (worldToCameraMatrix); the projection is OpenGL-style (clip z from -w
	/// to w); screen pixels start bottom-left over pixelRect; the z of a screen or viewport point is
	/// the distance along the camera's forward axis.
	/// </summary>
	public sealed partial class Camera : Behaviour
	{
		/// <summary>Live scene cameras in creation order.</summary>
		private static readonly List<Camera> cameras = new List<Camera>();

		private float fov = 60f;

		private float near = 0.3f;

		private float far = 1000f;

		private bool ortho;

		private float orthoSize = 5f;

		private Rect normalizedRect = new Rect(0f, 0f, 1f, 1f);

		private bool customProjection;

		private Matrix4x4 projection;

		public float depth;

		public int cullingMask = -1;

		public CameraClearFlags clearFlags = CameraClearFlags.Skybox;

		public Color backgroundColor = new Color(0.19215687f, 0.3019608f, 0.4745098f, 0.019607844f);

		public RenderTexture targetTexture;

		internal override void OnAttached()
		{
			if (!gameObject.isAsset)
			{
				cameras.Add(this);
			}
		}

		internal override void OnDestroyed()
		{
			cameras.Remove(this);
		}

		/// <summary>The first enabled camera on an active object tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				foreach (Camera c in cameras)
				{
					if (c.isActiveAndEnabled && c.gameObject.CompareTag("MainCamera"))
					{
						return c;
					}
				}
				return null;
			}
		}

		public float fieldOfView
		{
			get { return fov; }
			set { fov = value; }
		}

		public float nearClipPlane
		{
			get { return near; }
			set { near = value; }
		}

		public float farClipPlane
		{
			get { return far; }
			set { far = value; }
		}

		public bool orthographic
		{
			get { return ortho; }
			set { ortho = value; }
		}

		/// <summary>Half the height of the view in world units, when orthographic.</summary>
		public float orthographicSize
		{
			get { return orthoSize; }
			set { orthoSize = value; }
		}

		/// <summary>The normalized viewport on the target (0..1).</summary>
		public Rect rect
		{
			get { return normalizedRect; }
			set { normalizedRect = value; }
		}

		/// <summary>The viewport in pixels of the target (the screen, or targetTexture), clipped to it.</summary>
		public Rect pixelRect
		{
			get
			{
				float w = TargetWidth;
				float h = TargetHeight;
				float x0 = Mathf.Clamp01(normalizedRect.x);
				float y0 = Mathf.Clamp01(normalizedRect.y);
				float x1 = Mathf.Clamp01(normalizedRect.x + normalizedRect.width);
				float y1 = Mathf.Clamp01(normalizedRect.y + normalizedRect.height);
				return new Rect(x0 * w, y0 * h, Mathf.Max(0f, x1 - x0) * w, Mathf.Max(0f, y1 - y0) * h);
			}
			set
			{
				float w = TargetWidth;
				float h = TargetHeight;
				normalizedRect = new Rect(value.x / w, value.y / h, value.width / w, value.height / h);
			}
		}

		/// <summary>Width over height of the pixel viewport.</summary>
		public float aspect
		{
			get
			{
				Rect r = pixelRect;
				return r.height > 0f ? r.width / r.height : 1f;
			}
		}

		private float TargetWidth
		{
			get { return targetTexture != null ? targetTexture.width : Screen.width; }
		}

		private float TargetHeight
		{
			get { return targetTexture != null ? targetTexture.height : Screen.height; }
		}

		/// <summary>The projection from fieldOfView (or orthographicSize), aspect and clip planes, unless one was set.</summary>
		public Matrix4x4 projectionMatrix
		{
			get { return customProjection ? projection : AutoProjection(); }
			set
			{
				projection = value;
				customProjection = true;
			}
		}

		public void ResetProjectionMatrix()
		{
			customProjection = false;
		}

		private Matrix4x4 AutoProjection()
		{
			Matrix4x4 m = new Matrix4x4();
			float a = aspect;
			if (ortho)
			{
				m.m00 = 1f / (orthoSize * a);
				m.m11 = 1f / orthoSize;
				m.m22 = -2f / (far - near);
				m.m23 = -(far + near) / (far - near);
				m.m33 = 1f;
			}
			else
			{
				float f = 1f / Mathf.Tan(fov * 0.5f * Mathf.Deg2Rad);
				m.m00 = f / a;
				m.m11 = f;
				m.m22 = -(far + near) / (far - near);
				m.m23 = -2f * far * near / (far - near);
				m.m32 = -1f;
			}
			return m;
		}

		/// <summary>World to camera space: the transform's inverse (without scale), with z flipped.</summary>
		public Matrix4x4 worldToCameraMatrix
		{
			get
			{
				Transform t = transform;
				Matrix4x4 m = Matrix4x4.TRS(Vector3.zero, Quaternion.Inverse(t.rotation), Vector3.one) * Matrix4x4.TRS(-t.position, Quaternion.identity, Vector3.one);
				m.m20 = -m.m20;
				m.m21 = -m.m21;
				m.m22 = -m.m22;
				m.m23 = -m.m23;
				return m;
			}
		}

		private Matrix4x4 CameraToWorld()
		{
			Matrix4x4 flip = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1f, 1f, -1f));
			return Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one) * flip;
		}

		private static Vector3 Affine(Matrix4x4 m, Vector3 p)
		{
			return new Vector3(
				m.m00 * p.x + m.m01 * p.y + m.m02 * p.z + m.m03,
				m.m10 * p.x + m.m11 * p.y + m.m12 * p.z + m.m13,
				m.m20 * p.x + m.m21 * p.y + m.m22 * p.z + m.m23);
		}

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 cam = Affine(worldToCameraMatrix, position);
			Vector4 clip = projectionMatrix * new Vector4(cam.x, cam.y, cam.z, 1f);
			float w = clip.w == 0f ? 1e-20f : clip.w;
			return new Vector3((clip.x / w + 1f) * 0.5f, (clip.y / w + 1f) * 0.5f, -cam.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			return ViewportToScreen(WorldToViewportPoint(position));
		}

		public Vector3 ScreenToViewportPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return new Vector3((position.x - r.x) / r.width, (position.y - r.y) / r.height, position.z);
		}

		private Vector3 ViewportToScreen(Vector3 v)
		{
			Rect r = pixelRect;
			return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z);
		}

		/// <summary>Two camera-space points on the line through a viewport point: on the near plane and further in.</summary>
		private void ViewportLine(Vector3 viewport, out Vector3 nearPoint, out Vector3 farPoint)
		{
			Matrix4x4 inverse = projectionMatrix.inverse;
			float x = viewport.x * 2f - 1f;
			float y = viewport.y * 2f - 1f;
			Vector4 a = inverse * new Vector4(x, y, -1f, 1f);
			Vector4 b = inverse * new Vector4(x, y, 0f, 1f);
			nearPoint = new Vector3(a.x / a.w, a.y / a.w, a.z / a.w);
			farPoint = new Vector3(b.x / b.w, b.y / b.w, b.z / b.w);
		}

		/// <summary>A ray from the near plane through the pixel.</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 a;
			Vector3 b;
			ViewportLine(ScreenToViewportPoint(position), out a, out b);
			Matrix4x4 toWorld = CameraToWorld();
			Vector3 origin = Affine(toWorld, a);
			return new Ray(origin, Affine(toWorld, b) - origin);
		}

		/// <summary>The world point at the pixel, position.z world units along the camera's forward axis.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 a;
			Vector3 b;
			ViewportLine(ScreenToViewportPoint(position), out a, out b);
			float t = (position.z + a.z) / (a.z - b.z);
			return Affine(CameraToWorld(), a + (b - a) * t);
		}

		/// <summary>Renders now: the scripts on the camera get OnPreCull, OnPreRender and OnPostRender around it.</summary>
		public void Render()
		{
			SendToScripts("OnPreCull");
			SendToScripts("OnPreRender");
			Draw();
			SendToScripts("OnPostRender");
		}

		private void SendToScripts(string message)
		{
			if (gameObject == null)
			{
				return;
			}
			foreach (MonoBehaviour mb in Scene.Behaviours(gameObject))
			{
				if (mb.isActiveAndEnabled)
				{
					Messages.Send(mb, message);
				}
			}
		}

		/// <summary>Clears the target (Depth keeps the colour) and marks the renderers in view.</summary>
		private void Draw()
		{
			if (targetTexture != null && clearFlags != CameraClearFlags.Depth)
			{
				targetTexture.Fill(backgroundColor);
			}
			Vector4[] planes = FrustumPlanes();
			foreach (Renderer renderer in Renderer.all)
			{
				if (renderer.enabled && renderer.gameObject.activeInHierarchy && (cullingMask & (1 << renderer.gameObject.layer)) != 0
					&& Inside(planes, renderer.bounds))
				{
					Renderer.visible.Add(renderer);
				}
			}
		}

		/// <summary>The six planes (a, b, c, d; inside where a x + b y + c z + d >= 0) of the world-space view volume.</summary>
		private Vector4[] FrustumPlanes()
		{
			Matrix4x4 m = projectionMatrix * worldToCameraMatrix;
			Vector4[] planes = new Vector4[6];
			for (int i = 0; i < 3; i++)
			{
				planes[i * 2] = new Vector4(m[3, 0] + m[i, 0], m[3, 1] + m[i, 1], m[3, 2] + m[i, 2], m[3, 3] + m[i, 3]);
				planes[i * 2 + 1] = new Vector4(m[3, 0] - m[i, 0], m[3, 1] - m[i, 1], m[3, 2] - m[i, 2], m[3, 3] - m[i, 3]);
			}
			return planes;
		}

		private static bool Inside(Vector4[] planes, Bounds bounds)
		{
			Vector3 min = bounds.min;
			Vector3 max = bounds.max;
			foreach (Vector4 p in planes)
			{
				float x = p.x >= 0f ? max.x : min.x;
				float y = p.y >= 0f ? max.y : min.y;
				float z = p.z >= 0f ? max.z : min.z;
				if (p.x * x + p.y * y + p.z * z + p.w < 0f)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>One frame's rendering: every enabled camera on an active object, lowest depth first.</summary>
		internal static void RenderAll()
		{
			Renderer.visible.Clear();
			List<Camera> live = cameras.FindAll(c => c.isActiveAndEnabled);
			// OrderBy is stable: cameras of equal depth render in creation order.
			List<Camera> sorted = live.OrderBy(c => c.depth).ToList();
			foreach (Camera c in sorted)
			{
				if (c.isActiveAndEnabled)
				{
					c.Render();
				}
			}
		}

		internal static void ResetState()
		{
			cameras.Clear();
			Renderer.visible.Clear();
		}
	}
}

namespace UnityEngine.StandIn
{
	public static partial class Player
	{
		static partial void RenderFrame()
		{
			Camera.RenderAll();
		}
	}
}
