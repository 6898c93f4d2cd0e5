// Stand-in for the Unity engine (UnityEngine.dll): the engine's random number generator.
using System;

namespace UnityEngine
{
	/// <summary>One shared pseudo-random sequence; setting seed restarts it.</summary>
	public static partial class Random
	{
		static int currentSeed = Environment.TickCount;
		static System.Random generator = new System.Random(currentSeed);

		public static int seed
		{
			get { return currentSeed; }
			set
			{
				currentSeed = value;
				generator = new System.Random(value);
			}
		}

		/// <summary>A number in [0, 1], both ends included.</summary>
		public static float value
		{
			get { return (float)(generator.Next(0, 16777217) / 16777216.0); }
		}

		/// <summary>A number in [min, max], both ends included.</summary>
		public static float Range(float min, float max)
		{
			return min + (max - min) * value;
		}

		/// <summary>A whole number in [min, max): max itself is never returned (min when the range is empty).</summary>
		public static int Range(int min, int max)
		{
			if (max <= min)
			{
				return min;
			}
			return generator.Next(min, max);
		}
	}
}
