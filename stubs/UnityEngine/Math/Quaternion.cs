// Stand-in for the Unity engine (UnityEngine.dll): rotation quaternions (left-handed, Y up, degrees).
using System;
using UnityEngine.Serialization;

namespace UnityEngine
{
	[Serializable]
	public partial struct Quaternion : IEquatable<Quaternion>
	{
		public float x;
		public float y;
		public float z;
		public float w;

		const double Deg = 180.0 / Math.PI;
		const double Rad = Math.PI / 180.0;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

		/// <summary>Rotation of angle degrees about axis (identity for a zero axis).</summary>
		public static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			double len = Math.Sqrt((double)axis.x * axis.x + (double)axis.y * axis.y + (double)axis.z * axis.z);
			if (len < 1e-9)
			{
				return identity;
			}
			double half = angle * Rad * 0.5;
			double s = Math.Sin(half) / len;
			return new Quaternion((float)(axis.x * s), (float)(axis.y * s), (float)(axis.z * s), (float)Math.Cos(half));
		}

		/// <summary>
		/// Rotation by z degrees about Z, then x about X, then y about Y (all about the fixed axes),
		/// that is AngleAxis(y, up) * AngleAxis(x, right) * AngleAxis(z, forward).
		/// </summary>
		public static Quaternion Euler(float x, float y, float z)
		{
			return AngleAxis(y, Vector3.up) * AngleAxis(x, Vector3.right) * AngleAxis(z, Vector3.forward);
		}

		public static Quaternion Euler(Vector3 euler)
		{
			return Euler(euler.x, euler.y, euler.z);
		}

		/// <summary>The Euler angles (see Euler) of this rotation, each in degrees in [0, 360).</summary>
		public Vector3 eulerAngles
		{
			get
			{
				double n = Math.Sqrt((double)x * x + (double)y * y + (double)z * z + (double)w * w);
				if (n < 1e-12)
				{
					return Vector3.zero;
				}
				double qx = x / n, qy = y / n, qz = z / n, qw = w / n;
				// Elements of the rotation matrix R = Ry * Rx * Rz that the angles come from.
				double m00 = 1 - 2 * (qy * qy + qz * qz);
				double m01 = 2 * (qx * qy - qw * qz);
				double m02 = 2 * (qx * qz + qw * qy);
				double m10 = 2 * (qx * qy + qw * qz);
				double m11 = 1 - 2 * (qx * qx + qz * qz);
				double m12 = 2 * (qy * qz - qw * qx);
				double m22 = 1 - 2 * (qx * qx + qy * qy);
				double sx = Math.Clamp(-m12, -1.0, 1.0);
				double ax, ay, az;
				if (Math.Abs(sx) < 0.999999)
				{
					ax = Math.Asin(sx);
					ay = Math.Atan2(m02, m22);
					az = Math.Atan2(m10, m11);
				}
				else
				{
					// Looking straight up or down: Y and Z turn about the same axis, so Z is taken as 0.
					ax = sx > 0 ? Math.PI / 2 : -Math.PI / 2;
					ay = sx > 0 ? Math.Atan2(m01, m00) : Math.Atan2(-m01, m00);
					az = 0;
				}
				return new Vector3(Wrap360(ax * Deg), Wrap360(ay * Deg), Wrap360(az * Deg));
			}
		}

		static float Wrap360(double degrees)
		{
			double d = degrees % 360.0 + 0.0;
			if (d < 0)
			{
				d += 360.0;
			}
			float f = (float)d;
			return f >= 360f ? 0f : f;
		}

		/// <summary>
		/// Angle in degrees (0..360) and unit axis of this rotation. With no rotational part at all
		/// (x, y, z all zero) the angle is 0 and the axis (1, 0, 0).
		/// </summary>
		public void ToAngleAxis(out float angle, out Vector3 axis)
		{
			double s = Math.Sqrt((double)x * x + (double)y * y + (double)z * z);
			if (s < 1e-12)
			{
				angle = 0f;
				axis = Vector3.right;
				return;
			}
			angle = (float)(2.0 * Math.Atan2(s, w) * Deg);
			axis = new Vector3((float)(x / s), (float)(y / s), (float)(z / s));
		}

		/// <summary>The shortest rotation that turns direction from into direction to.</summary>
		public static Quaternion FromToRotation(Vector3 fromDirection, Vector3 toDirection)
		{
			Vector3 a = fromDirection.normalized;
			Vector3 b = toDirection.normalized;
			if (a == Vector3.zero || b == Vector3.zero)
			{
				return identity;
			}
			float d = Vector3.Dot(a, b);
			if (d < -0.999999f)
			{
				// Opposite: a half turn about any axis perpendicular to from.
				Vector3 axis = Vector3.Cross(a, Vector3.right);
				if (axis.sqrMagnitude < 1e-6f)
				{
					axis = Vector3.Cross(a, Vector3.up);
				}
				axis = axis.normalized;
				return new Quaternion(axis.x, axis.y, axis.z, 0f);
			}
			Vector3 c = Vector3.Cross(a, b);
			return Normalized(new Quaternion(c.x, c.y, c.z, 1f + d));
		}

