/// <summary>
/// Represents one numbered sub item in a drawer; its icon name is path, then the index, then the
/// inherited sel or unsel suffix. Select and Unselect swap that icon through UpdateIcon and set
/// selected. Unity_Serialize and Unity_Deserialize write and read the same fields in one fixed
/// order, with index last. The static Invoke methods map a GC handle back to the instance before
/// forwarding the call.
/// </summary>
[System.Serializable]
public class IndexItem : IconItem, UnityEngine.IUnitySerializable
{
	/// <summary>
	/// Position of this item among its siblings and part of every icon name; e.g. path
	/// "icons/hour/" and index 3 give "icons/hour/3" plus the suffix.
	/// </summary>
	public int index;

	public IndexItem(string path, int index)
	{
		this.path = path;
		this.index = index;
		// Only the name is set here; the icon itself changes only through UpdateIcon in Select and
		// Unselect.
		textureName = path + index + unsel;
	}

	public override void Select()
	{
		UpdateIcon(path + index + sel);
		selected = true;
	}

	public override void Unselect()
	{
		UpdateIcon(path + index + unsel);
		selected = false;
	}

    public IndexItem(UnityEngine.IUnitySerializable self)
    {
    }

    public override void Unity_Serialize(int depth)
    {
        // The level reference is included only at depth 7 or less, and Unity_Deserialize uses the
        // same test, so both sides walk the stream alike.
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(level);
        }
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(selected);
        UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(position);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(outOfArc);
        UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(canDeselect);
        UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(multipleSelection);
        UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        // index is last in the stream; a new field must be added at the same point in
        // Unity_Deserialize.
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(index);
    }

    public override void Unity_Deserialize(int depth)
    {
        if (depth <= 7)
        {
            level = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as DrawerLevel;
        }
        selected = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
        UnityEngine.Serialization.SerializedStateReader.Instance.Align();
        position = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        outOfArc = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
        UnityEngine.Serialization.SerializedStateReader.Instance.Align();
        canDeselect = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
        UnityEngine.Serialization.SerializedStateReader.Instance.Align();
        multipleSelection = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
        UnityEngine.Serialization.SerializedStateReader.Instance.Align();
        index = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
    }

    public override void Unity_RemapPPtrs(int depth)
    {
        if (level != null)
        {
            // Swaps level for its remapped instance; nothing is done when level is null.
            level = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(level) as DrawerLevel;
        }
    }

    protected internal IndexItem(System.UIntPtr dummy) :
        base(dummy)
    {
    }

    public static unsafe long InvokeSelect(long instance, long* args)
    {
        IndexItem target = (IndexItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Select();
        return -1L;
    }

    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        IndexItem target = (IndexItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        // The depth comes from the first args slot, read as an int.
        target.Unity_Deserialize(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        IndexItem target = (IndexItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Unity_RemapPPtrs(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        IndexItem target = (IndexItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Unity_Serialize(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnselect(long instance, long* args)
    {
        IndexItem target = (IndexItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Unselect();
        return -1L;
    }
}
