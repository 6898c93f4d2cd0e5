// Stand-in for the Unity engine (UnityEngine.dll): the box, sphere, capsule and mesh colliders.
namespace UnityEngine
{
	/// <summary>A box (center, size) in local space, so it follows any scale of its object.</summary>
	public partial class BoxCollider : Collider
	{
		public Vector3 center { get; set; }

		public Vector3 size { get; set; } = Vector3.one;

		/// <summary>A box added to an object with a mesh fits the mesh's bounds.</summary>
		internal override void OnAttached()
		{
			Mesh mesh = FilterMesh();
			if (mesh != null)
			{
				center = mesh.bounds.center;
				size = mesh.bounds.size;
			}
		}

		private void LocalBox(out Vector3 min, out Vector3 max)
		{
			Vector3 half = CastMath.Abs(size) * 0.5f;
			min = center - half;
			max = center + half;
		}

		internal override Bounds WorldBounds()
		{
			Vector3 min, max;
			LocalBox(out min, out max);
			return CastMath.WorldBounds(transform.localToWorldMatrix, min, max);
		}

		internal override bool Cast(Ray ray, float maxDistance, ref RaycastHit hit)
		{
			Matrix4x4 toLocal = transform.worldToLocalMatrix;
			Vector3 min, max;
			LocalBox(out min, out max);
			Vector3 localDirection = toLocal.MultiplyVector(ray.direction);
			float t;
			Vector3 localNormal;
			if (!CastMath.RayBox(CastMath.Point(toLocal, ray.origin), localDirection, min, max, out t, out localNormal) || t > maxDistance)
			{
				return false;
			}
			hit = MakeHit(ray.GetPoint(t), CastMath.Normal(toLocal, localNormal), t);
			return true;
		}

		internal override bool Sweep(Ray ray, float radius, float maxDistance, ref RaycastHit hit)
		{
			Matrix4x4 toWorld = transform.localToWorldMatrix;
			Matrix4x4 toLocal = toWorld.inverse;
			Vector3 min, max;
			LocalBox(out min, out max);
			Vector3 o = CastMath.Point(toLocal, ray.origin);
			if (o.x >= min.x && o.x <= max.x && o.y >= min.y && o.y <= max.y && o.z >= min.z && o.z <= max.z)
			{
				return false;
			}
			Vector3[] corners = new Vector3[8];
			for (int k = 0; k < 8; k++)
			{
				corners[k] = CastMath.Point(toWorld, CastMath.Corner(min, max, k));
			}
			CastMath.Contact contact = new CastMath.Contact(maxDistance);
			for (int axis = 0; axis < 3; axis++)
			{
				int i = 1 << ((axis + 1) % 3), j = 1 << ((axis + 2) % 3);
				for (int side = 0; side < 2; side++)
				{
					int b = side << axis;
					Vector3 n = CastMath.Normal(toLocal, CastMath.Axis(axis, side == 0 ? -1f : 1f));
					Vector3 p0 = corners[b], p1 = corners[b | i], p2 = corners[b | i | j], p3 = corners[b | j];
					CastMath.SweepTriangle(ray.origin, ray.direction, radius, p0, p1, p2, n, ref contact, -1);
					CastMath.SweepTriangle(ray.origin, ray.direction, radius, p0, p2, p3, n, ref contact, -1);
				}
			}
			if (contact.overlap || !contact.found)
			{
				return false;
			}
			hit = MakeHit(contact.point, contact.normal, contact.distance);
			return true;
		}
	}

	/// <summary>A sphere (center, radius) in local space; the radius grows with the largest axis scale.</summary>
	public partial class SphereCollider : Collider
	{
		public Vector3 center { get; set; }

		public float radius { get; set; } = 0.5f;

		/// <summary>A sphere added to an object with a mesh takes the centre and largest half-size of its bounds.</summary>
		internal override void OnAttached()
		{
			Mesh mesh = FilterMesh();
			if (mesh != null)
			{
				Vector3 extents = mesh.bounds.extents;
				center = mesh.bounds.center;
				radius = Mathf.Max(extents.x, Mathf.Max(extents.y, extents.z));
			}
		}

