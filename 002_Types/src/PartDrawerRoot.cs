/*
 * A drawer root for picking parts: Start replaces the first drawer level with two metadata
 * filters, one over part types and one over kits. Its serialize, deserialize and remap methods
 * carry only the DrawerRoot fields, in one fixed order that writer and reader must share. Unity
 * object references and collections are written only while depth is 7 or less. The static Invoke
 * methods let a caller holding a GC handle run Start or these serialization steps on an instance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public class PartDrawerRoot : DrawerRoot, UnityEngine.IUnitySerializable
{
    
  public PartDrawerRoot()
  {
  }
  
  public override void  Start()
  {
    // base.Start runs first; firstItems is then assigned a new two-item array that replaces any
    // entries deserialization created.
    base.Start();
    
    firstItems = new DrawerItem[2];
    // Filter order sets firstItems order: index 0 filters on "type" across eight values, and index
    // 1 on "kit" across seven.
    firstItems[0] = new MetaFilter("type", new string[] {"head", "torso", "waist", "limb", "terminal", "gadget", "weapon", "connector"});
    firstItems[1] = new MetaFilter("kit", new string[] {"elf", "ninja", "spider", "scorpion", "goggles", "cobra", "mermaid"});
  }
  
  /// <summary>
  /// Stream layout: anchor as an int, levelObject, levels, rootRadius, levelWidth and itemScale,
  /// then firstItems and open. After those come eleven floats from arcStart to value,
  /// overlayObject, three aligned bools and defaultSelections. This class adds no fields, so the
  /// stream ends there. References and collections are written only while depth &lt;= 7.
  /// </summary>
  public override void  Unity_Serialize(int depth)
  {
    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32((int)anchor);
    if (depth <= 7)
      UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(levelObject);
    if (depth <= 7)
    {
      // A null levels list is written as count 0 and comes back as an empty list, not null.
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
        // Items are serialized inline at depth + 1, and a null slot is written as a default
        // DrawerItem so the count stays correct.
        for (int i = 0; i < firstItems.Length; i++)
        {
          (firstItems[i] != null ? firstItems[i] : new DrawerItem()).Unity_Serialize(depth + 1);
        }
      }
    }
    // Every bool is followed by Align, which the reader mirrors at the same point.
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
  }
  
  /// <summary>
  /// Mirrors Unity_Serialize field by field, including the depth &lt;= 7 skips, so a change to one
  /// needs the same change to the other.
  /// </summary>
  public override void  Unity_Deserialize(int depth)
  {
    anchor = (DrawerRoot.AnchorPosition)UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
    if (depth <= 7)
      levelObject = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
    int len;
    if (depth <= 7)
    {
      // The list is preallocated to the stored count, and entries that do not cast to DrawerLevel
      // become null.
      var root = this;
      len = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
      root.levels = new System.Collections.Generic.List<DrawerLevel>(len);
      for (int i = 0; i < len; i++)
      {
        levels.Add(UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as DrawerLevel);
      }
    }
    rootRadius = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    levelWidth = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    itemScale = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    if (depth <= 7)
    {
      // Entries are rebuilt as plain DrawerItems, not MetaFilters; Start assigns a fresh array of
      // MetaFilters when it runs.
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
      // Recreated at the stored length; a count of 0 gives an empty array.
      defaultSelections = new int[UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32()];
      for (int i = 0; i < defaultSelections.Length; i++)
      {
        defaultSelections[i] = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
      }
    }
  }
  
  /// <summary>
  /// levelObject and overlayObject are remapped at any depth when non-null. The levels entries and
  /// nested items are remapped only at depth &lt;= 7, and each item receives depth + 1.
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
            firstItems[i].Unity_RemapPPtrs(depth + 1);
          }
        }
      }
    }
    if (overlayObject != null)
      overlayObject = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(overlayObject) as UnityEngine.GameObject;
  }
  
  /// <summary>
  /// Passes the pointer value straight to the DrawerRoot constructor and initializes nothing
  /// itself.
  /// </summary>
  protected internal PartDrawerRoot(UIntPtr dummy) : base(dummy) {}
  
  /// <summary>
  /// Each static method resolves the GC handle and casts to PartDrawerRoot, which throws if the
  /// handle holds another type. It then calls the instance method and returns -1, reading any depth
  /// from the first int at args.
  /// </summary>
  public static unsafe long InvokeStart(long instance, long* args)
  {
    ((PartDrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
    return -1L;
  }
  
  public static unsafe long InvokeUnityDeserialize16(long instance, long* args)
  {
    ((PartDrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
    return -1L;
  }
  
  public static unsafe long InvokeUnityRemapPPtrs16(long instance, long* args)
  {
    ((PartDrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
    return -1L;
  }
  
  public static unsafe long InvokeUnitySerialize16(long instance, long* args)
  {
    ((PartDrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
    return -1L;
  }
}
