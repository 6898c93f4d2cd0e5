/*
 * Animates a GUITexture by picking a frame from `textures` with a LinearInterpol curve sampled at
 * the current time. Each time `play` changes, the curve is reset toward the frame count, or toward
 * 0, using `length`.
 */
using System;
using UnityEngine;

[Serializable]
public class AnimGUITexture : MonoBehaviour
{
    public float length;
    public Texture[] textures;
    public bool play;
    private LinearInterpol frameCurve;
    private bool lastPlay;

    public virtual void Start()
    {
        frameCurve = new LinearInterpol(!play
            ? 0f : ((float)(textures.Length - 1)));
    }

    public virtual void Update()
    {
        if (lastPlay != play)
        {
            frameCurve.Set(!play ? 0f : ((float)textures.Length), length);
            lastPlay = play;
        }
        // Flooring the curve value picks the frame. With 4 textures, a value of 4.0 gives index 4,
        // which the bounds check skips, so the last shown frame stays in place.
        int index = (int)UnityEngine.Mathf.Floor(frameCurve.V(UnityEngine.Time.time));
        if (((guiTexture && (index < textures.Length))
                    && (textures[index] != null))
                    && (guiTexture.texture != textures[index]))
        {
            guiTexture.texture = textures[index];
        }
    }

    public AnimGUITexture()
    {
        length = 1f;
    }
}
