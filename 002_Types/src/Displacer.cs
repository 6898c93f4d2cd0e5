using UnityEngine;
using System;
using System.Collections.Generic;
using Boo.Lang.Runtime;

[System.Serializable]
public class Displacer : MonoBehaviour {
	public int wTiles = 4, hTiles = 4;
	public int partID = 0;
	public int subdivLevel = 0;
	public float weight = 0;
	public float time = 0;

	private DisplacementMap dispMap;
	private bool dispFromCache = false;

	private int stateHash = -1; // state of Displacer
	private string dispHash = string.Empty; // state of DisplacementMap
	private int lastEffSubdivLevel = 0; // used for detecting level transitions

	private MeshFilter mf;
	
	// Mesh references
	private PartMesh part = null;
	private bool waitingForPart = false;
	private float timeLastChanged = 0; // for efficient garbage collection
	private Vector3 meshSize = Vector3.zero;
	
	// Displaced geometry is synthesized and saved in this, and updated as needed
	private Color32[] texBuf;

	// Converted to 3D texture when necessary
	private Texture2D dispTex;
	
	public virtual DisplacementMap DispMap { get { return dispMap; } }

	private float dirtyTime = 0;

	[NonSerialized]
	public static bool totalNerf = false;

	[NonSerialized]
	public static bool bumpMap;
	
	[NonSerialized]
	public static Dictionary<string, Mesh> meshCache = new Dictionary<string, Mesh>(); // not thread-safe
	
	[NonSerialized]
	public static Mesh WAITPROXY = new Mesh();
	
	[NonSerialized]
	public static bool immediateDestroy = true;
	
	[NonSerialized]
	public static bool cacheDispMaps = true;

	[NonSerialized]
	public static bool cacheMeshes = true;
	
	[NonSerialized]
	public static int SCREEN_TILEDIM = 32;
	
	[NonSerialized]
	public static float MAXDIRTYTIME = 0.1f; // don't let this exceed about 0.2

	[NonSerialized]
	private static float DISPLACE_AMOUNT = 1f;

	[NonSerialized]
	private static float BUMP_AMOUNT = 1f;

	[NonSerialized]
	private static Inv.PartFlags GETPART_FLAGS = Inv.PartFlags.Async;

	[NonSerialized]
	private static string REFSTR = "_refs ";
	
	private bool awoke = false;
	
	/// <summary>
	/// For example, a mesh size of (2, 3, 5) sums to 10, giving 1 * 0.01 * 10 = 0.1.
	/// </summary>
	public static float GetDisplacementAmount(Vector3 meshSize) {
		float temp = meshSize.x + meshSize.y + meshSize.z;
		return DISPLACE_AMOUNT * (0.01f * temp);
	}

	public virtual void SetJSON(Dictionary<string, object> j_this) {
		if (!enabled) {
			Debug.Log("Warning: call to SetJSON on disabled Displacer was ignored");
			return;
		}

		dispMap.SetJSON(j_this);

		// Runs after loading so an identical mesh already cached is reused, or this one is
		// published for others.
		Cache(); // Save generated mesh for later
		
		// ensure mesh is same:
		if (dispMap.wTiles != wTiles || dispMap.hTiles != hTiles) {
			if (!(wTiles == 0 && hTiles == 0)) { // if wTiles && hTiles == 0, this is a new Displacer object
				Debug.Log("Warning: tile dimensions from JSON don't match Displacer, in part " + partID);
			}
		}
	}
	
	public virtual Dictionary<string, object> GetJSON() {
		return dispMap.GetJSON();
	}
	
	public virtual void Cache() {
		if (!cacheMeshes || !enabled) {
			return;
		}
		
		dispMap.Cache();

		string myHash = HashString();
		Mesh cachedMesh = null;
		bool inCache = meshCache.TryGetValue(myHash, out cachedMesh);
		if (!inCache || cachedMesh == null) { // if in dictionary, but null, update value
			if (!dispMap.IsEmpty()) {
				Update();
				if (waitingForPart) {
					// WAITPROXY marks a key whose part is still loading, so other Displacers with
					// the same key wait instead of building their own mesh.
					meshCache[myHash] = WAITPROXY;
				} else {
					meshCache[myHash] = mf.sharedMesh;
				}
			}
		} else if (cachedMesh == WAITPROXY) {
			waitingForPart = true;
		} else {
			ShareExistingMesh(cachedMesh);
		}
	}
	
	public virtual String HashString() {
		return HashCode().ToString() + "/" + dispMap.HashString();
	}
	
	private int HashCode() {
		return new Hasher().Hash(wTiles).Hash(hTiles).Hash(partID).Hash(effectiveSubdivLevel).hashCode;
	}
	
	public static void SetImmediateDestroy(bool immediate) {
		immediateDestroy = immediate;
	}
	
	public static bool IsImmediateDestroy() {
		return immediateDestroy;
	}

