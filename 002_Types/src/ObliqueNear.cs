/*
 * Bends a camera's near clipping plane so it lies along a plane through a target transform's
 * position. Before each cull, OnPreCull builds that plane in camera space and passes it with the
 * current projection to CalculateObliqueMatrix, whose result becomes the camera's projection. The
 * plane reference is saved and restored through the depth-limited serialization methods. The
 * static Invoke and handle methods take objects as long handles and call the matching instance
 * members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using WinRTBridge;


[global::System.Serializable]
public class ObliqueNear : global::UnityEngine.MonoBehaviour, global::UnityEngine.IUnitySerializable
{
    /// <summary>
    /// Only its position is used; the plane normal is always world down, so the transform's
    /// rotation has no effect.
    /// </summary>
    public UnityEngine.Transform @plane;
    public ObliqueNear()
    {
    }

    public virtual global::UnityEngine.Matrix4x4 CalculateObliqueMatrix(global::UnityEngine.Matrix4x4 @projection, global::UnityEngine.Vector4 @clipPlane)
    {
        // Maps the clip-space corner opposite the plane back into camera space; Mathf.Sign returns
        // 1 for zero, so plane (0, -1, 0, 2) picks corner (1, -1, 1, 1).
        var @q = ((global::UnityEngine.Vector4)(@projection.inverse * new global::UnityEngine.Vector4(global::UnityEngine.Mathf.Sign(@clipPlane.x), global::UnityEngine.Mathf.Sign(@clipPlane.y), 1f, 1f)));
        // Scaling by 2 over the plane's value at that corner makes the new near plane pass through
        // the far corner.
        var @c = ((global::UnityEngine.Vector4)(@clipPlane * (2f / global::UnityEngine.Vector4.Dot(@clipPlane, @q))));
        // With single-index access the matrix is column-major, so 2, 6, 10 and 14 form the third
        // row and 3, 7, 11 and 15 the fourth; the third row becomes c minus the fourth.
        @projection[2] = ((float)@c.x - @projection[3]);
        @projection[6] = ((float)@c.y - @projection[7]);
        @projection[10] = ((float)@c.z - @projection[11]);
        @projection[14] = ((float)@c.w - @projection[15]);
        return @projection;
    }

    public virtual void OnPreCull()
    {
        var @projMatrix = ((global::UnityEngine.Matrix4x4)((global::UnityEngine.Component)this).camera.projectionMatrix);
        global::UnityEngine.Matrix4x4 worldToCameraMatrix = ((global::UnityEngine.Matrix4x4)((global::UnityEngine.Component)this).camera.worldToCameraMatrix);
        var @camSpacePos = ((global::UnityEngine.Vector3)worldToCameraMatrix.MultiplyPoint(((global::UnityEngine.Transform)plane).position));
        // MultiplyVector ignores translation, so the normal only rotates into camera space.
        var @camSpaceNormal = ((global::UnityEngine.Vector3)worldToCameraMatrix.MultiplyVector(-global::UnityEngine.Vector3.up));
        @camSpaceNormal.Normalize();
        var @camSpacePlane = ((global::UnityEngine.Vector4)@camSpaceNormal);
        // Setting w to minus the normal dotted with the position puts that position on the plane,
        // where normal·point + w equals zero.
        @camSpacePlane.w = ((float)-global::UnityEngine.Vector3.Dot(@camSpaceNormal, @camSpacePos));
        ((global::UnityEngine.Component)this).camera.projectionMatrix = ((global::UnityEngine.Matrix4x4)CalculateObliqueMatrix(@projMatrix, @camSpacePlane));
        return;
    }

    public virtual void Main()
    {
    }

    public virtual void Unity_Serialize(int __unity_depth) {
        // Stops writing once nesting goes past depth 7.
        if (__unity_depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(@plane);
        }
    }

    public virtual void Unity_Deserialize(int __unity_depth) {
        if (__unity_depth <= 7)
        {
            @plane = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Transform;
        }
    }

    public virtual void Unity_RemapPPtrs(int __unity_depth) {
        // A null reference is left as it is.
        if (@plane != null)
        {
            @plane = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(@plane) as global::UnityEngine.Transform;
        }
    }

    protected internal ObliqueNear(System.UIntPtr dummy) : base(dummy) {}

    public static long GetPlaneHandle(object @instance)
    {
        return @GCHandledObjects.ObjectToGCHandle(((global::ObliqueNear)@instance).@plane);
    }

    public static void SetPlaneFromHandle(object @instance, long value)
    {
        ((global::ObliqueNear)@instance).@plane = (global::UnityEngine.Transform)@GCHandledObjects.GCHandleToObject(value);
    }

    public static unsafe long InvokeCalculateObliqueMatrix(long @instance, long* @args)
    {
        // Each args slot holds a pointer to its argument, and the returned matrix comes back as a
        // handle.
        return @GCHandledObjects.ObjectToGCHandle(((global::ObliqueNear)@GCHandledObjects.GCHandleToObject(@instance)).CalculateObliqueMatrix(((global::UnityEngine.Matrix4x4)(*(global::UnityEngine.Matrix4x4*)(*(nint*)@args))), ((global::UnityEngine.Vector4)(*(global::UnityEngine.Vector4*)(*(nint*)(@args + 1))))));
    }

    public static unsafe long InvokeMain(long @instance, long* @args)
    {
        ((global::ObliqueNear)@GCHandledObjects.GCHandleToObject(@instance)).Main();
        // Methods with no result return -1.
        return -1L;
    }

    public static unsafe long InvokeOnPreCull(long @instance, long* @args)
    {
        ((global::ObliqueNear)@GCHandledObjects.GCHandleToObject(@instance)).OnPreCull();
        return -1L;
    }

    public static unsafe long InvokeUnityDeserialize(long @instance, long* @args)
    {
        ((global::ObliqueNear)@GCHandledObjects.GCHandleToObject(@instance)).Unity_Deserialize(((int)*(int*)@args));
        return -1L;
    }

    public static unsafe long InvokeUnityRemapPPtrs(long @instance, long* @args)
    {
        ((global::ObliqueNear)@GCHandledObjects.GCHandleToObject(@instance)).Unity_RemapPPtrs(((int)*(int*)@args));
        return -1L;
    }

    public static unsafe long InvokeUnitySerialize(long @instance, long* @args)
    {
        ((global::ObliqueNear)@GCHandledObjects.GCHandleToObject(@instance)).Unity_Serialize(((int)*(int*)@args));
        return -1L;
    }
}
