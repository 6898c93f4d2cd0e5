/*
 * Renders the active bot alone through a temporary camera into an offscreen texture, copies a
 * square from its centre into a Texture2D and shows it on this object's GUITexture, optionally
 * saving it as a PNG. Start must run before Shoot, since it fetches the GUITexture and sets the
 * capture size. Shoot puts the bot on the ScreenShot layer, which is the only layer the camera
 * draws, then moves it back to Default. The camera pose comes from StateControl's editor camera
 * and active bot.
 */
using System;
using System.IO;
using UnityEngine;

[Serializable]
public class SnapTexture : MonoBehaviour
{
    private GUITexture guiTex;
    private bool shotTaken;
    private float shotSize;
    private float realShotSize;

    public SnapTexture()
    {
        shotSize = 0;
    }

    protected internal SnapTexture(System.UIntPtr dummy) : base(dummy)
    {
    }

    public void  Start()
    {
        guiTex = (GUITexture)GetComponent(typeof(GUITexture));
        Rect inset = guiTex.pixelInset;
        // pixelInset is a struct, so it is copied, edited and assigned back for each change.
        inset.width = 256;
        guiTex.pixelInset = inset;
        inset = guiTex.pixelInset;
        inset.height = 256;
        guiTex.pixelInset = inset;
        realShotSize = 1024;
    }

    public void  Update()
    {
    }
    
    public virtual void  Shoot(bool save)
    {
        RenderTexture oldRT = RenderTexture.active;
        // Each side is the larger of the screen size and realShotSize. A 1920x1080 screen gives
        // 1920x1080, so the 1024 crop starts at (448, 28).
        RenderTexture rt = new RenderTexture(Mathf.Max(Screen.width, (int)realShotSize), Mathf.Max(Screen.height, (int)realShotSize), 16, RenderTextureFormat.ARGB32);
        Texture2D tex = new Texture2D((int)realShotSize, (int)realShotSize, TextureFormat.ARGB32, true);

        rt.Create();

        GameObject ss = new GameObject("ScreenShotCamera");
        ss.AddComponent<Camera>();

        float gap;

        // Example: editor camera z -10, cameraMaxZ 5 and bot z 0 give gap -15.
        gap = StateControl.editorCamera.transform.position.z - (StateControl.cameraMaxZ - StateControl.activeBot.transform.position.z);
        ss.transform.position = new Vector3(StateControl.editorCamera.transform.position.x, StateControl.editorCamera.transform.position.y, gap);
        ss.transform.rotation = StateControl.editorCamera.transform.rotation;
        ss.camera.depth = -1;
        ss.camera.clearFlags = CameraClearFlags.SolidColor;
        // Zero alpha leaves the background transparent in the ARGB32 capture.
        ss.camera.backgroundColor = new Color(0.3f, 0.3f, 0.5f, 0.0f);
        // The & 31 keeps the shift within 0..31 for an int mask.
        ss.camera.cullingMask = 1 << (LayerMask.NameToLayer("ScreenShot") & 31);
        ss.camera.targetTexture = rt;

        Util.SetLayerRecursively(StateControl.activeBot, LayerMask.NameToLayer("ScreenShot"));
        RenderTexture.active = rt;
        ss.camera.Render();
        // ReadPixels reads from RenderTexture.active, so rt must be active first. This takes a
        // realShotSize square from the centre of the render, which is at least realShotSize each way.
        tex.ReadPixels(new Rect(rt.width / 2 - realShotSize / 2, rt.height / 2 - realShotSize / 2, realShotSize, realShotSize), 0, 0);

        // Uploads the read pixels; false skips recomputing mipmaps.
        tex.Apply(false);

        guiTex.texture = tex;

        // Layers are reset to Default, not to whatever the bot had before.
        Util.SetLayerRecursively(StateControl.activeBot, LayerMask.NameToLayer("Default"));
        UnityEngine.Object.Destroy(ss);

        // The previous active target is restored before rt is released.
        RenderTexture.active = oldRT;
        rt.Release();
        UnityEngine.Object.Destroy(rt);

        if (save)
        {
            Save(tex);
        }
    }

    public virtual void Save(Texture2D tex)
    {
        byte[] b = tex.EncodeToPNG();
        // Writes to the same file name each time, overwriting any earlier shot.
        File.WriteAllBytes(Application.persistentDataPath + "/Screen.png", b);
    }

    public virtual void Main()
    {
    }

}
