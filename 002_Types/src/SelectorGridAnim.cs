/*
 * Animates a selector grid made of two square walls of tiles. The tiles fly between a "built"
 * layout, with the walls standing on either side of this object along world x, and an "unbuilt"
 * layout, with panels lying in a plane half a grid ahead along world z; when the motion settles,
 * two backing objects replace the tiles. Start lays out both walls through AddTile, which clones
 * the tiles as children and stores each tile's built and unbuilt local poses. Build and UnBuild
 * start a GridTile.Fly coroutine per tile, flip isBuilt and reset buildTimer. Update then advances
 * that timer to zoom this object along z and, when the timer ends, hides the tiles and places the
 * backs. The remaining members write and read the serialized fields and expose static accessors
 * and Invoke wrappers that reach an instance through a GC handle.
 */
using System;
using System.Collections.Generic;
using CompilerGenerated;
using UnityEngine;
using UnityEngine.Serialization;
using WinRTBridge;

[Serializable]
public class SelectorGridAnim : MonoBehaviour, IUnitySerializable
{
    /// <summary>
    /// Prefab that AddTile clones once per tile; the clone must carry a GridTile component, because
    /// the component lookup is cast straight to GridTile.
    /// </summary>
    public GameObject tileObject;

    /// <summary>
    /// Tiles per side of each wall; each AddTile call makes gridSize × gridSize tiles, so Start
    /// creates 2 × gridSize² in all.
    /// </summary>
    public int gridSize;

    /// <summary>
    /// World edge length of one tile; every offset in AddTile and every back placement in Update is
    /// a multiple of it.
    /// </summary>
    public float tileSize;

    public float animOffset;

    public float animLength;

    public float startWait;

    /// <summary>
    /// Distance along z that Update moves this object over one timer run: toward outPosition.z -
    /// zoom after Build, and back to outPosition.z after UnBuild.
    /// </summary>
    public float zoom;

    /// <summary>
    /// Reference point for the zoom, captured in Start; only its z is read.
    /// </summary>
    private Vector3 outPosition;

    /// <summary>
    /// Two objects that stand in for the tiles while idle; Update indexes 0 and 1 directly, using 0
    /// for the +x side and 1 for the -x side.
    /// </summary>
    public GameObject[] backs;

    public Transform gridLight;

    private Vector3 gridLightOffset;

    private List<GridTile> tiles;

    private bool isBuilt;

    /// <summary>
    /// Seconds since the last Build or UnBuild. It counts up to animLength + startWait and then
    /// rests there.
    /// </summary>
    private float buildTimer;

    public SelectorGridAnim()
    {
        gridLightOffset = Vector3.zero;
        tiles = new List<GridTile>();
    }

    public virtual void Start()
    {
        // i = 0 makes the wall on the +x side and i = 1 the wall on the -x side; both use forward
        // as backDirection, so both unbuilt panels share one plane ahead along z.
        for (int i = 0; i < 2; i++)
        {
            Vector3 vector = default(Vector3);
            Vector3 vector2 = default(Vector3);
            Vector3 vector3 = default(Vector3);
            Vector3 vector4 = default(Vector3);
            if (i == 0)
            {
                vector = Vector3.right;
                vector2 = Vector3.up;
                vector3 = -Vector3.forward;
                vector4 = Vector3.forward;
            }
            else if (i == 1)
            {
                vector = -Vector3.right;
                vector2 = Vector3.up;
                vector3 = Vector3.forward;
                vector4 = Vector3.forward;
            }

            AddTile(vector, vector2, vector3, vector4);
        }

        // Starting at the full duration keeps Update's timer branch idle until Build or UnBuild
        // resets it to 0; with isBuilt false, the zoom formula then yields outPosition.z.
        buildTimer = animLength + startWait;
        outPosition = transform.position;
    }