		private void World(out Vector3 worldCenter, out float worldRadius)
		{
			worldCenter = transform.TransformPoint(center);
			worldRadius = Mathf.Abs(radius) * CastMath.MaxAbs(transform.lossyScale);
		}

		internal override Bounds WorldBounds()
		{
			Vector3 c;
			float r;
			World(out c, out r);
			return new Bounds(c, Vector3.one * (2f * r));
		}

		internal override bool Cast(Ray ray, float maxDistance, ref RaycastHit hit)
		{
			return Sweep(ray, 0f, maxDistance, ref hit);
		}

		internal override bool Sweep(Ray ray, float radius, float maxDistance, ref RaycastHit hit)
		{
			Vector3 c;
			float r;
			World(out c, out r);
			float t;
			if (!CastMath.RaySphere(ray.origin, ray.direction, c, r + radius, out t) || t > maxDistance)
			{
				return false;
			}
			Vector3 normal = (ray.GetPoint(t) - c).normalized;
			hit = MakeHit(c + normal * r, normal, t);
			return true;
		}
	}

	/// <summary>
	/// A capsule (center, radius, height, direction 0/1/2 = local X/Y/Z) in local space; the height
	/// scales with its own axis and the radius with the larger of the other two.
	/// </summary>
	public partial class CapsuleCollider : Collider
	{
		public Vector3 center { get; set; }

		public float radius { get; set; } = 0.5f;

		public float height { get; set; } = 2f;

		public int direction { get; set; } = 1;

		private void World(out Vector3 a, out Vector3 b, out float worldRadius)
		{
			Vector3 scale = CastMath.Abs(transform.lossyScale);
			float along = direction == 0 ? scale.x : direction == 2 ? scale.z : scale.y;
			float across = direction == 0 ? Mathf.Max(scale.y, scale.z) : direction == 2 ? Mathf.Max(scale.x, scale.y) : Mathf.Max(scale.x, scale.z);
			worldRadius = Mathf.Abs(radius) * across;
			float half = Mathf.Max(0f, Mathf.Abs(height) * along * 0.5f - worldRadius);
			Vector3 c = transform.TransformPoint(center);
			Vector3 axis = transform.rotation * CastMath.Axis(Mathf.Clamp(direction, 0, 2), 1f);
			a = c - axis * half;
			b = c + axis * half;
		}

		internal override Bounds WorldBounds()
		{
			Vector3 a, b;
			float r;
			World(out a, out b, out r);
			Vector3 reach = Vector3.one * r;
			Vector3 min = Vector3.Min(a, b) - reach, max = Vector3.Max(a, b) + reach;
			return new Bounds((min + max) * 0.5f, max - min);
		}

		internal override bool Cast(Ray ray, float maxDistance, ref RaycastHit hit)
		{
			return Sweep(ray, 0f, maxDistance, ref hit);
		}

		internal override bool Sweep(Ray ray, float radius, float maxDistance, ref RaycastHit hit)
		{
			Vector3 a, b;
			float r;
			World(out a, out b, out r);
			float t;
			if (!CastMath.RayCapsule(ray.origin, ray.direction, a, b, r + radius, out t) || t > maxDistance)
			{
				return false;
			}
			Vector3 moved = ray.GetPoint(t);
			Vector3 axisPoint = CastMath.ClosestOnSegment(moved, a, b);
			Vector3 normal = (moved - axisPoint).normalized;
			hit = MakeHit(axisPoint + normal * r, normal, t);
			return true;
		}
	}

	/// <summary>
	/// The triangles of a mesh in local space. Rays hit only the front faces (those whose corners run
	/// clockwise seen from the ray) and report the triangle, its barycentric weights and the uv there.
	/// </summary>
	public partial class MeshCollider : Collider
	{
		public Mesh sharedMesh { get; set; }

