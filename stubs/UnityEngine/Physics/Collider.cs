// Stand-in for the Unity engine (UnityEngine.dll): colliders as shapes that rays and swept spheres
// are tested against, and the hit they report.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// A shape in the object's local space. It takes part in queries only while it is enabled and its
	/// object is active; otherwise it has no bounds and is never hit.
	/// </summary>
	public partial class Collider : Component
	{
		/// <summary>Colliders that a hit has named, by instance id (RaycastHit holds only the id).</summary>
		private static readonly Dictionary<int, Collider> named = new Dictionary<int, Collider>();

		private bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set { isEnabled = value; }
		}

		public bool isTrigger { get; set; }

		/// <summary>The world-space box around the shape; empty while the collider takes no part.</summary>
		public Bounds bounds
		{
			get { return HasShape ? WorldBounds() : new Bounds(Vector3.zero, Vector3.zero); }
		}

		/// <summary>Casts the ray against this collider alone, whatever its layer.</summary>
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default(RaycastHit);
			return HasShape && ray.direction != Vector3.zero && Cast(ray, maxDistance, ref hitInfo);
		}

		internal bool HasShape
		{
			get { return !destroyed && isEnabled && gameObject != null && gameObject.activeInHierarchy; }
		}

		/// <summary>The nearest entry of the ray within maxDistance; a ray starting inside does not hit.</summary>
		internal virtual bool Cast(Ray ray, float maxDistance, ref RaycastHit hit)
		{
			return false;
		}

		/// <summary>The first touch of a sphere of that radius moved along the ray, within maxDistance.</summary>
		internal virtual bool Sweep(Ray ray, float radius, float maxDistance, ref RaycastHit hit)
		{
			return false;
		}

		internal virtual Bounds WorldBounds()
		{
			return new Bounds(Vector3.zero, Vector3.zero);
		}

		internal RaycastHit MakeHit(Vector3 point, Vector3 normal, float distance)
		{
			named[GetInstanceID()] = this;
			RaycastHit hit = default(RaycastHit);
			hit.m_Point = point;
			hit.m_Normal = normal;
			hit.m_Distance = distance;
			hit.m_FaceID = -1;
			hit.m_ColliderID = GetInstanceID();
			return hit;
		}

		internal static Collider Find(int instanceID)
		{
			Collider found;
			return instanceID != 0 && named.TryGetValue(instanceID, out found) ? found : null;
		}

		internal override void OnDestroyed()
		{
			named.Remove(GetInstanceID());
		}

		/// <summary>Forgets the colliders that hits have named.</summary>
		internal static void ResetState()
		{
			named.Clear();
		}

		/// <summary>The mesh of the object's MeshFilter, which a newly added collider fits itself to.</summary>
		internal Mesh FilterMesh()
		{
			MeshFilter filter = GetComponent<MeshFilter>();
			return filter == null ? null : filter.sharedMesh;
		}
	}

	/// <summary>
	/// What a ray or sweep hit. Plain data (the collider is kept by instance id) so that the bridge
	/// can copy it as bytes.
	/// </summary>
	public partial struct RaycastHit
	{
		internal Vector3 m_Point;

		internal Vector3 m_Normal;

		internal Vector3 m_Barycentric;

		internal float m_Distance;

		internal int m_FaceID;

		internal Vector2 m_UV;

		internal int m_ColliderID;

		public Vector3 point
		{
			get { return m_Point; }
		}

		public Vector3 normal
		{
			get { return m_Normal; }
		}

		public float distance
		{
			get { return m_Distance; }
		}

		/// <summary>The triangle hit on a mesh collider (index into its triangles / 3), else -1.</summary>
		public int triangleIndex
		{
			get { return m_FaceID; }
		}

		/// <summary>Weights of the hit triangle's three corners at the point (mesh colliders only).</summary>
		public Vector3 barycentricCoordinate
		{
			get { return m_Barycentric; }
		}

		/// <summary>The mesh uv at the point, interpolated across the triangle; zero for other shapes.</summary>
		public Vector2 textureCoord
		{
			get { return m_UV; }
		}

		public Collider collider
		{
			get { return Collider.Find(m_ColliderID); }
		}

		public Transform transform
		{
			get
			{
				Collider c = collider;
				return c == null ? null : c.transform;
			}
		}

		/// <summary>The nearest Rigidbody on the collider's object or above it.</summary>
		public Rigidbody rigidbody
		{
			get
			{
				Collider c = collider;
				for (Transform t = c == null ? null : c.transform; t != null; t = t.parent)
				{
					Rigidbody body = t.GetComponent<Rigidbody>();
					if (body != null)
					{
						return body;
					}
				}
				return null;
			}
		}
	}
}
