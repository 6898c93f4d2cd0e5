/*
 * Static entry points that let native code reach ImageLayer members through 64-bit handles. Each
 * method turns the instance handle back into its ImageLayer with
 * WinRTBridge.GCHandledObjects.GCHandleToObject and casts it. Readers return the member's value
 * wrapped in a new handle from ObjectToGCHandle. Writers and invokers decode their inputs from
 * args, an array of 64-bit slots, and return -1 because there is no value to hand back. Scalars
 * are read by reinterpreting the start of a slot as Int32, Single or SByte.
 */
using Boo.Lang.Runtime;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

public partial class ImageLayer
{
    public static unsafe Int64 ReadBlendFunc(Int64 instance, Int64* args)
    {
        // Each Read method follows this pattern: it reads the property on the resolved instance
        // and returns a fresh handle to the value. It does not return the value itself.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).blendFunc);
    }
    
    public static unsafe Int64 ReadBlendImages(Int64 instance, Int64* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).blendImages);
    }
    
    public static unsafe Int64 ReadBlendParam1(Int64 instance, Int64* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).blendParam1);
    }
    
    public static unsafe Int64 ReadBlendParam2(Int64 instance, Int64* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).blendParam2);
    }
    
    public static unsafe Int64 ReadBlendParam3(Int64 instance, Int64* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).blendParam3);
    }
    
    public static unsafe Int64 ReadBlendWeights(Int64 instance, Int64* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).blendWeights);
    }
    
    public static unsafe Int64 ReadTiles(Int64 instance, Int64* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).tiles);
    }
    
    public static unsafe Int64 ReadJSON(Int64 instance, Int64* args)
    {
        // GetJSON builds a new dictionary on every call, so each read yields a separate object
        // with its own handle.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetJSON());
    }
    
    public static unsafe Int64 ReadHashString(Int64 instance, Int64* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HashString());
    }
    
    /// <summary>
    /// args[0] to args[2] are handles to pinned arrays: the nine blend values, the nine neighbour
    /// tiles and the destination pixels. args[3] to args[6] carry wTiles, tx, ty and tileDim as
    /// Int32 in the low bytes of their slots. This wrapper can call the private method because it
    /// belongs to the same partial class.
    /// </summary>
    public static unsafe Int64 MidpointBilinearBlendNative(Int64 instance, Int64* args)
    {
        ((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MidpointBilinearBlend(((float[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args)), ((ImageLayer.Tile[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(args[1])), ((float[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(args[2])), *((Int32*)(args + 3)), *((Int32*)(args + 4)), *((Int32*)(args + 5)), *((Int32*)(args + 6)));
        // -1 signals a call with no return value, as in every other writer and invoker here.
        return -1;
    }
    
    /// <summary>
    /// The Int32 is cast straight to BlendFunction with no range check, unlike SetJSON, which
    /// clamps to 0..3.
    /// </summary>
    public static unsafe Int64 WriteBlendFunc(Int64 instance, Int64* args)
    {
        ((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).blendFunc = ((ImageLayer.BlendFunction)(*((Int32*)args)));
        return -1;
    }
    
    /// <summary>
    /// Any nonzero byte gives true and only 0 gives false; WriteBlendWeights decodes its flag the
    /// same way.
    /// </summary>
    public static unsafe Int64 WriteBlendImages(Int64 instance, Int64* args)
    {
        ((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).blendImages = *((SByte*)args) != 0;
        return -1;
    }
    
    /// <summary>
    /// The slot's first four bytes are taken as a Single. WriteBlendParam2 and WriteBlendParam3
    /// read theirs the same way.
    /// </summary>
    public static unsafe Int64 WriteBlendParam1(Int64 instance, Int64* args)
    {
        ((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).blendParam1 = *((Single*)args);
        return -1;
    }
    
    public static unsafe Int64 WriteBlendParam2(Int64 instance, Int64* args)
    {
        ((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).blendParam2 = *((Single*)args);
        return -1;
    }
    
    public static unsafe Int64 WriteBlendParam3(Int64 instance, Int64* args)
    {
        ((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).blendParam3 = *((Single*)args);
        return -1;
    }
    
    public static unsafe Int64 WriteBlendWeights(Int64 instance, Int64* args)
    {
        ((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).blendWeights = *((SByte*)args) != 0;
        return -1;
    }
    
    /// <summary>
    /// The single argument is a handle to the dictionary that SetJSON reads, keyed the same way
    /// GetJSON writes it.
    /// </summary>
    public static unsafe Int64 SetJSONNative(Int64 instance, Int64* args)
    {
        ((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetJSON(((System.Collections.Generic.Dictionary<string, object>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        return -1;
    }
    
    /// <summary>
    /// The three serialization invokers pass the depth from the first slot as Int32.
    /// </summary>
    public static unsafe Int64 Unity_DeserializeNative(Int64 instance, Int64* args)
    {
        ((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*((Int32*)args));
        return -1;
    }
    
    public static unsafe Int64 Unity_RemapPPtrsNative(Int64 instance, Int64* args)
    {
        ((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*((Int32*)args));
        return -1;
    }
    
    public static unsafe Int64 Unity_SerializeNative(Int64 instance, Int64* args)
    {
        ((ImageLayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*((Int32*)args));
        return -1;
    }
}
