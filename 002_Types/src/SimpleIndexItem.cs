/*
 * Represents a numbered sub item that, when touched, reports its path and index to a callback. Its
 * icon name is path, index and the inherited sel or unsel suffix, and Select and Unselect swap it
 * through UpdateIcon. Touch defers to the base implementation and calls callBack only when that
 * returns true. Serialization writes and reads the same fields in one order. The static Invoke
 * methods turn GC handles and raw argument slots into the managed call.
 */
using System;

[System.Serializable]
public class SimpleIndexItem : IconItem, UnityEngine.IUnitySerializable
{
	public int index;

	/// <summary>
	/// Callable invoked from Touch; it must be non-null whenever the base Touch returns true.
	/// </summary>
	public Boo.Lang.ICallable callBack;

	public SimpleIndexItem(string path, int index, Boo.Lang.ICallable report)
	{
		this.path = path;
		this.index = index;
		callBack = report;
		// E.g. path "ui/day/" and index 4 give "ui/day/4" followed by the unsel suffix.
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

	public override bool Touch(Finger finger)
	{
		// The base decides whether the touch counts, and its result goes back to the caller
		// unchanged.
		bool flag = base.Touch(finger);
		if (flag)
		{
			// Passes two arguments in this order: the path string and the boxed int index.
			callBack.Call(new object[2] { path, index });
		}
		return flag;
	}

    public SimpleIndexItem(UnityEngine.IUnitySerializable self)
    {
    }

    public override void Unity_Serialize(int depth)
    {
        // level is part of the stream only at depth 7 or less, matching the check in
        // Unity_Deserialize.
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
            // A null level stays null; otherwise it becomes the remapper's replacement.
            level = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(level) as DrawerLevel;
        }
    }

    protected internal SimpleIndexItem(System.UIntPtr dummy) :
        base(dummy)
    {
    }

    public static unsafe long InvokeSelect(long instance, long* args)
    {
        SimpleIndexItem target = (SimpleIndexItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Select();
        return -1L;
    }

    public static unsafe long InvokeTouch(long instance, long* args)
    {
        SimpleIndexItem target = (SimpleIndexItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        // The first args slot holds a GC handle to the Finger, not an int.
        Finger finger = (Finger)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
        // The bool result is returned as a GC handle to the boxed value.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(target.Touch(finger));
    }

    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        SimpleIndexItem target = (SimpleIndexItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Unity_Deserialize(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        SimpleIndexItem target = (SimpleIndexItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Unity_RemapPPtrs(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        SimpleIndexItem target = (SimpleIndexItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Unity_Serialize(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnselect(long instance, long* args)
    {
        SimpleIndexItem target = (SimpleIndexItem)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
        target.Unselect();
        return -1L;
    }
}
