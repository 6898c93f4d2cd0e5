/*
 * Holds one recorded track of pointer input as a list of Gesture objects: rest spans and press
 * spans. Recording calls Rest, Down and Move with each frame's deltaTime. Playback then walks
 * playbackGesture and gestureTimer through the list, deriving mouseState and mousePosition for the
 * current frame from the state its previous call left. The serializers write the list, timers,
 * index, state and position in one fixed order that the reader mirrors.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class Mouse : IUnitySerializable
{
	public int mouseId;
	public List<Gesture> gestures;
	public float playbackTimer;
	/// <summary>
	/// Time since the current playback gesture began; reset to 0 on each advance, which drops any
	/// overshoot past the previous gesture's end.
	/// </summary>
	public float gestureTimer;
	/// <summary>
	/// Index into gestures of the span being replayed; reaching gestures.Count means playback has
	/// ended.
	/// </summary>
	public int playbackGesture;
	public MouseState mouseState;
	public Vector2 mousePosition;

	public Mouse(int id)
	{
		this.gestures = new List<Gesture>();
		this.mouseState = MouseState.Rest;
		this.mouseId = id;
	}

	/// <summary>
	/// Extends a trailing rest gesture or starts a new one, so consecutive idle frames merge into
	/// one rest span.
	/// </summary>
	public virtual void Rest(float deltaTime)
	{
		if (this.gestures.Count != 0 && this.gestures[this.gestures.Count - 1].rest)
		{
			this.gestures[this.gestures.Count - 1].Add(deltaTime);
		}
		else
		{
			this.gestures.Add(new Gesture(deltaTime));
		}

	}

	public virtual void Down(float deltaTime, Vector2 position)
	{
		this.gestures.Add(new Gesture(deltaTime, position));
	}

	/// <summary>
	/// On an empty track the sample starts a new press. Otherwise it goes to the last gesture,
	/// whatever its kind.
	/// </summary>
	public virtual void Move(float deltaTime, Vector2 position)
	{
		if (this.gestures.Count == 0)
		{
			this.Down(deltaTime, position);
			return;
		}

		this.gestures[this.gestures.Count - 1].Add(deltaTime, position);
	}

	/// <summary>
	/// Does nothing on an empty track. Example with deltaTime 0.2 and a first rest gesture of
	/// length 0.5: the timer reads 0.2 and then 0.4 with state Rest, then 0.6 passes the end and
	/// the index moves on.
	/// </summary>
	public virtual void Playback(float deltaTime)
	{
		if (this.gestures.Count == 0)
		{
			return;
		}

		this.playbackTimer += deltaTime;
		this.gestureTimer += deltaTime;
		if (this.gestureTimer <= this.gestures[this.playbackGesture].timeElapsed)
		{
			if (this.gestures[this.playbackGesture].rest)
			{
				this.mouseState = MouseState.Rest;
				return;
			}

			this.mousePosition = this.gestures[this.playbackGesture].GetPosition(this.gestureTimer);
			// Only a pointer already Down or Move can turn Up or keep moving; a state of Rest or
			// Up falls through to Rest, so Up is held for at most one frame.
			if (this.mouseState != MouseState.Rest && this.mouseState != MouseState.Up)
			{
				if (this.gestures[this.playbackGesture].IsUp(this.gestureTimer))
				{
					this.mouseState = MouseState.Up;
					return;
				}

				this.mouseState = MouseState.Move;
				return;
			}

			this.mouseState = MouseState.Rest;
		}
		else
		{
			this.playbackGesture += 1;
			this.gestureTimer = 0;
			if (this.playbackGesture >= this.gestures.Count)
			{
				this.mouseState = MouseState.Ended;
				return;
			}

			// Entering a rest span straight from a press reports Up first; the following frames
			// report Rest.
			if (this.gestures[this.playbackGesture].rest && this.mouseState != MouseState.Up && this.mouseState != MouseState.Rest)
			{
				this.mouseState = MouseState.Up;
				return;
			}

			// Entering a press span reports Down at its first recorded position.
			if (!this.gestures[this.playbackGesture].rest)
			{
				this.mousePosition = this.gestures[this.playbackGesture].GetPosition(0f);
				this.mouseState = MouseState.Down;
				return;
			}

			this.mouseState = MouseState.Rest;
		}
	}

	public Mouse(IUnitySerializable self)
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
		SerializedStateWriter.Instance.WriteInt32(this.mouseId);
		// A skipped list writes nothing, not even a count, so these depth checks must match the
		// reader's.
		if (depth <= 7)
		{
			if (this.gestures != null)
			{
				SerializedStateWriter.Instance.WriteInt32(this.gestures.Count);
				for (int i = 0; i < this.gestures.Count; i += 1)
				{
					Gesture gesture = this.gestures[i];
					// A null entry is written as an empty gesture, so it reads back as a non-null
					// gesture with rest false, time 0 and empty lists.
					if (gesture == null)
					{
						gesture = new Gesture((IUnitySerializable) null);
					}

					gesture.Unity_Serialize(depth + 1);
				}
			}
			else
			{
				SerializedStateWriter.Instance.WriteInt32(0);
			}
		}

		SerializedStateWriter.Instance.WriteSingle(this.playbackTimer);
		SerializedStateWriter.Instance.WriteSingle(this.gestureTimer);
		SerializedStateWriter.Instance.WriteInt32(this.playbackGesture);
		// The state travels as its integer value, so reordering MouseState members changes what
		// saved data means.
		SerializedStateWriter.Instance.WriteInt32((int) this.mouseState);
		if (depth <= 7)
		{
			this.mousePosition.Unity_Serialize(depth + 1);
		}

		SerializedStateWriter.Instance.Align();
	}

	public virtual void Unity_Deserialize(int depth)
	{
		this.mouseId = SerializedStateReader.Instance.ReadInt32();
		if (depth <= 7)
		{
			int count = SerializedStateReader.Instance.ReadInt32();
			this.gestures = new List<Gesture>(count);
			for (int i = 0; i < count; i += 1)
			{
				// Each entry starts as an empty shell whose lists are filled by its own
				// Unity_Deserialize.
				Gesture gesture = new Gesture((IUnitySerializable) null);
				gesture.Unity_Deserialize(depth + 1);
				this.gestures.Add(gesture);
			}
		}

		this.playbackTimer = SerializedStateReader.Instance.ReadSingle();
		this.gestureTimer = SerializedStateReader.Instance.ReadSingle();
		this.playbackGesture = SerializedStateReader.Instance.ReadInt32();
		this.mouseState = (MouseState)SerializedStateReader.Instance.ReadInt32();
		if (depth <= 7)
		{
			this.mousePosition.Unity_Deserialize(depth + 1);
		}

		SerializedStateReader.Instance.Align();
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
		if (depth > 7)
		{
			return;
		}

		if (this.gestures == null)
		{
			return;
		}

		for (int i = 0; i < this.gestures.Count; i += 1)
		{
			Gesture gesture = this.gestures[i];
			if (gesture != null)
			{
				gesture.Unity_RemapPPtrs(depth + 1);
			}
		}
	}

	protected internal Mouse(nuint dummy)
	{
	}

	public static unsafe long InvokeDown(long instance, long* args)
	{
		((Mouse)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Down(*(float*) args,
			*(Vector2*) (*(void**) (args + 1)));
		return -1L;
	}

	public static unsafe long InvokeMove(long instance, long* args)
	{
		((Mouse)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Move(*(float*) args,
			*(Vector2*) (*(void**) (args + 1)));
		return -1L;
	}

	public static unsafe long InvokePlayback(long instance, long* args)
	{
		((Mouse)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Playback(*(float*) args);
		return -1L;
	}

	public static unsafe long InvokeRest(long instance, long* args)
	{
		((Mouse)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Rest(*(float*) args);
		return -1L;
	}

	public static unsafe long InvokeUnityDeserialize(long instance, long* args)
	{
		((Mouse)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(
			*(int*) args);
		return -1L;
	}

	public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		((Mouse)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(
			*(int*) args);
		return -1L;
	}

	public static unsafe long InvokeUnitySerialize(long instance, long* args)
	{
		((Mouse)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(
			*(int*) args);
		return -1L;
	}
}
