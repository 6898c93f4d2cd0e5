/*
 * Before each render, shrinks the camera's viewport by cameraOffset and rescales the projection to
 * match, so the picture slides by that fraction of the screen at unchanged size. The part pushed
 * past the edge is cut off.
 */
using System;
using UnityEngine;

[Serializable]
public class RealizerCamera : MonoBehaviour
{
    public Vector2 cameraOffset;
    public Rect cameraRect;

    public virtual void Start()
    {
    }

    public virtual void OnPreRender()
    {
        var normRect = new Rect(0, 0, 1, 1);
        var clampPosition = Vector2.one;
        // A zero or positive offset keeps the viewport's bottom and trims its top, while a
        // negative one raises the bottom; clampPosition records which edge the projection keeps
        // fixed.
        if (!(cameraOffset.y < 0))
        {
            normRect.height = normRect.height - cameraOffset.y;
            clampPosition.y = 1;
        }
        else
        {
            normRect.y = -cameraOffset.y;
            normRect.height = normRect.height + cameraOffset.y;
            clampPosition.y = -1;
        }
        if (!(cameraOffset.x < 0))
        {
            normRect.width = normRect.width - cameraOffset.x;
            clampPosition.x = 1;
        }
        else
        {
            normRect.x = -cameraOffset.x;
            normRect.width = normRect.width + cameraOffset.x;
            clampPosition.x = -1;
        }
        // An offset of 1 or more would make a size zero or negative and break the 1/size scaling
        // below, so it is held at a tiny minimum.
        if (!(normRect.width >= 0.0001f))
        {
            normRect.width = 0.0001f;
        }
        if (!(normRect.height >= 0.0001f))
        {
            normRect.height = 0.0001f;
        }
        // The reset runs with the full-screen rect so the base projection has the full view's
        // aspect, before the rect changes.
        camera.rect = new Rect(0, 0, 1, 1);
        camera.ResetProjectionMatrix();
        Matrix4x4 origin = camera.projectionMatrix;
        camera.rect = normRect;
        
        // For cameraOffset.x 0.25, width is 0.75, scale 4/3 and shift -1/3: clip x 1 stays 1 and
        // -0.5 maps to -1, so the left three quarters of the screen show the right three quarters
        // of the full view.
        var offset = Matrix4x4.TRS(new Vector3(
            clampPosition.x * (-1 / normRect.width + 1),
            clampPosition.y * (-1 / normRect.height + 1),
            0), 
        Quaternion.identity,
        new Vector3(1 / normRect.width, 1 / normRect.height, 1));

        camera.projectionMatrix = offset * origin;
    }

    /// <summary>
    /// Builds an OpenGL-style off-center perspective frustum from near-plane bounds; left -1, right
    /// 1 and near 1 give x 1 and a 0, a centred 90-degree horizontal view.
    /// </summary>
    public static Matrix4x4 PerspectiveOffCenter(float left, float right, float bottom, float top, float near, float far)
    {
        float x = (2.0F * near) / (right - left);
        float y = (2.0F * near) / (top - bottom);
        float a = (right + left) / (right - left);
        float b = (top + bottom) / (top - bottom);
        float c = -(far + near) / (far - near);
        float d = -(2.0F * far * near) / (far - near);
        float e = -1.0F;
        Matrix4x4 m = new Matrix4x4();
        m[0, 0] = x; m[0, 1] = 0; m[0, 2] = a; m[0, 3] = 0;
        m[1, 0] = 0; m[1, 1] = y; m[1, 2] = b; m[1, 3] = 0;
        m[2, 0] = 0; m[2, 1] = 0; m[2, 2] = c; m[2, 3] = d;
        m[3, 0] = 0; m[3, 1] = 0; m[3, 2] = e; m[3, 3] = 0;
        return m;
    }

    public RealizerCamera()
    {
    }

    protected internal RealizerCamera(System.UIntPtr dummy) : base(dummy)
    {
    }
}