    public virtual void Update()
    {
        // The timer runs only after a reset. The frame on which it reaches the total is the only
        // frame that does the hand-over below, because later frames fail this test.
        if (buildTimer < animLength + startWait)
        {
            buildTimer = buildTimer + Time.deltaTime;
            if (buildTimer >= animLength + startWait)
            {
                if (!isBuilt)
                {
                    // Not built means the tiles have gone to their unbuilt panels, so each back
                    // goes to the centre of one panel. With gridSize 4 and tileSize 1 at the
                    // origin, backs[0] lands at (4, 0, 2), the middle of the unbuilt columns at x
                    // 2.5 to 5.5. It is turned so its up axis points along z, the panel's normal.
                    TilesOff();
                    float num = gridSize;
                    backs[0].transform.position = transform.position + Vector3.right * num * tileSize + Vector3.forward * num * tileSize / 2f;
                    backs[0].transform.rotation = Quaternion.FromToRotation(Vector3.up, Vector3.forward);
                    backs[1].transform.position = transform.position - Vector3.right * num * tileSize + Vector3.forward * num * tileSize / 2f;
                    backs[1].transform.rotation = Quaternion.FromToRotation(Vector3.up, Vector3.forward);
                    ShowBacks();
                }
                else
                {
                    // Built means each back goes to the centre of its wall, at
                    // ±gridSize·tileSize/2 on x, with its up axis turned outward along ±x.
                    TilesOff();
                    float num2 = gridSize;
                    backs[0].transform.position = transform.position + Vector3.right * num2 * tileSize / 2f;
                    backs[0].transform.rotation = Quaternion.FromToRotation(Vector3.up, Vector3.right);
                    backs[1].transform.position = transform.position - Vector3.right * num2 * tileSize / 2f;
                    backs[1].transform.rotation = Quaternion.FromToRotation(Vector3.up, -Vector3.right);
                    ShowBacks();
                }
            }
        }

        if (!isBuilt)
        {
            // The unbuilt zoom runs from outPosition.z - zoom at timer 0 to outPosition.z at the
            // total; the built zoom runs the other way. With zoom 2 and a total of 3 s, 1.5 s in
            // gives outPosition.z - 1 in either case. Only z is written, so x and y stay where
            // they are.
            float num3 = outPosition.z - (zoom - zoom * buildTimer / (animLength + startWait));
            Vector3 position = transform.position;
            position.z = num3;
            transform.position = position;
        }
        else
        {
            float num4 = outPosition.z - zoom * buildTimer / (animLength + startWait);
            Vector3 position2 = transform.position;
            position2.z = num4;
            transform.position = position2;
        }

        // Outside selector mode, Update leaves the light where it is.
        if (StateControl.mode == Modes.SELECTOR)
        {
            gridLight.position = transform.position + gridLightOffset;
        }
    }

