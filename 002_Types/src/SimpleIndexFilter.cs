/*
 * Builds a drawer entry whose numbered sub items report touches through a shared callback instead
 * of holding a default selection. The constructor stores path, name, size and the callback, and
 * builds the icon name from path, name and the inherited unsel suffix. Select and Unselect swap
 * between the sel and unsel names. GetSubItems creates size SimpleIndexItem children on the first
 * call, hands each the same callBack, and caches the array. Serialization writes and reads fields
 * in one fixed order that both methods must share.
 */
using System;

[System.Serializable]
public class SimpleIndexFilter : IconItem, UnityEngine.IUnitySerializable
{
	public string name;

	/// <summary>
	/// Count of children; a size of 0 yields an empty cached array.
	/// </summary>
	public int size;

	/// <summary>
	/// Callable shared with every child built by GetSubItems; Unity_Serialize does not write it.
	/// </summary>
	public Boo.Lang.ICallable callBack;

	public SimpleIndexFilter(string path, string name, int size, Boo.Lang.ICallable report)
	{
		this.path = path;
		this.name = name;
		this.size = size;
		callBack = report;
		textureName = path + name + unsel;
	}

	public override DrawerItem[] GetSubItems()
	{
		// The first built array is reused, so the children keep the callBack that was set at that
		// first call.
		if (subItems != null)
		{
			return subItems;
		}
		subItems = new DrawerItem[size];
		for (int i = 0; i < size; i++)
		{
			// No child is selected here; e.g. path "ui/" and name "day" give each child the path
			// "ui/day/".
			subItems[i] = new SimpleIndexItem(path + name + "/", i, callBack);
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

    public SimpleIndexFilter(UnityEngine.IUnitySerializable self)
    {
    }

    public override void Unity_Serialize(int depth)
    {
        // level goes into the stream only when depth is at most 7; Unity_Deserialize checks the
        // same bound to stay in step.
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
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteString(name);
        // size is the last field; Unity_Deserialize must read the same fields, with the same Align
        // calls, in the same order.
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(size);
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
    }

    public override void Unity_RemapPPtrs(int depth)
    {
        if (level != null)
        {
            // A null level is skipped; otherwise it is replaced with the remapper's new instance.
            level = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(level) as DrawerLevel;
        }
    }

    protected internal SimpleIndexFilter(System.UIntPtr dummy) :
        base(dummy)
    {
    }

    public static unsafe long InvokeGetSubItems(long instance, long* args)
    {
        SimpleIndexFilter target = (SimpleIndexFilter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        // The caller receives a GC handle to the child array.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(target.GetSubItems());
    }

    public static unsafe long InvokeSelect(long instance, long* args)
    {
        SimpleIndexFilter target = (SimpleIndexFilter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Select();
        return -1L;
    }

    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        SimpleIndexFilter target = (SimpleIndexFilter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        // args points at the depth, which is read as an int.
        target.Unity_Deserialize(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        SimpleIndexFilter target = (SimpleIndexFilter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Unity_RemapPPtrs(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        SimpleIndexFilter target = (SimpleIndexFilter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Unity_Serialize(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnselect(long instance, long* args)
    {
        SimpleIndexFilter target = (SimpleIndexFilter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Unselect();
        return -1L;
    }
}
