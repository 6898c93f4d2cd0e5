using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Serialization;
using WinRTBridge;

partial class FerrisWheel : IUnitySerializable
{
	/// <summary>
	/// Writes height, depth, startAllChildren, rollSpeed, maxRot, rotAxis, inertia, heightSwing,
	/// rotationSwing, adjustSpeed, ferrisCamera and enableInput. rotAxis and ferrisCamera are
	/// written only while depth is at most 7, so a call with depth 8 leaves both out. The reader
	/// uses the same guards, so data must be read at the depth it was written.
	/// </summary>
	public virtual void Unity_Serialize(int depth)
	{
		SerializedStateWriter.Instance.WriteSingle(height);
		// this.depth is the wheel's float field, not the nesting-depth parameter that drives the
		// guards.
		SerializedStateWriter.Instance.WriteSingle(this.depth);
		SerializedStateWriter.Instance.WriteBoolean(startAllChildren);
		// The reader aligns at the same places, after each boolean and at the end. Dropping an
		// Align on one side would shift every later read.
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteSingle(rollSpeed);
		SerializedStateWriter.Instance.WriteSingle(maxRot);
		if(depth <= 7)
			rotAxis.Unity_Serialize(depth + 1);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteSingle(inertia);
		SerializedStateWriter.Instance.WriteSingle(heightSwing);
		SerializedStateWriter.Instance.WriteSingle(rotationSwing);
		SerializedStateWriter.Instance.WriteSingle(adjustSpeed);
		if(depth <= 7)
			SerializedStateWriter.Instance.WriteUnityEngineObject(ferrisCamera);
		SerializedStateWriter.Instance.WriteBoolean(enableInput);
		SerializedStateWriter.Instance.Align();
	}

	/// <summary>
	/// Mirrors Unity_Serialize field for field, including the depth guards and Align points.
	/// </summary>
	public virtual void Unity_Deserialize(int depth)
	{
		height = SerializedStateReader.Instance.ReadSingle();
		this.depth = SerializedStateReader.Instance.ReadSingle();
		startAllChildren = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		rollSpeed = SerializedStateReader.Instance.ReadSingle();
		maxRot = SerializedStateReader.Instance.ReadSingle();
		if(depth <= 7)
			rotAxis.Unity_Deserialize(depth + 1);
		SerializedStateReader.Instance.Align();
		inertia = SerializedStateReader.Instance.ReadSingle();
		heightSwing = SerializedStateReader.Instance.ReadSingle();
		rotationSwing = SerializedStateReader.Instance.ReadSingle();
		adjustSpeed = SerializedStateReader.Instance.ReadSingle();
		if(depth <= 7)
			ferrisCamera = SerializedStateReader.Instance.ReadUnityEngineObject() as Camera;
		enableInput = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
	}

	/// <summary>
	/// The object cast makes this a plain reference check, bypassing UnityEngine.Object's
	/// overloaded ==, which reports destroyed objects as null.
	/// </summary>
	public virtual void Unity_RemapPPtrs(int depth)
	{
		if((object)ferrisCamera != null)
			ferrisCamera = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(ferrisCamera) as Camera;
	}

	/// <summary>
	/// Only forwards the handle to the base. Unlike the parameterless constructor in
	/// FerrisWheel.cs, it sets none of the defaults, such as height 5 or maxRot 50.
	/// </summary>
	protected internal FerrisWheel(UIntPtr dummy) : base(dummy)
	{
	}

	/// <summary>
	/// Like every accessor here, it casts instance directly, so passing anything but a FerrisWheel
	/// throws InvalidCastException.
	/// </summary>
	public static float ReadHeight(object instance)
	{
		return ((FerrisWheel)instance).height;
	}

	public static void WriteHeight(object instance, float value)
	{
		((FerrisWheel)instance).height = value;
	}

	public static float ReadDepth(object instance)
	{
		return ((FerrisWheel)instance).depth;
	}

	public static void WriteDepth(object instance, float value)
	{
		((FerrisWheel)instance).depth = value;
	}

	public static bool ReadStartAllChildren(object instance)
	{
		return ((FerrisWheel)instance).startAllChildren;
	}

