// Stand-in for the Unity engine (UnityEngine.dll): three-component vector maths (left-handed, Y up).
using System;
using System.Globalization;
using UnityEngine.Serialization;

namespace UnityEngine
{
	[Serializable]
	public partial struct Vector3 : IEquatable<Vector3>
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
		public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
		public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }
		public static Vector3 right { get { return new Vector3(1f, 0f, 0f); } }
		public static Vector3 forward { get { return new Vector3(0f, 0f, 1f); } }

		public float sqrMagnitude { get { return x * x + y * y + z * z; } }
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

		/// <summary>This vector scaled to length 1, or zero when it is too short to have a direction.</summary>
		public Vector3 normalized
		{
			get
			{
				float m = magnitude;
				return m > 1e-5f ? new Vector3(x / m, y / m, z / m) : zero;
			}
		}

		public void Normalize()
		{
			this = normalized;
		}

		/// <summary>Multiplies this vector by scale component by component.</summary>
		public void Scale(Vector3 scale)
		{
			x *= scale.x;
			y *= scale.y;
			z *= scale.z;
		}

		public static float Dot(Vector3 a, Vector3 b)
		{
			return a.x * b.x + a.y * b.y + a.z * b.z;
		}

		/// <summary>Cross product; in the left-handed frame Cross(right, up) is forward.</summary>
		public static Vector3 Cross(Vector3 a, Vector3 b)
		{
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			return (a - b).magnitude;
		}

		/// <summary>Unsigned angle between the two directions, in degrees (0 when either is zero).</summary>
		public static float Angle(Vector3 from, Vector3 to)
		{
			double d = Math.Sqrt((double)from.sqrMagnitude * to.sqrMagnitude);
			if (d < 1e-15)
			{
				return 0f;
			}
			double c = Math.Clamp(Dot(from, to) / d, -1.0, 1.0);
			return (float)(Math.Acos(c) * (180.0 / Math.PI));
		}

		/// <summary>Linear interpolation with t clamped to [0, 1].</summary>
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			t = Mathf.Clamp01(t);
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}

		/// <summary>
		/// Spherical interpolation with t clamped to [0, 1]: the direction turns from a to b at a
		/// steady angular rate while the length goes linearly from |a| to |b|.
		/// </summary>
		public static Vector3 Slerp(Vector3 a, Vector3 b, float t)
		{
			t = Mathf.Clamp01(t);
			float ma = a.magnitude;
			float mb = b.magnitude;
			if (ma < 1e-6f || mb < 1e-6f)
			{
				return Lerp(a, b, t);
			}
			Vector3 na = a / ma;
			Vector3 nb = b / mb;
			double cos = Math.Clamp((double)Dot(na, nb), -1.0, 1.0);
			double theta = Math.Acos(cos);
			float length = ma + (mb - ma) * t;
			if (theta < 1e-5)
			{
				return Lerp(na, nb, t).normalized * length;
			}
			if (Math.PI - theta < 1e-5)
			{
				// Opposite directions: any perpendicular axis gives a half turn.
				Vector3 axis = Cross(na, right);
				if (axis.sqrMagnitude < 1e-6f)
				{
					axis = Cross(na, up);
				}
				return Quaternion.AngleAxis(180f * t, axis.normalized) * na * length;
			}
			double s = Math.Sin(theta);
			float wa = (float)(Math.Sin((1.0 - t) * theta) / s);
			float wb = (float)(Math.Sin(t * theta) / s);
			return (na * wa + nb * wb).normalized * length;
		}

		/// <summary>Component of vector along onNormal (zero when onNormal is zero).</summary>
		public static Vector3 Project(Vector3 vector, Vector3 onNormal)
		{
			float sqr = Dot(onNormal, onNormal);
			if (sqr < 1e-15f)
			{
				return zero;
			}
			return onNormal * (Dot(vector, onNormal) / sqr);
		}

		public static Vector3 ProjectOnPlane(Vector3 vector, Vector3 planeNormal)
		{
			return vector - Project(vector, planeNormal);
		}

		/// <summary>Mirrors inDirection about the plane with normal inNormal (a unit vector).</summary>
		public static Vector3 Reflect(Vector3 inDirection, Vector3 inNormal)
		{
			return inDirection - 2f * Dot(inNormal, inDirection) * inNormal;
		}

		/// <summary>
		/// Makes normal unit length, and tangent unit length and perpendicular to it (a tangent
		/// parallel to normal is replaced by some perpendicular direction).
		/// </summary>
		public static void OrthoNormalize(ref Vector3 normal, ref Vector3 tangent)
		{
			normal = normal.normalized;
			if (normal == zero)
			{
				normal = right;
			}
			Vector3 t = tangent - Project(tangent, normal);
			if (t.sqrMagnitude < 1e-10f)
			{
				t = Cross(normal, right);
				if (t.sqrMagnitude < 1e-6f)
				{
					t = Cross(normal, up);
				}
			}
			tangent = t.normalized;
		}

		public static Vector3 ClampMagnitude(Vector3 vector, float maxLength)
		{
			if (vector.sqrMagnitude > maxLength * maxLength)
			{
				return vector.normalized * maxLength;
			}
			return vector;
		}

		public static Vector3 Min(Vector3 a, Vector3 b)
		{
			return new Vector3(Math.Min(a.x, b.x), Math.Min(a.y, b.y), Math.Min(a.z, b.z));
		}

		public static Vector3 Max(Vector3 a, Vector3 b)
		{
			return new Vector3(Math.Max(a.x, b.x), Math.Max(a.y, b.y), Math.Max(a.z, b.z));
		}

		/// <summary>
		/// Moves current toward target like a critically damped spring that takes about smoothTime
		/// seconds to arrive, over this frame's Time.deltaTime; currentVelocity carries the spring's
		/// speed from call to call. It never overshoots the target.
		/// </summary>
		public static Vector3 SmoothDamp(Vector3 current, Vector3 target, ref Vector3 currentVelocity, float smoothTime)
		{
			float deltaTime = Time.deltaTime;
			smoothTime = Math.Max(0.0001f, smoothTime);
			float omega = 2f / smoothTime;
			float k = omega * deltaTime;
			float decay = 1f / (1f + k + 0.48f * k * k + 0.235f * k * k * k);
			Vector3 change = current - target;
			Vector3 temp = (currentVelocity + omega * change) * deltaTime;
			currentVelocity = (currentVelocity - omega * temp) * decay;
			Vector3 output = target + (change + temp) * decay;
			if (Dot(target - current, output - target) > 0f)
			{
				output = target;
				currentVelocity = zero;
			}
			return output;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator *(float d, Vector3 a) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

		/// <summary>Approximate: true when the squared distance is below 1e-10.</summary>
		public static bool operator ==(Vector3 a, Vector3 b) { return (a - b).sqrMagnitude < 1e-10f; }
		public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }

		public bool Equals(Vector3 other) { return x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z); }
		public override bool Equals(object other) { return other is Vector3 v && Equals(v); }
		public override int GetHashCode() { return x.GetHashCode() ^ (y.GetHashCode() << 2) ^ (z.GetHashCode() >> 2); }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}

		/// <summary>Writes x, y, z to the serialized state.</summary>
		public void Unity_Serialize(int depth)
		{
			SerializedStateWriter.Instance.WriteSingle(x);
			SerializedStateWriter.Instance.WriteSingle(y);
			SerializedStateWriter.Instance.WriteSingle(z);
		}

		public void Unity_Deserialize(int depth)
		{
			x = SerializedStateReader.Instance.ReadSingle();
			y = SerializedStateReader.Instance.ReadSingle();
			z = SerializedStateReader.Instance.ReadSingle();
		}
	}
}
