/*
 * Builds five walls of square tiles around this object and animates them in and out as a group.
 * Start calls AddTile once per wall with a wall normal and two in-plane axes. AddTile instantiates
 * gridSize by gridSize copies of tileObject as children and gives each GridTile a built position
 * on the wall and an unbuilt one pushed outward by animOffset. Build and UnBuild start one
 * GridTile.Anim coroutine per tile, and isBuilt makes a repeat of the same call do nothing. The
 * static members serialize the inspector fields and forward calls that arrive as handles and raw
 * parameter slots.
 */
using System;
using UnityEngine;

[Serializable]
public class GridAnim : UnityEngine.MonoBehaviour, UnityEngine.IUnitySerializable
{
    /// <summary>
    /// Centres the grid on wallDirection times half the grid width. Example: gridSize 4 and
    /// tileSize 1 give a half width of 2, so the corner lies 2 back along right and up from the
    /// wall centre. The first tile centre is half a tile in from that corner, at -1.5 on both axes.
    /// Columns then fall at -1.5, -0.5, 0.5 and 1.5, and each row repeats them one tile higher.
    /// </summary>
    public virtual void AddTile(UnityEngine.Vector3 wallDirection, UnityEngine.Vector3 upDirection, UnityEngine.Vector3 rightDirection)
    {
        float gridRange = gridSize;
        Vector3 centerTemp = wallDirection * gridRange * tileSize / 2;
        Vector3 leftShift = rightDirection * gridRange * tileSize / 2;
        Vector3 downShift = upDirection * gridRange * tileSize / 2;
        Vector3 allShift = leftShift + downShift;
        Vector3 tileCenter = centerTemp - allShift + rightDirection * tileSize / 2 + upDirection * tileSize / 2;
        for (int y = 0; y < gridSize; y += 1)
        {
            for (int x = 0; x < gridSize; x += 1)
            {
                // tileObject must carry a GridTile component, or tileInst is null and the next
                // line throws.
                GridTile tileInst = (GridTile)((UnityEngine.GameObject)UnityEngine.Object.Instantiate(tileObject)).GetComponent(typeof(GridTile));
                tileInst.transform.parent = transform;
                // Divides by this object's x scale, so with a parent scale of 2 and tileSize 1 the
                // tile's own target scale is 0.5; the y and z scales are not used.
                tileInst.size = tileSize / transform.localScale.x;
                // Tiles start at zero scale; Anim with build true grows them to size.
                tileInst.transform.localScale = UnityEngine.Vector3.zero;
                tileInst.transform.localRotation = UnityEngine.Quaternion.FromToRotation(UnityEngine.Vector3.forward, wallDirection);
                tileInst.builtPosition = tileCenter + rightDirection * x * tileSize;
                // Tiles start at the unbuilt spot, which lies animOffset outside the wall along
                // its normal.
                tileInst.unBuiltPosition = tileInst.builtPosition + wallDirection * animOffset;
                tileInst.transform.localPosition = tileInst.unBuiltPosition;
                tiles.Add(tileInst);
            }
            tileCenter = tileCenter + upDirection * tileSize;
        }
    }