	public static void WriteStartAllChildren(object instance, bool value)
	{
		((FerrisWheel)instance).startAllChildren = value;
	}

	public static float ReadRollSpeed(object instance)
	{
		return ((FerrisWheel)instance).rollSpeed;
	}

	public static void WriteRollSpeed(object instance, float value)
	{
		((FerrisWheel)instance).rollSpeed = value;
	}

	public static float ReadMaxRot(object instance)
	{
		return ((FerrisWheel)instance).maxRot;
	}

	public static void WriteMaxRot(object instance, float value)
	{
		((FerrisWheel)instance).maxRot = value;
	}

	/// <summary>
	/// Index 0, 1 and 2 select x, y and z; index 3 or -1 throws ArgumentOutOfRangeException.
	/// </summary>
	public static float ReadRotAxisComponent(object instance, int index)
	{
		FerrisWheel wheel = (FerrisWheel)instance;
		switch(index)
		{
			case 0:
				return wheel.rotAxis.x;
			case 1:
				return wheel.rotAxis.y;
			case 2:
				return wheel.rotAxis.z;
			default:
				throw new ArgumentOutOfRangeException("index");
		}
	}

	/// <summary>
	/// Note the argument order: value comes before index, the reverse of how one might expect it
	/// after ReadRotAxisComponent.
	/// </summary>
	public static void WriteRotAxisComponent(object instance, float value, int index)
	{
		FerrisWheel wheel = (FerrisWheel)instance;
		switch(index)
		{
			case 0:
				wheel.rotAxis.x = value;
				return;
			case 1:
				wheel.rotAxis.y = value;
				return;
			case 2:
				wheel.rotAxis.z = value;
				return;
			default:
				throw new ArgumentOutOfRangeException("index");
		}
	}

	public static float ReadInertia(object instance)
	{
		return ((FerrisWheel)instance).inertia;
	}

	public static void WriteInertia(object instance, float value)
	{
		((FerrisWheel)instance).inertia = value;
	}

	public static float ReadHeightSwing(object instance)
	{
		return ((FerrisWheel)instance).heightSwing;
	}

	public static void WriteHeightSwing(object instance, float value)
	{
		((FerrisWheel)instance).heightSwing = value;
	}

	public static float ReadRotationSwing(object instance)
	{
		return ((FerrisWheel)instance).rotationSwing;
	}

	public static void WriteRotationSwing(object instance, float value)
	{
		((FerrisWheel)instance).rotationSwing = value;
	}

	public static float ReadAdjustSpeed(object instance)
	{
		return ((FerrisWheel)instance).adjustSpeed;
	}

	public static void WriteAdjustSpeed(object instance, float value)
	{
		((FerrisWheel)instance).adjustSpeed = value;
	}