    /// <summary>
    /// wallDirection points from this object to the wall's plane, and upDirection runs along the
    /// wall's rows. backDirection sets both the first column of the built wall and the plane of the
    /// unbuilt panel. rightDirection enters only through the column step cross(rightDirection,
    /// upDirection), which for both calls in Start equals wallDirection.
    /// </summary>
    public virtual void AddTile(Vector3 wallDirection, Vector3 upDirection, Vector3 rightDirection, Vector3 backDirection)
    {
        float num = gridSize;
        Vector3 vector = transform.position + wallDirection * num * tileSize / 2f;
        Vector3 vector2 = vector + wallDirection * num * tileSize / 2f + backDirection * num * tileSize / 2f;
        // vector3 is the centre of the lowest-row tile at the far end of the built wall along
        // backDirection, half a tile in from each edge. With gridSize 4, tileSize 1 and the object
        // at the origin, the +x call gives (2, -1.5, 1.5); the columns then step by -backDirection
        // to z 0.5, -0.5 and -1.5.
        Vector3 vector3 = vector - -backDirection * num * tileSize / 2f - upDirection * num * tileSize / 2f + upDirection * tileSize / 2f + -backDirection * tileSize / 2f;
        // vector4 is the first unbuilt tile centre, in the plane half a grid along backDirection.
        // The same example gives (2.5, -1.5, 2), with the columns stepping along the cross product
        // out to x 5.5.
        Vector3 vector4 = vector2 - wallDirection * num * tileSize / 2f - upDirection * num * tileSize / 2f + upDirection * tileSize / 2f + wallDirection * tileSize / 2f;
        Vector3 normalized = Vector3.Cross(rightDirection, upDirection).normalized;
        for (int i = 0; i < gridSize; i++)
        {
            for (int j = 0; j < gridSize; j++)
            {
                GridTile gridTile = (GridTile)Instantiate(tileObject).GetComponent(typeof(GridTile));
                // Parenting must come first: the scale and positions set below are local to this
                // transform, and InverseTransformPoint returns coordinates in that same space.
                gridTile.transform.parent = transform;
                // Each axis is divided by this object's local scale on that axis, which cancels
                // the parent's scale out of the tile's size.
                float num2 = tileSize / transform.localScale.x;
                Vector3 localScale = gridTile.transform.localScale;
                localScale.x = num2;
                gridTile.transform.localScale = localScale;
                float num3 = tileSize / transform.localScale.y;
                Vector3 localScale2 = gridTile.transform.localScale;
                localScale2.y = num3;
                gridTile.transform.localScale = localScale2;
                float num4 = tileSize / transform.localScale.z;
                Vector3 localScale3 = gridTile.transform.localScale;
                localScale3.z = num4;
                gridTile.transform.localScale = localScale3;
                gridTile.builtPosition = transform.InverseTransformPoint(vector3 + -backDirection * j * tileSize);
                gridTile.unBuiltPosition = transform.InverseTransformPoint(vector4 + normalized * j * tileSize);
                // ctrlPosition combines the unbuilt x with the built y and z, giving each tile a
                // point that mixes its two poses.
                gridTile.ctrlPosition = new Vector3(gridTile.unBuiltPosition.x, gridTile.builtPosition.y, gridTile.builtPosition.z);
                gridTile.transform.localPosition = gridTile.unBuiltPosition;
                // The unbuilt rotation is whatever local rotation the clone has after reparenting;
                // the built rotation turns forward onto wallDirection.
                gridTile.unBuiltRotation = gridTile.transform.localRotation;
                gridTile.builtRotation = Quaternion.FromToRotation(Vector3.forward, wallDirection);
                tiles.Add(gridTile);
            }

            // After each row both starting points move up one tile, so i picks the row and j the
            // column.
            vector3 = vector3 + upDirection * tileSize;
            vector4 = vector4 + upDirection * tileSize;
        }
    }

    public virtual void Build()
    {
        // The isBuilt guard makes a repeated Build do nothing; UnBuild mirrors this guard.
        if (!isBuilt)
        {
            HideBacks();
            foreach (GridTile tile in tiles)
            {
                // Each tile gets its own random delay between 0 and startWait, so the tiles leave
                // in a scattered order. Build passes no callback, while UnBuild passes ShowBacks.
                StartCoroutine(tile.Fly(true, startWait * UnityEngine.Random.value, animLength, null));
            }

            isBuilt = true;
            // Resetting the timer restarts both the zoom and the hand-over in Update.
            buildTimer = 0f;
        }
    }

    public virtual void UnBuild()
    {
        if (isBuilt)
        {
            HideBacks();
            foreach (GridTile tile in tiles)
            {
                StartCoroutine(tile.Fly(false, startWait * UnityEngine.Random.value, animLength, new ShowBacksCallback(ShowBacks)));
            }

            isBuilt = false;
            buildTimer = 0f;
        }
    }

    public virtual void TilesOff()
    {
        foreach (GridTile tile in tiles)
        {
            tile.gameObject.SetActive(false);
        }
    }

