using System;
using System.Collections.Generic;
using CompilerGenerated;
using UnityEngine;

/// <summary>
/// The parts and displacement images of the kits, loaded from Resources on first use and kept
/// until they time out:
///   part prefab         Kits/&lt;kit&gt;/Parts/L0/&lt;item&gt;   a GameObject named after the item; its first
///                       child with a MeshFilter holds the part's mesh
///   displacement image  Kits/&lt;kit&gt;/DispMaps/&lt;item&gt;  a Texture2D whose grey value is the height
/// Level 0 of a part is its mesh as modelled; level n is that mesh subdivided in n passes. With
/// Inv.PartFlags.Async, GetPart queues the subdivision on a worker thread and returns null until
/// IsPartReady says the level is there.
/// </summary>
[Serializable]
public class SimpleInventory : IInventory
{
	/// <summary>
	/// Makes one subdivision level of a part from its level 0 mesh. Touches no engine object, so
	/// it can run on a worker thread.
	/// </summary>
	[Serializable]
	public class TesselationJob
	{
		public PartMesh source;
		public int level;
		public int maxVerts;

		public TesselationJob(PartMesh source, int level, int maxVerts)
		{
			this.source = source;
			this.level = level;
			this.maxVerts = maxVerts;
		}

		protected internal TesselationJob(UIntPtr dummy)
		{
		}

		/// <summary>
		/// Edges longer than Inventory.DEFAULT_MAXEL are halved in up to level passes, until the
		/// mesh reaches maxVerts vertices (or six times as many triangle indices).
		/// </summary>
		public virtual PartMesh Run()
		{
			int verts = Mathf.Max(maxVerts, source.numVerts);
			PartMesh mesh = new PartMesh().DeepCopyFrom(source, verts, Mathf.Max(verts * 6, source.numTids), 1f, false);
			Geometry.Tesselate(mesh, Inventory.DEFAULT_MAXEL, Inventory.MIN_NORM, level);
			mesh.ShrinkToFit();
			mesh.mvList = Geometry.CreateMultiVertexList(mesh.masterMap);
			if (Inventory.LOG_TESSELATIONS)
				SimpleThreadPool.Log("Tesselated to level " + level + ": " + source.numVerts + " -> " + mesh.numVerts + " vertices, " + source.numTids / 3 + " -> " + mesh.numTids / 3 + " triangles");
			return mesh;
		}
	}

	/// <summary>
	/// Everything known about one part. mesh and data are null for a prefab without a mesh;
	/// levels[0] is made on first use; pending marks the levels a job is making.
	/// </summary>
	private class PartEntry
	{
		public int kitID;
		public int itemID;
		public GameObject partObject;
		public Mesh mesh;
		public PartMesh[] levels = new PartMesh[(int)Inv.SubdivRange.Max + 1];
		public bool[] pending = new bool[(int)Inv.SubdivRange.Max + 1];
		public PartData data;
	}

	/// <summary>
	/// Pixels per tile in a displacement image: a 128 pixel wide image spans 4 tiles.
	/// </summary>
	private const int SOURCE_TILEDIM = 32;

	private Dictionary<int, PartEntry> parts = new Dictionary<int, PartEntry>();
	private Dictionary<long, DispMap> dispMaps = new Dictionary<long, DispMap>();
	private object sync = new object();
	private SimplePool tesselator;

	public SimpleInventory()
	{
	}

	protected internal SimpleInventory(UIntPtr dummy)
	{
	}

	/// <summary>
	/// The part's prefab (not a copy), or null if the kit has no such item.
	/// </summary>
	public virtual GameObject GetPartObject(int kitID, int itemID)
	{
		PartEntry entry = FindPart(kitID, itemID);
		return entry == null ? null : entry.partObject;
	}

