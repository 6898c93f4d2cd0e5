/*
 * Exposes an empty component to native code: each static Invoke method turns the instance handle
 * back into an Android object and calls the matching virtual method, passing a depth read from the
 * args buffer where the method takes one. Serialization has nothing to write, read or remap.
 */
using UnityEngine;
using System;
using WinRTBridge;

[Serializable]
public class Android : MonoBehaviour, IUnitySerializable
{
    public Android()
    {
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

    protected internal Android(UIntPtr dummy) : base(dummy)
    {
    }

    /// <summary>
    /// Every Invoke here that calls a void method returns -1, while Invoke methods with a result
    /// return a handle to it instead.
    /// </summary>
    public unsafe static long InvokeMain(long instance, long* args)
    {
        ((Android)GCHandledObjects.GCHandleToObject(instance)).Main();
        return -1L;
    }

    public unsafe static long InvokeUnityDeserialize(long instance, long* args)
    {
        ((Android)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
        return -1L;
    }

    public unsafe static long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        ((Android)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
        return -1L;
    }

    public unsafe static long InvokeUnitySerialize(long instance, long* args)
    {
        ((Android)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
        return -1L;
    }
}
