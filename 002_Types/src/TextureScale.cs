using UnityEngine;

/// <summary>
/// Rescales a Texture2D's pixels in place. The caller applies the texture afterwards.
/// </summary>
public class TextureScale
{
	/// <summary>
	/// Resizes tex to newWidth x newHeight, each new pixel interpolated bilinearly from the four
	/// old pixels around its centre (pixel centres are matched, so halving averages 2x2 blocks).
	/// </summary>
	public static void Bilinear(Texture2D tex, int newWidth, int newHeight)
	{
		int oldWidth = tex.width;
		int oldHeight = tex.height;
		Color[] oldPixels = tex.GetPixels();
		Color[] newPixels = new Color[newWidth * newHeight];
		float ratioX = (float)oldWidth / newWidth;
		float ratioY = (float)oldHeight / newHeight;
		for (int y = 0; y < newHeight; y++)
		{
			float sy = Mathf.Clamp((y + 0.5f) * ratioY - 0.5f, 0, oldHeight - 1);
			int y0 = (int)sy;
			int y1 = Mathf.Min(y0 + 1, oldHeight - 1);
			float fy = sy - y0;
			for (int x = 0; x < newWidth; x++)
			{
				float sx = Mathf.Clamp((x + 0.5f) * ratioX - 0.5f, 0, oldWidth - 1);
				int x0 = (int)sx;
				int x1 = Mathf.Min(x0 + 1, oldWidth - 1);
				float fx = sx - x0;
				Color bottom = Color.Lerp(oldPixels[y0 * oldWidth + x0], oldPixels[y0 * oldWidth + x1], fx);
				Color top = Color.Lerp(oldPixels[y1 * oldWidth + x0], oldPixels[y1 * oldWidth + x1], fx);
				newPixels[y * newWidth + x] = Color.Lerp(bottom, top, fy);
			}
		}
		tex.Resize(newWidth, newHeight);
		tex.SetPixels(newPixels);
	}
}
