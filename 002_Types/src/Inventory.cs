/*
 * Creates the shared SimpleInventory when the first Inventory component wakes and exposes it
 * through the static global field. A later Awake while global is set only logs a warning. The
 * static limits beside it are NonSerialized and belong to no instance, and the serialization hooks
 * are empty, so nothing of this component is persisted.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Inventory : MonoBehaviour, IUnitySerializable
{
	/// <summary>
	/// Static, so it outlives the component that created it; nothing here clears it.
	/// </summary>
	[NonSerialized] public static SimpleInventory global;
	[NonSerialized] public static bool LOG_MESH_LOADS = false;
	[NonSerialized] public static bool LOG_TESSELATIONS = false;

	[NonSerialized] public static float MAX_DUV = 0.9999f;
	[NonSerialized] public static int MAX_NP_VERTS = 65000;
	[NonSerialized] public static int MAX_P_VERTS = 65000;
	[NonSerialized] public static float MIN_NORM = 0.01f;
	[NonSerialized] public static float DEFAULT_MAXEL = 0.02f;
	[NonSerialized] public static float MAX_ATTENUATION = 0.1f;

	public Inventory()
	{
	}

	public virtual void Awake()
	{
		// Only the first Awake to find global null creates it; every component then shares that
		// one object.
		if (RuntimeServices.EqualityOperator(global, null))
		{
			Inventory.global = new SimpleInventory();
		}
		else
		{
			UnityEngine.Debug.Log("Global inventory already exists! (multiple Inventory scripts acive?)");
		}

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

	protected internal Inventory(nuint dummy) : base(dummy)
	{
	}

	/// <summary>
	/// Each Invoke entry turns the handle into the component and calls the matching method; the
	/// parameterless calls ignore args.
	/// </summary>
	public static unsafe long InvokeAwake(long instance, long* args)
	{
		((Inventory)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Awake();
		return -1L;
	}

	public static unsafe long InvokeMain(long instance, long* args)
	{
		((Inventory)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Main();
		return -1L;
	}

	public static unsafe long InvokeUnityDeserialize(long instance, long* args)
	{
		((Inventory)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		((Inventory)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeUnitySerialize(long instance, long* args)
	{
		((Inventory)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
		return -1L;
	}
}