	/// <summary>
	/// The part at a subdivision level, shared: callers must not change it. Null if the part or its
	/// mesh is missing, and with Inv.PartFlags.Async while the level is still being made. With
	/// Inv.PartFlags.ForPrint a subdivided level is made now, with the larger print vertex budget,
	/// and not kept.
	/// </summary>
	public virtual PartMesh GetPart(int kitID, int itemID, int subdivLev, Inv.PartFlags flags)
	{
		if (subdivLev < (int)Inv.SubdivRange.Min || subdivLev > (int)Inv.SubdivRange.Max)
		{
			Debug.Log("Invalid subdivision level " + subdivLev + " for part " + itemID);
			return null;
		}
		PartEntry entry = FindPart(kitID, itemID);
		PartMesh baseMesh = BaseMesh(entry);
		if (baseMesh == null || subdivLev == 0)
			return baseMesh;
		if ((flags & Inv.PartFlags.ForPrint) != 0)
			return new TesselationJob(baseMesh, subdivLev, Inventory.MAX_P_VERTS).Run();
		TesselationJob job = new TesselationJob(baseMesh, subdivLev, Inventory.MAX_NP_VERTS);
		lock (sync)
		{
			entry.data.used[subdivLev - 1] = Time.time;
			if (entry.levels[subdivLev] != null || entry.pending[subdivLev])
				return entry.levels[subdivLev];
			if ((flags & Inv.PartFlags.Async) != 0)
			{
				entry.pending[subdivLev] = true;
				if (tesselator == null)
					tesselator = new SimplePool(1);
				// The pool starts itself on the first task.
				tesselator.EnqueueTask(job, delegate(object task) { FinishJob(entry, (TesselationJob)task); });
				return null;
			}
		}
		PartMesh mesh = job.Run();
		lock (sync)
		{
			entry.levels[subdivLev] = mesh;
		}
		return mesh;
	}

	/// <summary>
	/// True once GetPart would return the level at once.
	/// </summary>
	public virtual bool IsPartReady(int kitID, int itemID, int subdivLevel)
	{
		if (subdivLevel < (int)Inv.SubdivRange.Min || subdivLevel > (int)Inv.SubdivRange.Max)
			return false;
		PartEntry entry = FindPart(kitID, itemID);
		if (entry == null || entry.mesh == null)
			return false;
		if (subdivLevel == 0)
			return true;
		lock (sync)
		{
			return entry.levels[subdivLevel] != null;
		}
	}

	/// <summary>
	/// The part's bounds, as its mesh's vertices span them, or null if the part or its mesh is
	/// missing.
	/// </summary>
	public virtual PartData GetPartData(int kitID, int itemID)
	{
		PartEntry entry = FindPart(kitID, itemID);
		return entry == null ? null : entry.data;
	}

	/// <summary>
	/// The displacement image of a texture item with tiles of 2^ltd pixels: numTiles x numTiles
	/// tiles, heights 0 to 1, rows from the bottom. Item 0 (no texture) and a missing image give a
	/// flat map of one tile.
	/// </summary>
	public virtual DispMap GetDispMap(int kitID, int itemID, int ltd)
	{
		int tileDim = 1 << ltd;
		long key = (long)PartKey(kitID, itemID) * 32 + ltd;
		DispMap map;
		lock (sync)
		{
			if (dispMaps.TryGetValue(key, out map))
			{
				map.used = Time.time;
				return map;
			}
		}
		Texture2D image = null;
		if (itemID != 0)
		{
			image = Resources.Load("Kits/" + kitID + "/DispMaps/" + itemID, typeof(Texture2D)) as Texture2D;
			if (image == null)
				Debug.Log("No displacement image for kit " + kitID + " item " + itemID);
		}
		map = image == null ? FlatMap(tileDim) : ImageMap(image, tileDim);
		map.used = Time.time;
		lock (sync)
		{
			dispMaps[key] = map;
		}
		return map;
	}

	/// <summary>
	/// Drops up to maxFrees subdivided levels and displacement images last used before cutoffTime
	/// (on the Time.time clock). Level 0 meshes and prefabs stay.
	/// </summary>
	public virtual void Timeout(int maxFrees, float cutoffTime)
	{
		int freed = 0;
		lock (sync)
		{
			foreach (PartEntry entry in parts.Values)
			{
				for (int level = 1; level < entry.levels.Length && freed < maxFrees; level++)
				{
					if (entry.levels[level] != null && entry.data.used[level - 1] < cutoffTime)
					{
						entry.levels[level] = null;
						freed++;
					}
				}
			}
			List<long> oldMaps = new List<long>();
			foreach (KeyValuePair<long, DispMap> pair in dispMaps)
			{
				if (freed + oldMaps.Count < maxFrees && pair.Value.used < cutoffTime)
					oldMaps.Add(pair.Key);
			}
			foreach (long key in oldMaps)
			{
				dispMaps.Remove(key);
			}
			freed += oldMaps.Count;
		}
		if (freed > 0)
		{
			if (Inventory.LOG_MESH_LOADS)
				Debug.Log("Inventory timed out " + freed + " meshes and maps");
			GCHack.Free();
		}
	}

