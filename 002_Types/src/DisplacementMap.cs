/*
 * Builds a tiled field of displacement values from a stack of image layers and uses it to push
 * mesh vertices along their normals. The map is set up from JSON or from the constructor, and
 * Initialize derives its pixel size and per-tile dirty flags. Update redraws only the dirty tiles
 * into the flat pixes array, and Cache can swap that array for an identical one held in a static
 * table keyed by HashString. Displace then samples pixes at each vertex UV and averages groups of
 * vertices listed in the mesh. The Unity_* methods write and read the fields in one fixed order,
 * and the static *Native methods expose each operation through GC handles.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class DisplacementMap : IUnitySerializable
{

    /// <summary>
    /// Number of tile rows; height in pixels is hTiles * tileDim, set by Initialize.
    /// </summary>
    public int hTiles;
    public int wTiles;
    public ImageLayer[] layers;
    public int tileDim;
    public int height;
    public int width;

    /// <summary>
    /// Row-major displacement values, width * height long, where pixel (x, y) sits at y * width +
    /// x; null until the first Update or a cache hit.
    /// </summary>
    public float[] pixes;

    /// <summary>
    /// Memoized result of HashString; MarkDirty and SetDirty set it to null so the next call
    /// rebuilds it.
    /// </summary>
    private string _hashString;
    /// <summary>
    /// One flag per tile in row-major order, indexed ty * wTiles + tx, so it must be reallocated
    /// whenever the tile counts change.
    /// </summary>
    private bool[] dirty;
    /// <summary>
    /// Summary flag that lets Update return early; set when any tile is marked and cleared once
    /// Update has redrawn every dirty tile.
    /// </summary>
    private bool someDirty;
    /// <summary>
    /// True while pixes is the array held in dispCache, so the next Update must allocate its own
    /// array instead of drawing into one that other maps also hold.
    /// </summary>
    private bool sharing;

    /// <summary>
    /// Stores the grid size and then runs Initialize. For example, 4 by 2 tiles of 16 pixels gives
    /// width 64, height 32 and 8 dirty flags.
    /// </summary>
    public DisplacementMap(int wTiles, int hTiles, int tileDim)
    {
        var ctorTemp = this;
        this.hTiles = hTiles;
        this.wTiles = wTiles;
        this.tileDim = tileDim;
        ctorTemp.Initialize();
    }

    /// <summary>
    /// Shared by all instances: maps whose HashString matches reuse one pixes array instead of each
    /// computing its own.
    /// </summary>
    [NonSerialized]
    public static Dictionary<string, float[]> dispCache = new Dictionary<string, float[]>();

    /// <summary>
    /// Both sides must be powers of two from 1 to 64; for example 16 passes, while 48 (not a power
    /// of two) and 128 (too large) fail.
    /// </summary>
    public static bool IsValidDispmapSize(int width, int height)
    {
        return width >= 1
            && width <= 64
            && Mathf.IsPowerOfTwo(width)
            && height >= 1
            && height <= 64
            && Mathf.IsPowerOfTwo(height);
    }

    // Loads JSON data into the DisplacementMap
    // May throw exceptions on invalid 'j_this' under certain circumstances (when invalid tile rows/columns are specified in particular)
    public virtual void SetJSON(Dictionary<string, object> j_this)
    {
        DisplacementMap displacmentmap = this;
        int numLayers = 0;
        List<object> layerList;
        // A missing "layers" key is an error, but an empty list is accepted and only resets the
        // map.
        if (j_this.ContainsKey("layers"))
        {
            object coerceTempValue2 = j_this["layers"];
            layerList = ((coerceTempValue2 as List<object>) ?? ((List<object>)global::Boo.Lang.Runtime.RuntimeServices.Coerce(coerceTempValue2, typeof(List<object>))));
            numLayers = layerList.Count;
        }
        else
        {
            throw new Exception("No layers in Displacer JSON data");
        }

        if (numLayers > 0)
        {
            object coerceTempValue3 = layerList[0];
            Dictionary<string, object> firstLayer = ((coerceTempValue3 as Dictionary<string, object>) ?? ((Dictionary<string, object>)global::Boo.Lang.Runtime.RuntimeServices.Coerce(coerceTempValue3, typeof(Dictionary<string, object>))));


            // The grid size is read from the first layer entry only, so that entry must carry both
            // keys; a missing key makes the dictionary indexer throw.
            object tileRows = firstLayer["tileRows"];
            object tileColumns = firstLayer["tileColumns"];

            if (!IsValidDispmapSize(global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tileRows), global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tileColumns)))
            {
                throw new Exception("Invalid tile rows and/or columns in Displacer JSON data");
            }

            // tileDim is kept as it was; only the tile counts come from the JSON.
            wTiles = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tileColumns);
            hTiles = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tileRows);

            // Initialize must run before the layers are built, since it replaces the layer array
            // and resizes the dirty flags to the new grid.
            displacmentmap.Initialize();

            layers = new ImageLayer[numLayers];
            for (int layerIndex = 0; layerIndex < numLayers; layerIndex++)
            {
                // Each layer starts blank and is then filled from its own JSON entry.
                layers[layerIndex] = new ImageLayer(0u, 0u, (IInventory)Inventory.@global);
                ImageLayer newLayer = layers[layerIndex];
                object coerceTempValue4 = layerList[layerIndex];
                newLayer.SetJSON((coerceTempValue4 as Dictionary<string, object>) ?? ((Dictionary<string, object>)global::Boo.Lang.Runtime.RuntimeServices.Coerce(coerceTempValue4, typeof(Dictionary<string, object>))));
            }

            // Runs only after every layer is loaded, because the cache key depends on every
            // layer's hash.
            Cache();
        }
        else
        {
            displacmentmap.Initialize();
        }
    }

    // Saves the DisplacementMap as JSON
    public virtual Dictionary<string, object> GetJSON()
    {
        // Only the layer list is written; SetJSON later recovers the grid size from the first
        // layer entry.
        Dictionary<string, object> j_this = new Dictionary<string, object>(1);

        List<object> layerList = new List<object>(layers.Length);
        for (int i = 0; i < layers.Length; i++)
        {
            layerList.Add(layers[i].GetJSON());
        }

        j_this["layers"] = layerList;

        return j_this;
    }

    public virtual void Cache()
    {
        // With caching turned off or no layers, nothing is shared and pixes is left for Update to
        // build.
        if (!Displacer.cacheDispMaps || IsEmpty())
        {
            return;
        }
        string hashString = HashString();
        // On a miss TryGetValue leaves pixes null, so Update allocates a fresh array, draws every
        // tile and stores it under the key; on a hit pixes becomes the shared array and all tiles
        // are marked clean.
        if (!dispCache.TryGetValue(hashString, out pixes))
        {
            Update();
            dispCache[hashString] = pixes;
        }
        else
        {
            SetDirty(setDirty: false);
        }
        // Set on both paths because pixes is now the array held in dispCache.
        sharing = true;
    }

    public virtual string HashString()
    {
        if (!string.IsNullOrEmpty(_hashString))
        {
            return _hashString;
        }
        // Combines the grid size and layer count, then appends each layer's hash, so maps with
        // equal grids and equal layers get the same key.
        _hashString = new Hasher().Hash(hTiles)
                              .Hash(wTiles)
                              .Hash(tileDim)
                              .Hash(layers.Length)
                              .hashCode.ToString();

        for (int i = 0; i < layers.Length; i++)
        {
            _hashString = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(_hashString, layers[i].HashString());
        }

        return _hashString;
    }

    // Invalidate tiles around the given tile coordinates
    public virtual void MarkDirty(int tx, int ty)
    {
        // Marks the 3 by 3 block of tiles around (tx, ty), clipped to the grid. For example, (0,
        // 0) on a 4-wide grid marks only indices 0, 1, 4 and 5.
        for (int i = ty - 1; i <= ty + 1; i++)
        {
            for (int j = tx - 1; j <= tx + 1; j++)
            {
                if (j >= 0 && j < wTiles && i >= 0 && i < hTiles)
                {
                    dirty[(i * wTiles) + j] = someDirty = true;
                }
            }
        }
        // The pixel content is about to change, so the memoized cache key no longer applies.
        _hashString = null;
    }

    // Invalidate or validate all tiles
    public virtual void SetDirty(bool setDirty)
    {
        // Setting false also marks the map clean without redrawing, which Cache uses when it takes
        // a finished array from the cache.
        for (int i = 0; i < dirty.Length; i++)
        {
            dirty[i] = setDirty;
        }

        someDirty = setDirty;
        _hashString = null;
    }

    public virtual bool IsDirty()
    {
        return someDirty;
    }

    /// <summary>
    /// No bounds check: tx must be in 0..wTiles-1 and ty in 0..hTiles-1, or the index can throw or
    /// land on another tile's flag.
    /// </summary>
    public virtual bool IsDirty(int tx, int ty)
    {
        return dirty[(ty * wTiles) + tx];
    }

    public virtual bool IsEmpty()
    {
        return layers.Length == 0;
    }

    // For those times you really just want to start over with a displacement map
    public virtual void Reset()
    {
        DisplacementMap displacmentmap = this;
        // Keeps the tile counts and tileDim, but drops all layers and pixel data and marks every
        // tile dirty.
        displacmentmap.Initialize();
    }

    // Update the dirty tiles, or the whole map
    // Should be called before calling Displace(), since Displace() doesn't do this automatically
    // Returns true if update happened, false if update was not needed
    public virtual bool Update()
    {
        // Nothing to do when no tile is dirty and pixes already exists.
        if (!someDirty && !global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(pixes, null))
        {
            return false;
        }
        // A shared or missing array is replaced by a fresh zero-filled one, and every tile is
        // marked dirty because the new array holds no drawn tiles yet.
        if (sharing || global::Boo.Lang.Runtime.RuntimeServices.op_Equality(this.pixes, null))
        {
            if (!global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(pixes, null))
            {
                GCHack.Free();                
            }
            pixes = new float[height * width];
            SetDirty(setDirty: true);
            sharing = false;
        }
        // Each dirty tile is cleared, zeroed and redrawn by all layers in order; clean tiles keep
        // their earlier pixels.
        for (int i = 0; i < hTiles; i++)
        {
            int i0 = 0;
            for (int val = wTiles; i0 < val; i0++)
            {
                if (dirty[(i * wTiles) + i0])
                {
                    dirty[(i * wTiles) + i0] = false;
                    int num = tileDim;
                    // Index of the tile's top-left pixel. For example, with wTiles 2 and tileDim
                    // 32 (width 64), tile (1, 1) starts at 32 * 64 + 32 = 2080.
                    int num2 = ((i * num) * width) + (i0 * num);
                    for (int k = 0; k < num; k++)
                    {
                        var scaleTempValue7 = num2;
                        var scaleTempValue8 = k * width;
                        int num3 = scaleTempValue7 + scaleTempValue8;
                        for (int l = 0; l < num; l++)
                        {
                            var scaleTempValue9 = num3;
                            var scaleTempValue10 = l;
                            int num4 = scaleTempValue9 + scaleTempValue10;
                            // Zeroing first means the layers draw onto a blank tile instead of
                            // onto the previous result.
                            this.pixes[num4] = 0f;
                        }
                    }

                    int i2 = 0;
                    for (int val2 = this.layers.Length; i2 < val2; i2++)
                    {
                        ImageLayer imageLayer = this.layers[i2];
                        // Each layer after the first gets the previous layer's Weight at this tile
                        // as its blend parameter; the first layer gets 0.
                        imageLayer.blendParam1 = i2 != 0 ? ((DispMapLayer)this.layers[i2 - 1]).Weight(i0, i) : 0;
                        imageLayer.DrawTile(this.pixes, (uint)i0, (uint)i, num);
                    }
                }
            }
        }
        someDirty = false;
        return true;
    }

    // Displace the given set of vertices using our displacement texture
    // Assumes uvs run from 0 (bottom left) to 1 (top right)
    public virtual Vector3[] Displace(PartMesh part, float amount)
    {
        // Returns null rather than throwing, both for an empty map and for one that has never been
        // updated.
        if (IsEmpty())
        {
            return null;
        }

        if (pixes == null)
        {
            Debug.Log("Called Displace() on a DisplacementMap with no pixes (need to call Update?)");
            return null;
        }

        Vector3[] verts = part.verts;
        int len = verts.Length;
        Vector2[] uvs = part.uvs;
        Vector3[] dnorms = part.dnorms;

        // A new array is returned and part.verts is only read.
        Vector3[] newverts = new Vector3[part.verts.Length];

        int i = 0;
        for (; i < len; i++)
        {
            // UVs are scaled to pixels and truncated. For example, u = 0.5 with width 64 gives
            // column 32, while u = 1.0 gives 64, which falls outside the map and leaves that
            // vertex unmoved.
            int num = (int)(uvs[i][0] * (float)width);

            int num2 = (int)(uvs[i][1] * (float)height);
            if (num >= 0 && num < width && num2 >= 0 && num2 < height)
            {
                var scaleTempValue17 = num2;
                var scaleTempValue18 = width;
                int num3 = scaleTempValue17 * scaleTempValue18 + num;
                float num4 = pixes[num3];
                // Moves the vertex along its entry in dnorms by amount times the sampled value.
                Vector3 offset = amount * num4 * dnorms[i];
                Vector3 newvert = verts[i] + offset;
                // Written as a negated test so that a NaN z is also clamped to 0, not only a
                // negative one.
                if (!(newvert.z >= 0))
                {
                    newvert.z = 0f;
                }
                newverts[i] = newvert;
            }
            else
            {
                newverts[i] = verts[i];
            }
        }

        // mvList is a run of groups, each a count followed by that many vertex indices. For
        // example, [2, 5, 7] sets vertices 5 and 7 to their average.
        int[] mvList = part.mvList;
        int mvLen = mvList.Length;
        i = 0;
        while (i < mvLen)
        {
            var scaleTempValue21 = i;
            i = scaleTempValue21 + 1;
            int mvindex = mvList[scaleTempValue21];
            float one_mv = 1f / mvindex;
            Vector3 mv_verts = new Vector3(0f, 0f, 0f);

            // n walks the group's indices for the average, while i stays at the group start so the
            // second loop can write the same indices and end at the next count.
            int n = i;
            for (int j = 0; j < mvindex; j++)
            {
                Vector3 vector = mv_verts;
                Vector3[] vector2 = newverts;
                int[] array = mvList;
                var scaleTempValue22 = n;
                n = scaleTempValue22 + 1;
                mv_verts = vector + vector2[array[scaleTempValue22]] * one_mv;
            }

            for (int j = 0; j < mvindex; j++)
            {
                newverts[mvList[i++]] = mv_verts;
            }
        }

        GCHack.BigFree();
        return newverts;
    }

    public static void ClearCache()
    {
        // The argument is half the number of cached entries, taken before the table is emptied.
        GCHack.FreeTimes(dispCache.Count / 2);
        dispCache.Clear();
    }

    /// <summary>
    /// Derives the pixel size from the grid, clears layers and pixes, and marks every tile dirty,
    /// so the next Update redraws the whole map.
    /// </summary>
    private void Initialize()
    {
        height = hTiles * tileDim;
        width = wTiles * tileDim;
        layers = new ImageLayer[0];
        dirty = new bool[hTiles * wTiles];
        sharing = false;
        pixes = null;
        SetDirty(setDirty: true);
    }

    public DisplacementMap(IUnitySerializable self)
    {
    }

    /// <summary>
    /// Writes hTiles, wTiles, the layers, tileDim, height, width and then the pixels;
    /// Unity_Deserialize must read in this same order.
    /// </summary>
    public virtual void Unity_Serialize(int depth)
    {
        SerializedStateWriter.Instance.WriteInt32(hTiles);
        SerializedStateWriter.Instance.WriteInt32(wTiles);
        // Past depth 7 the layer and pixel arrays are left out entirely; Unity_Deserialize applies
        // the same depth test, so the two streams still line up.
        if (depth <= 7)
        {
            if (layers == null)
            {
                // A null array is written as count 0, so after reading it back it becomes an empty
                // array, not null.
                SerializedStateWriter.Instance.WriteInt32(0);
            }
            else
            {
                SerializedStateWriter.Instance.WriteInt32(this.layers.Length);
                for (var i = 0; i < this.layers.Length; i++)
                {
                    (this.layers[i] != null ? this.layers[i] : new ImageLayer((IUnitySerializable)null)).Unity_Serialize(depth + 1);
                }
            }
        }
        SerializedStateWriter.Instance.WriteInt32(this.tileDim);
        SerializedStateWriter.Instance.WriteInt32(this.height);
        SerializedStateWriter.Instance.WriteInt32(this.width);
        if (depth <= 7)
        {
            if (this.pixes == null)
            {
                SerializedStateWriter.Instance.WriteInt32(0);
            }
            else
            {
                SerializedStateWriter.Instance.WriteInt32(this.pixes.Length);
                for (var i = 0; i < this.pixes.Length; i++)
                {
                    SerializedStateWriter.Instance.WriteSingle(this.pixes[i]);
                }
            }
        }
    }

    /// <summary>
    /// Reads the fields in the order Unity_Serialize wrote them, building a new ImageLayer for each
    /// layer entry before it reads its data.
    /// </summary>
    public virtual void Unity_Deserialize(int depth)
    {
        this.hTiles = SerializedStateReader.Instance.ReadInt32();
        this.wTiles = SerializedStateReader.Instance.ReadInt32();
        if (depth <= 7)
        {
            this.layers = new ImageLayer[SerializedStateReader.Instance.ReadInt32()];
            for (var i = 0; i < this.layers.Length; i++)
            {
                this.layers[i] = new ImageLayer((IUnitySerializable)null);
                ((ImageLayer[])this.layers)[i].Unity_Deserialize(depth + 1);
            }
        }
        this.tileDim = SerializedStateReader.Instance.ReadInt32();
        this.height = SerializedStateReader.Instance.ReadInt32();
        this.width = SerializedStateReader.Instance.ReadInt32();
        if (depth <= 7)
        {
            this.pixes = new float[SerializedStateReader.Instance.ReadInt32()];
            for (var i = 0; i < this.pixes.Length; i++)
            {
                this.pixes[i] = SerializedStateReader.Instance.ReadSingle();
            }
        }
    }

    public virtual void Unity_RemapPPtrs(int depth)
    {
    }

    protected internal DisplacementMap(nuint dummy)
    {
    }
    /// <summary>
    /// Each *Native wrapper turns instance back into the object behind its GC handle and reads any
    /// arguments from the args slots. Void methods return -1, and a result is returned as a GC
    /// handle to the object, boxed first if it is a value.
    /// </summary>
    public unsafe static long CacheNative(long instance, long* args)
    {
        ((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Cache();
        return -1;
    }
    public unsafe static long ClearCacheNative(long instance, long* args)
    {
        ClearCache();
        return -1;
    }
    public unsafe static long DisplaceNative(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)(((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Displace((PartMesh)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), *((float*)(args + 1)))));
    }
    public unsafe static long GetJsonNative(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)(((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetJSON()));
    }
    public unsafe static long HashStringNative(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)(((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HashString()));
    }
    public unsafe static long InitializeNative(long instance, long* args)
    {
        ((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Initialize();
        return -1;
    }
    public unsafe static long IsDirtyNative(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)(((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsDirty()));
    }
    public unsafe static long IsDirtyAtNative(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)(((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsDirty(*((int*)(args + 0)), *((int*)(args + 1)))));
    }
    public unsafe static long IsEmptyNative(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)(((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsEmpty()));
    }
    public unsafe static long IsValidDispmapSizeNative(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)(IsValidDispmapSize(*((int*)(args + 0)), *((int*)(args + 1)))));
    }
    public unsafe static long MarkDirtyNative(long instance, long* args)
    {
        ((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MarkDirty(*((int*)(args + 0)), *((int*)(args + 1)));
        return -1;
    }
    public unsafe static long ResetNative(long instance, long* args)
    {
        ((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reset();
        return -1;
    }
    public unsafe static long SetDirtyNative(long instance, long* args)
    {
        ((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetDirty(*((sbyte*)(args + 0)) != 0);
        return -1;
    }
    public unsafe static long SetJsonNative(long instance, long* args)
    {
        ((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetJSON((System.Collections.Generic.Dictionary<string, object>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
        return -1;
    }
    public unsafe static long UnityDeserializeNative(long instance, long* args)
    {
        ((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*((int*)(args + 0)));
        return -1;
    }
    public unsafe static long UnityRemapPPtrsNative(long instance, long* args)
    {
        ((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*((int*)(args + 0)));
        return -1;
    }
    public unsafe static long UnitySerializeNative(long instance, long* args)
    {
        ((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*((int*)(args + 0)));
        return -1;
    }
    public unsafe static long UpdateNative(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)(((DisplacementMap)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update()));
    }
}