	public static void ClearCaches() {
		DisplacementMap.ClearCache();
		// Any which are not referenced will get destroyed next clearCache
		DestroyUnusedMeshes();
		// Meshes still referenced are not destroyed here; they stay owned by their MeshFilters.
		meshCache.Clear();
	}

	// Destroys all meshes in cache which are not currently used.
	public static void DestroyUnusedMeshes() {
		// Keys are collected first because the dictionary cannot be modified while its keys are
		// enumerated.
		List<String> keysToRemove = new List<String>(meshCache.Count);
		foreach (string key in meshCache.Keys) {
			if (RefCount(meshCache[key]) == 0) {
				keysToRemove.Add(key);
			}
		}
		foreach (string key in keysToRemove) {
			UnityEngine.Object.Destroy(meshCache[key]);
			meshCache.Remove(key);
		}
	}
	
	public virtual void Awake() {
		if (totalNerf) {
			enabled = false;
			return;
		}

		mf = (MeshFilter)GetComponent(typeof(MeshFilter));
		if (mf == null) {
			Debug.Log("No MeshFilter component, nothing to displace");
			enabled = false;
		} else {
			// Only counted meshes are incremented; an uncounted mesh keeps its name and is never
			// destroyed by RemoveRef.
			if (RefCount(mf.sharedMesh) >= 0) {
				AddRef();
			}
			awoke = true;

			if (DisplacementMap.IsValidDispmapSize(wTiles, hTiles)) {
				dispMap = new DisplacementMap(wTiles, hTiles, SCREEN_TILEDIM);
			} else {
				if (wTiles > 0 && hTiles > 0) {
					Debug.Log("Invalid wTiles and/or hTiles (must be a smallish power of two)");
				}
				dispMap = new DisplacementMap(1, 1, SCREEN_TILEDIM); // created anyway
				enabled = false;
			}
		}
	}
	
	// Effective subdiv level:
	// This is the final displacement/subdiv level after taking into account
	// bumpMap settings and stuff
	float effectiveSubdivLevel {
		get {
			return (dispMap.layers.Length > 0 && enabled && wTiles > 0 && hTiles > 0) && (!bumpMap) ? subdivLevel : 0;
		}
	}

	public virtual void Update() {
		float time = Time.time;

		// The part is released after 5 seconds without change; a later displacement change fetches
		// it again.
		if (part != null && (time - timeLastChanged > 5) ) { // saves memory if not fiddling with it for awhile
			part = null;
		}
		
		// NOP detection:
		if ((effectiveSubdivLevel==0) && (lastEffSubdivLevel==0)) {
			// do nothing - i.e. do not waste memory and CPU time
			// resubdividing or redisplacing dormant Displacer objects -
			return;
		}
		
		lastEffSubdivLevel = (int)effectiveSubdivLevel;

		// Built before stateHash and dispHash are updated, so it is the cache key of the state the
		// current mesh was made for; BreakSharing uses it to remove that entry.
		string oldHash = stateHash.ToString() + "/" + dispHash;
		int newStateHash = HashCode();
		bool stateChanged = (newStateHash != stateHash);
		stateHash = newStateHash;
		
		string newDispHash = dispMap.HashString();
		bool dispMapChanged = (newDispHash != dispHash);
		dispHash = newDispHash;
		
		// Do GPU->CPU transfer here, since we are changing the CPU-side displacement array
		if (dispMapChanged) {
			dispMap.Update();
		}
		
		if ( stateChanged || (dispMapChanged && (part == null)) ) {
			GetPartAtLevel((int)effectiveSubdivLevel);
		}
		
		if (waitingForPart) {
			// See if part has arrived yet:
			if (Inventory.global.IsPartReady(0, partID, (int)effectiveSubdivLevel)) {
				timeLastChanged = time;
				// The part should be here now but let's make sure:
				string cacheKey = HashString();
				Mesh cachedMesh = null;
				bool inCache = meshCache.TryGetValue(cacheKey, out cachedMesh);
				if (inCache && cachedMesh && cachedMesh != WAITPROXY) {
					ShareExistingMesh(cachedMesh); // Nice! We got one
				} else {
					// Got the part but missed cache (unexpected)
					GetPartAtLevel((int)effectiveSubdivLevel);
					CreateMeshFromPart(); // Need unique mesh

					if (inCache) {
						meshCache[cacheKey] = mf.sharedMesh; // replace waitproxy with possibly shared mesh
					}
				}
				waitingForPart = false;
			}
		} else { // We are ready to flip already:
			if (stateChanged || dispMapChanged) {
				timeLastChanged = time;
				// Structural change in part - so create new mesh:
				if (stateChanged) {
					CreateMeshFromPart();
				} else {
					BreakSharing(oldHash);
				}
				mf.sharedMesh.vertices = DisplacedVertices();
				if (dirtyTime == 0) {
					dirtyTime = Time.time;
				}
			}
			// Normal recalculation is deferred until MAXDIRTYTIME after the first unflushed
			// change, so rapid edits recalculate normals at most once per interval.
			if ( (dirtyTime > 0) && ((Time.time - dirtyTime) >= MAXDIRTYTIME) ) {
				mf.sharedMesh.RecalculateNormals();
				dirtyTime = 0;
			}
		}
	}
	
