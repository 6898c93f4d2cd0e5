/*
 * Produces binary STL bytes for one part mesh when the archive asks for the entry's data. GetData
 * adds itself and a pair of events to a static list shared under a mutex, then blocks until one
 * event is set. Event 1 makes it return null. Otherwise it builds a scaled copy of the mesh,
 * tessellating and displacing it when a displacement map exists, and writes STL into memory.
 * Serialization stores the name, indices, size, displacement amount and the nested mesh and map,
 * and creates empty instances for either one when it is null.
 */
using UnityEngine;
using UE = UnityEngine;
using System.IO;
using System.Threading;
using Boo.Lang.Runtime;
using UnityEngine.Serialization;
using System.Collections.Generic;

[System.Serializable]
public class GeomFileEntry : ArchiveEntry, UnityEngine.IUnitySerializable
{
	[System.NonSerialized] static public int numGenerated = 0;
	public int partIndex;
	public int partID;
	public float size;
	public float dispAmount;
	public PartMesh mesh;
	public DisplacementMap dispMap;
	[System.NonSerialized] static public List<KeyValuePair<GeomFileEntry, ManualResetEvent[]>> pendingGeoms = new System.Collections.Generic.List<KeyValuePair<GeomFileEntry, ManualResetEvent[]>>();
	[System.NonSerialized] static public Mutex pendingGeomsLock = new Mutex();
	public GeomFileEntry (string fileName, int partIndex) : base (fileName)
	{
		size = 1;
		this.partIndex = partIndex;
	}

	public override byte[] GetData ()
	{
		// Event 0 lets generation go ahead and event 1 cancels it; whoever takes the entry from
		// pendingGeoms is expected to set one.
		ManualResetEvent[] readyUp = { new ManualResetEvent(false), new ManualResetEvent(false) };
		pendingGeomsLock.WaitOne();
		pendingGeoms.Add(new KeyValuePair<GeomFileEntry, ManualResetEvent[]>(this, readyUp));
		pendingGeomsLock.ReleaseMutex();
		// Waits with no timeout, so the thread blocks until some code sets one of the two events.
		if (WaitHandle.WaitAny(readyUp) != 1)
		{
			PartMesh copy = new PartMesh();

			// sizePad scales the copied geometry and also the displacement distance below.
			float sizePad = size * RealizerPane.PRINT_SIZE_RATIO;
			if (!RuntimeServices.EqualityOperator(dispMap, null))
			{
				// The triangle limit is multiplied by 3 to match the index-count argument that the
				// other branch fills with mesh.numTids.
				int minVerts = RealizerPane.MAX_PRINT_VERTS;
				int minTris = RealizerPane.MAX_PRINT_TRIS * 3;
				copy.DeepCopyFrom(mesh, minVerts, minTris, sizePad, true);

				// Edge length grows with parts larger than 1. For size 3 it is PRINT_MAXEL·(1 +
				// 2·MAXEL_GROWTH); for size 1 or below it is PRINT_MAXEL.
				float maxel = size > 1 ? RealizerPane.PRINT_MAXEL * (1 + (size - 1) * RealizerPane.MAXEL_GROWTH) : RealizerPane.PRINT_MAXEL;
				Geometry.Tesselate(copy, maxel, Inventory.MIN_NORM, StateControl.SUBDIVLEV_PRINT);
				copy.ShrinkToFit();
				// The multi-vertex list exists only for Displace and is cleared right after, along
				// with enMap, before a forced collection.
				copy.mvList = Geometry.CreateMultiVertexList(copy.masterMap);
				copy.verts = dispMap.Displace(copy, dispAmount * sizePad);
				copy.mvList = null;
				copy.enMap = null;
				copy.mvList = null;
				GCHack.BigFree();
			} else {
				copy.DeepCopyFrom(mesh, mesh.numVerts, mesh.numTids, sizePad, true);
			}
			MemoryStream st = new MemoryStream();
			List<int[]> tids = new List<int[]>();
			tids.Add(copy.tids);
			ExportSTL.ExportBinary(copy.verts, tids, st);
			// ToArray still returns the contents of a closed MemoryStream, so disposing before the
			// return is harmless.
			st.Dispose();
			copy.verts = null;
			copy.tids = null;
			copy.uvs = null;
			copy.dnorms = null;
			GCHack.BigFree();
			numGenerated++;
			return st.ToArray ();
		} else return null;
	}

	/// <summary>
	/// A null mesh or dispMap is replaced with an empty instance before writing, so serializing can
	/// change this object; the order must match Unity_Deserialize.
	/// </summary>
	public override void Unity_Serialize(int depth){
		SerializedStateWriter.Instance.WriteString((string) entryName);
		SerializedStateWriter.Instance.WriteInt32((int) partIndex);
		SerializedStateWriter.Instance.WriteInt32((int) partID);
		SerializedStateWriter.Instance.WriteSingle((float) size);
		SerializedStateWriter.Instance.WriteSingle((float) dispAmount);
		if (depth <= 7) { 
			if(mesh == null){mesh = new PartMesh();}
			mesh.Unity_Serialize(depth+1);
		}
		if (depth <= 7) { 
			if(dispMap == null){dispMap = new DisplacementMap((UnityEngine.IUnitySerializable) null);}
			dispMap.Unity_Serialize(depth+1);
		}
	}

	public override void Unity_Deserialize(int depth){
		entryName = (string) SerializedStateReader.Instance.ReadString();
		partIndex = (int) SerializedStateReader.Instance.ReadInt32();
		partID = (int) SerializedStateReader.Instance.ReadInt32();
		size = (float) SerializedStateReader.Instance.ReadSingle();
		dispAmount = (float) SerializedStateReader.Instance.ReadSingle();
		if (depth <= 7) { 
			if(mesh == null){mesh = new PartMesh();}
			mesh.Unity_Deserialize(depth+1);
		}
		if (depth <= 7) { 
			if(dispMap == null){dispMap = new DisplacementMap((UnityEngine.IUnitySerializable) null);}
			dispMap.Unity_Deserialize(depth+1);
		}
	}

	/// <summary>
	/// Holds no object references itself, so it only forwards the remap to the nested mesh and map
	/// within the depth limit.
	/// </summary>
	public override void Unity_RemapPPtrs(int depth){
		if (depth <= 7) { 
			if(mesh != null){mesh.Unity_RemapPPtrs(depth+1);}
		}
		if (depth <= 7) { 
			if(dispMap != null){dispMap.Unity_RemapPPtrs(depth+1);}
		}
	}
}