		/// <summary>A mesh collider added to an object takes the MeshFilter's mesh of that moment.</summary>
		internal override void OnAttached()
		{
			sharedMesh = FilterMesh();
		}

		internal override Bounds WorldBounds()
		{
			Mesh mesh = sharedMesh;
			if (mesh == null)
			{
				return new Bounds(Vector3.zero, Vector3.zero);
			}
			Bounds local = mesh.bounds;
			return CastMath.WorldBounds(transform.localToWorldMatrix, local.min, local.max);
		}

		internal override bool Cast(Ray ray, float maxDistance, ref RaycastHit hit)
		{
			Mesh mesh = sharedMesh;
			if (mesh == null)
			{
				return false;
			}
			Matrix4x4 toLocal = transform.worldToLocalMatrix;
			Vector3 o = CastMath.Point(toLocal, ray.origin);
			Vector3 d = toLocal.MultiplyVector(ray.direction);
			// The vertices and triangles are read from the mesh on every cast, so edits to the
			// mesh count at once in this stub; Unity bakes the mesh when sharedMesh is set, and a
			// MeshCollider sees later edits only after the mesh is assigned again.
			Vector3[] v = mesh.vertices;
			int[] triangles = mesh.triangles;
			float best = maxDistance, bestU = 0f, bestV = 0f;
			int found = -1;
			for (int i = 0; i + 2 < triangles.Length; i += 3)
			{
				float t, u, w;
				if (CastMath.RayTriangle(o, d, v[triangles[i]], v[triangles[i + 1]], v[triangles[i + 2]], out t, out u, out w) && t <= best)
				{
					best = t;
					bestU = u;
					bestV = w;
					found = i;
				}
			}
			if (found < 0)
			{
				return false;
			}
			int ia = triangles[found], ib = triangles[found + 1], ic = triangles[found + 2];
			Vector3 localNormal = Vector3.Cross(v[ib] - v[ia], v[ic] - v[ia]);
			hit = MakeHit(ray.GetPoint(best), CastMath.Normal(toLocal, localNormal), best);
			hit.m_FaceID = found / 3;
			hit.m_Barycentric = new Vector3(1f - bestU - bestV, bestU, bestV);
			Vector2[] uv = mesh.uv;
			if (uv != null && uv.Length == v.Length)
			{
				hit.m_UV = uv[ia] * (1f - bestU - bestV) + uv[ib] * bestU + uv[ic] * bestV;
			}
			return true;
		}

		internal override bool Sweep(Ray ray, float radius, float maxDistance, ref RaycastHit hit)
		{
			Mesh mesh = sharedMesh;
			if (mesh == null)
			{
				return false;
			}
			Matrix4x4 toWorld = transform.localToWorldMatrix;
			Matrix4x4 toLocal = toWorld.inverse;
			// As in Cast, the mesh is read afresh on each sweep here rather than taken from a copy
			// baked when sharedMesh was assigned, as Unity does.
			Vector3[] local = mesh.vertices;
			int[] triangles = mesh.triangles;
			Vector3[] v = new Vector3[local.Length];
			for (int k = 0; k < local.Length; k++)
			{
				v[k] = CastMath.Point(toWorld, local[k]);
			}
			CastMath.Contact contact = new CastMath.Contact(maxDistance);
			for (int i = 0; i + 2 < triangles.Length; i += 3)
			{
				int ia = triangles[i], ib = triangles[i + 1], ic = triangles[i + 2];
				Vector3 n = CastMath.Normal(toLocal, Vector3.Cross(local[ib] - local[ia], local[ic] - local[ia]));
				CastMath.SweepTriangle(ray.origin, ray.direction, radius, v[ia], v[ib], v[ic], n, ref contact, i / 3);
			}
			if (contact.overlap || !contact.found)
			{
				return false;
			}
			hit = MakeHit(contact.point, contact.normal, contact.distance);
			hit.m_FaceID = contact.triangle;
			return true;
		}
	}
}
