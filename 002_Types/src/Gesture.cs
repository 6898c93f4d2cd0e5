/*
 * Records one stretch of pointer input, either as a rest or as a press. A rest keeps only its
 * running duration in times[0]. A press keeps a position and a cumulative timestamp for each
 * sample, in matching slots of positions and times. GetPosition and IsUp answer queries with time
 * measured from the gesture's start. The serializers share one field order, and both skip the two
 * lists above depth 7.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class Gesture : IUnitySerializable
{
	public float timeElapsed;
	public bool rest;
	public List<Vector2> positions;
	public List<float> times;

	/// <summary>
	/// Builds a rest gesture: times holds a single slot that Add(deltaTime) keeps overwriting, and
	/// positions stays empty. Example: new Gesture(0.2) followed by Add(0.3) leaves times as [0.5].
	/// </summary>
	public Gesture(float deltaTime)
	{
		this.positions = new List<Vector2>();
		this.times = new List<float>();
		this.rest = true;
		this.times.Add(0f);
		this.Add(deltaTime);
	}

	/// <summary>
	/// Builds a press gesture; rest keeps its default false, and the first sample's timestamp is
	/// deltaTime rather than zero.
	/// </summary>
	public Gesture(float deltaTime, Vector2 position)
	{
		this.positions = new List<Vector2>();
		this.times = new List<float>();
		this.Add(deltaTime, position);
	}

	public virtual void Add(float deltaTime)
	{
		this.timeElapsed += deltaTime;
		this.times[0] = this.timeElapsed;
	}

	public virtual void Add(float deltaTime, Vector2 position)
	{
		this.timeElapsed += deltaTime;
		this.times.Add(this.timeElapsed);
		this.positions.Add(position);
	}

	/// <summary>
	/// Returns the first sample whose timestamp is at or after time, falling back to the last
	/// sample; with no positions it returns (0,0). Example: times [0.1, 0.3, 0.5] with time 0.2
	/// give positions[1], and time 0.9 gives positions[2].
	/// </summary>
	public virtual Vector2 GetPosition(float time)
	{
		Vector2 result = default(Vector2);
		for (int i = 0; i < this.positions.Count; i++)
		{
			if (this.times[i] >= time || i == this.positions.Count - 1)
			{
				return this.positions[i];
			}
		}

		return result;
	}

	/// <summary>
	/// True with fewer than two timestamps, or once time has passed the second-to-last one.
	/// Example: times [0.1, 0.3, 0.5] give true for time 0.4 and false for 0.2.
	/// </summary>
	public virtual bool IsUp(float time)
	{
		return this.times.Count < 2 || this.times[this.times.Count - 2] < time;
	}

	/// <summary>
	/// Leaves both lists null; Mouse uses it as an empty shell before deserializing into it, or in
	/// place of a null entry when writing.
	/// </summary>
	public Gesture(IUnitySerializable self)
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
		SerializedStateWriter.Instance.WriteSingle(this.timeElapsed);
		SerializedStateWriter.Instance.WriteBoolean(this.rest);
		SerializedStateWriter.Instance.Align();
		// A null list is written as count 0, so it reads back as an empty list.
		if (depth <= 7)
		{
			if (this.positions != null)
			{
				SerializedStateWriter.Instance.WriteInt32(this.positions.Count);
				for (int i = 0; i < this.positions.Count; i += 1)
				{
					this.positions[i].Unity_Serialize(depth + 1);
				}
			}
			else
			{
				SerializedStateWriter.Instance.WriteInt32(0);
			}
		}

		if (depth <= 7)
		{
			if (this.times != null)
			{
				SerializedStateWriter.Instance.WriteInt32(this.times.Count);
				for (int i = 0; i < this.times.Count; i += 1)
				{
					SerializedStateWriter.Instance.WriteSingle(this.times[i]);
				}
			}
			else
			{
				SerializedStateWriter.Instance.WriteInt32(0);
			}
		}
	}

	public virtual void Unity_Deserialize(int depth)
	{
		this.timeElapsed = SerializedStateReader.Instance.ReadSingle();
		this.rest = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		if (depth <= 7)
		{
			int count = SerializedStateReader.Instance.ReadInt32();
			this.positions = new List<Vector2>(count);
			for (int i = 0; i < count; i += 1)
			{
				Vector2 vector = default(Vector2);
				vector.Unity_Deserialize(depth + 1);
				this.positions.Add(vector);
			}
		}

		if (depth <= 7)
		{
			int count = SerializedStateReader.Instance.ReadInt32();
			this.times = new List<float>(count);
			for (int i = 0; i < count; i += 1)
			{
				this.times.Add(SerializedStateReader.Instance.ReadSingle());
			}
		}
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
	}

	protected internal Gesture(nuint dummy)
	{
	}

	public static unsafe long InvokeAdd(long instance, long* args)
	{
		((Gesture)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Add(*(float*) args);
		return -1L;
	}

	public static unsafe long InvokeAddWithPosition(long instance, long* args)
	{
		((Gesture)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Add(*(float*) args,
			*(Vector2*) (*(void**) (args + 1)));
		return -1L;
	}

	public static unsafe long InvokeGetPosition(long instance, long* args)
	{
		return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Gesture)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetPosition(*(float*) args));
	}

	public static unsafe long InvokeIsUp(long instance, long* args)
	{
		return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Gesture)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsUp(*(float*) args));
	}

	public static unsafe long InvokeUnityDeserialize(long instance, long* args)
	{
		((Gesture)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*) args);
		return -1L;
	}

	public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		((Gesture)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*) args);
		return -1L;
	}

	public static unsafe long InvokeUnitySerialize(long instance, long* args)
	{
		((Gesture)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*) args);
		return -1L;
	}
}