    public UnityEngine.GameObject tileObject;
    /// <summary>
    /// Tiles per wall side. Start creates 5 × gridSize × gridSize tiles, and none if this is zero
    /// or negative.
    /// </summary>
    public int gridSize;
    public float tileSize;
    public float animOffset;
    public float animLength;
    /// <summary>
    /// Each tile's delay per Build or UnBuild is startWait times Random.value, so it falls between
    /// 0 and startWait.
    /// </summary>
    public float startWait;
    /// <summary>
    /// Filled by AddTile and walked by Build, UnBuild and TilesOff.
    /// </summary>
    System.Collections.Generic.List<GridTile> tiles;
    /// <summary>
    /// Set when the coroutines start, not when they finish.
    /// </summary>
    bool isBuilt;
    /// <summary>
    /// Five walls face forward, right, left, up and down; none faces back, so the tiles form an
    /// open-backed box. Each case pairs the wall normal with up and right axes perpendicular to it.
    /// </summary>
    public virtual void Start()
    {
        for (int i = 0; i < 5; i += 1)
        {
            UnityEngine.Vector3 wallDirection = default(UnityEngine.Vector3);
            UnityEngine.Vector3 upDirection = default(UnityEngine.Vector3);
            UnityEngine.Vector3 rightDirection = default(UnityEngine.Vector3);
            switch (i)
            {
                case 0:
                    wallDirection = UnityEngine.Vector3.forward;
                    upDirection = UnityEngine.Vector3.up;
                    rightDirection = UnityEngine.Vector3.right;
                    break;
                case 1:
                    wallDirection = UnityEngine.Vector3.right;
                    upDirection = UnityEngine.Vector3.up;
                    rightDirection = -UnityEngine.Vector3.forward;
                    break;
                case 2:
                    wallDirection = -UnityEngine.Vector3.right;
                    upDirection = UnityEngine.Vector3.up;
                    rightDirection = UnityEngine.Vector3.forward;
                    break;
                case 3:
                    wallDirection = UnityEngine.Vector3.up;
                    upDirection = -UnityEngine.Vector3.forward;
                    rightDirection = UnityEngine.Vector3.right;
                    break;
                case 4:
                    wallDirection = -UnityEngine.Vector3.up;
                    upDirection = UnityEngine.Vector3.forward;
                    rightDirection = UnityEngine.Vector3.right;
                    break;
            }
            AddTile(wallDirection, upDirection, rightDirection);
        }
    }

    /// <summary>
    /// Skipped while isBuilt is true. Otherwise each tile's build animation is started on this
    /// component with its own random delay, so tiles arrive at scattered times within startWait
    /// plus animLength.
    /// </summary>
    public virtual void Build()
    {
        if (isBuilt)
        {
        }
        else
        {
            System.Collections.Generic.List<GridTile>.Enumerator enumerator1 = tiles.GetEnumerator();
            while (enumerator1.MoveNext())
            {
                GridTile tile = enumerator1.Current as GridTile;
                StartCoroutine_Auto(tile.Anim(true, startWait * UnityEngine.Random.value, animLength));
            }
            isBuilt = true;
        }
    }

    /// <summary>
    /// Acts only when isBuilt is true, sending every tile back to its unbuilt position and zero
    /// scale.
    /// </summary>
    public virtual void UnBuild()
    {
        if (false == isBuilt)
        {
        }
        else
        {
            System.Collections.Generic.List<GridTile>.Enumerator enumerator1 = tiles.GetEnumerator();
            while (enumerator1.MoveNext())
            {
                GridTile tile = enumerator1.Current as GridTile;
                StartCoroutine_Auto(tile.Anim(false, startWait * UnityEngine.Random.value, animLength));
            }
            isBuilt = false;
        }
    }

    /// <summary>
    /// Hides all tiles at once with no animation and leaves isBuilt as it was. After built tiles
    /// are hidden this way, Build still does nothing until UnBuild runs.
    /// </summary>
    public virtual void TilesOff()
    {
        System.Collections.Generic.List<GridTile>.Enumerator enumerator1 = tiles.GetEnumerator();
        while (enumerator1.MoveNext())
        {
            GridTile tile = enumerator1.Current as GridTile;
            tile.gameObject.SetActive(false);
        }
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// Creates the list AddTile appends to; it stays empty until Start runs.
    /// </summary>
    public GridAnim()
    {
        tiles = new System.Collections.Generic.List<GridTile>();
    }

    /// <summary>
    /// Field order here must match Unity_Deserialize. tileObject is written only at depth 7 or
    /// less, and tiles and isBuilt are not written at all.
    /// </summary>
    public virtual void Unity_Serialize(int depth)
    {
        if (depth <= 7)
        {
            global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject((object)tileObject);
        }
        global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(gridSize);
        global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(tileSize);
        global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(animOffset);
        global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(animLength);
        global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(startWait);
    }

    public virtual void Unity_Deserialize(int depth)
    {
        if (depth <= 7)
        {
            tileObject = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as global::UnityEngine.GameObject;
        }
        gridSize = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        tileSize = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        animOffset = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        animLength = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        startWait = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    }

    /// <summary>
    /// Swaps tileObject for the instance the remapper pairs with it and skips a null reference;
    /// depth is not checked here.
    /// </summary>
    public virtual void Unity_RemapPPtrs(int depth)
    {
        if (null != (object)tileObject)
        {
            tileObject = global::UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance((object)tileObject) as global::UnityEngine.GameObject;
        }
    }

    /// <summary>
    /// tileObject crosses as a long handle, which SetTileObjectHandle turns back into the
    /// GameObject. Each static accessor casts instance to GridAnim, so another type throws
    /// InvalidCastException.
    /// </summary>
    public static long GetTileObjectHandle(object instance)
    {
        return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((global::GridAnim)instance).tileObject);
    }

