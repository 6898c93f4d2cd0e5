/*
 * A drawer root for painting. Start builds three first-level filters (color, texture, detail)
 * sized by the serialized paintMaterials, textureIDs and detailIDs arrays. Update mirrors the
 * drawer's open state and selections into the shared StateControl flags and the current paint
 * material. GetSelectedID, GetSelectedLayer and GetSelectedPosition turn the first two drawer
 * levels' selected indices into a layer, a position and an ID looked up in the matching array. The
 * serialize, deserialize and remap methods extend the DrawerRoot field layout with the three
 * arrays, and the static handle methods let callers holding a GC handle reach these calls.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public class ModDrawerRoot : DrawerRoot, UnityEngine.IUnitySerializable
{
    
  /// <summary>
  /// One entry per color choice. Its length sets the color filter's count, and Update indexes it by
  /// the second level's selection.
  /// </summary>
  public Material[] paintMaterials;
  
  /// <summary>
  /// IDs returned by GetSelectedID: textureIDs for layer 1 and detailIDs for layer 2. Their lengths
  /// size the matching filters.
  /// </summary>
  public int[] textureIDs;
  public int[] detailIDs;
  
  public ModDrawerRoot()
  {
  }
  
  /// <summary>
  /// The arrays must be assigned before this runs, because their Length is read here and a null
  /// array throws. firstItems is rebuilt after base.Start and replaces whatever entries it held.
  /// </summary>
  public override void  Start()
  {
    base.Start();
    
    firstItems = new DrawerItem[3];
    var path = "Drawers/Icons/Mod/";
    firstItems[0] = new IndexFilter(path, "color", paintMaterials.Length, 0);
    firstItems[1] = new IndexFilter(path, "texture", textureIDs.Length, 1);
    firstItems[2] = new IndexFilter(path, "detail", detailIDs.Length, 1);
  }
  
  public override void  Update()
  {
    base.Update();
    
    // While open, painting is on, and texturing is on only when the first level's selection is
    // above 0. A frame with the drawer closed clears both flags.
    if (open)
    {
      StateControl.painting = true;
      
      // Checking levels.Count first means an empty list leaves texturing off instead of throwing.
      if (levels.Count > 0 && levels[0].GetSelectedIndex() > 0)
      {
        StateControl.texturing = true;
      }
      else
      {
        StateControl.texturing = false;
      }
    }
    else
    {
      StateControl.painting = false;
      StateControl.texturing = false;
    }
    
    // Color layer only: with levels[0] on 0 and levels[1] on 2, paintColorMaterial becomes
    // paintMaterials[2]. A position outside 0..Length-1, such as -1, leaves the current material
    // unchanged.
    if (open && levels.Count > 1 && levels[0].GetSelectedIndex() == 0)
    {
      
      var position = levels[1].GetSelectedIndex();
      
      if (position >= 0 && position < paintMaterials.Length)
      {
        StateControl.paintColorMaterial = paintMaterials[position];
      }
    }
  }
  
  
  /// <summary>
  /// Returns 0 when fewer than two levels exist, when the layer is anything other than 1 or 2, or
  /// when the position falls outside the chosen array. For example, layer 2 and position 1 return
  /// detailIDs[1], while position 3 with three detail IDs returns 0.
  /// </summary>
  public virtual int  GetSelectedID()
  {
    if (levels.Count > 1)
    {
      var layer = levels[0].GetSelectedIndex();
      var position = levels[1].GetSelectedIndex();
      
      if (layer == 1)
      {
        return position < 0 || position >= textureIDs.Length ? 0 : textureIDs[position];
      }
      
      else if (layer == 2)
      {
        return position < 0 || position >= detailIDs.Length ? 0 : detailIDs[position];
      }
    }
    return 0;
  }
  
  
  public virtual int  GetSelectedPosition()
  {
    // Returns -1 until a second level exists; otherwise it returns the second level's selected
    // index unchanged, with no range check against the arrays.
    return levels.Count > 1 ? levels[1].GetSelectedIndex() : -1;
  }
  
  public virtual int  GetSelectedLayer()
  {
    // Falls back to 0 when there are no levels, which is the same value as the color layer.
    return levels.Count > 0 ? levels[0].GetSelectedIndex() : 0;
  }
  
  
  /// <summary>
  /// Field order fixes the stream layout: the DrawerRoot fields come first, then paintMaterials,
  /// textureIDs and detailIDs. Every depth &lt;= 7 check must match one at the same point in
  /// Unity_Deserialize, or later reads drift. Null lists and arrays are written as a count of 0, so
  /// they come back empty rather than null.
  /// </summary>
  public override void  Unity_Serialize(int depth)
  {
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32((int)anchor);
    if (depth <= 7)
      UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(levelObject);
    if (depth <= 7)
    {
      if (levels == null)
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(0);
      else
      {
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(levels.Count);
        for (int i = 0; i < levels.Count; i++)
        {
          UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(levels[i]);
        }
      }
    }
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(rootRadius);
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(levelWidth);
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(itemScale);
    if (depth <= 7)
    {
      if (firstItems == null)
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(0);
      else
      {
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(firstItems.Length);
        // A null slot is written as a fresh DrawerItem, so the number of items always matches the
        // length written just above.
        for (int i = 0; i < firstItems.Length; i++)
        {
          (firstItems[i] != null ? firstItems[i] : new DrawerItem()).Unity_Serialize(depth + 1);
        }
      }
    }
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(open);
    UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(arcStart);
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(arc);
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(itemSpacing);
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(openTime);
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(closeTime);
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(shrinkTime);
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(fadeTime);
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(maxValue);
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(hangTime);
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(hangTimer);
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(value);
    if (depth <= 7)
      UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(overlayObject);
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(noAutoSelect);
    UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(fadeLevelsIn);
    UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(automaticallyPositionOverlay);
    UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
    if (depth <= 7)
    {
      if (defaultSelections == null)
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(0);
      else
      {
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(defaultSelections.Length);
        for (int i = 0; i < defaultSelections.Length; i++)
        {
          UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(defaultSelections[i]);
        }
      }
    }
    // Above depth 7 these arrays are skipped entirely, and not even a count reaches the stream.
    if (depth <= 7)
    {
      if (paintMaterials == null)
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(0);
      else
      {
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(paintMaterials.Length);
        for (int i = 0; i < paintMaterials.Length; i++)
        {
          UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(paintMaterials[i]);
        }
      }
    }
    if (depth <= 7)
    {
      if (textureIDs == null)
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(0);
      else
      {
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(textureIDs.Length);
        for (int i = 0; i < textureIDs.Length; i++)
        {
          UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(textureIDs[i]);
        }
      }
    }
    if (depth <= 7)
    {
      if (detailIDs == null)
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(0);
      else
      {
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(detailIDs.Length);
        for (int i = 0; i < detailIDs.Length; i++)
        {
          UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(detailIDs[i]);
        }
      }
    }
  }
  
  /// <summary>
  /// Reads fields in exactly the order Unity_Serialize writes them, under the same depth &lt;= 7
  /// conditions.
  /// </summary>
  public override void  Unity_Deserialize(int depth)
  {
    anchor = (DrawerRoot.AnchorPosition)UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
    if (depth <= 7)
      levelObject = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
    int len;
    if (depth <= 7)
    {
      var root = this;
      len = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
      root.levels = new System.Collections.Generic.List<DrawerLevel>(len);
      for (int i = 0; i < len; i++)
      {
        // A stored object that is not a DrawerLevel becomes a null entry through the as cast.
        levels.Add(UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as DrawerLevel);
      }
    }
    rootRadius = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    levelWidth = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    itemScale = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    if (depth <= 7)
    {
      // Every entry comes back as a plain DrawerItem whatever was serialized; Start assigns the
      // IndexFilter set when it runs.
      firstItems = new DrawerItem[UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32()];
      for (int i = 0; i < firstItems.Length; i++)
      {
        firstItems[i] = new DrawerItem();
        firstItems[i].Unity_Deserialize(depth + 1);
      }
    }
    open = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
    UnityEngine.Serialization.SerializedStateReader.Instance.Align();
    arcStart = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    arc = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    itemSpacing = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    openTime = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    closeTime = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    shrinkTime = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    fadeTime = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    maxValue = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    hangTime = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    hangTimer = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    value = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    if (depth <= 7)
      overlayObject = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
    noAutoSelect = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
    UnityEngine.Serialization.SerializedStateReader.Instance.Align();
    fadeLevelsIn = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
    UnityEngine.Serialization.SerializedStateReader.Instance.Align();
    automaticallyPositionOverlay = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
    UnityEngine.Serialization.SerializedStateReader.Instance.Align();
    if (depth <= 7)
    {
      defaultSelections = new int[UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32()];
      for (int i = 0; i < defaultSelections.Length; i++)
      {
        defaultSelections[i] = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
      }
    }
    if (depth <= 7)
    {
      // Each array is recreated at the count read from the stream, so a count of 0 gives an empty
      // array.
      paintMaterials = new UnityEngine.Material[UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32()];
      for (int i = 0; i < paintMaterials.Length; i++)
      {
        paintMaterials[i] = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Material;
      }
    }
    if (depth <= 7)
    {
      textureIDs = new int[UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32()];
      for (int i = 0; i < textureIDs.Length; i++)
      {
        textureIDs[i] = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
      }
    }
    if (depth <= 7)
    {
      detailIDs = new int[UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32()];
      for (int i = 0; i < detailIDs.Length; i++)
      {
        detailIDs[i] = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
      }
    }
  }
  
  /// <summary>
  /// Replaces each stored Unity object reference through PPtrRemapper. The two single GameObjects
  /// are remapped at any depth when non-null, while list and array entries are remapped only at
  /// depth &lt;= 7. textureIDs and detailIDs hold plain ints and need no remapping.
  /// </summary>
  public override void  Unity_RemapPPtrs(int depth)
  {
    if (levelObject != null)
      levelObject = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(levelObject) as UnityEngine.GameObject;
    if (depth <= 7)
    {
      if (levels != null)
      {
        for (int i = 0; i < levels.Count; i++)
        {
          levels[i] = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(levels[i]) as DrawerLevel;
        }
      }
    }
    if (depth <= 7)
    {
      if (firstItems != null)
      {
        for (int i = 0; i < firstItems.Length; i++)
        {
          if (firstItems[i] != null)
          {
            // Each item remaps its own references at depth + 1, the same depth it was serialized
            // with.
            firstItems[i].Unity_RemapPPtrs(depth + 1);
          }
        }
      }
    }
    if (overlayObject != null)
      overlayObject = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(overlayObject) as UnityEngine.GameObject;
    if (depth <= 7)
    {
      if (paintMaterials != null)
      {
        for (int i = 0; i < paintMaterials.Length; i++)
        {
          paintMaterials[i] = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(paintMaterials[i]) as UnityEngine.Material;
        }
      }
    }
  }
  
  protected internal ModDrawerRoot(UIntPtr dummy) : base(dummy) {}
  
  /// <summary>
  /// Boxes the int from GetSelectedID into a new GC handle and returns that handle rather than the
  /// value itself. The two methods below do the same for the layer and the position.
  /// </summary>
  public static unsafe long GetSelectedIdHandle(long instance, long* args)
  {
    var root = (ModDrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
    return WinRTBridge.GCHandledObjects.ObjectToGCHandle(root.GetSelectedID());
  }
  
  public static unsafe long GetSelectedLayerHandle(long instance, long* args)
  {
    var root = (ModDrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
    return WinRTBridge.GCHandledObjects.ObjectToGCHandle(root.GetSelectedLayer());
  }
  
  public static unsafe long GetSelectedPositionHandle(long instance, long* args)
  {
    var root = (ModDrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
    return WinRTBridge.GCHandledObjects.ObjectToGCHandle(root.GetSelectedPosition());
  }
  
  /// <summary>
  /// Each Invoke method resolves the handle, casts to ModDrawerRoot, calls the instance method and
  /// returns -1 whatever happened. Any depth argument is read as the int at args.
  /// </summary>
  public static unsafe long InvokeStart(long instance, long* args)
  {
    ((ModDrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
    return -1L;
  }
  
  public static unsafe long InvokeUnityDeserialize14(long instance, long* args)
  {
    ((ModDrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
    return -1L;
  }
  
  public static unsafe long InvokeUnityRemapPPtrs14(long instance, long* args)
  {
    ((ModDrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
    return -1L;
  }
  
  public static unsafe long InvokeUnitySerialize14(long instance, long* args)
  {
    ((ModDrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
    return -1L;
  }
  
  public static unsafe long InvokeUpdate(long instance, long* args)
  {
    ((ModDrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update();
    return -1L;
  }
}
