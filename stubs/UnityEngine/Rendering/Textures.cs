// Stand-in for the Unity engine (UnityEngine.dll): textures. Texture2D is a real pixel array
// (rows bottom-up, as in Unity) with PNG/JPG through StbImageSharp and StbImageWriteSharp;
// RenderTexture holds what a camera render leaves in it, which is only ever a clear colour.
using System;
using System.IO;
using StbImageSharp;
using StbImageWriteSharp;

namespace UnityEngine
{
	public enum TextureFormat
	{
		RGB24 = 3,
		RGBA32 = 4,
		ARGB32 = 5
	}

	public enum RenderTextureFormat
	{
		ARGB32 = 0
	}

	public partial class Texture : Object
	{
		internal int pixelWidth;

		internal int pixelHeight;

		public virtual int width
		{
			get { return pixelWidth; }
		}

		public virtual int height
		{
			get { return pixelHeight; }
		}
	}

	/// <summary>
	/// Pixels as the 8-bit colours of the texture's format: what SetPixel stores reads back
	/// quantized, and a format without alpha (RGB24) reads alpha 1. Coordinates start bottom-left.
	/// Apply has nothing to upload: the array is the texture.
	/// </summary>
	public sealed partial class Texture2D : Texture
	{
		private Color32[] pixels;

		private TextureFormat textureFormat;

		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true)
		{
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			textureFormat = format;
			Allocate(width, height);
		}

		private void Allocate(int width, int height)
		{
			pixelWidth = width;
			pixelHeight = height;
			pixels = new Color32[width * height];
			if (!HasAlpha)
			{
				for (int i = 0; i < pixels.Length; i++)
				{
					pixels[i].a = 255;
				}
			}
		}

		private bool HasAlpha
		{
			get { return textureFormat != TextureFormat.RGB24; }
		}

		internal static byte ToByte(float value)
		{
			return (byte)(Mathf.Clamp01(value) * 255f + 0.5f);
		}

		private Color32 Store(Color c)
		{
			return new Color32 { r = ToByte(c.r), g = ToByte(c.g), b = ToByte(c.b), a = HasAlpha ? ToByte(c.a) : (byte)255 };
		}

		private static Color Load(Color32 c)
		{
			return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
		}

		/// <summary>The pixel at (x, y), coordinates clamped to the texture.</summary>
		public Color GetPixel(int x, int y)
		{
			if (pixels.Length == 0)
			{
				return new Color(0f, 0f, 0f, 0f);
			}
			x = Mathf.Clamp(x, 0, pixelWidth - 1);
			y = Mathf.Clamp(y, 0, pixelHeight - 1);
			return Load(pixels[y * pixelWidth + x]);
		}

		/// <summary>Writes one pixel; outside the texture it does nothing.</summary>
		public void SetPixel(int x, int y, Color color)
		{
			if (x >= 0 && y >= 0 && x < pixelWidth && y < pixelHeight)
			{
				pixels[y * pixelWidth + x] = Store(color);
			}
		}

		public Color[] GetPixels()
		{
			return GetPixels(0, 0, pixelWidth, pixelHeight);
		}

		/// <summary>A block of pixels, row by row from its bottom-left corner.</summary>
		public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
		{
			if (x < 0 || y < 0 || blockWidth < 0 || blockHeight < 0 || x + blockWidth > pixelWidth || y + blockHeight > pixelHeight)
			{
				throw new ArgumentException("Texture rectangle is out of bounds");
			}
			Color[] block = new Color[blockWidth * blockHeight];
			for (int row = 0; row < blockHeight; row++)
			{
				for (int column = 0; column < blockWidth; column++)
				{
					block[row * blockWidth + column] = Load(pixels[(y + row) * pixelWidth + x + column]);
				}
			}
			return block;
		}

		public void SetPixels(Color[] colors)
		{
			SetPixels(0, 0, pixelWidth, pixelHeight, colors);
		}

		public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
		{
			if (colors == null || colors.Length < blockWidth * blockHeight)
			{
				Debug.LogError("SetPixels called with invalid number of pixels in the array");
				return;
			}
			if (x < 0 || y < 0 || blockWidth < 0 || blockHeight < 0 || x + blockWidth > pixelWidth || y + blockHeight > pixelHeight)
			{
				throw new ArgumentException("Texture rectangle is out of bounds");
			}
			for (int row = 0; row < blockHeight; row++)
			{
				for (int column = 0; column < blockWidth; column++)
				{
					pixels[(y + row) * pixelWidth + x + column] = Store(colors[row * blockWidth + column]);
				}
			}
		}

		public void Apply()
		{
		}

		public void Apply(bool updateMipmaps)
		{
		}

