using System;
using System.Linq;
using UnityEngine;

[Serializable]
public class SelectorCamera : MonoBehaviour
{

    public Vector2 cameraOffset; // Camera offset due to ad banners

    // Low level camera rect control
    public Rect cameraRect = new Rect(0, 0, 1, 1);

    // Texture ID for background GUI texture
    public GUITexture targetGUITexture;
    public ThumbnailContainer creationThumbnailContainer;
    public ThumbnailContainer blueprintThumbnailContainer;

    public void Start()
    {
        // GameObject.Find returns null when no object has this name, and the GetComponent call on
        // it then throws a NullReferenceException.
        this.creationThumbnailContainer = (ThumbnailContainer)GameObject.Find("ThumbnailContainerCreation").GetComponent(typeof(ThumbnailContainer));
        this.blueprintThumbnailContainer = (ThumbnailContainer)GameObject.Find("ThumbnailContainerBlueprint").GetComponent(typeof(ThumbnailContainer));
    }

    // Called prior to camera rendering
    public void OnPreCull()
    {
        // Set camera rect to default
        Rect rectBefore = new Rect(0, 0, 1, 1);
        // The signs record which edge the ad offset came from and feed the translation of the
        // projection shift below.
        Vector2 scale = Vector2.one;

        // Calculate camera offset for ads
        cameraOffset.x = -targetGUITexture.pixelInset.x / Util.screen.width;

        // Offset camera rect for ads
        if (cameraOffset.y >= 0)
        {
            // A positive offset trims the height and keeps the origin. For example, offset.y 0.1
            // on a full rect gives y 0 and height 0.9.
            rectBefore.height = cameraRect.height - cameraOffset.y;
            scale.y = 1;
            rectBefore.y = cameraRect.y;
        }
        else
        {
            // A negative offset moves the origin in by the same amount it trims. For example,
            // offset.y -0.1 gives y 0.1 and height 0.9.
            rectBefore.y = cameraRect.y - cameraOffset.y;
            rectBefore.height = cameraRect.height + cameraOffset.y;
            scale.y = -1;
        }

        // The offset is positive when the texture inset is negative. For example, inset.x -100 on
        // a 1000-pixel screen gives offset 0.1 and width 0.9.
        if (cameraOffset.x >= 0)
        {
            rectBefore.width = cameraRect.width - cameraOffset.x;
            scale.x = 1;
            rectBefore.x = cameraRect.x;
        }
        else
        {
            rectBefore.x = cameraRect.x - cameraOffset.x;
            rectBefore.width = cameraRect.width + cameraOffset.x;
            scale.x = -1;
        }

        // Prevent zero-size rect (makes camera matrix invalid)
        if (rectBefore.width < 0.0001f) rectBefore.width = 0.0001f;
        if (rectBefore.height < 0.0001f) rectBefore.height = 0.0001f;

        // Calculate shift from unmodified camera rect
        Matrix4x4 matrixBefore = this.camera.projectionMatrix;

        // Generate new modified rect 
        this.camera.rect = rectBefore;

        // Apply camera projection matrix shift
        Matrix4x4 matrixMod = Matrix4x4.TRS(
            new Vector3(scale.x * (-1 / rectBefore.width + 1), scale.y * (-1 / rectBefore.height + 1), 0),
            Quaternion.identity, new Vector3(1 / rectBefore.width, 1 / rectBefore.height, 1));

        // These run every frame before culling, after camera.rect has been set for this frame.
        creationThumbnailContainer.UpdateCameraPosition();
        blueprintThumbnailContainer.UpdateCameraPosition();
    } // End method OnPreCull

    /// <summary>
    /// Gets the width of the camera view in viewport space.
    /// </summary>
    public float GetWidth()
    {
        // This also writes cameraOffset.x as a side effect.
        float outWidth;

        // Calculate camera offset for ads
        cameraOffset.x = -targetGUITexture.pixelInset.x / Util.screen.width;

        // Offset camera rect for ads
        if (cameraOffset.x >= 0)
        {
            // Keep this in step with the x branch of OnPreCull so the reported width matches the
            // viewport.
            outWidth = cameraRect.width - cameraOffset.x;
        }
        else
        {
            outWidth = cameraRect.width + cameraOffset.x;
        }

        // Prevent zero-size rect (makes camera matrix invalid)
        if (outWidth < 0.0001f) outWidth = 0.0001f;

        return outWidth;
    }

    public SelectorCamera()
    {
    }

    protected internal SelectorCamera(System.UIntPtr dummy) : base(dummy)
    {
    }
}
