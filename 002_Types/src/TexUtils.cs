/*
 * Static entry points that let native code drive a TexUtils behaviour through 64-bit handles. Each
 * one resolves the instance handle with GCHandleToObject, calls Main, Start, Update or a
 * serialization hook, and returns -1 as there is no result. The hooks take their depth from the
 * first argument slot read as Int32.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;
using UnityScript.Lang;

public partial class TexUtils : MonoBehaviour
{
    public static unsafe Int64 InvokeMain(Int64 instance, Int64* args)
    {
        ((TexUtils)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Main();
        return -1;
    }
    
    public static unsafe Int64 InvokeStart(Int64 instance, Int64* args)
    {
        ((TexUtils)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
        return -1;
    }
    
    public static unsafe Int64 InvokeUnityDeserialize(Int64 instance, Int64* args)
    {
        ((TexUtils)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*((Int32*)args));
        return -1;
    }
    
    public static unsafe Int64 InvokeUnityRemapPPtrs(Int64 instance, Int64* args)
    {
        ((TexUtils)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*((Int32*)args));
        return -1;
    }
    
    public static unsafe Int64 InvokeUnitySerialize(Int64 instance, Int64* args)
    {
        ((TexUtils)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*((Int32*)args));
        return -1;
    }
    
    /// <summary>
    /// Runs the behaviour's Update. Each entry point resolves the handle again on every call, so no
    /// state is kept between calls.
    /// </summary>
    public static unsafe Int64 InvokeUpdate(Int64 instance, Int64* args)
    {
        ((TexUtils)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update();
        return -1;
    }
}