    public static void SetTileObjectHandle(object instance, long value)
    {
        ((global::GridAnim)instance).tileObject = (global::UnityEngine.GameObject)global::WinRTBridge.GCHandledObjects.GCHandleToObject(value);
    }

    public static Single GetTileSize(object instance)
    {
        return ((global::GridAnim)instance).tileSize;
    }

    public static void SetTileSize(object instance, Single value)
    {
        ((global::GridAnim)instance).tileSize = value;
    }

    public static Single GetAnimOffset(object instance)
    {
        return ((global::GridAnim)instance).animOffset;
    }

    public static void SetAnimOffset(object instance, Single value)
    {
        ((global::GridAnim)instance).animOffset = value;
    }

    public static Single GetAnimLength(object instance)
    {
        return ((global::GridAnim)instance).animLength;
    }

    public static void SetAnimLength(object instance, Single value)
    {
        ((global::GridAnim)instance).animLength = value;
    }

    public static Single GetStartWait(object instance)
    {
        return ((global::GridAnim)instance).startWait;
    }

    public static void SetStartWait(object instance, Single value)
    {
        ((global::GridAnim)instance).startWait = value;
    }

    /// <summary>
    /// instance is a handle to this component. Each parameter takes an 8-byte slot holding a
    /// pointer to a Vector3: slot 0 is the wall, slot 1 at offset 8 is up, and slot 2 at offset 16
    /// is right.
    /// </summary>
    public static unsafe long AddTileNative(long instance, long* PParms)
    {
        var arg0 = *(global::UnityEngine.Vector3*)(void*)*(IntPtr*)PParms;
        var arg1 = *(global::UnityEngine.Vector3*)(void*)*(IntPtr*)(PParms + 1);
        var arg2 = *(global::UnityEngine.Vector3*)(void*)*(IntPtr*)((byte*)PParms + 16);
        ((global::GridAnim)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AddTile(arg0, arg1, arg2);
        // Returns -1, as every wrapper here does for a method with no result.
        return -1;
    }

    public static unsafe long BuildNative(long instance, long* PParms)
    {
        ((global::GridAnim)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Build();
        return -1;
    }

    public static unsafe long MainNative(long instance, long* PParms)
    {
        ((global::GridAnim)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Main();
        return -1;
    }

    public static unsafe long StartNative(long instance, long* PParms)
    {
        ((global::GridAnim)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
        return -1;
    }

    public static unsafe long TilesOffNative(long instance, long* PParms)
    {
        ((global::GridAnim)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TilesOff();
        return -1;
    }

    public static unsafe long UnBuildNative(long instance, long* PParms)
    {
        ((global::GridAnim)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UnBuild();
        return -1;
    }

    /// <summary>
    /// Depth is read as an int from the first parameter slot.
    /// </summary>
    public static unsafe long UnityDeserializeNative(long instance, long* PParms)
    {
        ((global::GridAnim)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)PParms);
        return -1;
    }

    public static unsafe long UnityRemapPPtrsNative(long instance, long* PParms)
    {
        ((global::GridAnim)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)PParms);
        return -1;
    }

    public static unsafe long UnitySerializeNative(long instance, long* PParms)
    {
        ((global::GridAnim)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)PParms);
        return -1;
    }

    protected internal GridAnim(System.UIntPtr dummy) : base(dummy)
    {
    }
}
