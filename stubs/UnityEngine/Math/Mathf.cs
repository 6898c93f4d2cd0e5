// Stand-in for the Unity engine (UnityEngine.dll): float maths helpers (Mathf).
using System;

namespace UnityEngine
{
	public static partial class Mathf
	{
		public const float PI = 3.14159274f;
		public const float Infinity = float.PositiveInfinity;
		public const float NegativeInfinity = float.NegativeInfinity;
		public const float Deg2Rad = PI / 180f;
		public const float Rad2Deg = 180f / PI;

		public static float Sin(float f) { return (float)Math.Sin(f); }
		public static float Cos(float f) { return (float)Math.Cos(f); }
		public static float Tan(float f) { return (float)Math.Tan(f); }
		public static float Asin(float f) { return (float)Math.Asin(f); }
		public static float Atan(float f) { return (float)Math.Atan(f); }
		public static float Atan2(float y, float x) { return (float)Math.Atan2(y, x); }
		public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
		public static float Pow(float f, float p) { return (float)Math.Pow(f, p); }

		public static float Abs(float f) { return Math.Abs(f); }
		public static int Abs(int value) { return Math.Abs(value); }

		public static float Min(float a, float b) { return a < b ? a : b; }
		public static int Min(int a, int b) { return a < b ? a : b; }

		/// <summary>The smallest of the values (0 for none).</summary>
		public static float Min(params float[] values)
		{
			if (values.Length == 0)
			{
				return 0f;
			}
			float m = values[0];
			for (int i = 1; i < values.Length; i++)
			{
				if (values[i] < m)
				{
					m = values[i];
				}
			}
			return m;
		}

		public static float Max(float a, float b) { return a > b ? a : b; }
		public static int Max(int a, int b) { return a > b ? a : b; }

		/// <summary>The largest of the values (0 for none).</summary>
		public static float Max(params float[] values)
		{
			if (values.Length == 0)
			{
				return 0f;
			}
			float m = values[0];
			for (int i = 1; i < values.Length; i++)
			{
				if (values[i] > m)
				{
					m = values[i];
				}
			}
			return m;
		}

		/// <summary>-1 for negative values, otherwise 1 (zero counts as positive).</summary>
		public static float Sign(float f) { return f >= 0f ? 1f : -1f; }

		public static float Floor(float f) { return (float)Math.Floor(f); }
		public static float Ceil(float f) { return (float)Math.Ceiling(f); }
		/// <summary>Rounds to the nearest whole number, halves to the even one.</summary>
		public static float Round(float f) { return (float)Math.Round(f); }
		public static int FloorToInt(float f) { return (int)Math.Floor(f); }
		public static int CeilToInt(float f) { return (int)Math.Ceiling(f); }

		public static float Clamp(float value, float min, float max)
		{
			if (value < min)
			{
				return min;
			}
			return value > max ? max : value;
		}

		public static int Clamp(int value, int min, int max)
		{
			if (value < min)
			{
				return min;
			}
			return value > max ? max : value;
		}

		public static float Clamp01(float value)
		{
			return Clamp(value, 0f, 1f);
		}

		/// <summary>a + (b - a) * t with t clamped to [0, 1].</summary>
		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Clamp01(t);
		}

		/// <summary>True when a and b differ by less than a millionth of the larger one (or are both about zero).</summary>
		public static bool Approximately(float a, float b)
		{
			return Math.Abs(b - a) < Math.Max(1e-6f * Math.Max(Math.Abs(a), Math.Abs(b)), float.Epsilon * 8f);
		}

		public static bool IsPowerOfTwo(int value)
		{
			return value > 0 && (value & (value - 1)) == 0;
		}

		/// <summary>
		/// Moves current toward target like a critically damped spring that takes about smoothTime
		/// seconds to arrive, over this frame's Time.deltaTime; currentVelocity carries the spring's
		/// speed from call to call. It never overshoots the target.
		/// </summary>
		public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
		{
			float deltaTime = Time.deltaTime;
			smoothTime = Math.Max(0.0001f, smoothTime);
			float omega = 2f / smoothTime;
			float k = omega * deltaTime;
			float decay = 1f / (1f + k + 0.48f * k * k + 0.235f * k * k * k);
			float change = current - target;
			float temp = (currentVelocity + omega * change) * deltaTime;
			currentVelocity = (currentVelocity - omega * temp) * decay;
			float output = target + (change + temp) * decay;
			if ((target - current > 0f) == (output > target))
			{
				output = target;
				currentVelocity = 0f;
			}
			return output;
		}

		/// <summary>
		/// Smooth 2D gradient noise in [0, 1]: 0.5 at every whole-number point, varying smoothly
		/// between them with a pattern that repeats every 256 units.
		/// </summary>
		public static float PerlinNoise(float x, float y)
		{
			double fx = Math.Floor(x), fy = Math.Floor(y);
			int ix = (int)((long)fx & 255), iy = (int)((long)fy & 255);
			double dx = x - fx, dy = y - fy;
			double u = Fade(dx), v = Fade(dy);
			int[] p = Permutation;
			int aa = p[p[ix] + iy], ab = p[p[ix] + iy + 1];
			int ba = p[p[ix + 1] + iy], bb = p[p[ix + 1] + iy + 1];
			double x1 = Lerp(Gradient(aa, dx, dy), Gradient(ba, dx - 1, dy), u);
			double x2 = Lerp(Gradient(ab, dx, dy - 1), Gradient(bb, dx - 1, dy - 1), u);
			double n = Lerp(x1, x2, v);
			return Clamp01((float)(0.5 + 0.5 * n));
		}

		static double Fade(double t)
		{
			return t * t * t * (t * (t * 6 - 15) + 10);
		}

		static double Lerp(double a, double b, double t)
		{
			return a + (b - a) * t;
		}

		/// <summary>Dot product of (dx, dy) with one of eight gradient directions chosen by the hash.</summary>
		static double Gradient(int hash, double dx, double dy)
		{
			switch (hash & 7)
			{
				case 0: return dx + dy;
				case 1: return -dx + dy;
				case 2: return dx - dy;
				case 3: return -dx - dy;
				case 4: return dx;
				case 5: return -dx;
				case 6: return dy;
				default: return -dy;
			}
		}

		static int[] permutation;

		/// <summary>A fixed shuffle of 0..255, written twice so lookups can run past 255.</summary>
		static int[] Permutation
		{
			get
			{
				if (permutation == null)
				{
					int[] p = new int[512];
					for (int i = 0; i < 256; i++)
					{
						p[i] = i;
					}
					uint state = 0x9E3779B9u;
					for (int i = 255; i > 0; i--)
					{
						state ^= state << 13;
						state ^= state >> 17;
						state ^= state << 5;
						int j = (int)(state % (uint)(i + 1));
						int t = p[i];
						p[i] = p[j];
						p[j] = t;
					}
					for (int i = 0; i < 256; i++)
					{
						p[i + 256] = p[i];
					}
					permutation = p;
				}
				return permutation;
			}
		}
	}
}
