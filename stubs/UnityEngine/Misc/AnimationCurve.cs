// Stand-in for the Unity engine (UnityEngine.dll): AnimationCurve with its keyframes (evaluated
// for real), and Gradient.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>A key of a curve: a value at a time, with the slopes coming in and going out.</summary>
	public partial struct Keyframe
	{
		public Keyframe(float time, float value)
		{
			this.time = time;
			this.value = value;
			inTangent = 0f;
			outTangent = 0f;
		}

		public Keyframe(float time, float value, float inTangent, float outTangent)
		{
			this.time = time;
			this.value = value;
			this.inTangent = inTangent;
			this.outTangent = outTangent;
		}

		public float time { get; set; }

		public float value { get; set; }

		public float inTangent { get; set; }

		public float outTangent { get; set; }
	}

	/// <summary>
	/// Keys in time order. Between two keys the value follows the cubic Hermite curve set by
	/// their values and tangents (outTangent of the first, inTangent of the second; an infinite
	/// tangent holds the first value up to the next key); before the first key and after the
	/// last the curve holds their values. An empty curve is 0.
	/// </summary>
	public sealed partial class AnimationCurve
	{
		/// <summary>The native curve's handle, which the bridge (001) reads; there is no native side here.</summary>
		internal IntPtr m_Ptr;

		private readonly List<Keyframe> frames = new List<Keyframe>();

		public AnimationCurve(params Keyframe[] keys)
		{
			this.keys = keys;
		}

		public AnimationCurve()
		{
		}

		/// <summary>A copy of the keys; setting them sorts them by time.</summary>
		public Keyframe[] keys
		{
			get { return frames.ToArray(); }
			set
			{
				frames.Clear();
				if (value != null)
				{
					frames.AddRange(value);
				}
				Sort();
			}
		}

		public int length
		{
			get { return frames.Count; }
		}

		public float Evaluate(float time)
		{
			int count = frames.Count;
			if (count == 0)
			{
				return 0f;
			}
			if (count == 1 || time <= frames[0].time)
			{
				return frames[0].value;
			}
			if (time >= frames[count - 1].time)
			{
				return frames[count - 1].value;
			}
			int i = 1;
			while (frames[i].time < time)
			{
				i++;
			}
			Keyframe a = frames[i - 1];
			Keyframe b = frames[i];
			float span = b.time - a.time;
			if (float.IsInfinity(a.outTangent) || float.IsInfinity(b.inTangent) || span <= 0f)
			{
				return time < b.time ? a.value : b.value;
			}
			float s = (time - a.time) / span;
			float s2 = s * s;
			float s3 = s2 * s;
			return (2f * s3 - 3f * s2 + 1f) * a.value + (s3 - 2f * s2 + s) * span * a.outTangent
				+ (-2f * s3 + 3f * s2) * b.value + (s3 - s2) * span * b.inTangent;
		}

		/// <summary>Adds a key in time order and gives its index; -1, adding nothing, when a key already has that time.</summary>
		public int AddKey(Keyframe key)
		{
			if (frames.Exists(k => k.time == key.time))
			{
				return -1;
			}
			frames.Add(key);
			Sort();
			return frames.IndexOf(key);
		}

		/// <summary>Adds a flat key (tangents 0).</summary>
		public int AddKey(float time, float value)
		{
			return AddKey(new Keyframe(time, value));
		}

		/// <summary>A straight line through the two keys (both tangents the line's slope).</summary>
		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			float slope = timeEnd == timeStart ? 0f : (valueEnd - valueStart) / (timeEnd - timeStart);
			return new AnimationCurve(new Keyframe(timeStart, valueStart, slope, slope), new Keyframe(timeEnd, valueEnd, slope, slope));
		}

		/// <summary>Two flat keys (tangents 0): slow at both ends.</summary>
		public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			return new AnimationCurve(new Keyframe(timeStart, valueStart), new Keyframe(timeEnd, valueEnd));
		}

		private void Sort()
		{
			// A stable sort keeps keys that share a time in the order given.
			List<Keyframe> sorted = frames.OrderBy(k => k.time).ToList();
			frames.Clear();
			frames.AddRange(sorted);
		}
	}

	public sealed partial class Gradient
	{
		/// <summary>The native gradient's handle, which the bridge (001) reads; there is no native side here.</summary>
		internal IntPtr m_Ptr;

		public Gradient()
		{
		}
	}
}