    public virtual void HideBacks()
    {
        foreach (GameObject back in backs)
        {
            back.SetActive(false);
        }
    }

    public virtual void ShowBacks()
    {
        foreach (GameObject back in backs)
        {
            back.SetActive(true);
        }
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// Value fields are written on every call, but object references only while depth is 7 or less.
    /// Unity_Deserialize reads in exactly this order under the same depth tests, so both sides must
    /// change together.
    /// </summary>
    public new virtual void Unity_Serialize(int depth)
    {
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(tileObject);
        }

        SerializedStateWriter.Instance.WriteInt32(gridSize);
        SerializedStateWriter.Instance.WriteSingle(tileSize);
        SerializedStateWriter.Instance.WriteSingle(animOffset);
        SerializedStateWriter.Instance.WriteSingle(animLength);
        SerializedStateWriter.Instance.WriteSingle(startWait);
        SerializedStateWriter.Instance.WriteSingle(zoom);
        if (depth <= 7)
        {
            // A null backs array is written as length 0, so it reads back as an empty array rather
            // than null.
            if (backs == null)
            {
                SerializedStateWriter.Instance.WriteInt32(0);
            }
            else
            {
                SerializedStateWriter.Instance.WriteInt32(backs.Length);
                for (int i = 0; i < backs.Length; i++)
                {
                    SerializedStateWriter.Instance.WriteUnityEngineObject(backs[i]);
                }
            }
        }

        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(gridLight);
        }
    }

    public new virtual void Unity_Deserialize(int depth)
    {
        if (depth <= 7)
        {
            tileObject = SerializedStateReader.Instance.ReadUnityEngineObject() as GameObject;
        }

        gridSize = SerializedStateReader.Instance.ReadInt32();
        tileSize = SerializedStateReader.Instance.ReadSingle();
        animOffset = SerializedStateReader.Instance.ReadSingle();
        animLength = SerializedStateReader.Instance.ReadSingle();
        startWait = SerializedStateReader.Instance.ReadSingle();
        zoom = SerializedStateReader.Instance.ReadSingle();
        if (depth <= 7)
        {
            backs = new GameObject[SerializedStateReader.Instance.ReadInt32()];
            for (int i = 0; i < backs.Length; i++)
            {
                backs[i] = SerializedStateReader.Instance.ReadUnityEngineObject() as GameObject;
            }
        }

        if (depth <= 7)
        {
            gridLight = SerializedStateReader.Instance.ReadUnityEngineObject() as Transform;
        }
    }

    public new virtual void Unity_RemapPPtrs(int depth)
    {
        // The object cast compares the raw reference, bypassing UnityEngine.Object's overloaded
        // equality, which reports destroyed objects as null. tileObject and gridLight are remapped
        // at any depth, but backs only at depth 7 or less.
        if ((object)tileObject != null)
        {
            tileObject = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(tileObject) as GameObject;
        }

        if (depth <= 7 && backs != null)
        {
            for (int i = 0; i < backs.Length; i++)
            {
                backs[i] = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(backs[i]) as GameObject;
            }
        }

        if ((object)gridLight != null)
        {
            gridLight = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(gridLight) as Transform;
        }
    }

    protected internal SelectorGridAnim(UIntPtr dummy) : base(dummy)
    {
    }

    /// <summary>
    /// These static accessors let outside code read and write fields given only the instance;
    /// object references cross as GC handle values rather than as direct references.
    /// </summary>
    public static long GetTileObjectHandle(object instance)
    {
        return GCHandledObjects.ObjectToGCHandle(((SelectorGridAnim)instance).tileObject);
    }

    public static void SetTileObjectHandle(object instance, long value)
    {
        ((SelectorGridAnim)instance).tileObject = (GameObject)GCHandledObjects.GCHandleToObject(value);
    }

    public static float GetTileSize(object instance)
    {
        return ((SelectorGridAnim)instance).tileSize;
    }

    public static void SetTileSize(object instance, float value)
    {
        ((SelectorGridAnim)instance).tileSize = value;
    }

    public static float GetAnimOffset(object instance)
    {
        return ((SelectorGridAnim)instance).animOffset;
    }

    public static void SetAnimOffset(object instance, float value)
    {
        ((SelectorGridAnim)instance).animOffset = value;
    }

    public static float GetAnimLength(object instance)
    {
        return ((SelectorGridAnim)instance).animLength;
    }

    public static void SetAnimLength(object instance, float value)
    {
        ((SelectorGridAnim)instance).animLength = value;
    }

    public static float GetStartWait(object instance)
    {
        return ((SelectorGridAnim)instance).startWait;
    }

    public static void SetStartWait(object instance, float value)
    {
        ((SelectorGridAnim)instance).startWait = value;
    }

    public static float GetZoom(object instance)
    {
        return ((SelectorGridAnim)instance).zoom;
    }

    public static void SetZoom(object instance, float value)
    {
        ((SelectorGridAnim)instance).zoom = value;
    }

    public static long GetGridLightHandle(object instance)
    {
        return GCHandledObjects.ObjectToGCHandle(((SelectorGridAnim)instance).gridLight);
    }

    public static void SetGridLightHandle(object instance, long value)
    {
        ((SelectorGridAnim)instance).gridLight = (Transform)GCHandledObjects.GCHandleToObject(value);
    }

    /// <summary>
    /// Each Invoke wrapper resolves the instance from its GC handle and reads its arguments from
    /// args. AddTile reads four slots, each holding a pointer to a Vector3, while the serialization
    /// wrappers read one int depth from the first slot. Each wrapper returns -1L.
    /// </summary>
    public static unsafe long InvokeAddTile(long instance, long* args)
    {
        ((SelectorGridAnim)GCHandledObjects.GCHandleToObject(instance)).AddTile(
            *(Vector3*)(*(IntPtr*)args).ToPointer(),
            *(Vector3*)(*(IntPtr*)(args + 1)).ToPointer(),
            *(Vector3*)(*(IntPtr*)(args + 2)).ToPointer(),
            *(Vector3*)(*(IntPtr*)(args + 3)).ToPointer());
        return -1L;
    }

    public static unsafe long InvokeBuild(long instance, long* args)
    {
        ((SelectorGridAnim)GCHandledObjects.GCHandleToObject(instance)).Build();
        return -1L;
    }

    public static unsafe long InvokeHideBacks(long instance, long* args)
    {
        ((SelectorGridAnim)GCHandledObjects.GCHandleToObject(instance)).HideBacks();
        return -1L;
    }

    public static unsafe long InvokeMain(long instance, long* args)
    {
        ((SelectorGridAnim)GCHandledObjects.GCHandleToObject(instance)).Main();
        return -1L;
    }

    public static unsafe long InvokeShowBacks(long instance, long* args)
    {
        ((SelectorGridAnim)GCHandledObjects.GCHandleToObject(instance)).ShowBacks();
        return -1L;
    }

    public static unsafe long InvokeStart(long instance, long* args)
    {
        ((SelectorGridAnim)GCHandledObjects.GCHandleToObject(instance)).Start();
        return -1L;
    }

    public static unsafe long InvokeTilesOff(long instance, long* args)
    {
        ((SelectorGridAnim)GCHandledObjects.GCHandleToObject(instance)).TilesOff();
        return -1L;
    }

    public static unsafe long InvokeUnBuild(long instance, long* args)
    {
        ((SelectorGridAnim)GCHandledObjects.GCHandleToObject(instance)).UnBuild();
        return -1L;
    }

    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        ((SelectorGridAnim)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        ((SelectorGridAnim)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        ((SelectorGridAnim)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUpdate(long instance, long* args)
    {
        ((SelectorGridAnim)GCHandledObjects.GCHandleToObject(instance)).Update();
        return -1L;
    }
}
