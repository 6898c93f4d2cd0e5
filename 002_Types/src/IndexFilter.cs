/// <summary>
/// Represents a selectable icon that owns a lazily built row of numbered sub items. The
/// constructor, Select and Unselect build icon names by joining path, name and the inherited sel or
/// unsel suffix. GetSubItems creates size IndexItem children once, selects the one at
/// defaultSelected, and caches them in subItems. Unity_Serialize and Unity_Deserialize write and
/// read the same fields in the same order, so the two must change together. The static Invoke
/// methods turn a GC handle back into the instance and forward to the matching method.
/// </summary>
[System.Serializable]
public class IndexFilter : IconItem, UnityEngine.IUnitySerializable
{
	public string name;

	/// <summary>
	/// Number of children GetSubItems creates; it is read only on the first build, because later
	/// calls return the cached array.
	/// </summary>
	public int size;

	/// <summary>
	/// Index of the child selected when GetSubItems first builds them; a value outside 0 to size -
	/// 1 leaves every child unselected.
	/// </summary>
	public int defaultSelected;

	public IndexFilter(string path, string name, int size, int defaultSelected)
	{
		this.path = path;
		this.name = name;
		this.size = size;
		this.defaultSelected = defaultSelected;
		// The icon name starts with the unselected suffix; Select and Unselect later swap it
		// through UpdateIcon.
		textureName = path + name + unsel;
	}

	public override DrawerItem[] GetSubItems()
	{
		// Once built, the same array is returned, so later changes to size or defaultSelected do
		// not reach it.
		if (subItems != null)
		{
			return subItems;
		}
		subItems = new DrawerItem[size];
		for (int i = 0; i < size; i++)
		{
			// Children get path + name + "/" as their path; e.g. path "icons/" and name "hour"
			// give child 3 the path "icons/hour/".
			subItems[i] = new IndexItem(path + name + "/", i);
			if (i == defaultSelected)
			{
				subItems[i].Select();
			}
		}
		return subItems;
	}

	public override void Select()
	{
		UpdateIcon(path + name + sel);
		selected = true;
	}

	public override void Unselect()
	{
		UpdateIcon(path + name + unsel);
		selected = false;
	}

    public IndexFilter(UnityEngine.IUnitySerializable self)
    {
    }

    public override void Unity_Serialize(int depth)
    {
        // level is written only when depth is at most 7; Unity_Deserialize applies the same test,
        // so both must see the same depth for the stream to stay in step.
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(level);
        }
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(selected);
        // Each boolean is followed by Align, as on the reading side; the write and read sequences
        // must stay identical field for field.
        UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(position);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(outOfArc);
        UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(canDeselect);
        UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(multipleSelection);
        UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteString(name);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(size);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(defaultSelected);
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
        name = UnityEngine.Serialization.SerializedStateReader.Instance.ReadString() as string;
        size = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        defaultSelected = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
    }

    public override void Unity_RemapPPtrs(int depth)
    {
        if (level != null)
        {
            // Replaces level with the instance the remapper maps it to; a null level is left
            // alone.
            level = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(level) as DrawerLevel;
        }
    }

    protected internal IndexFilter(System.UIntPtr dummy) :
        base(dummy)
    {
    }

    public static unsafe long InvokeGetSubItems(long instance, long* args)
    {
        IndexFilter target = (IndexFilter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        // Returns a GC handle to the child array rather than the array itself.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(target.GetSubItems());
    }

    public static unsafe long InvokeSelect(long instance, long* args)
    {
        IndexFilter target = (IndexFilter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Select();
        // A method with no result returns -1 to the caller.
        return -1L;
    }

    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        IndexFilter target = (IndexFilter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        // The first args slot is read as the int depth.
        target.Unity_Deserialize(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        IndexFilter target = (IndexFilter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Unity_RemapPPtrs(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        IndexFilter target = (IndexFilter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Unity_Serialize(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnselect(long instance, long* args)
    {
        IndexFilter target = (IndexFilter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Unselect();
        return -1L;
    }
}