	/// <summary>
	/// The camera crosses the bridge as a GCHandledObjects handle. The write side uses a hard
	/// (Camera) cast, so a handle to another type throws instead of yielding null.
	/// </summary>
	public static long ReadCameraHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((FerrisWheel)instance).ferrisCamera);
	}

	public static void WriteCameraHandle(object instance, long value)
	{
		((FerrisWheel)instance).ferrisCamera = (Camera)GCHandledObjects.GCHandleToObject(value);
	}

	public static bool ReadEnableInput(object instance)
	{
		return ((FerrisWheel)instance).enableInput;
	}

	public static void WriteEnableInput(object instance, bool value)
	{
		((FerrisWheel)instance).enableInput = value;
	}

	/// <summary>
	/// Resolves the instance handle that every non-static Invoke* method receives.
	/// </summary>
	private static FerrisWheel Wheel(long instance)
	{
		return (FerrisWheel)GCHandledObjects.GCHandleToObject(instance);
	}

	/// <summary>
	/// Each argument occupies one 64-bit slot, and a float is read from the start of its slot
	/// through a float pointer. AbsMin is static, so the instance handle is ignored.
	/// </summary>
	public static unsafe long InvokeAbsMin(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(AbsMin(*(float*)args, *(float*)(args + 1)));
	}

	public static unsafe long InvokeAddCar(long instance, long* args)
	{
		Wheel(instance).AddCar((GameObject)GCHandledObjects.GCHandleToObject(args[0]));
		return -1L;
	}

	public static unsafe long InvokeCancel5(long instance, long* args)
	{
		// catchOrder is read as an int from the start of slot 1; the Finger comes from the handle
		// in slot 0.
		return GCHandledObjects.ObjectToGCHandle(Wheel(instance).Cancel((Finger)GCHandledObjects.GCHandleToObject(args[0]), *(int*)(args + 1)));
	}

	public static unsafe long InvokeCompareCarHeights(long instance, long* args)
	{
		// CompareCarHeights is static, so only the two Car handles in slots 0 and 1 are used.
		return GCHandledObjects.ObjectToGCHandle(CompareCarHeights((Car)GCHandledObjects.GCHandleToObject(args[0]), (Car)GCHandledObjects.GCHandleToObject(args[1])));
	}

	public static unsafe long InvokeEnd5(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(Wheel(instance).End((Finger)GCHandledObjects.GCHandleToObject(args[0]), *(int*)(args + 1)));
	}

	public static unsafe long InvokeGetBottom(long instance, long* args)
	{
		// Returns a handle to the clamped Bottom value, not the raw bottom field.
		return GCHandledObjects.ObjectToGCHandle(Wheel(instance).Bottom);
	}

	public static unsafe long InvokeGetCarFader(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(Wheel(instance).GetCarFader((GameObject)GCHandledObjects.GCHandleToObject(args[0])));
	}

	public static unsafe long InvokeGetCarPosition(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(Wheel(instance).GetCarPosition((GameObject)GCHandledObjects.GCHandleToObject(args[0]), *(float*)(args + 1)));
	}

	public static unsafe long InvokeGetCars(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(Wheel(instance).GetCars());
	}

	public static unsafe long InvokeMove7(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(Wheel(instance).Move((Finger)GCHandledObjects.GCHandleToObject(args[0]), *(int*)(args + 1)));
	}

	public static unsafe long InvokePartition(long instance, long* args)
	{
		// Slot 0 holds the list handle, and slots 1 and 2 hold the left and right indices, the
		// same layout InvokeQuickSort and InvokeSwap use.
		return GCHandledObjects.ObjectToGCHandle(Wheel(instance).partition((List<Car>)GCHandledObjects.GCHandleToObject(args[0]), *(int*)(args + 1), *(int*)(args + 2)));
	}

	public static unsafe long InvokeQuickSort(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(Wheel(instance).quickSort((List<Car>)GCHandledObjects.GCHandleToObject(args[0]), *(int*)(args + 1), *(int*)(args + 2)));
	}

	public static unsafe long InvokeRemoveCar(long instance, long* args)
	{
		// The RemoveMethod enum arrives as an int in slot 1, and dieTime as a float in slot 2.
		Wheel(instance).RemoveCar((GameObject)GCHandledObjects.GCHandleToObject(args[0]), (RemoveMethod)(*(int*)(args + 1)), *(float*)(args + 2));
		return -1L;
	}

	public static unsafe long InvokeReset(long instance, long* args)
	{
		Wheel(instance).Reset();
		return -1L;
	}

	public static unsafe long InvokeSetCarFader(long instance, long* args)
	{
		Wheel(instance).SetCarFader((GameObject)GCHandledObjects.GCHandleToObject(args[0]), (AlphaFader)GCHandledObjects.GCHandleToObject(args[1]));
		return -1L;
	}

	public static unsafe long InvokeSetCarPosition(long instance, long* args)
	{
		// Unlike the other slots, slot 1 holds an address. It is dereferenced as a Vector3
		// pointer, while the two floats sit directly in slots 2 and 3 and the TimeWarpFunc is a
		// handle in slot 4.
		Wheel(instance).SetCarPosition((GameObject)GCHandledObjects.GCHandleToObject(args[0]), *(Vector3*)args[1], *(float*)(args + 2), *(float*)(args + 3), (TimeWarpFunc)GCHandledObjects.GCHandleToObject(args[4]));
		return -1L;
	}

	public static unsafe long InvokeStart(long instance, long* args)
	{
		Wheel(instance).Start();
		return -1L;
	}

	public static unsafe long InvokeStationary7(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(Wheel(instance).Stationary((Finger)GCHandledObjects.GCHandleToObject(args[0]), *(int*)(args + 1)));
	}

	public static unsafe long InvokeSwap(long instance, long* args)
	{
		Wheel(instance).swap((List<Car>)GCHandledObjects.GCHandleToObject(args[0]), *(int*)(args + 1), *(int*)(args + 2));
		return -1L;
	}

	public static unsafe long InvokeTouch7(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(Wheel(instance).Touch((Finger)GCHandledObjects.GCHandleToObject(args[0]), *(int*)(args + 1)));
	}

	/// <summary>
	/// The nesting depth is read as an int from slot 0.
	/// </summary>
	public static unsafe long InvokeUnityDeserialize9(long instance, long* args)
	{
		Wheel(instance).Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeUnityRemapPPtrs9(long instance, long* args)
	{
		Wheel(instance).Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeUnitySerialize9(long instance, long* args)
	{
		Wheel(instance).Unity_Serialize(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeUpdate(long instance, long* args)
	{
		Wheel(instance).Update();
		return -1L;
	}

	public static unsafe long InvokeUpdateStackExtents(long instance, long* args)
	{
		Wheel(instance).UpdateStackExtents();
		return -1L;
	}

	internal partial class Car : IUnitySerializable
	{
		/// <summary>
		/// Needed so the serializer can build a Car and then fill it through Unity_Deserialize.
		/// </summary>
		public Car() {}

		/// <summary>
		/// Writes go, rot, then an Align, pos, dieTime, fader and removeMethod. The nested objects
		/// are written only while depth is at most 7.
		/// </summary>
		public virtual void Unity_Serialize(int depth)
		{
			if(depth <= 7)
				SerializedStateWriter.Instance.WriteUnityEngineObject(go);
			if(depth <= 7)
				 rot.Unity_Serialize(depth + 1);
			SerializedStateWriter.Instance.Align();
			if(depth <= 7)
			{
				// A null pos or fader is replaced with a new instance before writing, so
				// serializing changes the car. A car with no fader afterwards has one, which
				// Update in FerrisWheel.cs then updates each frame.
				if(pos == null)
					pos = new LinearInterpol();
				pos.Unity_Serialize(depth + 1);
			}
			SerializedStateWriter.Instance.WriteSingle(dieTime);
			if(depth <= 7)
			{
				if(fader == null)
					fader = new AlphaFader((IUnitySerializable)null);
				fader.Unity_Serialize(depth + 1);
			}
			// The enum is stored as its int value and cast back at read time, so reordering or
			// renumbering RemoveMethod changes the meaning of stored data.
			SerializedStateWriter.Instance.WriteInt32((int)removeMethod);
		}

		/// <summary>
		/// Reads in the exact order Unity_Serialize wrote, creating pos and fader if they are null
		/// so they can be filled in place.
		/// </summary>
		public virtual void Unity_Deserialize(int depth)
		{
			if(depth <= 7)
				go = SerializedStateReader.Instance.ReadUnityEngineObject() as GameObject;
			if(depth <= 7)
				 rot.Unity_Deserialize(depth + 1);
			SerializedStateReader.Instance.Align();
			if(depth <= 7)
			{
				if(pos == null)
					pos = new LinearInterpol();
				pos.Unity_Deserialize(depth + 1);
			}
			dieTime = SerializedStateReader.Instance.ReadSingle();
			if(depth <= 7)
			{
				if(fader == null)
					fader = new AlphaFader((IUnitySerializable)null);
				fader.Unity_Deserialize(depth + 1);
			}
			removeMethod = (FerrisWheel.RemoveMethod)SerializedStateReader.Instance.ReadInt32();
		}

		/// <summary>
		/// go is remapped at any depth. pos and fader are remapped only while depth is at most 7
		/// and they are non-null. rot is a Quaternion value with nothing to remap.
		/// </summary>
		public virtual void Unity_RemapPPtrs(int depth)
		{
			if((object)go != null)
				go = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(go) as GameObject;
			if(depth <= 7)
				if(pos != null)
					pos.Unity_RemapPPtrs(depth + 1);
			if(depth <= 7)
				if(fader != null)
					fader.Unity_RemapPPtrs(depth + 1);
		}
	}
}
