/*
 * Keeps two shared recording tracks and, each frame, feeds every track whose recording flag is set
 * from the left mouse button and the cursor position. Both lists are static, so all MouseRecord
 * components share them, and each Start appends two more entries. Update reads indices 0 and 1 of
 * both lists, so Start must have run before the first Update.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

[Serializable]
public class MouseRecord : MonoBehaviour, IUnitySerializable
{
	/// <summary>
	/// Track i pairs with recording[i]; Update only uses the first two.
	/// </summary>
	[NonSerialized] public static List<Mouse> mice = new List<Mouse>();

	/// <summary>
	/// Start adds both flags as false, so nothing records until a flag is set.
	/// </summary>
	[NonSerialized] public static List<bool> recording = new List<bool>();

	public MouseRecord()
	{
	}

	public virtual void Start()
	{
		MouseRecord.mice.Add(new Mouse(0));
		MouseRecord.mice.Add(new Mouse(1));
		MouseRecord.recording.Add(false);
		MouseRecord.recording.Add(false);
	}

	public virtual void Update()
	{
		for (int i = 0; i < 2; i++)
		{
			if (MouseRecord.recording[i])
			{
				// The first frame of a press opens a new gesture, held frames add samples, and any
				// frame without the button extends or opens a rest span. Both tracks sample the
				// same button and cursor, and the cast drops the z component of
				// Input.mousePosition.
				if (Input.GetMouseButtonDown(0))
				{
					MouseRecord.mice[i].Down(Time.deltaTime, (Vector2)Input.mousePosition);
				}
				else if (Input.GetMouseButton(0))
				{
					MouseRecord.mice[i].Move(Time.deltaTime, (Vector2)Input.mousePosition);
				}
				else
				{
					MouseRecord.mice[i].Rest(Time.deltaTime);
				}

			}
		}
	}

	/// <summary>
	/// Replaces the tracks with two empty ones but leaves the recording flags as they were.
	/// </summary>
	public static void Clear()
	{
		MouseRecord.mice = new List<Mouse>();
		MouseRecord.mice.Add(new Mouse(0));
		MouseRecord.mice.Add(new Mouse(1));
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

	protected internal MouseRecord(nuint dummy) : base(dummy)
	{
	}

	public static unsafe long InvokeClear(long instance, long* args)
	{
		MouseRecord.Clear();
		return -1L;
	}

	public static unsafe long InvokeMain(long instance, long* args)
	{
		((MouseRecord)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Main();
		return -1L;
	}

	public static unsafe long InvokeStart(long instance, long* args)
	{
		((MouseRecord)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
		return -1L;
	}

	public static unsafe long InvokeUnityDeserialize(long instance, long* args)
	{
		((MouseRecord)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*) args);
		return -1L;
	}

	public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		((MouseRecord)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*) args);
		return -1L;
	}

	public static unsafe long InvokeUnitySerialize(long instance, long* args)
	{
		((MouseRecord)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*) args);
		return -1L;
	}

	public static unsafe long InvokeUpdate(long instance, long* args)
	{
		((MouseRecord)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update();
		return -1L;
	}
}
