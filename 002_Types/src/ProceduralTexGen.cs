/*
 * Fills Unity textures pixel by pixel. Initialize makes an ARGB32 texture; Fill, InvertTexture and
 * the pattern methods change it; Finalize applies the changes. Each pattern method computes an
 * amount per pixel and passes it, with the pixel's current colour, to a Boo ICallable. That
 * callable is usually one of the Mul, Add, Pass or Inv helpers, and it returns the new colour. So
 * patterns can be layered, each blending into what earlier calls left in the texture.
 */
using System;
using Boo.Lang;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class ProceduralTexGen : MonoBehaviour
{
    public static Color MulRGB(Color color, float sample)
    {
        // Color * Color multiplies each channel. new Color(r,g,b) has alpha 1, so alpha is left
        // unchanged.
        return color*new Color(sample, sample, sample);
    }

    public static Color MulRGBA(Color color, float sample)
    {
        return color*new Color(sample, sample, sample, sample);
    }

    public static Color MulA(Color color, float sample)
    {
        return color* new Color(1,1,1, sample);
    }

    public static Color AddRGB(Color color, float sample)
    {
        // The added colour has alpha 1, so the result's alpha also goes up by 1.
        return color + new Color(sample, sample, sample);
    }

    public static Color AddRGBA(Color color, float sample)
    {
        return color + new Color(sample, sample, sample, sample);
    }

    /// <summary>
    /// The input colour is ignored and alpha is set to 1.
    /// </summary>
    public static Color PassRGB(Color color, float sample)
    {
        return new Color(sample, sample, sample);
    }

    public static Color PassRGBA(Color color, float sample)
    {
        return new Color(sample, sample, sample, sample);
    }

    public static Color PassA(Color color, float sample)
    {
        return new Color(color.r, color.g, color.b, sample);
    }

    public static Color InvRGB(Color color, float sample)
    {
        // Grey level 1 - sample with alpha 1, for example sample 0.25 gives 0.75 grey.
        var iSample = 1f - sample;
        return new Color(iSample, iSample, iSample);
    }

    public static Color InvRGBA(Color color, float sample)
    {
        var iSample = 1f - sample;
        return new Color(iSample, iSample, iSample, iSample);
    }

    public static void InvertTexture(Texture2D texture)
    {
        for (var y = 0; y < texture.height; y++)
            for (var x = 0; x < texture.width; x++)
            {
                var col = texture.GetPixel(x, y);

                var newCol = new Color(1f - col.r, 1f - col.g, 1f - col.b, 1f - col.a);
                
                texture.SetPixel(x, y, newCol);
            }
    }

    public static void Fill(Texture2D texture, Color color)
    {
        for (var y = 0; y < texture.height; y++)
            for (var x = 0; x < texture.width; x++)
            {
                texture.SetPixel(x, y, color);
            }
    }

    public static Texture2D Initialize(int width, int height)
    {
        // The final true asks for mipmaps.
        return new Texture2D(width, height, TextureFormat.ARGB32, true);
    }

    public static void Finalize(Texture2D texture)
    {
        // SetPixel changes stay in CPU memory until Apply uploads them, so this must be the last
        // step.
        texture.Apply();
    }

    public static void CircularGradient(Texture2D texture, ICallable operation)
    {
        var originOffset = new Vector2(0.5f * texture.width, 0.5f * texture.height);

        for (var y = 0; y < texture.height; y++)
            for (var x = 0; x < texture.width; x++)
            {
                var currentAmount = 1f;

                var linePos = new Vector2(x, y);

                // Distance from the centre is measured against half the width. In a 64-wide
                // texture, a pixel 16 away gives 0.5, and after the inversion below the centre is
                // 1 and the edge and beyond are 0.
                currentAmount = Vector2.Distance(linePos, originOffset)/(texture.width*0.5f);

                currentAmount = Mathf.Abs(1f - Mathf.Clamp(currentAmount, 0f, 1f));

                texture.SetPixel(x, y, (Color)operation.Call(new object[] { texture.GetPixel(x, y), currentAmount }));

            }
    }

    public static void CylindricalGradient(Texture2D texture, ICallable operation)
    {
        var originOffset = new Vector2(0.5f * texture.width, 0.5f * texture.height);

        for (var y = 0; y < texture.height; y++)
            for (var x = 0; x < texture.width; x++)
            {
                var currentAmount = 1f;

                var linePos = new Vector2(x, y);

                // Only the horizontal distance from the centre line counts, so every row gets the
                // same value.
                currentAmount = Mathf.Abs(linePos.x - originOffset.x) / (texture.width * 0.5f);

                // With solidDistance fixed at 0, the first branch always runs and the division is
                // by 1.
                var solidDistance = 0f;

                if (solidDistance < 1)
                {
                    currentAmount = Mathf.Max(currentAmount - solidDistance, 0f)/(1 - solidDistance);

                    currentAmount = Mathf.Abs(1f - Mathf.Clamp(currentAmount, 0f, 1f));
                }
                else
                    currentAmount = 1;

                texture.SetPixel(x, y, (Color)operation.Call(new object[] { texture.GetPixel(x, y), currentAmount }));

            }
    }

    public static void CylindricalShadowGradient(Texture2D texture, ICallable operation, float solidDistance)
    {
        var originOffset = new Vector2(0.5f * texture.width, 0.5f * texture.height);

        for (var y = 0; y < texture.height; y++)
            for (var x = 0; x < texture.width; x++)
            {
                var currentAmount = 1f;

                var linePos = new Vector2(x, y);

                // Fraction across the width: pixels left of solidDistance go through the operation
                // with full amount, and pixels to the right are overwritten with fading black.
                currentAmount = linePos.x / texture.width;

                if (currentAmount < solidDistance)
                    texture.SetPixel(x, y, (Color)operation.Call(new object[] { texture.GetPixel(x, y), 1 }));
                else
                    // lerp how black it is
                    texture.SetPixel(x, y, Color.black * 0.4f* (1 - currentAmount) / (1 - solidDistance));

            }
    }

    public static void LinearGradient(Texture2D texture, ICallable operation)
    {
        var originOffset = new Vector2(0.5f * texture.width, 0.5f * texture.height);

        for (var y = 0; y < texture.height; y++)
            for (var x = 0; x < texture.width; x++)
            {
                var linePos = new Vector2(x, y);

                // The amount runs from 0 at the left column up to (width-1)/width at the right,
                // and never quite reaches 1.
                var currentAmount = (float)x/(texture.width*1f);
                
                texture.SetPixel(x, y, (Color)operation.Call(new object[] { texture.GetPixel(x, y), currentAmount }));

            }
    }

    public static void PerlinNoise(Texture2D texture, float scale, float originX, float originY, ICallable operation)
    {
        for (float y = 0; y < texture.height; y += 1)
            for (float x = 0; x < texture.width; x += 1)
            {

                // scale sets how many noise units span the texture, and originX/originY shift the
                // sampled window so different offsets give different patterns.
                var xPos = originX + x/texture.width*scale;
                var yPos = originY + y/texture.height*scale;

                var scaleFactor = Mathf.PerlinNoise(xPos, yPos);

                texture.SetPixel((int)x, (int)y,
                    (Color)operation.Call(new object[] { texture.GetPixel((int)x, (int)y), scaleFactor }));

            }
    }

    public ProceduralTexGen()
    {
    }

    protected internal ProceduralTexGen(System.UIntPtr dummy) : base(dummy)
    {
    }
}
