/*
 * Each frame the camera draws into a new screen-sized texture with 16-bit depth, which is released
 * and destroyed after rendering.
 */
using UnityEngine;

[System.Serializable]
public class BlitRenderTexture : MonoBehaviour {
	public RenderTexture renderTexture;

	public virtual void OnPreRender() {
		renderTexture = new RenderTexture(Screen.width, Screen.height, 16);
		camera.targetTexture = renderTexture;
	}

	public virtual void OnPostRender() {
		camera.targetTexture = null;
		renderTexture.Release();
		Destroy(renderTexture);
	}
}