		/// <summary>New dimensions; the old pixels are dropped (all zero, alpha 1 without alpha).</summary>
		public bool Resize(int width, int height)
		{
			Allocate(width, height);
			return true;
		}

		public void ReadPixels(Rect source, int destX, int destY)
		{
			ReadPixels(source, destX, destY, true);
		}

		/// <summary>
		/// Copies a rectangle (bottom-left origin) of RenderTexture.active to (destX, destY). The
		/// screen (no active render texture) has nothing drawn and reads opaque black. The part
		/// outside the source is skipped with an error, as in Unity.
		/// </summary>
		public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
		{
			RenderTexture from = RenderTexture.active;
			int sourceWidth = from != null ? from.width : Screen.width;
			int sourceHeight = from != null ? from.height : Screen.height;
			int x0 = (int)source.x;
			int y0 = (int)source.y;
			int w = (int)source.width;
			int h = (int)source.height;
			if (x0 < 0 || y0 < 0 || x0 + w > sourceWidth || y0 + h > sourceHeight)
			{
				Debug.LogError("Trying to read pixel out of bounds");
			}
			Color screen = new Color(0f, 0f, 0f, 1f);
			for (int row = 0; row < h; row++)
			{
				for (int column = 0; column < w; column++)
				{
					int sx = x0 + column;
					int sy = y0 + row;
					if (sx >= 0 && sy >= 0 && sx < sourceWidth && sy < sourceHeight)
					{
						SetPixel(destX + column, destY + row, from != null ? from.GetPixel(sx, sy) : screen);
					}
				}
			}
		}

		/// <summary>The pixels as RGBA (or RGB for RGB24) bytes, rows top-down as image files have them.</summary>
		private byte[] FileRows(int components)
		{
			byte[] data = new byte[pixelWidth * pixelHeight * components];
			int i = 0;
			for (int y = pixelHeight - 1; y >= 0; y--)
			{
				for (int x = 0; x < pixelWidth; x++)
				{
					Color32 c = pixels[y * pixelWidth + x];
					data[i++] = c.r;
					data[i++] = c.g;
					data[i++] = c.b;
					if (components == 4)
					{
						data[i++] = c.a;
					}
				}
			}
			return data;
		}

		public byte[] EncodeToPNG()
		{
			int components = HasAlpha ? 4 : 3;
			using (MemoryStream stream = new MemoryStream())
			{
				new ImageWriter().WritePng(FileRows(components), pixelWidth, pixelHeight,
					HasAlpha ? StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha : StbImageWriteSharp.ColorComponents.RedGreenBlue, stream);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// Replaces size and pixels with a decoded PNG or JPG; a PNG becomes ARGB32, a JPG RGB24.
		/// Data that is no image leaves the texture as it was and answers false.
		/// </summary>
		public bool LoadImage(byte[] data)
		{
			ImageResult image;
			try
			{
				image = ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
			}
			catch (Exception)
			{
				return false;
			}
			bool png = data.Length >= 4 && data[0] == 0x89 && data[1] == (byte)'P' && data[2] == (byte)'N' && data[3] == (byte)'G';
			textureFormat = png ? TextureFormat.ARGB32 : TextureFormat.RGB24;
			Allocate(image.Width, image.Height);
			for (int y = 0; y < image.Height; y++)
			{
				int source = (image.Height - 1 - y) * image.Width * 4;
				for (int x = 0; x < image.Width; x++, source += 4)
				{
					pixels[y * image.Width + x] = new Color32 { r = image.Data[source], g = image.Data[source + 1], b = image.Data[source + 2], a = png ? image.Data[source + 3] : (byte)255 };
				}
			}
			return true;
		}

		internal override Object CopyAsset()
		{
			Texture2D copy = (Texture2D)base.CopyAsset();
			copy.pixels = (Color32[])pixels.Clone();
			return copy;
		}
	}

	/// <summary>
	/// A render target. Nothing is drawn, so its contents are always one colour: transparent
	/// black when made or released, else the background colour of the last camera that cleared it.
	/// </summary>
	public sealed partial class RenderTexture : Texture
	{
		private Color contents;

		public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.ARGB32)
		{
		}

		public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
		{
			pixelWidth = width;
			pixelHeight = height;
		}

		/// <summary>The render target ReadPixels reads from; null is the screen.</summary>
		public static RenderTexture active { get; set; }

		public bool Create()
		{
			return true;
		}

		/// <summary>Frees the contents; a later render makes them again.</summary>
		public void Release()
		{
			contents = new Color(0f, 0f, 0f, 0f);
		}

		internal void Fill(Color color)
		{
			contents = color;
		}

		internal Color GetPixel(int x, int y)
		{
			return contents;
		}

		internal static void ResetState()
		{
			active = null;
		}
	}
}
