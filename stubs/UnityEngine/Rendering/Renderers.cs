// Stand-in for the Unity engine (UnityEngine.dll): renderers (mesh, line) and TextMesh. They keep
// their materials and settings; a camera render marks those in its view as visible.
using System.Collections.Generic;

namespace UnityEngine
{
	public partial class Renderer : Component
	{
		/// <summary>Live scene renderers, for the cameras to test.</summary>
		internal static readonly List<Renderer> all = new List<Renderer>();

		/// <summary>Renderers inside the view of a camera that rendered since the frame's render began.</summary>
		internal static readonly HashSet<Renderer> visible = new HashSet<Renderer>();

		private bool isEnabled = true;

		private Material[] slots = new Material[0];

		internal override void OnAttached()
		{
			if (!gameObject.isAsset)
			{
				all.Add(this);
			}
		}

		internal override void OnDestroyed()
		{
			all.Remove(this);
			visible.Remove(this);
		}

		public bool enabled
		{
			get { return isEnabled; }
			set { isEnabled = value; }
		}

		/// <summary>Enabled, on an active object, and inside the view (and culling mask) of a camera that rendered this frame.</summary>
		public bool isVisible
		{
			get { return isEnabled && !destroyed && gameObject.activeInHierarchy && visible.Contains(this); }
		}

		public Material[] sharedMaterials
		{
			get { return (Material[])slots.Clone(); }
			set { slots = value == null ? new Material[0] : (Material[])value.Clone(); }
		}

		public Material sharedMaterial
		{
			get { return slots.Length > 0 ? slots[0] : null; }
			set
			{
				if (slots.Length == 0)
				{
					slots = new Material[1];
				}
				slots[0] = value;
			}
		}

		/// <summary>This renderer's own copy of the first material ("name (Instance)"), made on first read, as in Unity.</summary>
		public Material material
		{
			get { return slots.Length > 0 ? Own(0) : null; }
			set { sharedMaterial = value; }
		}

		/// <summary>This renderer's own copies of all its materials, made on first read.</summary>
		public Material[] materials
		{
			get
			{
				for (int i = 0; i < slots.Length; i++)
				{
					Own(i);
				}
				return (Material[])slots.Clone();
			}
			set { sharedMaterials = value; }
		}

		private Material Own(int slot)
		{
			Material shared = slots[slot];
			if (shared != null && shared.owner != this)
			{
				Material copy = (Material)shared.CopyAsset();
				copy.name = shared.name + " (Instance)";
				copy.owner = this;
				slots[slot] = copy;
			}
			return slots[slot];
		}

		/// <summary>The world-space box around what the renderer draws.</summary>
		public Bounds bounds
		{
			get { return WorldBounds(); }
		}

		internal virtual Bounds WorldBounds()
		{
			return new Bounds(transform.position, Vector3.zero);
		}

		/// <summary>The world box around a local box seen through the transform.</summary>
		internal Bounds ToWorld(Bounds local)
		{
			Matrix4x4 m = transform.localToWorldMatrix;
			Vector3 min = local.min;
			Vector3 max = local.max;
			Vector3 low = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
			Vector3 high = new Vector3(float.MinValue, float.MinValue, float.MinValue);
			for (int i = 0; i < 8; i++)
			{
				Vector3 corner = m.MultiplyPoint(new Vector3((i & 1) == 0 ? min.x : max.x, (i & 2) == 0 ? min.y : max.y, (i & 4) == 0 ? min.z : max.z));
				low = Vector3.Min(low, corner);
				high = Vector3.Max(high, corner);
			}
			return new Bounds((low + high) * 0.5f, high - low);
		}

		internal static void ResetState()
		{
			all.Clear();
			visible.Clear();
		}
	}

	/// <summary>Draws the mesh of the MeshFilter beside it.</summary>
	public partial class MeshRenderer : Renderer
	{
		internal override Bounds WorldBounds()
		{
			MeshFilter filter = gameObject.GetComponent<MeshFilter>();
			Mesh mesh = filter == null ? null : filter.sharedMesh;
			return mesh == null ? base.WorldBounds() : ToWorld(mesh.bounds);
		}
	}

	/// <summary>A line through world-space points; it keeps its points, widths and colours.</summary>
	public sealed partial class LineRenderer : Renderer
	{
		private Vector3[] positions = new Vector3[0];

		internal float startWidth = 1f;

		internal float endWidth = 1f;

		internal Color startColor = Color.white;

		internal Color endColor = Color.white;

		public void SetVertexCount(int count)
		{
			System.Array.Resize(ref positions, Mathf.Max(0, count));
		}

		public void SetPosition(int index, Vector3 position)
		{
			if (index < 0 || index >= positions.Length)
			{
				Debug.LogError("LineRenderer.SetPosition index out of bounds!");
				return;
			}
			positions[index] = position;
		}

		public void SetWidth(float start, float end)
		{
			startWidth = start;
			endWidth = end;
		}

		public void SetColors(Color start, Color end)
		{
			startColor = start;
			endColor = end;
		}

		internal override Bounds WorldBounds()
		{
			if (positions.Length == 0)
			{
				return base.WorldBounds();
			}
			Vector3 min = positions[0];
			Vector3 max = positions[0];
			foreach (Vector3 p in positions)
			{
				min = Vector3.Min(min, p);
				max = Vector3.Max(max, p);
			}
			return new Bounds((min + max) * 0.5f, max - min);
		}
	}

	public sealed partial class TextMesh : Component
	{
		public string text = string.Empty;
	}
}
