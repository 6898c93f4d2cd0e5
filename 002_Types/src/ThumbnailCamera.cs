/*
 * Renders the active bot on its own into an offscreen 2048x2048 target and returns a cropped,
 * scaled-down Texture2D thumbnail, which can also be saved to a path. Awake must run before
 * GetThumbnail, because it sets the crop size that GetThumbnail reads. GetThumbnail changes shared
 * StateControl state for the render: whether the bot is active, its rotation, layer and material,
 * and RenderTexture.active. It puts each of these back before returning. The static Invoke methods
 * are bridge entry points that turn a handle back into the instance, read raw arguments and
 * forward the call.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using Object = UnityEngine.Object;
using WinRTBridge;

[global::System.Serializable]
public class ThumbnailCamera : MonoBehaviour, IUnitySerializable
{
	[NonSerialized]
	private static float shotSize = 0.5f;

	[NonSerialized]
	private static float texSize = 0.25f;

	[NonSerialized]
	private static int renderWidth = 2048;

	[NonSerialized]
	private static int renderHeight = 2048;

	[NonSerialized]
	private static float realShotSize;

	[NonSerialized]
	private static float realTexSize;

	public ThumbnailCamera()
	{
	}

	protected internal ThumbnailCamera(nuint dummy) : base(dummy)
	{
	}

	public virtual void Awake()
	{
		// Integer division gives 2048 / 2 = 1024, the size used for the crop and the output
		// texture in GetThumbnail. Until this runs the value is zero.
		realShotSize = renderWidth / 2;
	}

	public static Texture2D GetThumbnail()
	{
		return ThumbnailCamera.GetThumbnail(false, string.Empty);
	}

	public static Texture2D GetThumbnail(bool save, string savePath)
	{
		float realtimeSinceStartup = Time.realtimeSinceStartup;
		RenderTexture active = RenderTexture.active;
		RenderTexture renderTexture = new RenderTexture(ThumbnailCamera.renderWidth, ThumbnailCamera.renderHeight, 16, RenderTextureFormat.ARGB32);
		Texture2D texture2D = new Texture2D((int)ThumbnailCamera.realShotSize, (int)ThumbnailCamera.realShotSize, TextureFormat.RGBA32, true);
		renderTexture.Create();
		bool flag = false;
		// An inactive bot would not be drawn, so it is switched on here. The flag records this so
		// the bot is hidden again at the end.
		if (!StateControl.activeBot.activeInHierarchy)
		{
			StateControl.activeBot.SetActive(true);
			flag = true;
		}
		Quaternion rotation = StateControl.activeBotControl.transform.rotation;
		// Resetting the rotation gives every thumbnail the same view angle. The saved rotation is
		// put back after the render.
		StateControl.activeBotControl.transform.rotation = Quaternion.identity;
		GameObject gameObject = new GameObject("ScreenShotCamera");
		gameObject.AddComponent<Camera>();
		float num = 1f;
		if (!StateControl.activeBotControl.isEmpty)
		{
			num = StateControl.editorCamera.transform.position.z - (StateControl.cameraMaxZ - StateControl.activeBotControl.rootPart.transform.position.z);
		}
		else
		{
			num = StateControl.editorCamera.transform.position.z - (StateControl.cameraMaxZ - StateControl.activeBot.transform.position.z);
		}
		Vector3 vector = default(Vector3);
		float x = StateControl.activeBotControl.transform.position.x;
		Vector3 position = StateControl.activeBotControl.transform.position;
		vector = new Vector3(x, position.y, StateControl.cameraEmptyMaxZ);
		num = StateControl.activeBotControl.transform.position.z - (StateControl.origin.z - StateControl.editorCamera.transform.position.z);
		gameObject.transform.position = new Vector3(vector.x, vector.y, num);
		gameObject.transform.rotation = StateControl.editorCamera.transform.rotation;
		gameObject.camera.depth = -1f;
		// The camera draws only the "ScreenShot" layer, with the layer index masked to 0–31 for
		// the shift. The bot is moved onto that layer below, so nothing else appears. The
		// transparent clear colour leaves the background see-through.
		gameObject.camera.cullingMask = 1 << (LayerMask.NameToLayer("ScreenShot") & 31);
		gameObject.camera.clearFlags = CameraClearFlags.Color;
		gameObject.camera.backgroundColor = new Color(0f, 0f, 0f, 0f);
		gameObject.camera.targetTexture = renderTexture;
		int layer = StateControl.activeBot.layer;
		Util.SetLayerRecursively(StateControl.activeBot, LayerMask.NameToLayer("ScreenShot"));
		StateControl.activeBotControl.ApplyBlueprintThumbnailMaterial();
		// ReadPixels reads from RenderTexture.active, so the target has to be active before the
		// pixels are read.
		RenderTexture.active = renderTexture;
		float realtimeSinceStartup2 = Time.realtimeSinceStartup;
		gameObject.camera.Render();
		float realtimeSinceStartup3 = Time.realtimeSinceStartup;
		Object.Destroy(texture2D);
		texture2D = new Texture2D((int)(ThumbnailCamera.realShotSize / 2f), (int)(ThumbnailCamera.realShotSize / 2f), TextureFormat.RGBA32, false);
		// With realShotSize at 1024, the rectangle starts at 1024 - 256 = 768 on both axes and is
		// 512 wide. That is a centred 512x512 crop of the 2048 render. Both axes use renderWidth,
		// so the crop stays centred only while the height equals the width.
		texture2D.ReadPixels(new Rect(ThumbnailCamera.renderWidth / 2 - ThumbnailCamera.realShotSize / 4f, ThumbnailCamera.renderWidth / 2 - ThumbnailCamera.realShotSize / 4f, ThumbnailCamera.realShotSize / 2f, ThumbnailCamera.realShotSize / 2f), 0, 0, false);
		// Passes half of the crop size, 256 by 256 at the default sizes.
		TextureScale.Bilinear(texture2D, texture2D.width / 2, texture2D.height / 2);
		float realtimeSinceStartup4 = Time.realtimeSinceStartup;
		texture2D.Apply(false);
		// Puts back the layer, the rotation and the normal blueprint material, so the editor view
		// matches its state before the capture.
		Util.SetLayerRecursively(StateControl.activeBot, layer);
		StateControl.activeBotControl.transform.rotation = rotation;
		StateControl.activeBotControl.ApplyBlueprintMaterial();
		Object.Destroy(gameObject);
		// The previous render target is made active again before the temporary one is released and
		// destroyed.
		RenderTexture.active = active;
		float realtimeSinceStartup5 = Time.realtimeSinceStartup;
		renderTexture.Release();
		Object.Destroy(renderTexture);
		float realtimeSinceStartup6 = Time.realtimeSinceStartup;
		if (save)
		{
			Util.Save(texture2D, savePath);
			texture2D.Apply(false);
		}
		if (flag)
		{
			StateControl.activeBot.SetActive(false);
		}
		return texture2D;
	}

	public virtual void Main()
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
	}

	public virtual void Unity_Deserialize(int depth)
	{
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
	}

	public static unsafe long InvokeAwake(long instance, long* args)
	{
		((ThumbnailCamera)GCHandledObjects.GCHandleToObject(instance)).Awake();
		// -1 is returned by each void bridge call.
		return -1L;
	}

	public static unsafe long InvokeGetThumbnail(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(ThumbnailCamera.GetThumbnail());
	}

	public static unsafe long InvokeGetThumbnailWithSave(long instance, long* args)
	{
		// Argument slot 0 is read as a one-byte bool. Slot 1 holds a pointer to a UTF-16 string,
		// which becomes the save path.
		return GCHandledObjects.ObjectToGCHandle(ThumbnailCamera.GetThumbnail(*(sbyte*)args != 0, Marshal.PtrToStringUni(*(nint*)(args + 1))));
	}

	public static unsafe long InvokeMain(long instance, long* args)
	{
		((ThumbnailCamera)GCHandledObjects.GCHandleToObject(instance)).Main();
		return -1L;
	}

	public static unsafe long InvokeUnityDeserialize(long instance, long* args)
	{
		((ThumbnailCamera)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		((ThumbnailCamera)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeUnitySerialize(long instance, long* args)
	{
		((ThumbnailCamera)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
		return -1L;
	}
}