	/// <summary>
	/// Forgets everything loaded; a job still running delivers to the forgotten part.
	/// </summary>
	public virtual void Purge()
	{
		lock (sync)
		{
			parts.Clear();
			dispMaps.Clear();
		}
		GCHack.BigFree();
	}

	private static int PartKey(int kitID, int itemID)
	{
		return kitID * ((int)Inv.ItemRange.Max + 1) + itemID;
	}

	/// <summary>
	/// The part's entry, loading its prefab and bounds on first use; null if the ids are out of
	/// range or there is no prefab (which is logged once).
	/// </summary>
	private PartEntry FindPart(int kitID, int itemID)
	{
		if (kitID < (int)Inv.KitRange.Min || kitID > (int)Inv.KitRange.Max || itemID < (int)Inv.ItemRange.Min || itemID > (int)Inv.ItemRange.Max)
		{
			Debug.Log("Invalid part " + kitID + "/" + itemID);
			return null;
		}
		int key = PartKey(kitID, itemID);
		PartEntry entry;
		lock (sync)
		{
			if (parts.TryGetValue(key, out entry))
				return entry.partObject == null ? null : entry;
		}
		entry = new PartEntry();
		entry.kitID = kitID;
		entry.itemID = itemID;
		entry.partObject = Resources.Load("Kits/" + kitID + "/Parts/L0/" + itemID, typeof(GameObject)) as GameObject;
		if (entry.partObject == null)
		{
			Debug.Log("No part " + itemID + " in kit " + kitID);
		}
		else
		{
			entry.mesh = PartMeshOf(entry.partObject);
			if (entry.mesh == null)
				Debug.Log("Part " + itemID + " of kit " + kitID + " has no mesh");
			else
				entry.data = Bounds(entry.mesh.vertices);
		}
		lock (sync)
		{
			parts[key] = entry;
		}
		return entry.partObject == null ? null : entry;
	}

	private static Mesh PartMeshOf(GameObject partObject)
	{
		GameObject child = MeshUtils.GetMeshFilterChild(partObject);
		MeshFilter filter = (child != null ? child : partObject).GetComponent(typeof(MeshFilter)) as MeshFilter;
		return filter == null ? null : filter.sharedMesh;
	}

	private static PartData Bounds(Vector3[] verts)
	{
		PartData data = new PartData();
		if (verts.Length == 0)
			return data;
		Vector3 min = verts[0];
		Vector3 max = verts[0];
		for (int i = 1; i < verts.Length; i++)
		{
			min = Vector3.Min(min, verts[i]);
			max = Vector3.Max(max, verts[i]);
		}
		data.minBounds = min;
		data.maxBounds = max;
		return data;
	}

	/// <summary>
	/// Level 0, made from the prefab's mesh on first use: uvs held inside [0, Inventory.MAX_DUV] so
	/// every vertex reads a pixel of the displacement map, unit normals as displacement
	/// directions, and the coincident-vertex and edge-neighbour maps that subdivision needs.
	/// </summary>
	private PartMesh BaseMesh(PartEntry entry)
	{
		if (entry == null || entry.mesh == null)
			return null;
		lock (sync)
		{
			if (entry.levels[0] != null)
				return entry.levels[0];
		}
		Mesh mesh = entry.mesh;
		PartMesh part = new PartMesh();
		part.verts = mesh.vertices;
		part.tids = mesh.triangles;
		part.numVerts = part.verts.Length;
		part.numTids = part.tids.Length;
		part.uvs = new Vector2[part.numVerts];
		Vector2[] uv = mesh.uv;
		for (int i = 0; i < part.numVerts && i < uv.Length; i++)
		{
			part.uvs[i] = new Vector2(Mathf.Clamp(uv[i].x, 0, Inventory.MAX_DUV), Mathf.Clamp(uv[i].y, 0, Inventory.MAX_DUV));
		}
		part.dnorms = Normals(part.verts, part.tids, mesh.normals);
		part.masterMap = Geometry.CreateMasterMap(part.verts);
		part.enMap = new int[part.numTids];
		if (!Geometry.CreateEdgeNeighborMap(part.verts, part.tids, part.masterMap, part.enMap) && Inventory.LOG_MESH_LOADS)
			Debug.Log("Part " + entry.itemID + " is not manifold; its shared edges are not subdivided");
		part.mvList = Geometry.CreateMultiVertexList(part.masterMap);
		if (Inventory.LOG_MESH_LOADS)
			Debug.Log("Loaded part " + entry.kitID + "/" + entry.itemID + ": " + part.numVerts + " vertices, " + part.numTids / 3 + " triangles");
		lock (sync)
		{
			entry.levels[0] = part;
		}
		return part;
	}

