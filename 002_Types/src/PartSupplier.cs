/*
 * Supplies part prefabs from Resources. GetPartList reads a JSON list of part ids from a text
 * asset and loads each id as a GameObject under a fixed resource folder, while GetPart looks up
 * one numeric id in the global Inventory. Native code reaches both through Invoke methods that
 * read a UTF-16 string pointer from args and return a handle to the result.
 */
using Boo.Lang;
using Boo.Lang.Runtime;
using System;
using System.Runtime.InteropServices;
using MiniJSON;
using UnityEngine;
using WinRTBridge;

[Serializable]
public class PartSupplier : MonoBehaviour, IUnitySerializable
{
	public PartSupplier()
	{
	}

	/// <summary>
	/// GetPartList loads every listed id from this folder, whatever path it was given.
	/// </summary>
	[NonSerialized]
	public static string partResourcePath = "Kits/0/Parts/L0";

	[NonSerialized]
	public static string partListPath = "/partlist";

	public static GameObject[] GetPartList(string path)
	{
		// The list lives at path plus partListPath: path "Kits/0/Parts/L0" loads
		// "Kits/0/Parts/L0/partlist".
		var textAsset = Resources.Load(RuntimeServices.op_Addition(path, partListPath)) as UnityEngine.TextAsset;
		if ((UnityEngine.Object) textAsset == (UnityEngine.Object) null)
		{
			UnityEngine.Debug.Log(RuntimeServices.op_Addition("No partlist found at resource path ", RuntimeServices.op_Addition(path, partListPath)));
			return new GameObject[0];
		}
		var dictionary = Json.Deserialize(textAsset.text) as System.Collections.Generic.Dictionary<string, object>;
		// The asset must be a JSON object with a "Parts" array; if that key is missing, the
		// dictionary indexer throws.
		var data = dictionary["Parts"] as System.Collections.Generic.List<object>;
		var gameObjectArray = new GameObject[data.Count];
		for (var index = 0; index < data.Count; index++)
		{
		    // Entry "12" loads "Kits/0/Parts/L0/12"; a missing prefab is logged and left null in
		    // its slot, so the array length always equals the entry count.
		    var gameObject = Resources.Load(RuntimeServices.op_Addition(RuntimeServices.op_Addition(partResourcePath, "/"), data[index])) as UnityEngine.GameObject;
			if ((UnityEngine.Object) gameObject == (UnityEngine.Object) null)
			{
				UnityEngine.Debug.Log(RuntimeServices.op_Addition("Invalid partid ", data[index]));
			}
			gameObjectArray[index] = gameObject;
		}
		return gameObjectArray;
	}

	public static GameObject GetPart(string id)
	{
		var result = 0;
		GameObject partObject;
		// Only an integer id is looked up, in slot 0 of Inventory: "7" asks for part 7, while
		// "abc" logs and returns null.
		if (int.TryParse(id, out result))
		{
			partObject = Inventory.global.GetPartObject(0, result);
		}
		else
		{
			UnityEngine.Debug.Log(RuntimeServices.op_Addition("Invalid part id: ", id));
		    partObject = null;
		}
		return partObject;
	}

	public virtual void Main()
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
	}

	public virtual void Unity_Deserialize(int depth)
	{
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
	}

	protected internal PartSupplier(UIntPtr dummy) : base(dummy)
	{
	}

	public unsafe static long InvokeGetPart(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(GetPart(Marshal.PtrToStringUni((IntPtr)args[0])));
	}

	public unsafe static long InvokeGetPartList(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(GetPartList(Marshal.PtrToStringUni((IntPtr)args[0])));
	}

	public unsafe static long InvokeMain(long instance, long* args)
	{
		((PartSupplier)GCHandledObjects.GCHandleToObject(instance)).Main();
		return -1L;
	}

	public unsafe static long InvokeUnityDeserialize(long instance, long* args)
	{
		((PartSupplier)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		((PartSupplier)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUnitySerialize(long instance, long* args)
	{
		((PartSupplier)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
		return -1L;
	}
}
