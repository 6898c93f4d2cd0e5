/*
 * PartMesh stores a mesh as parallel arrays whose capacity can exceed the used counts numVerts and
 * numTids. DeepCopyFrom fills this instance with new arrays sized to a requested capacity;
 * ShallowCopyFrom shares the source's arrays; ShrinkToFit trims the arrays to the counts.
 * Unity_Serialize and Unity_Deserialize write and read the fields in one fixed order through
 * SerializedStateWriter and SerializedStateReader. The static *Bridge methods turn GC handles and
 * a packed argument buffer into calls on these instance methods.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.Serialization;
using UnityScript.Lang;
using Array = System.Array;
using WinRTBridge;

[Serializable]
public class PartMesh : IUnitySerializable
{
	public Vector3[] verts;

	/// <summary>
	/// Used length of verts, uvs, dnorms and masterMap; the arrays themselves may be longer.
	/// </summary>
	public int numVerts;

	public int[] tids;

	/// <summary>
	/// Used length of tids and enMap, which may also be shorter than the arrays.
	/// </summary>
	public int numTids;

	public Vector2[] uvs;

	public Vector3[] dnorms;

	public int[] masterMap;

	public int[] enMap;

	public int[] mvList;

	public PartMesh()
	{
	}

	public virtual PartMesh DeepCopyFrom(PartMesh srcMesh, int allocVerts, int allocTids, float scale, bool swapXY)
	{
		// Capacity is the larger of the request and this instance's current count: allocVerts 100
		// with numVerts 40 gives 100, while allocVerts 10 with numVerts 40 gives 40.
		int num = ((allocVerts <= numVerts) ? numVerts : allocVerts);
		int num2 = ((allocTids <= numTids) ? numTids : allocTids);
		// Counts become the source counts, not the source array lengths, so any spare room in the
		// source is not copied as used. Each source count must not exceed the capacity above.
		numVerts = srcMesh.numVerts;
		numTids = srcMesh.numTids;
		verts = new Vector3[num];
		uvs = new Vector2[num];
		dnorms = new Vector3[num];
		for (int i = 0; i < numVerts; i++)
		{
			if (swapXY)
			{
				verts[i].x = srcMesh.verts[i].x * scale;
				verts[i].y = srcMesh.verts[i].y * scale;
				verts[i].z = srcMesh.verts[i].z * scale;
			}
			else
			{
				// Each source vertex is multiplied by scale, so a scale of 1 copies it as it is.
				verts[i] = srcMesh.verts[i] * scale;
			}
			uvs[i] = srcMesh.uvs[i];
			dnorms[i] = srcMesh.dnorms[i];
		}
		// When the source has no masterMap, this instance keeps whatever masterMap it already
		// held.
		if (!RuntimeServices.EqualityOperator(srcMesh.masterMap, null))
		{
			masterMap = new int[num];
			for (int j = 0; j < numVerts; j++)
			{
				masterMap[j] = srcMesh.masterMap[j];
			}
		}
		// DeepCopyFrom does not assign mvList, so this instance keeps its own mvList.
		enMap = new int[num2];
		tids = new int[num2];
		for (int k = 0; k < numTids; k++)
		{
			tids[k] = srcMesh.tids[k];
			enMap[k] = srcMesh.enMap[k];
		}
		// Unused enMap slots are set to -1, while unused tids slots stay 0; with allocTids 10 and
		// 6 source tids, enMap[6..9] become -1.
		for (int l = numTids; l < num2; l++)
		{
			enMap[l] = -1;
		}
		return this;
	}

	public virtual PartMesh ShallowCopyFrom(PartMesh srcMesh)
	{
		// The arrays are shared with srcMesh rather than copied, so later writes through either
		// mesh show up in both.
		verts = srcMesh.verts;
		numVerts = srcMesh.numVerts;
		tids = srcMesh.tids;
		numTids = srcMesh.numTids;
		uvs = srcMesh.uvs;
		dnorms = srcMesh.dnorms;
		masterMap = srcMesh.masterMap;
		enMap = srcMesh.enMap;
		mvList = srcMesh.mvList;
		return this;
	}

	public virtual void ShrinkToFit()
	{
		// Afterwards each array's Length equals its count, which drops any spare capacity left by
		// DeepCopyFrom.
		Array.Resize(ref verts, numVerts);
		Array.Resize(ref tids, numTids);
		Array.Resize(ref uvs, numVerts);
		Array.Resize(ref dnorms, numVerts);
		if (masterMap != null)
		{
			Array.Resize(ref masterMap, numVerts);
		}
		if (enMap != null)
		{
			Array.Resize(ref enMap, numTids);
		}
	}

	public virtual void Unity_Serialize(int depth)
	{
		// Past depth 7 the arrays are skipped, but numVerts and numTids are still written, so the
		// reader must be called with the same depth to stay aligned.
		if (depth <= 7)
		{
			if (verts == null)
			{
				// A null array is written as length 0, so after a round trip it comes back as an
				// empty array, not null.
				SerializedStateWriter.Instance.WriteInt32(0);
			}
			else
			{
				SerializedStateWriter.Instance.WriteInt32(verts.Length);
				for (int i = 0; i < verts.Length; i++)
				{
					verts[i].Unity_Serialize(depth + 1);
				}
			}
		}
		// The count is written after its array, and Unity_Deserialize reads the values in exactly
		// this order; reordering either method breaks the stream.
		SerializedStateWriter.Instance.WriteInt32(numVerts);
		if (depth <= 7)
		{
			if (tids == null)
			{
				SerializedStateWriter.Instance.WriteInt32(0);
			}
			else
			{
				SerializedStateWriter.Instance.WriteInt32(tids.Length);
				for (int j = 0; j < tids.Length; j++)
				{
					SerializedStateWriter.Instance.WriteInt32(tids[j]);
				}
			}
		}
		SerializedStateWriter.Instance.WriteInt32(numTids);
		if (depth <= 7)
		{
			if (uvs == null)
			{
				SerializedStateWriter.Instance.WriteInt32(0);
			}
			else
			{
				SerializedStateWriter.Instance.WriteInt32(uvs.Length);
				for (int k = 0; k < uvs.Length; k++)
				{
					uvs[k].Unity_Serialize(depth + 1);
				}
			}
		}
		if (depth <= 7)
		{
			if (dnorms == null)
			{
				SerializedStateWriter.Instance.WriteInt32(0);
			}
			else
			{
				SerializedStateWriter.Instance.WriteInt32(dnorms.Length);
				for (int l = 0; l < dnorms.Length; l++)
				{
					dnorms[l].Unity_Serialize(depth + 1);
				}
			}
		}
		if (depth <= 7)
		{
			if (masterMap == null)
			{
				SerializedStateWriter.Instance.WriteInt32(0);
			}
			else
			{
				SerializedStateWriter.Instance.WriteInt32(masterMap.Length);
				for (int m = 0; m < masterMap.Length; m++)
				{
					SerializedStateWriter.Instance.WriteInt32(masterMap[m]);
				}
			}
		}
		if (depth <= 7)
		{
			if (enMap == null)
			{
				SerializedStateWriter.Instance.WriteInt32(0);
			}
			else
			{
				SerializedStateWriter.Instance.WriteInt32(enMap.Length);
				for (int n = 0; n < enMap.Length; n++)
				{
					SerializedStateWriter.Instance.WriteInt32(enMap[n]);
				}
			}
		}
		if (depth > 7)
		{
			return;
		}
		if (mvList == null)
		{
			SerializedStateWriter.Instance.WriteInt32(0);
		}
		else
		{
			SerializedStateWriter.Instance.WriteInt32(mvList.Length);
			for (int num = 0; num < mvList.Length; num++)
			{
				SerializedStateWriter.Instance.WriteInt32(mvList[num]);
			}
		}
	}

	public virtual void Unity_Deserialize(int depth)
	{
		if (depth <= 7)
		{
			// Each array is rebuilt at the length that was written, which restores any spare
			// capacity the mesh had when it was serialized.
			verts = new Vector3[SerializedStateReader.Instance.ReadInt32()];
			for (int i = 0; i < verts.Length; i++)
			{
				Vector3 vector = default(Vector3);
				vector.Unity_Deserialize(depth + 1);
				verts[i] = vector;
			}
		}
		numVerts = SerializedStateReader.Instance.ReadInt32();
		if (depth <= 7)
		{
			tids = new int[SerializedStateReader.Instance.ReadInt32()];
			for (int j = 0; j < tids.Length; j++)
			{
				tids[j] = SerializedStateReader.Instance.ReadInt32();
			}
		}
		numTids = SerializedStateReader.Instance.ReadInt32();
		if (depth <= 7)
		{
			uvs = new Vector2[SerializedStateReader.Instance.ReadInt32()];
			for (int k = 0; k < uvs.Length; k++)
			{
				Vector2 vector2 = default(Vector2);
				vector2.Unity_Deserialize(depth + 1);
				uvs[k] = vector2;
			}
		}
		if (depth <= 7)
		{
			dnorms = new Vector3[SerializedStateReader.Instance.ReadInt32()];
			for (int l = 0; l < dnorms.Length; l++)
			{
				Vector3 vector2 = default(Vector3);
				vector2.Unity_Deserialize(depth + 1);
				dnorms[l] = vector2;
			}
		}
		if (depth <= 7)
		{
			masterMap = new int[SerializedStateReader.Instance.ReadInt32()];
			for (int m = 0; m < masterMap.Length; m++)
			{
				masterMap[m] = SerializedStateReader.Instance.ReadInt32();
			}
		}
		if (depth <= 7)
		{
			enMap = new int[SerializedStateReader.Instance.ReadInt32()];
			for (int n = 0; n < enMap.Length; n++)
			{
				enMap[n] = SerializedStateReader.Instance.ReadInt32();
			}
		}
		// Past depth 7 only the two counts are read, matching what Unity_Serialize wrote at that
		// depth.
		if (depth > 7)
		{
			return;
		}
		mvList = new int[SerializedStateReader.Instance.ReadInt32()];
		for (int num = 0; num < mvList.Length; num++)
		{
			mvList[num] = SerializedStateReader.Instance.ReadInt32();
		}
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
	}

	protected internal PartMesh(UIntPtr dummy)
	{
	}

	/// <summary>
	/// args holds one 64-bit slot per argument: slot 0 is the source handle, slots 1 and 2 are read
	/// as ints, slot 3 as a float and slot 4 as a byte flag, each from the start of its slot.
	/// </summary>
	public static unsafe long DeepCopyBridge(long instance, long* args)
	{
		PartMesh target = (PartMesh)GCHandledObjects.GCHandleToObject(instance);
		PartMesh source = (PartMesh)GCHandledObjects.GCHandleToObject(*args);
		return GCHandledObjects.ObjectToGCHandle(target.DeepCopyFrom(source, *(int*)(args + 1), *(int*)(args + 2), *(float*)(args + 3), *(sbyte*)(args + 4) != 0));
	}

	public static unsafe long ShallowCopyBridge(long instance, long* args)
	{
		PartMesh target = (PartMesh)GCHandledObjects.GCHandleToObject(instance);
		PartMesh source = (PartMesh)GCHandledObjects.GCHandleToObject(*args);
		return GCHandledObjects.ObjectToGCHandle(target.ShallowCopyFrom(source));
	}

	public static unsafe long ShrinkToFitBridge(long instance, long* args)
	{
		((PartMesh)GCHandledObjects.GCHandleToObject(instance)).ShrinkToFit();
		// The void bridges return -1 because they have no object to hand back as a handle.
		return -1L;
	}

	public static unsafe long DeserializeBridge(long instance, long* args)
	{
		((PartMesh)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public static unsafe long RemapPPtrsBridge(long instance, long* args)
	{
		((PartMesh)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public static unsafe long SerializeBridge(long instance, long* args)
	{
		((PartMesh)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
		return -1L;
	}
}