	/// <summary>
	/// The mesh's normals made unit length; where the mesh has none, each vertex gets the
	/// normalized sum of its triangles' area-weighted normals.
	/// </summary>
	private static Vector3[] Normals(Vector3[] verts, int[] tids, Vector3[] meshNormals)
	{
		Vector3[] normals = new Vector3[verts.Length];
		if (meshNormals != null && meshNormals.Length == verts.Length)
		{
			Array.Copy(meshNormals, normals, verts.Length);
		}
		else
		{
			for (int t = 0; t + 2 < tids.Length; t += 3)
			{
				Vector3 n = Vector3.Cross(verts[tids[t + 1]] - verts[tids[t]], verts[tids[t + 2]] - verts[tids[t]]);
				normals[tids[t]] += n;
				normals[tids[t + 1]] += n;
				normals[tids[t + 2]] += n;
			}
		}
		for (int i = 0; i < normals.Length; i++)
		{
			normals[i] = normals[i].normalized;
		}
		return normals;
	}

	private void FinishJob(PartEntry entry, TesselationJob job)
	{
		PartMesh mesh = null;
		try
		{
			mesh = job.Run();
		}
		catch (Exception e)
		{
			SimpleThreadPool.Log("Subdivision of part " + entry.itemID + " to level " + job.level + " failed: " + e);
		}
		lock (sync)
		{
			entry.levels[job.level] = mesh;
			entry.pending[job.level] = false;
		}
	}

	private static DispMap FlatMap(int tileDim)
	{
		DispMap map = new DispMap();
		map.tileDim = tileDim;
		map.numTiles = 1;
		map.pixes = new float[tileDim * tileDim];
		return map;
	}

	/// <summary>
	/// Resamples the image bilinearly to numTiles * tileDim pixels square, numTiles being the
	/// number of SOURCE_TILEDIM tiles across the image.
	/// </summary>
	private static DispMap ImageMap(Texture2D image, int tileDim)
	{
		int width = image.width;
		int height = image.height;
		int numTiles = Mathf.Clamp(width / SOURCE_TILEDIM, (int)Inv.NumTilesRange.Min, (int)Inv.NumTilesRange.Max);
		while (numTiles > 1 && numTiles * tileDim > (int)Inv.DispDimRange.Max)
		{
			numTiles /= 2;
		}
		int dim = numTiles * tileDim;
		Color[] pixels = image.GetPixels();
		DispMap map = new DispMap();
		map.tileDim = tileDim;
		map.numTiles = numTiles;
		map.pixes = new float[dim * dim];
		for (int y = 0; y < dim; y++)
		{
			float sy = Mathf.Clamp((y + 0.5f) * height / dim - 0.5f, 0, height - 1);
			int y0 = (int)sy;
			int y1 = Mathf.Min(y0 + 1, height - 1);
			float fy = sy - y0;
			for (int x = 0; x < dim; x++)
			{
				float sx = Mathf.Clamp((x + 0.5f) * width / dim - 0.5f, 0, width - 1);
				int x0 = (int)sx;
				int x1 = Mathf.Min(x0 + 1, width - 1);
				float fx = sx - x0;
				float bottom = Mathf.Lerp(Grey(pixels[y0 * width + x0]), Grey(pixels[y0 * width + x1]), fx);
				float top = Mathf.Lerp(Grey(pixels[y1 * width + x0]), Grey(pixels[y1 * width + x1]), fx);
				map.pixes[y * dim + x] = Mathf.Lerp(bottom, top, fy);
			}
		}
		return map;
	}

	private static float Grey(Color c)
	{
		return 0.299f * c.r + 0.587f * c.g + 0.114f * c.b;
	}
}
