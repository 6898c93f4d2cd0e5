/*
 * Pairs a PartControl reference with an integer index and carries both through Unity's serialized
 * state, remapping the reference when object pointers are rebuilt.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using WinRTBridge;
using Boo.Lang.Runtime;

[Serializable]
public class PartIndexPair : IUnitySerializable
{
	public PartControl part;

	public int index;

	public PartIndexPair(PartControl p, int i)
	{
		part = p;
		index = i;
	}

	/// <summary>
	/// Leaves part null and index 0.
	/// </summary>
	public PartIndexPair(IUnitySerializable self)
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
		// At depth 8 or more, part is skipped and only index is written; Unity_Deserialize makes
		// the same depth test, so reader and writer stay aligned.
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(part);
		}
		SerializedStateWriter.Instance.WriteInt32(index);
	}

	public virtual void Unity_Deserialize(int depth)
	{
		if (depth <= 7)
		{
			// The as cast leaves part null if the stored object is not a PartControl.
			part = SerializedStateReader.Instance.ReadUnityEngineObject() as PartControl;
		}
		index = SerializedStateReader.Instance.ReadInt32();
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
		if ((object)part != null)
		{
			// Swaps in the replacement object the remapper gives; a result that is not a
			// PartControl becomes null.
			part = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(part) as PartControl;
		}
	}

	protected internal PartIndexPair(UIntPtr dummy)
	{
	}

	public unsafe static long InvokeUnityDeserialize(long instance, long* args)
	{
		((PartIndexPair)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		((PartIndexPair)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUnitySerialize(long instance, long* args)
	{
		((PartIndexPair)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
		return -1L;
	}
}
