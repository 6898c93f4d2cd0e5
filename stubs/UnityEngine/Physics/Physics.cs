// Stand-in for the Unity engine (UnityEngine.dll): scene queries (raycasts and sphere casts against
// the colliders of the active scene objects) and the geometry behind them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Queries consider the enabled colliders of active scene objects whose layer is in the mask and
	/// report the nearest hit. Raycasts hit triggers; sphere casts pass through them. A query that
	/// starts inside (or, for a sphere, touching) a collider does not hit that collider. Not a static
	/// class: the generated bindings (003) also make Physics wrappers.
	/// </summary>
	public partial class Physics
	{
		public const int IgnoreRaycastLayer = 1 << 2;

		/// <summary>Every layer but Ignore Raycast: the mask of the overloads that take none.</summary>
		internal const int DefaultRaycastMask = ~IgnoreRaycastLayer;

		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			return Raycast(ray, out hitInfo, Mathf.Infinity, DefaultRaycastMask);
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			return Raycast(ray, out hitInfo, distance, DefaultRaycastMask);
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			return Nearest(ray, 0f, distance, layerMask, out hitInfo);
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			return Nearest(new Ray(origin, direction), 0f, distance, layerMask, out hitInfo);
		}

		public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo)
		{
			return SphereCast(ray, radius, out hitInfo, Mathf.Infinity, DefaultRaycastMask);
		}

		/// <summary>Moves a sphere along the ray; distance in the hit is how far its centre went.</summary>
		public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float distance, int layerMask)
		{
			return Nearest(ray, Mathf.Max(radius, 0f), distance, layerMask, out hitInfo);
		}

		private static bool Nearest(Ray ray, float radius, float maxDistance, int layerMask, out RaycastHit hitInfo)
		{
			hitInfo = default(RaycastHit);
			if (ray.direction == Vector3.zero || !(maxDistance >= 0f))
			{
				return false;
			}
			bool found = false;
			foreach (Collider collider in Colliders(layerMask))
			{
				RaycastHit hit = default(RaycastHit);
				bool touched = radius > 0f
					? !collider.isTrigger && collider.Sweep(ray, radius, maxDistance, ref hit)
					: collider.Cast(ray, maxDistance, ref hit);
				if (touched && (!found || hit.m_Distance < hitInfo.m_Distance))
				{
					hitInfo = hit;
					found = true;
				}
			}
			return found;
		}

		/// <summary>The colliders taking part, on active scene objects (not prefabs) in the mask.</summary>
		private static List<Collider> Colliders(int layerMask)
		{
			List<Collider> found = new List<Collider>();
			foreach (GameObject go in Scene.AllObjects())
			{
				if (go.destroyed || ((1 << go.layer) & layerMask) == 0 || !go.activeInHierarchy)
				{
					continue;
				}
				foreach (Component component in go.components)
				{
					Collider collider = component as Collider;
					if (collider != null && collider.HasShape)
					{
						found.Add(collider);
					}
				}
			}
			return found;
		}
	}

	/// <summary>Ray and swept-sphere tests against boxes, spheres, capsules and triangles.</summary>
	internal static partial class CastMath
	{
		/// <summary>The best touch found so far by a sphere swept against triangles.</summary>
		internal struct Contact
		{
			internal bool found;

			/// <summary>The sphere already touches the shape where it starts.</summary>
			internal bool overlap;

			internal float distance;

			internal Vector3 point;

			internal Vector3 normal;

			internal int triangle;

			internal Contact(float maxDistance)
			{
				found = false;
				overlap = false;
				distance = maxDistance;
				point = Vector3.zero;
				normal = Vector3.zero;
				triangle = -1;
			}

			internal void Offer(float t, Vector3 at, Vector3 towards, int index)
			{
				if (t <= distance && (!found || t < distance))
				{
					found = true;
					distance = t;
					point = at;
					normal = towards;
					triangle = index;
				}
			}
		}

		internal static float Get(Vector3 v, int axis)
		{
			return axis == 0 ? v.x : axis == 1 ? v.y : v.z;
		}

		internal static Vector3 Axis(int axis, float value)
		{
			return new Vector3(axis == 0 ? value : 0f, axis == 1 ? value : 0f, axis == 2 ? value : 0f);
		}

		internal static Vector3 Abs(Vector3 v)
		{
			return new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z));
		}

		internal static float MaxAbs(Vector3 v)
		{
			return Math.Max(Math.Abs(v.x), Math.Max(Math.Abs(v.y), Math.Abs(v.z)));
		}

		internal static Vector3 Corner(Vector3 min, Vector3 max, int index)
		{
			return new Vector3((index & 1) != 0 ? max.x : min.x, (index & 2) != 0 ? max.y : min.y, (index & 4) != 0 ? max.z : min.z);
		}

		/// <summary>A point through an affine matrix.</summary>
		internal static Vector3 Point(Matrix4x4 m, Vector3 p)
		{
			return new Vector3(
				m.m00 * p.x + m.m01 * p.y + m.m02 * p.z + m.m03,
				m.m10 * p.x + m.m11 * p.y + m.m12 * p.z + m.m13,
				m.m20 * p.x + m.m21 * p.y + m.m22 * p.z + m.m23);
		}

		/// <summary>A local normal to world space, given the world-to-local matrix (its transpose carries normals).</summary>
		internal static Vector3 Normal(Matrix4x4 toLocal, Vector3 n)
		{
			return new Vector3(
				toLocal.m00 * n.x + toLocal.m10 * n.y + toLocal.m20 * n.z,
				toLocal.m01 * n.x + toLocal.m11 * n.y + toLocal.m21 * n.z,
				toLocal.m02 * n.x + toLocal.m12 * n.y + toLocal.m22 * n.z).normalized;
		}

		/// <summary>The world box around a local box.</summary>
		internal static Bounds WorldBounds(Matrix4x4 toWorld, Vector3 min, Vector3 max)
		{
			Vector3 low = Vector3.one * float.PositiveInfinity, high = Vector3.one * float.NegativeInfinity;
			for (int k = 0; k < 8; k++)
			{
				Vector3 p = Point(toWorld, Corner(min, max, k));
				low = Vector3.Min(low, p);
				high = Vector3.Max(high, p);
			}
			return new Bounds((low + high) * 0.5f, high - low);
		}

		internal static Vector3 ClosestOnSegment(Vector3 p, Vector3 a, Vector3 b)
		{
			Vector3 ab = b - a;
			float length = Vector3.Dot(ab, ab);
			float s = length < 1e-12f ? 0f : Mathf.Clamp01(Vector3.Dot(p - a, ab) / length);
			return a + ab * s;
		}

		/// <summary>Entry of a ray (unit direction) into a sphere; false when it starts inside.</summary>
		internal static bool RaySphere(Vector3 o, Vector3 d, Vector3 c, float r, out float t)
		{
			t = 0f;
			Vector3 m = o - c;
			float b = Vector3.Dot(m, d);
			float cc = Vector3.Dot(m, m) - r * r;
			if (cc < 0f || (cc > 0f && b > 0f))
			{
				return false;
			}
			float disc = b * b - cc;
			if (disc < 0f)
			{
				return false;
			}
			t = Math.Max(0f, -b - (float)Math.Sqrt(disc));
			return true;
		}

		/// <summary>Entry of a ray into the side of a cylinder around segment a-b (ends open).</summary>
		internal static bool RayCylinder(Vector3 o, Vector3 d, Vector3 a, Vector3 b, float r, out float t)
		{
			t = 0f;
			Vector3 axis = b - a;
			float length = axis.magnitude;
			if (length < 1e-7f)
			{
				return false;
			}
			axis /= length;
			Vector3 m = o - a;
			Vector3 dPerp = d - axis * Vector3.Dot(d, axis);
			Vector3 mPerp = m - axis * Vector3.Dot(m, axis);
			float qa = Vector3.Dot(dPerp, dPerp);
			float qb = Vector3.Dot(mPerp, dPerp);
			float qc = Vector3.Dot(mPerp, mPerp) - r * r;
			float disc = qb * qb - qa * qc;
			if (qa < 1e-12f || disc < 0f)
			{
				return false;
			}
			t = (-qb - (float)Math.Sqrt(disc)) / qa;
			if (t < 0f)
			{
				return false;
			}
			float along = Vector3.Dot(m + d * t, axis);
			return along >= 0f && along <= length;
		}

		/// <summary>Entry of a ray into a capsule (segment a-b, radius r); false when it starts inside.</summary>
		internal static bool RayCapsule(Vector3 o, Vector3 d, Vector3 a, Vector3 b, float r, out float t)
		{
			t = float.PositiveInfinity;
			if ((o - ClosestOnSegment(o, a, b)).sqrMagnitude < r * r)
			{
				return false;
			}
			float s;
			if (RayCylinder(o, d, a, b, r, out s))
			{
				t = s;
			}
			if (RaySphere(o, d, a, r, out s) && s < t)
			{
				t = s;
			}
			if (RaySphere(o, d, b, r, out s) && s < t)
			{
				t = s;
			}
			return !float.IsPositiveInfinity(t);
		}

		/// <summary>Entry of a ray into a box (slabs), with the normal of the face it enters; false from inside.</summary>
		internal static bool RayBox(Vector3 o, Vector3 d, Vector3 min, Vector3 max, out float t, out Vector3 normal)
		{
			t = 0f;
			normal = Vector3.zero;
			if (o.x >= min.x && o.x <= max.x && o.y >= min.y && o.y <= max.y && o.z >= min.z && o.z <= max.z)
			{
				return false;
			}
			float enter = float.NegativeInfinity, exit = float.PositiveInfinity;
			int enterAxis = -1;
			for (int k = 0; k < 3; k++)
			{
				float ok = Get(o, k), dk = Get(d, k), lo = Get(min, k), hi = Get(max, k);
				if (Math.Abs(dk) < 1e-12f)
				{
					if (ok < lo || ok > hi)
					{
						return false;
					}
					continue;
				}
				float t1 = (lo - ok) / dk, t2 = (hi - ok) / dk;
				if (t1 > t2)
				{
					float swap = t1;
					t1 = t2;
					t2 = swap;
				}
				if (t1 > enter)
				{
					enter = t1;
					enterAxis = k;
				}
				exit = Math.Min(exit, t2);
				if (enter > exit)
				{
					return false;
				}
			}
			if (enterAxis < 0 || enter < 0f)
			{
				return false;
			}
			t = enter;
			normal = Axis(enterAxis, Get(d, enterAxis) > 0f ? -1f : 1f);
			return true;
		}

		/// <summary>
		/// A ray against the front of triangle a-b-c (corners clockwise seen from the front):
		/// t along the ray, u and v the weights of b and c at the point.
		/// </summary>
		internal static bool RayTriangle(Vector3 o, Vector3 d, Vector3 a, Vector3 b, Vector3 c, out float t, out float u, out float v)
		{
			t = u = v = 0f;
			Vector3 e1 = b - a, e2 = c - a;
			Vector3 p = Vector3.Cross(d, e2);
			float det = Vector3.Dot(e1, p);
			if (!(det > 0f))
			{
				return false;
			}
			float inv = 1f / det;
			Vector3 s = o - a;
			u = Vector3.Dot(s, p) * inv;
			if (u < 0f || u > 1f)
			{
				return false;
			}
			Vector3 q = Vector3.Cross(s, e1);
			v = Vector3.Dot(d, q) * inv;
			if (v < 0f || u + v > 1f)
			{
				return false;
			}
			t = Vector3.Dot(e2, q) * inv;
			return t >= 0f;
		}

		/// <summary>Whether a point of the triangle's plane lies within the triangle (either winding).</summary>
		internal static bool InTriangle(Vector3 p, Vector3 a, Vector3 b, Vector3 c)
		{
			Vector3 v0 = b - a, v1 = c - a, v2 = p - a;
			float d00 = Vector3.Dot(v0, v0), d01 = Vector3.Dot(v0, v1), d11 = Vector3.Dot(v1, v1);
			float d20 = Vector3.Dot(v2, v0), d21 = Vector3.Dot(v2, v1);
			float denom = d00 * d11 - d01 * d01;
			if (Math.Abs(denom) < 1e-20f)
			{
				return false;
			}
			float v = (d11 * d20 - d01 * d21) / denom;
			float w = (d00 * d21 - d01 * d20) / denom;
			const float slack = -1e-5f;
			return v >= slack && w >= slack && 1f - v - w >= slack;
		}

		/// <summary>
		/// A sphere of radius r moved from o along d against the front of a world triangle with unit
		/// normal n: its face, then its edges, then its corners. A triangle the sphere already touches
		/// sets overlap.
		/// </summary>
		internal static void SweepTriangle(Vector3 o, Vector3 d, float r, Vector3 a, Vector3 b, Vector3 c, Vector3 n, ref Contact contact, int index)
		{
			float approach = Vector3.Dot(d, n);
			if (!(approach < 0f))
			{
				return;
			}
			float height = Vector3.Dot(o - a, n);
			float r2 = r * r;
			if ((Math.Abs(height) < r && InTriangle(o - n * height, a, b, c))
				|| (o - ClosestOnSegment(o, a, b)).sqrMagnitude < r2
				|| (o - ClosestOnSegment(o, b, c)).sqrMagnitude < r2
				|| (o - ClosestOnSegment(o, c, a)).sqrMagnitude < r2)
			{
				contact.overlap = true;
				return;
			}
			float t;
			if (height >= r)
			{
				t = (height - r) / -approach;
				Vector3 onPlane = o + d * t - n * r;
				if (InTriangle(onPlane, a, b, c))
				{
					contact.Offer(t, onPlane, n, index);
				}
			}
			SweepEdge(o, d, r, a, b, ref contact, index);
			SweepEdge(o, d, r, b, c, ref contact, index);
			SweepEdge(o, d, r, c, a, ref contact, index);
			SweepCorner(o, d, r, a, ref contact, index);
			SweepCorner(o, d, r, b, ref contact, index);
			SweepCorner(o, d, r, c, ref contact, index);
		}

		private static void SweepEdge(Vector3 o, Vector3 d, float r, Vector3 a, Vector3 b, ref Contact contact, int index)
		{
			float t;
			if (RayCylinder(o, d, a, b, r, out t))
			{
				Vector3 centre = o + d * t;
				Vector3 onEdge = ClosestOnSegment(centre, a, b);
				contact.Offer(t, onEdge, (centre - onEdge).normalized, index);
			}
		}

		private static void SweepCorner(Vector3 o, Vector3 d, float r, Vector3 corner, ref Contact contact, int index)
		{
			float t;
			if (RaySphere(o, d, corner, r, out t))
			{
				contact.Offer(t, corner, (o + d * t - corner).normalized, index);
			}
		}
	}
}
