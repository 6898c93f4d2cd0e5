/*
 * Renders a scene from a given pose and culling mask into a temporary render texture, then crops a
 * centred width by height region into a new RGB24 texture and returns it to the caller. The render
 * texture is height / pHeight tall and keeps the screen's aspect ratio. A skybox is drawn only
 * when a material is passed; otherwise the background is a solid clear colour.
 */
using System;
using UnityEngine;

[Serializable]
public class SnapshotCamera : MonoBehaviour
{
    /// <summary>
    /// Take a shot of the given position
    /// </summary>
    public static Texture2D TakeSnapshot(Vector3 position, Quaternion rotation, float pHeight, float width, float height, int mask, Material skyBoxMat)
    {
        RenderTexture oldRT = RenderTexture.active;

        // Example: height 300 and pHeight 0.5 give 600; on a 1920x1080 screen ratio is about
        // 1066.7, so rt is 1066x600 and the crop starts near (383, 150).
        float diffy = height / pHeight;

        float ogWidth = Screen.width;
        float ogHeight = Screen.height;
        float ratio = ogWidth / ogHeight * diffy;

        RenderTexture rt = new RenderTexture((int)ratio, (int)diffy, 16, RenderTextureFormat.ARGB32);
        rt.Create();

        GameObject ss = new GameObject("ScreenShotCamera");
        ss.AddComponent<Camera>();
        Skybox sky;

        if (skyBoxMat)
        {
            sky = ss.AddComponent<Skybox>();
            sky.material = skyBoxMat;
        }

        ss.transform.position = position;
        ss.transform.rotation = rotation;
        ss.camera.depth = -1;
        // Clear flags follow whether a skybox component was added above.
        if (skyBoxMat)
        {
            ss.camera.clearFlags = CameraClearFlags.Skybox;
        }
        else
        {
            ss.camera.clearFlags = CameraClearFlags.SolidColor;
        }
        ss.camera.backgroundColor = new Color(0, 0, 0, 0.0f);
        ss.camera.cullingMask = mask;
        ss.camera.targetTexture = rt;

        // The wide clip range lets distant scenery appear in the shot.
        ss.camera.farClipPlane = 15000;
        ss.camera.nearClipPlane = 1;

        RenderTexture.active = rt;
        ss.camera.Render();

        Texture2D tex = new Texture2D((int)width, (int)height, TextureFormat.RGB24, true);
        tex.ReadPixels(new Rect(ratio / 2 - width / 2, diffy / 2 - height / 2, width, height), 0, 0, false);
        tex.Apply();

        UnityEngine.Object.Destroy(ss);

        RenderTexture.active = oldRT;
        rt.Release();
        UnityEngine.Object.Destroy(rt);

        // Logged only after the temporary camera and render texture are cleaned up.
        Mixpanel.LogScreenshotTaken();

        return tex;
    }

    public virtual void Main()
    {
    }
    
    public SnapshotCamera()
    {
    }

    protected internal SnapshotCamera(System.UIntPtr dummy) : base(dummy)
    {
    }
}
