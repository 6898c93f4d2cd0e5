/*
 * Declares a MonoBehaviour whose Start, Main and serialization hooks do nothing, plus bridge
 * wrappers that look up an instance by GC handle, forward each call and return -1 since none of
 * them yields a value.
 */
using System;
using UnityEngine;
using WinRTBridge;
[Serializable]
public class Test : MonoBehaviour, IUnitySerializable
{
	public Test ()
	{
	}
	
	public virtual void Start ()
	{
	}
	
	public virtual void Main ()
	{
	}
	
	public virtual void Unity_Serialize (int depth)
	{
	}
	
	public virtual void Unity_Deserialize (int depth)
	{
	}
	
	public virtual void Unity_RemapPPtrs (int depth)
	{
	}
	
	/// <summary>
	/// Takes a native pointer and hands it to the MonoBehaviour base for the bridge.
	/// </summary>
	protected internal Test (UIntPtr dummy) : base (dummy)
	{
	}
	public static unsafe long InvokeMain (long instance, long* args)
	{
		((Test)GCHandledObjects.GCHandleToObject (instance)).Main ();
		return -1;
	}
	public static unsafe long InvokeStart (long instance, long* args)
	{
		((Test)GCHandledObjects.GCHandleToObject (instance)).Start ();
		return -1;
	}
	public static unsafe long InvokeUnityDeserialize (long instance, long* args)
	{
		((Test)GCHandledObjects.GCHandleToObject (instance)).Unity_Deserialize (*(int*) args);
		return -1;
	}
	public static unsafe long InvokeUnityRemapPPtrs (long instance, long* args)
	{
		((Test)GCHandledObjects.GCHandleToObject (instance)).Unity_RemapPPtrs (*(int*) args);
		return -1;
	}
	public static unsafe long InvokeUnitySerialize (long instance, long* args)
	{
		((Test)GCHandledObjects.GCHandleToObject (instance)).Unity_Serialize (*(int*) args);
		return -1;
	}
}