	private void GetPartAtLevel(int level) {
		if (level < 0 || level > 6) {
			Debug.Log("Invalid displacement level");
		} else if (partID == 0) {
			waitingForPart = false;
			Debug.Log("No partID, no subdivision");
		} else if (Inventory.global == null) {
			Debug.Log("No Inventory.global (Inventory script needs to be attached to some global GameObject)");
		} else {
			part = Inventory.global.GetPart(0, partID, level, GETPART_FLAGS);
			// A null part means the asynchronous request is still pending, which Update polls
			// through IsPartReady.
			waitingForPart = (part == null);
		}
	}
	
	/// <summary>
	/// If this Displacer is the mesh's only user, the mesh is kept and its vertices are overwritten
	/// by the caller, so only the cache entry under the previous state is dropped.
	/// </summary>
	private void BreakSharing(string oldHash) {
		// How many sharers does the mesh have? Let's check its name:
		string name = mf.sharedMesh.name;
		if (name.StartsWith(REFSTR)) {
			int numSharers = Convert.ToInt32(name.Substring(REFSTR.Length));
			
			// Are we the only sharer? If so, just drop the old cache entry:
			if (numSharers == 1) {
				meshCache.Remove(oldHash);
				return;
			}
		}
		
		// Otherwise, we're sharing...so break sharing:
		CreateMeshFromPart();
	}
	
	private void ShareExistingMesh(Mesh mesh) {
		if (mf.sharedMesh == mesh) return;
		
		RemoveRef(); // this may result in Destroy if immediateDestroy == true
		
		mf.sharedMesh = mesh;
		
		AddRef();
		
		// Syncing both hashes here makes the next Update see no change, so the shared mesh is not
		// rebuilt or altered.
		stateHash = HashCode();
		dispHash = dispMap.HashString();
		UpdateMeshSize();
		
		dirtyTime = 0; // no recalculation necessary
	}
	
	// Break Sharing / Allocate a new Mesh:
	private void CreateMeshFromPart() {
		RemoveRef(); // Destroys previous mesh if immediateDestroy == true

		Mesh mesh = new Mesh();
		mesh.name = REFSTR + "1"; // "1" represents the number of shares, including its own;
		UpdateMeshSize();
		mesh.vertices = DisplacedVertices();
		mesh.triangles = part.tids;
		mesh.uv = part.uvs;
		mesh.RecalculateNormals();
		
		dirtyTime = 0; // no recalculation necessary

		mf.sharedMesh = mesh;
	}
	
	private void UpdateMeshSize() {
		PartData pd = Inventory.global.GetPartData(0, partID);
		if (pd != null) {
			meshSize = pd.maxBounds - pd.minBounds;
		} else {
			Debug.Log("Unexpected, no PartData, cannot update meshsize");
		}
	}

	private void AddRef() {
		int refs = RefCount(mf.sharedMesh);

		if (refs >= 0) {
			mf.sharedMesh.name = REFSTR + (refs + 1);
		}
	}
	
	/// <summary>
	/// When the count reaches zero the mesh is either destroyed now or parked in meshCache under
	/// a key of its own, where DestroyUnusedMeshes can later reclaim it.
	/// </summary>
	private void RemoveRef() {
		int refs = RefCount(mf.sharedMesh);

		if (refs >= 1) {
			refs--;
			mf.sharedMesh.name = REFSTR + refs;
			if (refs == 0) {
				if (immediateDestroy) {
					UnityEngine.Object.Destroy(mf.sharedMesh);
				} else {
					meshCache["_unused " + mf.sharedMesh.GetInstanceID()] = mf.sharedMesh;
				}
			}
		} else if (refs == 0) {
			Debug.Log("Warning: reference count already 0 at RemoveRef!");
		}
	}
	
	// Returns -1 iff the mesh is not counted (i.e. name not prefixed with "_refs # "
	private static int RefCount(Mesh mesh) {
		// Null safety
		if (!mesh || !mesh.name.StartsWith(REFSTR)) {
			return -1;
		} else {
			return Convert.ToInt32(mesh.name.Substring(REFSTR.Length));
		}
	}

	private Vector3[] DisplacedVertices() {
		return (!dispMap.IsEmpty() ? dispMap.Displace(part, GetDisplacementAmount(meshSize)) : part.verts);
	}
	
	public virtual void OnDestroy() {
		// awoke is set only once a MeshFilter was found and possibly counted, so RemoveRef never
		// runs without one.
		if (awoke) {
			RemoveRef();
		}
	}
}
