/*
 * Builds bilinear weight tables for an integer upsampling factor and caches one table per
 * power-of-two bucket of that factor.
 */
using System;
using UnityEngine;

[Serializable]
public class PixUtils : MonoBehaviour
{
	public PixUtils()
	{
	}

	protected internal PixUtils(System.UIntPtr dummy) : base(dummy)
	{
	}

	/// <summary>
	/// Thirty-two slots, one for each possible floor(log2) of a factor.
	/// </summary>
	[NonSerialized]
	private static object[] bilinearWeights = new object[32];

	public static float[,] ComputeBilinearWeights(int factor)
	{
		float[,] array = (float[,])Array.CreateInstance(typeof(float), new int[2] { factor * factor, 4 });
		// The half-step offset places samples at subpixel centers: for factor 2 the positions are
		// 0.25 and 0.75, so entry (0, 0) gets weights 0.1875, 0.0625, 0.5625 and 0.1875, which sum
		// to 1.
		float num = 1f / (float)factor * 0.5f;
		for (int i = 0; i < factor; i++)
		{
			float num2 = i;
			num2 = num2 / (float)factor + num;
			float num3 = 1f - num2;
			for (int j = 0; j < factor; j++)
			{
				float num4 = j;
				num4 = num4 / (float)factor + num;
				float num5 = 1f - num4;
				int num6 = i * factor + j;
				array[num6, 2] = num3 * num5;
				array[num6, 3] = num4 * num3;
				array[num6, 0] = num2 * num5;
				array[num6, 1] = num4 * num2;
			}
		}
		return array;
	}

	public static float[,] BilinearWeights(int factor)
	{
		// Cached by floor(log2(factor)), e.g. 8 → slot 3. A cached table is recomputed and
		// replaced when it was built for a different factor that maps to the same slot.
		byte num = LogCode((uint)factor);
		float[,] array = (float[,])bilinearWeights[num];
		if (array == null || array.GetLength(0) != factor * factor)
		{
			array = ComputeBilinearWeights(factor);
			bilinearWeights[num] = array;
		}
		return array;
	}

	private static byte LogCode(uint p2)
	{
		// Gives floor(log2(p2)), e.g. 12 gives 3; both 0 and 1 give 0.
		byte b = 0;
		p2 >>= 1;
		while (p2 != 0)
		{
			p2 >>= 1;
			b = (byte)(b + 1);
		}
		return b;
	}
}
