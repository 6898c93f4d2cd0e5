/*
 * Rolls a rigidbody ball by device tilt and spins its transform to match the distance it travels.
 * Update turns accelerometer readings into a force each frame. LateUpdate then compares the
 * position with the one stored last frame and rotates by the matching angle, so Start must run
 * first to set the circumference and the starting position. The static methods reach fields and
 * methods through a boxed object or a handle, and the serialize pair handles tilt and then speed
 * in one fixed order.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
[RequireComponent(typeof(Rigidbody))]
public class RollABall : MonoBehaviour, IUnitySerializable
{
	/// <summary>
	/// Update overwrites only x and z; y keeps its serialized value and still adds into the force.
	/// </summary>
	public Vector3 tilt = Vector3.zero;
	public float speed;
	/// <summary>
	/// Circumference, 2π times the x half-extent of the collider bounds, used to turn distance
	/// rolled into degrees.
	/// </summary>
	private float circ;
	private Vector3 previousPosition;

	public virtual void Start()
	{
		circ = 6.28318548f * collider.bounds.extents.x;
		previousPosition = transform.position;
	}

	public virtual void Update()
	{
		tilt.x = -Input.acceleration.y;
		tilt.z = Input.acceleration.x;
		// Device y maps to negative world x and device x to world z; the Time.deltaTime factor
		// keeps the push per frame proportional to the frame's length.
		rigidbody.AddForce(tilt * speed * Time.deltaTime);
	}

	public virtual void LateUpdate()
	{
		Vector3 val = transform.position - previousPosition;
		// Turns horizontal displacement into a rotation: movement along x spins about z and
		// movement along z spins about x, while vertical movement is dropped.
		val = new Vector3(val.z, 0f, 0f - val.x);
		// The angle is distance over circumference times 360. With a half-extent of 0.5, circ is
		// about 3.14, so moving 3.14 units along +x gives (0, 0, -360), one full turn about world
		// z.
		transform.Rotate(val / circ * 360f, Space.World);
		previousPosition = transform.position;
	}

	public virtual void Main()
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
		// tilt is handled only when depth is 7 or less, and speed always follows;
		// Unity_Deserialize reads in the same order.
		if (depth <= 7)
		{
			tilt.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteSingle(speed);
	}

	public virtual void Unity_Deserialize(int depth)
	{
		if (depth <= 7)
		{
			tilt.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align();
		speed = SerializedStateReader.Instance.ReadSingle();
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
	}

	protected internal RollABall(UIntPtr dummy)
		: base(dummy)
	{
	}

	public static float GetTiltComponent(object instance, int index)
	{
		// Index 0, 1 and 2 select x, y and z of tilt by reference; any other index throws
		// ArgumentOutOfRangeException.
		ref Vector3 reference = ref ((RollABall)instance).tilt;
		return index switch
		{
			0 => reference.x, 
			1 => reference.y, 
			2 => reference.z, 
			_ => throw new ArgumentOutOfRangeException("index"), 
		};
	}

	public static void SetTiltComponent(object instance, float value, int index)
	{
		ref Vector3 reference = ref ((RollABall)instance).tilt;
		float value2 = value;
		switch (index)
		{
		default:
			throw new ArgumentOutOfRangeException("index");
		case 0:
			reference.x = value2;
			break;
		case 1:
			reference.y = value2;
			break;
		case 2:
			reference.z = value2;
			break;
		}
	}

	public static float GetSpeed(object instance)
	{
		return ((RollABall)instance).speed;
	}

	public static void SetSpeed(object instance, float value)
	{
		((RollABall)instance).speed = value;
	}

	/// <summary>
	/// Each Invoke method resolves the handle to the instance and calls the matching method,
	/// reading an int depth from the first argument where the method takes one, then returns -1.
	/// </summary>
	public unsafe static long InvokeLateUpdate(long instance, long* args)
	{
		((RollABall)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LateUpdate();
		return -1L;
	}

	public unsafe static long InvokeMain(long instance, long* args)
	{
		((RollABall)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Main();
		return -1L;
	}

	public unsafe static long InvokeStart(long instance, long* args)
	{
		((RollABall)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
		return -1L;
	}

	public unsafe static long InvokeUnityDeserialize(long instance, long* args)
	{
		((RollABall)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		((RollABall)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUnitySerialize(long instance, long* args)
	{
		((RollABall)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUpdate(long instance, long* args)
	{
		((RollABall)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update();
		return -1L;
	}
}
