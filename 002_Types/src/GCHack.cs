using System;
using UnityEngine;
using WinRTBridge;
[Serializable]
public class GCHack : MonoBehaviour, IUnitySerializable
{
	/// <summary>
	/// All fields are static, so every instance shares one budget and one rate.
	/// </summary>
	[NonSerialized]
	private static float minInterval = 0.1f;
	[NonSerialized]
	private static float timeLastCollect;
	[NonSerialized]
	private static float numCallsLeft;
	[NonSerialized]
	private static float numCalls = 2;
	
	public GCHack ()
	{
	}
	
	public virtual void Start ()
	{
	}
	
	/**
     * Call on stuff that is problematic on HTC Desire (Android 2.2) but does not allocate that much memory
     * i.e. Physics.SphereCast, GetKeys, GetComponents etc.
     */
	public static void SmallFree ()
	{
		// With numCalls at 2, SmallFree adds 1, Free adds 2 and BigFree adds 4.
		numCallsLeft += numCalls * 0.5f;
	}

	/**
     * Call on stuff that is more problematic on HTC Desire (Android 2.2) but does not allocate that much memory
     */
	public static void Free ()
	{
		numCallsLeft += numCalls;
	}

	/**
     * Call on stuff that is real heavy on memory allocation, i.e. Raycasts, read unity profiler to see.
     */
	public static void BigFree ()
	{
		numCallsLeft += numCalls * 2;
	}
	
	/**
	 * Custom times GC for garbage stuff
	 */
	public static void FreeTimes (float times)
	{
		// Adds times × numCalls, so FreeTimes(1) equals Free.
		numCallsLeft += times * numCalls;
	}

	/**
     * Set rate for collecting.
     */
	public static void SetRate (float perSec)
	{
		// A rate of zero gives an infinite interval. Otherwise 4 per second gives 0.25 seconds,
		// and a negative rate gives a negative interval.
		if (perSec == 0) {
			minInterval = float.PositiveInfinity;
		} else {
			minInterval = 1 / perSec;
		}
	}

	public virtual void Update ()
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

	protected internal GCHack (UIntPtr dummy) : base (dummy)
	{
	}
	public static unsafe long InvokeBigFree (long instance, long* args)
	{
		BigFree ();
		return -1;
	}
	public static unsafe long InvokeFree (long instance, long* args)
	{
		Free ();
		return -1;
	}
	public static unsafe long InvokeFreeTimes (long instance, long* args)
	{
		FreeTimes (*(float*) args);
		return -1;
	}
	public static unsafe long InvokeSetRate (long instance, long* args)
	{
		SetRate (*(float*) args);
		return -1;
	}
	public static unsafe long InvokeSmallFree (long instance, long* args)
	{
		SmallFree ();
		return -1;
	}
	public static unsafe long InvokeStart (long instance, long* args)
	{
		((GCHack)GCHandledObjects.GCHandleToObject (instance)).Start ();
		return -1;
	}
	public static unsafe long InvokeUnityDeserialize (long instance, long* args)
	{
		((GCHack)GCHandledObjects.GCHandleToObject (instance)).Unity_Deserialize (*(int*) args);
		return -1;
	}
	public static unsafe long InvokeUnityRemapPPtrs (long instance, long* args)
	{
		((GCHack)GCHandledObjects.GCHandleToObject (instance)).Unity_RemapPPtrs (*(int*) args);
		return -1;
	}
	public static unsafe long InvokeUnitySerialize (long instance, long* args)
	{
		((GCHack)GCHandledObjects.GCHandleToObject (instance)).Unity_Serialize (*(int*) args);
		return -1;
	}
	public static unsafe long InvokeUpdate (long instance, long* args)
	{
		((GCHack)GCHandledObjects.GCHandleToObject (instance)).Update ();
		return -1;
	}
}
