/*
 * Holds a grid of hTiles by wTiles tiles and draws them into a shared float buffer, scaled by the
 * per-tile values in _weights. Each tile names a displacement map in an inventory by kit and item
 * ID, plus a sub-tile position x,y inside that map. DrawTile either stamps one tile directly,
 * keeping the larger value per pixel, or gathers the tile's 3x3 neighbourhood and hands it to
 * MidpointBilinearBlend, which mixes the maps quadrant by quadrant. SetJSON and GetJSON carry the
 * tiles as four run-length encoded lists plus the blend settings, using matching keys. HashString
 * condenses grid, flags, weights and tiles into one string.
 */
using UnityEngine;
using System.Collections.Generic;

using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public partial class ImageLayer : DispMapLayer, UnityEngine.IUnitySerializable
{
    /// <summary>
    /// Chooses how MidpointBilinearBlend writes a blended value into the destination. No member has
    /// the value 0, yet SetJSON's clamp to 0..3 can produce 0. That value matches none of the
    /// branches, so a blended tile then leaves the buffer unchanged.
    /// </summary>
    [System.Serializable]
    public enum BlendFunction
    {
        Add = 1,
        Max = 2,
        AddMax = 3,
    }

    [System.Serializable]
    public struct Tile : UnityEngine.IUnitySerializable
    {
        /// <summary>
        /// Together with itemID this picks the map fetched from inv. An itemID of 0 marks an empty
        /// tile: DrawTile's direct path skips it, and the blend treats it as blank.
        /// </summary>
        public  short kitID;
        public  short itemID;
        /// <summary>
        /// x and y give the sub-tile column and row inside the chosen map, which holds numTiles by
        /// numTiles sub-tiles. Drawing reduces them modulo numTiles, so with 4 sub-tiles an x of 5
        /// reads column 1.
        /// </summary>
        public  short x;
        public  short y;
        
        /// <summary>
        /// Zeroes all four fields, giving the same blank tile as a default-constructed Tile.
        /// </summary>
        public void Reset()
        {
            kitID = 0;
            itemID = 0;
            x = (y = 0);
        }

        /// <summary>
        /// These serialization hooks do nothing; tile data leaves the layer through GetJSON
        /// instead.
        /// </summary>
        public void Unity_Serialize(int depth) {}
        public void Unity_Deserialize(int depth) {}
        public void Unity_RemapPPtrs(int depth) {}
    }
    
    /// <summary>
    /// Row-major grid: the tile at column c, row r sits at index r*wTiles+c. For example, column 2
    /// of row 1 in a 5-wide grid is index 7. SetJSON replaces the whole array.
    /// </summary>
    protected ImageLayer.Tile[] _tiles;
    /// <summary>
    /// Supplies a DispMap for a kit ID, item ID and size code; every pixel read in drawing comes
    /// from maps fetched here.
    /// </summary>
    private IInventory inv;
    private bool _blendWeights;
    private bool _blendImages;
    private ImageLayer.BlendFunction _blendFunc;
    private float _param1;
    private float _param2;
    private float _param3;

    /// <summary>
    /// Sizes the grid from hTiles and wTiles after base(tw, th) has run. Both blend flags start
    /// true with the Add function, and the three blend parameters stay at 0.
    /// </summary>
    public ImageLayer(uint tw, uint th, IInventory inv) : base(tw, th)
    {
        _tiles = new ImageLayer.Tile[(hTiles * wTiles)];
        this.inv = inv;
        _blendWeights = true;
        _blendImages = true;
        _blendFunc = ImageLayer.BlendFunction.Add;
        for (int i = 0; i < (hTiles * wTiles); i++) {
            _tiles[i].Reset();
        }
    }
    
    /// <summary>
    /// Indexed by neighbour slot in the order m, l, tl, t, tr, r, br, b, bl. Together with
    /// YN_OFFSET it shifts each neighbour's sub-tile one cell toward the centre tile: left gets
    /// x+1, top gets y+1, top-right gets x-1,y+1, and so on. The neighbour is therefore sampled
    /// where its map would continue into the centre.
    /// </summary>
    [System.NonSerialized]
    private static int[] XN_OFFSET = new int[] {
            0,
            1,
            1,
            0,
            (-1),
            (-1),
            (-1),
            0,
            1};
    
    /// <summary>
    /// This is the row half of the shift described for XN_OFFSET, in the same slot order.
    /// </summary>
    [System.NonSerialized]
    private static int[] YN_OFFSET = new int[] {
            0,
            0,
            1,
            1,
            1,
            0,
            (-1),
            (-1),
            (-1)};
    
    [System.NonSerialized]
    private static float[][] IB0 = new float[][] {
            new float[] {
                0.5f,
                0.5f,
                0f,
                0f},
            new float[] {
                0f,
                1f,
                0f,
                0f},
            new float[] {
                0.25f,
                0.25f,
                0.25f,
                0.25f},
            new float[] {
                0f,
                0.5f,
                0f,
                0.5f}};
    
    [System.NonSerialized]
    private static float[][] IB1 = new float[][] {
            new float[] {
                1f,
                0f,
                0f,
                0f},
            new float[] {
                0.5f,
                0.5f,
                0f,
                0f},
            new float[] {
                0.5f,
                0f,
                0.5f,
                0f},
            new float[] {
                0.25f,
                0.25f,
                0.25f,
                0.25f}};
    
    [System.NonSerialized]
    private static float[][] IB2 = new float[][] {
            new float[] {
                0.25f,
                0.25f,
                0.25f,
                0.25f},
            new float[] {
                0f,
                0.5f,
                0f,
                0.5f},
            new float[] {
                0f,
                0f,
                0.5f,
                0.5f},
            new float[] {
                0f,
                0f,
                0f,
                1f}};
    
    [System.NonSerialized]
    private static float[][] IB3 = new float[][] {
            new float[] {
                0.5f,
                0f,
                0.5f,
                0f},
            new float[] {
                0.25f,
                0.25f,
                0.25f,
                0.25f},
            new float[] {
                0f,
                0f,
                1f,
                0f},
            new float[] {
                0f,
                0f,
                0.5f,
                0.5f}};
    
    /// <summary>
    /// The base state is restored first, because hTiles and wTiles must be known before the tile
    /// lists are decoded. Each of tileKits, tileIDs, tileXs and tileYs is read and expanded to
    /// hTiles*wTiles entries. A missing key makes the dictionary indexer throw before the layer's
    /// tiles change.
    /// </summary>
    public override  void SetJSON(System.Collections.Generic.Dictionary<string,object> j_this)
    {
        base.SetJSON(j_this);
        uint numTiles = (hTiles * wTiles);
        object kitsData = j_this["tileKits"];
        // The value is coerced to List<object> only when it is not one already; the same step is
        // repeated for the other three lists.
        if (!(kitsData is System.Collections.Generic.List< object >)) {
            kitsData = ((System.Collections.Generic.List<object>)(RuntimeServices.Coerce(kitsData, typeof(System.Collections.Generic.List<object>))));
        }
        // RLEDecode is asked for exactly numTiles entries so that every tile index below finds a
        // value.
        System.Collections.Generic.List<object> kits = DataUtils.RLEDecode(((System.Collections.Generic.List<object>)(kitsData)), Convert.ToInt32(numTiles));
        object idsData = j_this["tileIDs"];
        if (!(idsData is System.Collections.Generic.List< object >)) {
            idsData = ((System.Collections.Generic.List<object>)(RuntimeServices.Coerce(idsData, typeof(System.Collections.Generic.List<object>))));
        }
        System.Collections.Generic.List<object> ids = DataUtils.RLEDecode(((System.Collections.Generic.List<object>)(idsData)), Convert.ToInt32(numTiles));
        object xsData = j_this["tileXs"];
        if (!(xsData is System.Collections.Generic.List< object >)) {
            xsData = ((System.Collections.Generic.List<object>)(RuntimeServices.Coerce(xsData, typeof(System.Collections.Generic.List<object>))));
        }
        System.Collections.Generic.List<object> xs = DataUtils.RLEDecode(((System.Collections.Generic.List<object>)(xsData)), Convert.ToInt32(numTiles));
        object ysData = j_this["tileYs"];
        if (!(ysData is System.Collections.Generic.List< object >)) {
            ysData = ((System.Collections.Generic.List<object>)(RuntimeServices.Coerce(ysData, typeof(System.Collections.Generic.List<object>))));
        }
        System.Collections.Generic.List<object> ys = DataUtils.RLEDecode(((System.Collections.Generic.List<object>)(ysData)), Convert.ToInt32(numTiles));
        // A fresh array is allocated, so any Tile[] obtained earlier from the tiles property no
        // longer reflects the layer.
        _tiles = new ImageLayer.Tile[(hTiles * wTiles)];
        {
            int row = 0;
            uint rowCount = hTiles;
            for (; row < rowCount; row++) {
                {
                    int col = 0;
                    uint colCount = wTiles;
                    for (; col < colCount; col++) {
                        long i = Convert.ToInt64((row * wTiles)) + Convert.ToInt64(col);
                        // Convert.ToInt16 throws OverflowException for values outside
                        // -32768..32767, which can leave _tiles partly filled.
                        _tiles[Convert.ToInt32(i)] = new ImageLayer.Tile() {kitID=Convert.ToInt16(kits[Convert.ToInt32(i)])};
                        _tiles[Convert.ToInt32(i)].itemID = Convert.ToInt16(ids[Convert.ToInt32(i)]);
                        _tiles[Convert.ToInt32(i)].x = Convert.ToInt16(xs[Convert.ToInt32(i)]);
                        _tiles[Convert.ToInt32(i)].y = Convert.ToInt16(ys[Convert.ToInt32(i)]);
                    }
                }
            }
        }
        _blendWeights = Convert.ToBoolean(j_this["blendWeights"]);
        _blendImages = Convert.ToBoolean(j_this["blendImages"]);
        // Out-of-range values are clamped: 7 becomes 3 (AddMax) and -2 becomes 0.
        int bf_int = Mathf.Max(0, Mathf.Min(3, Convert.ToInt32(j_this["blendFunc"])));
        blendFunc = (ImageLayer.BlendFunction)(bf_int);
        _param1 = Convert.ToSingle(j_this["blendParam1"]);
        _param2 = Convert.ToSingle(j_this["blendParam2"]);
        _param3 = Convert.ToSingle(j_this["blendParam3"]);
    }
    
    /// <summary>
    /// Adds the blend settings and the four tile lists to the base dictionary, under the same keys
    /// SetJSON reads, so the output can be fed back to SetJSON.
    /// </summary>
    public override  System.Collections.Generic.Dictionary<string,object> GetJSON()
    {
        System.Collections.Generic.Dictionary<string,object> dict = base.GetJSON();
        dict["blendWeights"] = blendWeights;
        dict["blendImages"] = blendImages;
        dict["blendFunc"] = (System.Int32)blendFunc;
        dict["blendParam1"] = blendParam1;
        dict["blendParam2"] = blendParam2;
        dict["blendParam3"] = blendParam3;
        // The shorts are widened to int so RLEEncodeInts can compress runs of equal values, such
        // as long stretches of empty tiles.
        int[] kits = new int[_tiles.Length];
        int[] ids = new int[_tiles.Length];
        int[] xs = new int[_tiles.Length];
        int[] ys = new int[_tiles.Length];
        {
            int row = 0;
            uint rowCount = hTiles;
            for (; row < rowCount; row++) {
                {
                    int col = 0;
                    uint colCount = wTiles;
                    for (; col < colCount; col++) {
                        long i = Convert.ToInt64((row * wTiles)) + Convert.ToInt64(col);
                        kits[Convert.ToInt32(i)] = (System.Int32)_tiles[Convert.ToInt32(i)].kitID;
                        ids[Convert.ToInt32(i)] = (System.Int32)_tiles[Convert.ToInt32(i)].itemID;
                        xs[Convert.ToInt32(i)] = (System.Int32)_tiles[Convert.ToInt32(i)].x;
                        ys[Convert.ToInt32(i)] = (System.Int32)_tiles[Convert.ToInt32(i)].y;
                    }
                }
            }
        }
        dict["tileKits"] = DataUtils.RLEEncodeInts(kits);
        dict["tileIDs"] = DataUtils.RLEEncodeInts(ids);
        dict["tileXs"] = DataUtils.RLEEncodeInts(xs);
        dict["tileYs"] = DataUtils.RLEEncodeInts(ys);
        return dict;
    }
    
    /// <summary>
    /// Folds the grid size, both flags, the blend function, each tile's weight and the four tile
    /// fields into one Hasher and returns its code as a decimal string. blendParam1 to blendParam3
    /// are not hashed, so layers differing only in those give the same string.
    /// </summary>
    public virtual  string HashString()
    {
        Hasher hasher = new Hasher();
        // The dimensions are hashed as floats, while the flags and blend function use their own
        // overloads.
        hasher.Hash((float)hTiles).Hash((float)wTiles).Hash(_blendImages).Hash(_blendWeights).Hash((System.Int32)_blendFunc);
        uint numTiles = (hTiles * wTiles);
        for (int i = 0; i < numTiles; i++) {
            hasher.Hash(_weights[i]);
            ImageLayer.Tile tile = tiles[i];
            hasher.Hash(tile.kitID).Hash(tile.itemID).Hash(tile.x).Hash(tile.y);
        }
        return System.Convert.ToString(hasher.hashCode);
    }
    
    /// <summary>
    /// Returns the live array, so assigning to an element's fields changes the layer itself.
    /// </summary>
    public virtual ImageLayer.Tile[] tiles {
        get {
            return _tiles;
        }
    }
    
    public virtual ImageLayer.BlendFunction blendFunc {
        get {
            return _blendFunc;
        }
        set {
            _blendFunc = value;
        }
    }
    
    public virtual float blendParam1 {
        get {
            return _param1;
        }
        set {
            _param1 = value;
        }
    }
    
    public virtual float blendParam2 {
        get {
            return _param2;
        }
        set {
            _param2 = value;
        }
    }
    
    public virtual float blendParam3 {
        get {
            return _param3;
        }
        set {
            _param3 = value;
        }
    }
    
    public virtual bool blendWeights {
        get {
            return _blendWeights;
        }
        set {
            _blendWeights = value;
        }
    }
    
    public virtual bool blendImages {
        get {
            return _blendImages;
        }
        set {
            _blendImages = value;
        }
    }
    
    /// <summary>
    /// With _blendImages set, the nine neighbour indices and weights are gathered and
    /// MidpointBilinearBlend draws the tile. Otherwise the tile's own map is stamped into pixes,
    /// scaled by its weight. pixes is row-major with wTiles*tileDim columns.
    /// </summary>
    public override  void DrawTile(float[] pixes, uint tx, uint ty, int tileDim)
    {
        if (_blendImages) {
            bool top = (ty == 0);
            bool bottom = ((ty == (hTiles - 1)));
            bool left = (tx == 0);
            bool right = ((tx == (wTiles - 1)));
            // Indices are clamped at grid edges by reusing the nearer index. For tx=0, ty=0 in a
            // 4-wide grid, m, l, tl, t and tr are all 0, r=1, br=5, b=4 and bl=4. This keeps every
            // index in range without unsigned underflow.
            uint m = ((ty * wTiles) + tx);
            uint l = (left ? m : (m - 1));
            uint tl = (top ? l : (l - wTiles));
            uint t = (top ? m : (m - wTiles));
            uint tr = (right ? t : (t + 1));
            uint r = (right ? m : (m + 1));
            uint br = (bottom ? r : (r + wTiles));
            uint b = (bottom ? m : (m + wTiles));
            uint bl = (left ? b : (b - 1));
            float wm = _weights[m];
            float wl = _weights[l];
            float wtl = _weights[tl];
            float wt = _weights[t];
            float wtr = _weights[tr];
            float wr = _weights[r];
            float wbr = _weights[br];
            float wb = _weights[b];
            float wbl = _weights[bl];
            // These are the weight at the centre and at the midpoints of each edge and corner, in
            // slot order m, l, tl, t, tr, r, br, b, bl. Edges average two tiles and corners four.
            // For example, wm=1 and wl=0 give values[1]=0.5.
            float[] values = new float[] {
                    wm,
                    ((wm + wl) * 0.5f),
                    ((((wm + wl) + wtl) + wt) * 0.25f),
                    ((wm + wt) * 0.5f),
                    ((((wm + wt) + wtr) + wr) * 0.25f),
                    ((wm + wr) * 0.5f),
                    ((((wm + wr) + wbr) + wb) * 0.25f),
                    ((wm + wb) * 0.5f),
                    ((((wm + wl) + wb) + wbl) * 0.25f)};
            // Unlike the weights, images off the grid edge are replaced by a blank tile. imgs
            // holds copies of the structs, so MidpointBilinearBlend's changes to x and y never
            // reach _tiles.
            ImageLayer.Tile blank = new ImageLayer.Tile();
            ImageLayer.Tile _m = tiles[m];
            ImageLayer.Tile _l = (left ? blank : tiles[l]);
            ImageLayer.Tile _tl = ((!left && !top) ? tiles[tl] : blank);
            ImageLayer.Tile _t = (top ? blank : tiles[t]);
            ImageLayer.Tile _tr = ((!top && !right) ? tiles[tr] : blank);
            ImageLayer.Tile _r = (right ? blank : tiles[r]);
            ImageLayer.Tile _br = ((!bottom && !right) ? tiles[br] : blank);
            ImageLayer.Tile _b = (bottom ? blank : tiles[b]);
            ImageLayer.Tile _bl = ((!bottom && !left) ? tiles[bl] : blank);
            ImageLayer.Tile[] imgs = new ImageLayer.Tile[] {_m, _l, _tl, _t, _tr, _r, _br, _b, _bl};
            MidpointBilinearBlend(values, imgs, pixes, Convert.ToInt32(wTiles), Convert.ToInt32(tx), Convert.ToInt32(ty), tileDim);
        }
        else {
            // Direct path: this tile's sub-tile is copied into its cell, and only tiles with a
            // nonzero itemID draw anything.
            ImageLayer.Tile texImg = tiles[(ty * wTiles) + tx];
            if (texImg.itemID != 0) {
                // The size code LogCode(tileDim) is passed along with kit and item when the map is
                // fetched from the inventory.
                DispMap img = inv.GetDispMap(texImg.kitID, texImg.itemID, DataUtils.LogCode(((uint)(tileDim))));
                float[] iPixes = img.pixes;
                int numTiles = img.numTiles;
                float wTexel = _weights[((ty * wTiles) + tx)];
                // Sub-tile coordinates wrap: with numTiles=4 and tileDim=32, x=5 gives ix=1, w=128
                // and texStart=iy*4096+32.
                int ix = (texImg.x % numTiles);
                int iy = (texImg.y % numTiles);
                int w = (numTiles * tileDim);
                int texStart = ((iy * tileDim * w) + (ix * tileDim));
                long realW = Convert.ToInt64(wTiles) * Convert.ToInt64(((System.Int32)tileDim));
                // The destination start is computed in long arithmetic from the full pixel row
                // width realW. For example, tx=1, ty=2, tileDim=32, wTiles=10 gives realW=320 and
                // dStart=2*32*320+32=20512.
                long dStart = (Convert.ToInt64(((System.Int32)(ty))) * Convert.ToInt64(((System.Int32)(tileDim))) * realW) + Convert.ToInt64(((System.Int32)(tx))) * Convert.ToInt64(((System.Int32)(tileDim)));
                for (int _i = 0; _i < tileDim; _i++) {
                    int i = Convert.ToInt32(texStart + (_i * w));
                    int d = Convert.ToInt32(dStart + (_i * realW));
                    for (int j = 0; j < tileDim; j++) {
                        float mod = iPixes[i + j];
                        // Pixels already in pixes are only ever raised, never lowered, so
                        // overlapping draws keep the strongest value.
                        pixes[d + j] = Mathf.Max(pixes[d + j], (wTexel * mod));
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Fills the tileDim by tileDim cell at tx,ty in dest in four halfTileDim quadrants. Each
    /// quadrant mixes the centre map with the three neighbours touching that corner, sampling every
    /// map at the same quadrant position inside its sub-tile. The tiles parameter is the local imgs
    /// copy; its neighbour x and y are shifted here before sampling.
    /// </summary>
    private  void MidpointBilinearBlend(float[] values, ImageLayer.Tile[] tiles, float[] dest, int wTiles, int tx, int ty, int tileDim)
    {
        int logCode = DataUtils.LogCode(((uint)(tileDim)));
        // w is the full destination row width in pixels, taken from the wTiles parameter, which
        // shadows the layer's own property.
        int w = (tileDim * wTiles);
        int halfTileDim = (tileDim / 2);
        // This is the top-left pixel of the cell. For example, tileDim=16, wTiles=8, tx=2, ty=1
        // gives w=128 and 1*16*128+32=2080.
        int startStartIndDest = ((ty * tileDim * w) + (tx * tileDim));
        DispMap[] dMaps = new DispMap[9];
        dMaps[0] = inv.GetDispMap(tiles[0].kitID, tiles[0].itemID, logCode);
        bool blank = (tiles[0].itemID == 0);
        {
            int k = 1;
            for (; k < 9; k++) {
                if (tiles[k].itemID != 0) {
                    blank = false;
                    dMaps[k] = inv.GetDispMap(tiles[k].kitID, tiles[k].itemID, logCode);
                    int numTiles = dMaps[k].numTiles;
                    // Only one step past either end is wrapped here: -1 becomes numTiles-1 and
                    // numTiles becomes 0. Larger values are reduced later by the % in the start
                    // offsets.
                    int ix = (Convert.ToInt32(tiles[k].x) + XN_OFFSET[k]);
                    if (ix < 0) {
                        ix = (numTiles - 1);
                    }
                    if (ix == numTiles) {
                        ix = 0;
                    }
                    int iy = (Convert.ToInt32(tiles[k].y) + YN_OFFSET[k]);
                    if (iy < 0) {
                        iy = (numTiles - 1);
                    }
                    if (iy == numTiles) {
                        iy = 0;
                    }
                    tiles[k].x = Convert.ToInt16(ix);
                    tiles[k].y = Convert.ToInt16(iy);
                }
                else {
                    // An empty neighbour reuses the centre's map, sampled at that neighbour's own
                    // x and y. Its share of the mix is therefore filled with centre-map pixels
                    // rather than zeros.
                    tiles[k].kitID = 0;
                    tiles[k].itemID = 0;
                    dMaps[k] = dMaps[0];
                }
            }
        }
        // When the centre and all eight neighbours are empty, nothing is written.
        if (blank) {
            return;
        }
        // Row i = r*halfTileDim + c holds four bilinear weights for quadrant pixel (r, c). The
        // same table serves all four quadrants with their own corner ordering.
        float[,] weights = PixUtils.BilinearWeights(Convert.ToInt32((tileDim / 2)));
        int startDest = startStartIndDest;
        // Top-left quadrant: the corners are left, centre, top-left and top, with their matching
        // midpoint values.
        DispMap dMap0 = dMaps[1];
        DispMap dMap1 = dMaps[0];
        DispMap dMap2 = dMaps[2];
        DispMap dMap3 = dMaps[3];
        float v0 = values[1];
        float v1 = values[0];
        float v2 = values[2];
        float v3 = values[3];
        ImageLayer.Tile tex0 = tiles[1];
        ImageLayer.Tile tex1 = tiles[0];
        ImageLayer.Tile tex2 = tiles[2];
        ImageLayer.Tile tex3 = tiles[3];
        int nT1 = dMap0.numTiles;
        int nT2 = dMap1.numTiles;
        int nT3 = dMap2.numTiles;
        int nT4 = dMap3.numTiles;
        int iw1 = (nT1 * tileDim);
        int iw2 = (nT2 * tileDim);
        int iw3 = (nT3 * tileDim);
        int iw4 = (nT4 * tileDim);
        int startStart0 = ((((tex0.y % nT1) * tileDim) * iw1) + ((tex0.x % nT1) * tileDim));
        int startStart1 = ((((tex1.y % nT2) * tileDim) * iw2) + ((tex1.x % nT2) * tileDim));
        int startStart2 = ((((tex2.y % nT3) * tileDim) * iw3) + ((tex2.x % nT3) * tileDim));
        int startStart3 = ((((tex3.y % nT4) * tileDim) * iw4) + ((tex3.x % nT4) * tileDim));
        int _ = 0;
        for (; _ < halfTileDim; _++) {
            int _halfTileDim = (_ * halfTileDim);
            int startDist = (startDest + (_ * w));
            int start0 = (startStart0 + (_ * iw1));
            int start1 = (startStart1 + (_ * iw2));
            int start2 = (startStart2 + (_ * iw3));
            int start3 = (startStart3 + (_ * iw4));
            int __ = 0;
            for (; __ < halfTileDim; __++) {
                int i = (_halfTileDim + __);
                float w0 = weights[i, 0];
                float w1 = weights[i, 1];
                float w2 = weights[i, 2];
                float w3 = weights[i, 3];
                float m0 = dMap0.pixes[start0 + __];
                float m1 = dMap1.pixes[start1 + __];
                float m2 = dMap2.pixes[start2 + __];
                float m3 = dMap3.pixes[start3 + __];
                // With _blendWeights the weight is interpolated between the four midpoint values;
                // otherwise every pixel uses the centre weight values[0].
                float v = (_blendWeights ? (((((v0 * w0) + (v1 * w1)) + (v2 * w2)) + (v3 * w3))) : values[0]);
                // The four image coefficients always add up to w0+w1+w2+w3. The centre map (m1
                // here) takes its own weight, half of each edge neighbour's and a quarter of the
                // diagonal's. With w1=1 and the rest 0, the result is the centre map alone.
                float wN2 = (w2 * 0.25f);
                float wN1 = ((w0 * 0.5f) + wN2);
                float wP1 = ((wN1 + w1) + (w3 * 0.5f));
                float wP2 = (wN2 + (w3 * 0.5f));
                float inter = ((((m0 * wN1) + (m1 * wP1)) + (m2 * wN2)) + (m3 * wP2));
                float _previous = dest[startDist + __];
                BlendFunction func = _blendFunc;
                // Add accumulates, Max keeps the larger value, and AddMax raises the weight by
                // blendParam1 before taking the maximum. The other quadrants apply the same three
                // rules.
                if (func == BlendFunction.Add) {
                    dest[startDist + __] = (_previous + (v * inter));
                }
                if (func == BlendFunction.Max) {
                    dest[startDist + __] = (Mathf.Max(_previous, (v * inter)));
                }
                if (func == BlendFunction.AddMax) {
                    dest[startDist + __] = Mathf.Max(_previous, ((v + blendParam1) * inter));
                }
            }
        }
        // Top-right quadrant: the centre, right, top and top-right maps, starting halfTileDim
        // pixels to the right in both the destination and the sources.
        startDest = startStartIndDest + halfTileDim;
        dMap0 = dMaps[0];
        dMap1 = dMaps[5];
        dMap2 = dMaps[3];
        dMap3 = dMaps[4];
        v0 = values[0];
        v1 = values[5];
        v2 = values[3];
        v3 = values[4];
        tex0 = tiles[0];
        tex1 = tiles[5];
        tex2 = tiles[3];
        tex3 = tiles[4];
        nT1 = dMap0.numTiles;
        nT2 = dMap1.numTiles;
        nT3 = dMap2.numTiles;
        nT4 = dMap3.numTiles;
        iw1 = (nT1 * tileDim);
        iw2 = (nT2 * tileDim);
        iw3 = (nT3 * tileDim);
        iw4 = (nT4 * tileDim);
        startStart0 = (((((tex0.y % nT1) * tileDim) * iw1) + ((tex0.x % nT1) * tileDim)) + halfTileDim);
        startStart1 = (((((tex1.y % nT2) * tileDim) * iw2) + ((tex1.x % nT2) * tileDim)) + halfTileDim);
        startStart2 = (((((tex2.y % nT3) * tileDim) * iw3) + ((tex2.x % nT3) * tileDim)) + halfTileDim);
        startStart3 = (((((tex3.y % nT4) * tileDim) * iw4) + ((tex3.x % nT4) * tileDim)) + halfTileDim);
        _ = 0;
        for (; _ < halfTileDim; _++) {
            int _halfTileDim = (_ * halfTileDim);
            int startDist = (startDest + (_ * w));
            int start0 = (startStart0 + (_ * iw1));
            int start1 = (startStart1 + (_ * iw2));
            int start2 = (startStart2 + (_ * iw3));
            int start3 = (startStart3 + (_ * iw4));
            int __ = 0;
            for (; __ < halfTileDim; __++) {
                int i = (_halfTileDim + __);
                float w0 = weights[i, 0];
                float w1 = weights[i, 1];
                float w2 = weights[i, 2];
                float w3 = weights[i, 3];
                float m0 = dMap0.pixes[start0 + __];
                float m1 = dMap1.pixes[start1 + __];
                float m2 = dMap2.pixes[start2 + __];
                float m3 = dMap3.pixes[start3 + __];
                float v = (_blendWeights ? (((((v0 * w0) + (v1 * w1)) + (v2 * w2)) + (v3 * w3))) : values[0]);
                float wP2 = (w3 * 0.25f);
                float wP1 = ((w1 * 0.5f) + wP2);
                float wN2 = ((w2 * 0.5f) + wP2);
                // Here the centre map is m0, so its coefficient wN1 gathers w0 in full plus half
                // of w1 and w2 and a quarter of w3.
                float wN1 = ((w0 + (w1 * 0.5f)) + wN2);
                float inter = ((((m0 * wN1) + (m1 * wP1)) + (m2 * wN2)) + (m3 * wP2));
                float _previous = dest[startDist + __];
                BlendFunction func = _blendFunc;
                if (func == BlendFunction.Add) {
                    dest[startDist + __] = (_previous + (v * inter));
                }
                if (func == BlendFunction.Max) {
                    dest[startDist + __] = (Mathf.Max(_previous, (v * inter)));
                }
                if (func == BlendFunction.AddMax) {
                    dest[startDist + __] = Mathf.Max(_previous, ((v + blendParam1) * inter));
                }
            }
        }
        // Bottom-left quadrant: the bottom-left, bottom, left and centre maps, starting
        // halfTileDim rows down.
        startDest = (startStartIndDest + (halfTileDim * w));
        dMap0 = dMaps[8];
        dMap1 = dMaps[7];
        dMap2 = dMaps[1];
        dMap3 = dMaps[0];
        v0 = values[8];
        v1 = values[7];
        v2 = values[1];
        v3 = values[0];
        tex0 = tiles[8];
        tex1 = tiles[7];
        tex2 = tiles[1];
        tex3 = tiles[0];
        nT1 = dMap0.numTiles;
        nT2 = dMap1.numTiles;
        nT3 = dMap2.numTiles;
        nT4 = dMap3.numTiles;
        iw1 = (nT1 * tileDim);
        iw2 = (nT2 * tileDim);
        iw3 = (nT3 * tileDim);
        iw4 = (nT4 * tileDim);
        // The row offset halfTileDim is added before multiplying by the source width iw1, which
        // moves the start down rather than across.
        startStart0 = (((((tex0.y % nT1) * tileDim) + halfTileDim) * iw1) + ((tex0.x % nT1) * tileDim));
        startStart1 = (((((tex1.y % nT2) * tileDim) + halfTileDim) * iw2) + ((tex1.x % nT2) * tileDim));
        startStart2 = (((((tex2.y % nT3) * tileDim) + halfTileDim) * iw3) + ((tex2.x % nT3) * tileDim));
        startStart3 = (((((tex3.y % nT4) * tileDim) + halfTileDim) * iw4) + ((tex3.x % nT4) * tileDim));
        _ = 0;
        for (; _ < halfTileDim; _++) {
            int _halfTileDim = (_ * halfTileDim);
            int startDist = (startDest + (_ * w));
            int start0 = (startStart0 + (_ * iw1));
            int start1 = (startStart1 + (_ * iw2));
            int start2 = (startStart2 + (_ * iw3));
            int start3 = (startStart3 + (_ * iw4));
            int __ = 0;
            for (; __ < halfTileDim; __++) {
                int i = (_halfTileDim + __);
                float w0 = weights[i, 0];
                float w1 = weights[i, 1];
                float w2 = weights[i, 2];
                float w3 = weights[i, 3];
                float m0 = dMap0.pixes[start0 + __];
                float m1 = dMap1.pixes[start1 + __];
                float m2 = dMap2.pixes[start2 + __];
                float m3 = dMap3.pixes[start3 + __];
                float v = (_blendWeights ? (((((v0 * w0) + (v1 * w1)) + (v2 * w2)) + (v3 * w3))) : values[0]);
                float wN1 = (w0 * 0.25f);
                float wP1 = (wN1 + (w1 * 0.5f));
                float wN2 = (wN1 + (w2 * 0.5f));
                // The centre map is m3 in this quadrant, so wP2 takes the full w3.
                float wP2 = ((wP1 + (w2 * 0.5f)) + w3);
                float inter = ((((m0 * wN1) + (m1 * wP1)) + (m2 * wN2)) + (m3 * wP2));
                float _previous = dest[startDist + __];
                BlendFunction func = _blendFunc;
                if (func == BlendFunction.Add) {
                    dest[startDist + __] = (_previous + (v * inter));
                }
                if (func == BlendFunction.Max) {
                    dest[startDist + __] = (Mathf.Max(_previous, (v * inter)));
                }
                if (func == BlendFunction.AddMax) {
                    dest[startDist + __] = Mathf.Max(_previous, ((v + blendParam1) * inter));
                }
            }
        }
        // Bottom-right quadrant: the bottom, bottom-right, centre and right maps, offset by
        // halfTileDim both down and across.
        startDest = ((startStartIndDest + (halfTileDim * w)) + halfTileDim);
        dMap0 = dMaps[7];
        dMap1 = dMaps[6];
        dMap2 = dMaps[0];
        dMap3 = dMaps[5];
        v0 = values[7];
        v1 = values[6];
        v2 = values[0];
        v3 = values[5];
        tex0 = tiles[7];
        tex1 = tiles[6];
        tex2 = tiles[0];
        tex3 = tiles[5];
        nT1 = dMap0.numTiles;
        nT2 = dMap1.numTiles;
        nT3 = dMap2.numTiles;
        nT4 = dMap3.numTiles;
        iw1 = (nT1 * tileDim);
        iw2 = (nT2 * tileDim);
        iw3 = (nT3 * tileDim);
        iw4 = (nT4 * tileDim);
        startStart0 = ((((((tex0.y % nT1) * tileDim) + halfTileDim) * iw1) + ((tex0.x % nT1) * tileDim)) + halfTileDim);
        startStart1 = ((((((tex1.y % nT2) * tileDim) + halfTileDim) * iw2) + ((tex1.x % nT2) * tileDim)) + halfTileDim);
        startStart2 = ((((((tex2.y % nT3) * tileDim) + halfTileDim) * iw3) + ((tex2.x % nT3) * tileDim)) + halfTileDim);
        startStart3 = ((((((tex3.y % nT4) * tileDim) + halfTileDim) * iw4) + ((tex3.x % nT4) * tileDim)) + halfTileDim);
        _ = 0;
        for (; _ < halfTileDim; _++) {
            int _halfTileDim = (_ * halfTileDim);
            int startDist = (startDest + (_ * w));
            int start0 = (startStart0 + (_ * iw1));
            int start1 = (startStart1 + (_ * iw2));
            int start2 = (startStart2 + (_ * iw3));
            int start3 = (startStart3 + (_ * iw4));
            int __ = 0;
            for (; __ < halfTileDim; __++) {
                int i = (_halfTileDim + __);
                float w0 = weights[i, 0];
                float w1 = weights[i, 1];
                float w2 = weights[i, 2];
                float w3 = weights[i, 3];
                float m0 = dMap0.pixes[start0 + __];
                float m1 = dMap1.pixes[start1 + __];
                float m2 = dMap2.pixes[start2 + __];
                float m3 = dMap3.pixes[start3 + __];
                float v = (_blendWeights ? (((((v0 * w0) + (v1 * w1)) + (v2 * w2)) + (v3 * w3))) : values[0]);
                float wP1 = (w1 * 0.25f);
                float wN1 = ((w0 * 0.5f) + wP1);
                float wP2 = (wP1 + (w3 * 0.5f));
                // The centre map is m2 here, so wN2 takes w2 in full plus half of w0 and w3 and a
                // quarter of w1.
                float wN2 = ((wN1 + w2) + (w3 * 0.5f));
                float inter = ((((m0 * wN1) + (m1 * wP1)) + (m2 * wN2)) + (m3 * wP2));
                float _previous = dest[startDist + __];
                BlendFunction func = _blendFunc;
                if (func == BlendFunction.Add) {
                    dest[startDist + __] = (_previous + (v * inter));
                }
                if (func == BlendFunction.Max) {
                    dest[startDist + __] = (Mathf.Max(_previous, (v * inter)));
                }
                if (func == BlendFunction.AddMax) {
                    dest[startDist + __] = Mathf.Max(_previous, ((v + blendParam1) * inter));
                }
            }
        }
    }
	public ImageLayer(UnityEngine.IUnitySerializable self) : base(self) {}
	/// <summary>
	/// Serialization hooks are empty; the layer's state is carried by GetJSON and SetJSON.
	/// </summary>
	public override void Unity_Serialize(int depth) {}
	public override void Unity_Deserialize(int depth) {}
	public override void Unity_RemapPPtrs(int depth) {}
	protected internal ImageLayer(System.UIntPtr dummy) : base(dummy) {}
}

[System.Serializable]
public partial class TexUtils : UnityEngine.MonoBehaviour, UnityEngine.IUnitySerializable
{
	/// <summary>
	/// Every method declared on this behaviour has an empty body, so attaching or invoking it has
	/// no effect.
	/// </summary>
	public TexUtils() {}
	public  void Start() {}
	public  void Update() {}
	public  void Main() {}
	public void Unity_Serialize(int depth) {}
	public void Unity_Deserialize(int depth) {}
	public void Unity_RemapPPtrs(int depth) {}
	protected internal TexUtils(System.UIntPtr dummy) : base(dummy) {}

}
