/*
 * Sizes this object's GUITexture into a square whose side is a fixed fraction of the screen width,
 * then pins it to one of the four screen corners chosen by the top and left flags, once when Start
 * runs. Only those two flags are serialized, written and read back in the same order. The static
 * members let outside callers read and set the flags, or run the lifecycle methods, on an instance
 * reached through an object reference or a GC handle.
 */
using System;
using UnityEngine;


[Serializable]
public class DummyCorner : MonoBehaviour, UnityEngine.IUnitySerializable
{
    
  /// <summary>
  /// Choose the corner: left puts x at 0 and top puts y at the screen's top edge; both are
  /// serialized, top first.
  /// </summary>
  public bool top;
  public bool left;
  
  
  /// <summary>
  /// Fraction of Screen.width used for both sides of the square. Unity_Serialize does not write it,
  /// so it keeps the constructor's 0.095.
  /// </summary>
  private float size;
  
  
  private GUITexture texture;
  
  public DummyCorner()
  {
    size = 0.095f;
  }
  
  public virtual void  Start()
  {
    texture = guiTexture;
    
    // pixelInset is a Rect struct, so each edit goes to a local copy that must be assigned back.
    // On a 1920-wide screen the width becomes 182.4, and the height then copies it to make a
    // square.
    var inset = texture.pixelInset;
    inset.width = Screen.width * size;
    texture.pixelInset = inset;
    inset = texture.pixelInset;
    inset.height = texture.pixelInset.width;
    texture.pixelInset = inset;
    
    if (left)
    {
      inset = texture.pixelInset;
      inset.x = 0;
      texture.pixelInset = inset;
    }
    else
    {
      // Right edge: with a 182.4 square on a 1920 screen, x = 1920 - 182.4 = 1737.6.
      var x = Screen.width - texture.pixelInset.width;
      inset = texture.pixelInset;
      inset.x = x;
      texture.pixelInset = inset;
    }
    
    if (!top)
    {
      inset = texture.pixelInset;
      inset.y = 0;
      texture.pixelInset = inset;
    }
    else
    {
      // Top edge in Unity's bottom-up screen coordinates: on a 1080-high screen, y = 1080 - 182.4
      // = 897.6.
      var y = Screen.height - texture.pixelInset.height;
      inset = texture.pixelInset;
      inset.y = y;
      texture.pixelInset = inset;
    }
  }
  
  public virtual void  Update()
  {}
  
  
  public virtual void  Main()
  {}
  
  public virtual void  Unity_Serialize(int depth)
  {
    // Each bool is followed by Align, and Unity_Deserialize must read the same fields in the same
    // order.
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(top);
    UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(left);
    UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
  }
  
  public virtual void  Unity_Deserialize(int depth)
  {
    top = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
    UnityEngine.Serialization.SerializedStateReader.Instance.Align();
    left = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
    UnityEngine.Serialization.SerializedStateReader.Instance.Align();
  }
  
  public virtual void  Unity_RemapPPtrs(int depth)
  {}
  
  /// <summary>
  /// Passes the pointer value straight to the MonoBehaviour base constructor, so the 0.095 size
  /// default is not set on this path.
  /// </summary>
  protected internal DummyCorner(UIntPtr dummy) : base(dummy) {}
  
  /// <summary>
  /// The bridge accessors cast the object to DummyCorner, which throws InvalidCastException for any
  /// other type.
  /// </summary>
  public static bool GetTopBridge(object instance)
  {
    return ((DummyCorner)instance).top;
  }
  
  public static void SetTopBridge(object instance, bool value)
  {
    ((DummyCorner)instance).top = value;
  }
  
  public static bool GetLeftBridge(object instance)
  {
    return ((DummyCorner)instance).left;
  }
  
  public static void SetLeftBridge(object instance, bool value)
  {
    ((DummyCorner)instance).left = value;
  }
  
  /// <summary>
  /// Resolves the GC handle to the instance, runs Main and returns -1 whatever the call did. The
  /// Invoke methods that take a depth read it as the int at args.
  /// </summary>
  public static unsafe long InvokeMain(long instance, long* args)
  {
    ((DummyCorner)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Main();
    return -1L;
  }
  
  public static unsafe long InvokeStart(long instance, long* args)
  {
    ((DummyCorner)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
    return -1L;
  }
  
  public static unsafe long InvokeUnityDeserialize(long instance, long* args)
  {
    ((DummyCorner)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
    return -1L;
  }
  
  public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
  {
    ((DummyCorner)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
    return -1L;
  }
  
  public static unsafe long InvokeUnitySerialize(long instance, long* args)
  {
    ((DummyCorner)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
    return -1L;
  }
  
  public static unsafe long InvokeUpdate(long instance, long* args)
  {
    ((DummyCorner)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update();
    return -1L;
  }
}