		/// <summary>The opposite rotation (the conjugate, divided by the squared length unless that is 1).</summary>
		public static Quaternion Inverse(Quaternion q)
		{
			float n = Dot(q, q);
			if (n < 1e-20f || Math.Abs(n - 1f) < 1e-5f)
			{
				return new Quaternion(-q.x, -q.y, -q.z, q.w);
			}
			return new Quaternion(-q.x / n, -q.y / n, -q.z / n, q.w / n);
		}

		/// <summary>Component-wise blend along the shorter way, normalized; t is clamped to [0, 1].</summary>
		public static Quaternion Lerp(Quaternion a, Quaternion b, float t)
		{
			t = Mathf.Clamp01(t);
			if (Dot(a, b) < 0f)
			{
				b = new Quaternion(-b.x, -b.y, -b.z, -b.w);
			}
			return Normalized(new Quaternion(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t, a.w + (b.w - a.w) * t));
		}

		/// <summary>Constant-rate interpolation along the shorter arc; t is clamped to [0, 1].</summary>
		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			return SlerpUnclamped(a, b, Mathf.Clamp01(t));
		}

		/// <summary>Turns from toward to by at most maxDegreesDelta degrees.</summary>
		public static Quaternion RotateTowards(Quaternion from, Quaternion to, float maxDegreesDelta)
		{
			float angle = Angle(from, to);
			if (angle == 0f)
			{
				return to;
			}
			return SlerpUnclamped(from, to, Math.Min(1f, maxDegreesDelta / angle));
		}

		static float Dot(Quaternion a, Quaternion b)
		{
			return a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
		}

		static float Angle(Quaternion a, Quaternion b)
		{
			double na = Math.Sqrt(Dot(a, a)), nb = Math.Sqrt(Dot(b, b));
			if (na < 1e-12 || nb < 1e-12)
			{
				return 0f;
			}
			double d = Math.Min(Math.Abs(Dot(a, b) / (na * nb)), 1.0);
			return d > 0.9999999 ? 0f : (float)(2.0 * Math.Acos(d) * Deg);
		}

		static Quaternion Normalized(Quaternion q)
		{
			float n = (float)Math.Sqrt(Dot(q, q));
			if (n < 1e-12f)
			{
				return identity;
			}
			return new Quaternion(q.x / n, q.y / n, q.z / n, q.w / n);
		}

		static Quaternion SlerpUnclamped(Quaternion a, Quaternion b, float t)
		{
			if (a.Equals(b))
			{
				return a;
			}
			a = Normalized(a);
			b = Normalized(b);
			double cos = Dot(a, b);
			if (cos < 0)
			{
				b = new Quaternion(-b.x, -b.y, -b.z, -b.w);
				cos = -cos;
			}
			double wa, wb;
			if (cos > 0.9999)
			{
				wa = 1.0 - t;
				wb = t;
			}
			else
			{
				double theta = Math.Acos(Math.Min(cos, 1.0));
				double s = Math.Sin(theta);
				wa = Math.Sin((1.0 - t) * theta) / s;
				wb = Math.Sin(t * theta) / s;
			}
			return Normalized(new Quaternion((float)(a.x * wa + b.x * wb), (float)(a.y * wa + b.y * wb), (float)(a.z * wa + b.z * wb), (float)(a.w * wa + b.w * wb)));
		}

		/// <summary>The rotation b followed by a.</summary>
		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		/// <summary>The point v rotated by q.</summary>
		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			// v' = v + w t + u x t, with u = (x, y, z) and t = 2 (u x v).
			float tx = 2f * (q.y * v.z - q.z * v.y);
			float ty = 2f * (q.z * v.x - q.x * v.z);
			float tz = 2f * (q.x * v.y - q.y * v.x);
			return new Vector3(
				v.x + q.w * tx + (q.y * tz - q.z * ty),
				v.y + q.w * ty + (q.z * tx - q.x * tz),
				v.z + q.w * tz + (q.x * ty - q.y * tx));
		}

		/// <summary>Approximate: true when the two are (almost) the same unit quaternion.</summary>
		public static bool operator ==(Quaternion a, Quaternion b) { return Dot(a, b) > 0.999999f; }
		public static bool operator !=(Quaternion a, Quaternion b) { return !(a == b); }

		public bool Equals(Quaternion other) { return x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z) && w.Equals(other.w); }
		public override bool Equals(object other) { return other is Quaternion q && Equals(q); }
		public override int GetHashCode() { return x.GetHashCode() ^ (y.GetHashCode() << 2) ^ (z.GetHashCode() >> 2) ^ (w.GetHashCode() >> 1); }

		/// <summary>Writes x, y, z, w to the serialized state.</summary>
		public void Unity_Serialize(int depth)
		{
			SerializedStateWriter.Instance.WriteSingle(x);
			SerializedStateWriter.Instance.WriteSingle(y);
			SerializedStateWriter.Instance.WriteSingle(z);
			SerializedStateWriter.Instance.WriteSingle(w);
		}

		public void Unity_Deserialize(int depth)
		{
			x = SerializedStateReader.Instance.ReadSingle();
			y = SerializedStateReader.Instance.ReadSingle();
			z = SerializedStateReader.Instance.ReadSingle();
			w = SerializedStateReader.Instance.ReadSingle();
		}
	}
}
