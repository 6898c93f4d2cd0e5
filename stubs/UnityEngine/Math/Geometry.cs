// Stand-in for the Unity engine (UnityEngine.dll): bounding boxes, planes and rays.
using System;

namespace UnityEngine
{
	/// <summary>An axis-aligned box given by its centre and half-size (extents).</summary>
	[Serializable]
	public partial struct Bounds
	{
		Vector3 m_Center;
		Vector3 m_Extents;

		public Bounds(Vector3 center, Vector3 size)
		{
			m_Center = center;
			m_Extents = size * 0.5f;
		}

		public Vector3 center { get { return m_Center; } }
		public Vector3 extents { get { return m_Extents; } }
		public Vector3 size { get { return m_Extents * 2f; } }
		public Vector3 min { get { return m_Center - m_Extents; } }
		public Vector3 max { get { return m_Center + m_Extents; } }
	}

	/// <summary>
	/// A plane: the points p with Dot(normal, p) + distance == 0, normal of unit length. The side
	/// the normal points to is the positive side.
	/// </summary>
	[Serializable]
	public partial struct Plane
	{
		Vector3 m_Normal;
		float m_Distance;

		public Plane(Vector3 inNormal, Vector3 inPoint)
		{
			m_Normal = inNormal.normalized;
			m_Distance = -Vector3.Dot(m_Normal, inPoint);
		}

		public Plane(Vector3 inNormal, float d)
		{
			m_Normal = inNormal.normalized;
			m_Distance = d;
		}

		public Vector3 normal { get { return m_Normal; } }

		/// <summary>Distance from the origin, signed: the plane holds the points where Dot(normal, p) == -distance.</summary>
		public float distance { get { return m_Distance; } set { m_Distance = value; } }

		/// <summary>True when the point is on the side the normal points to.</summary>
		public bool GetSide(Vector3 point)
		{
			return Vector3.Dot(m_Normal, point) + m_Distance > 0f;
		}

		/// <summary>
		/// Where the ray meets the plane: enter is the distance along the ray (negative when the
		/// plane is behind the origin, 0 when the ray runs parallel). True only for a hit in front.
		/// </summary>
		public bool Raycast(Ray ray, out float enter)
		{
			float along = Vector3.Dot(ray.direction, m_Normal);
			float height = -Vector3.Dot(ray.origin, m_Normal) - m_Distance;
			if (Math.Abs(along) < 1e-6f)
			{
				enter = 0f;
				return false;
			}
			enter = height / along;
			return enter > 0f;
		}
	}

	/// <summary>A half-line from origin along direction (kept at unit length).</summary>
	[Serializable]
	public partial struct Ray
	{
		Vector3 m_Origin;
		Vector3 m_Direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			m_Origin = origin;
			m_Direction = direction.normalized;
		}

		public Vector3 origin { get { return m_Origin; } }
		public Vector3 direction { get { return m_Direction; } }

		public Vector3 GetPoint(float distance)
		{
			return m_Origin + m_Direction * distance;
		}
	}
}
