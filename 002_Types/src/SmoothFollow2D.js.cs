/*
 * Moves this object toward a target transform's x and y each frame with Mathf.SmoothDamp, leaving
 * z unchanged. Start caches the transform that Update writes to, so Update depends on Start having
 * run. The smoothing velocity lives in a field so it carries over between frames. The serialize
 * pair stores the target reference and smoothTime, Unity_RemapPPtrs swaps target for the
 * remapper's replacement, and the static methods reach fields and methods through a boxed object
 * or a handle.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class SmoothFollow2D : MonoBehaviour, IUnitySerializable
{
	public Transform target;

	/// <summary>
	/// Roughly the time in seconds SmoothDamp takes to reach the target; smaller values follow more
	/// tightly.
	/// </summary>
	public float smoothTime = 0.3f;

	private Transform thisTransform;

	/// <summary>
	/// Per-axis velocity that SmoothDamp reads and updates by reference; it must persist across
	/// frames for the motion to stay smooth.
	/// </summary>
	private Vector2 velocity;

	public virtual void Start()
	{
		thisTransform = transform;
	}

	public virtual void Update()
	{
		// x and y are damped separately, each writing the position back before the next axis reads
		// it.
		Vector3 val = thisTransform.position;
		val.x = Mathf.SmoothDamp(val.x, target.position.x, ref velocity.x, smoothTime);
		thisTransform.position = val;
		Vector3 val2 = thisTransform.position;
		val2.y = Mathf.SmoothDamp(val2.y, target.position.y, ref velocity.y, smoothTime);
		thisTransform.position = val2;
	}

	public virtual void Main()
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
		// target is handled only when depth is 7 or less, and smoothTime always follows;
		// Unity_Deserialize reads in the same order.
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(target);
		}
		SerializedStateWriter.Instance.WriteSingle(smoothTime);
	}

	public virtual void Unity_Deserialize(int depth)
	{
		if (depth <= 7)
		{
			target = SerializedStateReader.Instance.ReadUnityEngineObject() as Transform;
		}
		smoothTime = SerializedStateReader.Instance.ReadSingle();
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
		// A null target stays null; otherwise it becomes the remapper's replacement, or null if
		// the replacement is not a Transform.
		if (!ReferenceEquals(target, null))
		{
			target = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(target) as Transform;
		}
	}

	protected internal SmoothFollow2D(UIntPtr dummy)
		: base(dummy)
	{
	}

	/// <summary>
	/// Passes target out as a handle; SetTargetHandle casts the resolved object back to Transform
	/// and throws InvalidCastException if it is anything else.
	/// </summary>
	public static long GetTargetHandle(object instance)
	{
		return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((SmoothFollow2D)instance).target);
	}

	public static void SetTargetHandle(object instance, long value)
	{
		((SmoothFollow2D)instance).target = (Transform)WinRTBridge.GCHandledObjects.GCHandleToObject(value);
	}

	public static float GetSmoothTime(object instance)
	{
		return ((SmoothFollow2D)instance).smoothTime;
	}

	public static void SetSmoothTime(object instance, float value)
	{
		((SmoothFollow2D)instance).smoothTime = value;
	}

	/// <summary>
	/// Each Invoke method resolves the handle to the instance and calls the matching method,
	/// reading an int depth from the first argument where needed, then returns -1.
	/// </summary>
	public unsafe static long InvokeMain(long instance, long* args)
	{
		((SmoothFollow2D)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Main();
		return -1L;
	}

	public unsafe static long InvokeStart(long instance, long* args)
	{
		((SmoothFollow2D)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
		return -1L;
	}

	public unsafe static long InvokeUnityDeserialize(long instance, long* args)
	{
		((SmoothFollow2D)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		((SmoothFollow2D)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUnitySerialize(long instance, long* args)
	{
		((SmoothFollow2D)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUpdate(long instance, long* args)
	{
		((SmoothFollow2D)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update();
		return -1L;
	}
}
