using System;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Geometry : MonoBehaviour
{
    [NonSerialized]
    public static PartMesh hacky_part;

    /// <summary>
    /// Next corner within a triangle: slot k is followed by slot PlusOneMod3[k], so corner 2 wraps
    /// to corner 0.
    /// </summary>
    [NonSerialized]
    private static int[] PlusOneMod3 = { 1, 2, 0 };
    /// <summary>
    /// Previous corner within a triangle, the inverse of PlusOneMod3.
    /// </summary>
    [NonSerialized]
    private static int[] LessOneMod3 = { 2, 0, 1 };
    /// <summary>
    /// Added to an absolute tids index to reach the next corner of the same triangle, e.g. index 5
    /// (slot 2) plus -2 gives index 3.
    /// </summary>
    [NonSerialized]
    private static int[] OffsetHiMod3 = { 1, 1, -2 };

    // double up mastermap entries for coincident verts
    public static int[] CreateMasterMap(Vector3[] verts)
    {
        // Vertices with equal Vector3 keys form a ring: masterMap[i] is the next member, and a
        // lone vertex maps to itself. Each repeat is inserted right after the first occurrence, so
        // the first member points to the newest. Example: if 0, 2 and 5 coincide, the ring is 0→5,
        // 5→2, 2→0.
        Dictionary<Vector3, int> previous = new Dictionary<Vector3, int>();
        int[] masterMap = new int[verts.Length];
        for (int i = 0; i < verts.Length; ++i)
        {
            Vector3 v = verts[i];
            int prevIndex;
            if (previous.TryGetValue(v, out prevIndex))
            {
                int prevNext = masterMap[prevIndex];

                masterMap[i] = prevNext;
                masterMap[prevIndex] = i;
            }
            else
            {
                previous[v] = masterMap[i] = i;
            }
        }

        return masterMap;
    }

    // completeness check on masterMap: make sure we have no overlapping
    // entries but mapped entire array somewhere
    public static bool IsValidMasterMap(int[] mmap, int numVerts)
    {
        // There must be exactly one entry per vertex.
        if (numVerts != mmap.Length)
        {
            Debug.Log("Invalid mastermap length (" + mmap.Length + " whereas there are " + numVerts + " vertices.");
            return false;
        }

        bool[] used = new bool[mmap.Length];
        int num = 0;

        for (int i = 0; i < mmap.Length; ++i)
        {
            int chain = mmap[i];

            if (chain < 0 || chain >= mmap.Length)
            {
                Debug.Log("Invalid mmap element " + chain + " at index " + i);
                return false;
            }

            // don't start a new chain at an entry that links back to a lower index
            if (chain < i)
                continue;

            // A ring is walked once, from the entry whose successor is not lower. In rings built
            // by CreateMasterMap and Tesselate, that entry is the lowest index and every other
            // member points lower. Each walk ends, because it either returns to i or reaches an
            // entry already marked.
            for (int j = i; ; j = mmap[j])
            {
                if (used[j])
                {
                    Debug.Log("Entry " + j + " appears in multiple groups");
                    return false;
                }
                used[j] = true;
                ++num;
                if (mmap[j] == i)
                    break;
            }
        }

        // Entries that no walk reaches leave num short, for example a ring whose members all point
        // lower.
        if (num < mmap.Length)
        {
            Debug.Log("Only " + num + " out of " + mmap.Length + " map entries used in a group");
            return false;
        }

        return true;
    }

    // scan mastermap for groups of duplicated vertices
    // can be persisted (being indices).  len = num dupes
    public static int[] CreateMultiVertexList(int[] masterMap)
    {
        // With each ring started once, a ring of n members (n of at least 2) takes n+1 slots: the
        // count, then the members. That stays within twice the vertex count.
        int[] tmp = new int[masterMap.Length * 2];

        int j = 0;
        for (int i = 0; i < masterMap.Length; ++i)
        {
            int next = masterMap[i];
            // This skips lone vertices, which point to themselves, and ring members that do not
            // start their ring.
            if (next <= i)
                continue;

            int len = 0;
            int howm = j++;
            // Members are listed from masterMap[i] round to i itself, so the ring 0→5→2→0 yields
            // 3, 5, 2, 0.
            for (int loc = i; ; )
            {
                loc = masterMap[loc];
                tmp[j++] = loc;
                ++len;
                if (loc == i)
                    break;
            }

            tmp[howm] = len;
        }

        // The array is trimmed to what was written, so a map with no duplicates gives an empty
        // array.
        Array.Resize(ref tmp, j);
        return tmp;
    }

    // create an un-ordered edge-neighbor map
    // which can be used to traverse the triangles
    // verts = vertex list (with each coincident vertex in local space)
    // tids = triangle indices (previously created for verts), with stride 3
    // masterMap = as described above
    // enMap = len(tids) neighbor edge map.
    // returns false means not manifold after all
    // (the edges for which there are more than two triangles become -2 in the enMap)
    //
    // Edges without a neighbor keep -1 enMap entries
    public static bool CreateEdgeNeighborMap(Vector3[] verts, int[] tids, int[] masterMap, int[] enMap)
    {
        // enMap must have at least tids.Length entries. Every slot starts as -1, meaning no
        // neighbor.
        int triLength = tids.Length;
        for (int i = 0; i < triLength; ++i)
        {
            enMap[i] = -1;
        }

        bool isManifold = true;

        // create a dictionary from each directed edge to the triangle index
        // that uses it
        Dictionary<long, int> edges = new Dictionary<long, int>(triLength);


        // 1. find total edge utilization.  Note keys are pairs of long numbers
        // left shifted (abusively) by bits #31.

        for (int triRun = 0; triRun < triLength; triRun += 3)
        {
            for (int k = 0; k < 3; ++k)
            {
                try
                {
                    int triIndex = triRun + k;
                    int nextTriIndex = triRun + PlusOneMod3[k];
                    long v0 = tids[triIndex];
                    long v1 = tids[nextTriIndex];
                    // This is the key for the directed edge v0→v1. Indices below 2^31 fill the low
                    // 31 bits, so distinct non-negative pairs give distinct keys.
                    long edgeKey = v0 | (v1 << 31);
                    // Add throws ArgumentException when two triangles run the same edge in the
                    // same direction; both slots then become -2.
                    edges.Add(edgeKey, triIndex);
                }
                catch (ArgumentException)
                {
                    enMap[triRun + k] = -2;
                    int previous = edges[((long)tids[triRun + k]) | (((long)tids[triRun + PlusOneMod3[k]]) << 31)];
                    enMap[previous] = -2;
                    isManifold = false;
                }
            }
        }


        // 2. find correct edge neighbors
        // i.e. what index do each uv [l0 .. l2] point to
        // store that.

        // Neighbor edges are defined by the same vertex triple, in
        // the right order, mod masterMap.
        for (int triRun = 0; triRun < triLength; triRun += 3)
        {
            for (int triWedge = 0; triWedge < 3; ++triWedge)
            {
                int triIndex = triRun + triWedge;
                int nextTriIndex = triRun + PlusOneMod3[triWedge];
                long v0 = tids[triIndex];
                long v1 = tids[nextTriIndex];

                // Paired slots are skipped. Slots at -2 are still looked up, so any opposite edge
                // they match is marked -2 as well.
                if (enMap[triIndex] >= 0)
                    continue;

                long mv0 = (long)v0;
                long mv1;

                bool done0 = false;

                // Every coincident copy of v0 is tried against every copy of v1, so triangles
                // holding their own vertex copies along a seam still pair up. Both walks rely on
                // each masterMap ring leading back to its start.
                for (; !done0;)
                {
                    mv1 = v1;

                    bool done1 = false;

                    for (; !done1;)
                    {
                        int oppTriIndex;
                        long edgeKey; // long numbers shifted in, overflow's ok
                        // The key is reversed (mv1→mv0) because a neighbor must run the edge the
                        // other way, as consistently wound triangles do.
                        edgeKey = mv1 | (mv0 << 31);
                        if (edges.TryGetValue(edgeKey, out oppTriIndex))
                        {
                            int alreadySet = enMap[oppTriIndex];
                            // The opposite edge already has a partner, so three or more triangles
                            // meet on this edge.
                            if (alreadySet != -1)
                            {
                                // this edge is used already by another triangle
                                if (alreadySet >= 0)
                                    enMap[alreadySet] = -2;

                                enMap[oppTriIndex] = -2;
                                enMap[triIndex] = -2;
                                isManifold = false;
                            }
                            else if (enMap[triIndex] != -1)
                            {
                                // this part of the triangle already found an
                                // opposite wing so this is now a third wing on
                                // the edge
                                enMap[oppTriIndex] = -2;
                            }
                            else
                            {
                                enMap[triIndex] = oppTriIndex;
                                enMap[oppTriIndex] = triIndex;
                            }
                        }

                        if (mv1 < 0 || mv1 >= masterMap.Length)
                        {
                            Debug.Log("Kaboom, mi1 == " + mv1);
                        }
                        mv1 = masterMap[(int)mv1];

                        done1 = (mv1 == v1);
                    }

                    mv0 = masterMap[(int)mv0];
                    done0 = (mv0 == v0);
                }

                // A border edge with no partner also makes the result false.
                if (enMap[triIndex] == -1)
                {
                    isManifold = false;
                }
            }
        }

        return isManifold;
    }

    // checks that the triangle-and-arc connectivity described by enMap
    // (the edge neighbor map) is properly formed, that it points back to
    // its edge, that the edges have consistent indices, correct length &c.
    // Known failure modes:
    // length is not Length(vertices) == triangles
    // more than one into triangle for each vertex slot (duplicate)
    // adjacent triangles have edges pointing into the same vertices,
    // choosing opposite directions around the triangle.
    // if it returns true we're safe to mod with these
    public static bool IsValidEdgeNeighborMap(int[] enMap, Vector3[] verts, int[] tids)
    {
        if (enMap.Length != tids.Length)
        {
            Debug.Log("Neighbor map's length (" + enMap.Length + ") is not equal to triangle index array length (" + tids.Length + ")");
            return false;
        }

        bool[] visitedVerts = new bool[enMap.Length];

        for (int e0 = 0; e0 < enMap.Length; ++e0)
        {
            int e1 = enMap[e0];

            // Border slots (-1) and slots shared by more than two triangles (-2) fail here, so
            // only closed, manifold meshes pass.
            if (e1 < 0 || e1 >= tids.Length)
            {
                Debug.Log("Neighbor index " + e1 + " of " + e0 + " is out of bounds [0, " + tids.Length + ")");
                return false;
            }

            int offset = e0 % 3;
            int begin = e0 - offset;
            if (e1 == begin || e1 == begin + 1 || e1 == begin + 2)
            {
                Debug.Log("Index at " + e0 + " refers to a neighbor edge " + e1 + " in its own triangle");
                return false;
            }

            if (enMap[e1] != e0)
            {
                Debug.Log("The neighbor edge " + e1 + " of " + e0 + " does not refer back (refers to " + enMap[e1] + " instead)");
                return false;
            }

            if (visitedVerts[e1])
            {
                Debug.Log("Edge " + e1 + " has been referred to more than once (last from " + e0 + ")");
                return false;
            }

            visitedVerts[e1] = true;

            // Edge e0 runs from tids[e0] to the next corner i1. The neighbor must run the opposite
            // way, which the two position checks below test.
            int i1 = e0 + OffsetHiMod3[offset];
            int ni1 = e1 + OffsetHiMod3[e1 % 3];

            Vector3 ip0vert = verts[tids[e0]];
            Vector3 ip1vert = verts[tids[i1]];
            Vector3 nip1vert = verts[tids[ni1]];
            Vector3 nip0vert = verts[tids[e1]];

            // Positions are compared rather than indices, so coincident copies count as the same
            // corner. Unity's Vector3 != allows a tiny tolerance, so the per-axis logs below can
            // print nothing.
            if (ip0vert != nip1vert)
            {
                Debug.Log("First vertex of edge " + e0 + " not equal to second vertex of neighbor edge " + e1);
                if (ip0vert.x != nip1vert.x)
                {
                    Debug.Log("ip0.x == " + ip0vert.x + ", nip1.x == " + nip1vert.x);
                }
                if (ip0vert.y != nip1vert.y)
                {
                    Debug.Log("ip0.y == " + ip0vert.y + ", nip1.y == " + nip1vert.y);
                }
                if (ip0vert.z != nip1vert.z)
                {
                    Debug.Log("ip0.z == " + ip0vert.z + ", nip1.z == " + nip1vert.z);
                }
                Debug.Log("i == " + e0 + ", i1 == " + i1 + ", vi == " + tids[e0] + ", vi1 == " + tids[i1]);
                Debug.Log("ni == " + e1 + ", ni1 == " + ni1 + ", nvi == " + tids[e1] + ", nvi1 == " + tids[ni1]);
                return false;
            }

            if (ip1vert != nip0vert)
            {
                Debug.Log("Second vertex of edge " + e0 + " not equal to first vertex of neighbor edge " + e1 + "(" + ip1vert + " != " + nip0vert + ")");
                return false;
            }
        }

        return true;
    }

    /// without maintenance i.e. manage masterMap and edgeNeighborMap after the
    /// split, you'll end up with crack artifacts on the geometry
    ///
    /// returns the number of triangles added in the last pass
    public static int Tesselate(PartMesh part, float maxEdgeLen, float minNormalLen, int maxIterations)
    {
        int inNumVerts = part.numVerts;
        int inNumTids = part.numTids;

        // a is the next free vertex slot and b the next free tids slot. The arrays beyond them are
        // spare room for new vertices and triangles.
        int a = inNumVerts;
        int b = inNumTids;

        Vector3[] verts = part.verts;
        int[] tids = part.tids;
        Vector3[] norms = part.dnorms;
        Vector2[] uvs = part.uvs;
        int[] enMap = part.enMap;
        int[] mastMap = part.masterMap;

        // Capacity is the array length, not the used count.
        int maxVerts = verts.Length;
        int maxTids = tids.Length;

        float maxSqrEdgeLen = maxEdgeLen * maxEdgeLen;
        float minSqrNormalLen = minNormalLen * minNormalLen;

        int end = b;

        for (int iter = 0; iter < maxIterations; ++iter)
        {
            // Each pass visits only the triangles that existed when it began; wings made during
            // the pass wait for the next one.
            end = b;
            for (int triRun = 0; triRun < end; triRun += 3)
            {
                // let this short-circuit
                bool outOfRoom = (a + 6 < maxVerts) ? false : true;
                // The worst case for one triangle is three splits, each adding two vertices and
                // two wing triangles: 6 vertices and 18 tids. Even when out of room, edges the
                // neighbor already split are still finished, since they need no new storage.
                if (!outOfRoom)
                    outOfRoom = (b + 18 < maxTids) ? false : true;

                int splitCount = 0;

                // index into triangle of each edge to be split
                int[] splitPoint = new int[3] { -1000000, -1000000, -1000000 };
                // index of the wing triangle that takes over the split edge
                int[] oppSplitPoint = new int[3] { -1000000, -1000000, -1000000 };

                int i;
                for (i = 0; i < 3; ++i)
                {
                    int e0 = triRun + i;
                    int e1 = enMap[e0];
                    // Border (-1) and non-manifold (-2) edges are never split.
                    if (e1 < 0)
                        continue;

                    // Quad transition test:
                    // we look at edges already divided by the neighbor in this
                    // pass, as indicated by the -1 in the wing triangles' index
                    // lists; such an edge is split here too, using the wing
                    // that the neighbor has left for us.
                    if (e1 >= end && e1 + 5 < b && tids[e1 + 5] == -1)
                    {
                        // The neighbor's first wing starts at e1. The second wing, at e1 + 3, was
                        // built for this side and is used here.
                        splitPoint[splitCount] = i;
                        oppSplitPoint[splitCount] = e1 + 3;
                        ++splitCount;
                        continue;
                    }

                    if (outOfRoom)
                        continue;

                    // don't split both sides of an edge
                    if (e1 < e0)
                        continue;

                    // test vertex normals to see if we're going to modify this edge
                    // the followig are triangle indices
                    int i1 = triRun + PlusOneMod3[i];
                    int v0 = tids[e0];
                    int v1 = tids[i1];

                    // the corners of the edge
                    Vector3 ip0vert = verts[v0];
                    Vector3 ip1vert = verts[v1];

                    Vector3 ip0norm = norms[v0];
                    Vector3 ip1norm = norms[v1];

                    Vector2 ip0uv = uvs[v0];
                    Vector2 ip1uv = uvs[v1];

                    Vector3 diff = ip0vert - ip1vert;

                    // the corners of the neighbor edge
                    int ni1 = e1 + OffsetHiMod3[e1 % 3];
                    int vv0 = tids[e1];
                    int vv1 = tids[ni1];

                    // do both triangles use the very same vertices for this edge?
                    bool shared = v1 == vv0;
                    // Only then can one midpoint serve both sides; otherwise each side keeps its
                    // own uv and normal.
                    if (v1 == vv0)
                        shared = v0 == vv1;

                    Vector3 nip0norm = Vector3.zero;
                    Vector3 nip1norm = Vector3.zero;

                    bool split = false;

                    // test edge length.  Too short? go no further
                    if (!(diff.sqrMagnitude <= maxSqrEdgeLen))
                    {
                        // test lengths of normal vectors: at least one
                        // end-normal must be long enough
                        split = ip0norm.sqrMagnitude > minSqrNormalLen
                                || ip1norm.sqrMagnitude > minSqrNormalLen;

                        // The neighbor's own normals count only on a seam. The negated <= above
                        // also sends a NaN length on to this normal test.
                        if (!shared)
                        {
                            nip0norm = norms[vv0];
                            nip1norm = norms[vv1];
                            split = split
                                    || nip0norm.sqrMagnitude > minSqrNormalLen
                                    || nip1norm.sqrMagnitude > minSqrNormalLen;
                        }
                    }

                    // all systems go:  go on to split this edge
                    if (split)
                    {
                        splitPoint[splitCount] = i;
                        // This edge's wing pair starts at b. The first wing is cut from this
                        // triangle, and the second, at b + 3, is left for the neighbor.
                        oppSplitPoint[splitCount] = b;
                        ++splitCount;

                        Vector3 midVert = (ip0vert + ip1vert) * 0.5f;

                        int mid = a++;
                        verts[mid] = midVert;
                        uvs[mid] = (ip0uv + ip1uv) * 0.5f;
                        norms[mid] = Vector3.Slerp(ip0norm, ip1norm, 0.5f);

                        // When the neighbor triangle uses vertices of its own for
                        // this edge, it needs its own midpoint vertex as well;
                        // both midpoints are then chained in the master map.
                        int oppMid;
                        if (!shared)
                        {
                            oppMid = a++;
                            Vector2 nip0uv = uvs[vv0];
                            Vector2 nip1uv = uvs[vv1];
                            verts[oppMid] = midVert;
                            uvs[oppMid] = (nip0uv + nip1uv) * 0.5f;
                            norms[oppMid] = Vector3.Slerp(nip0norm, nip1norm, 0.5f);

                            if (mastMap != null)
                            {
                                // The two midpoints form a two-entry ring (mid → mid + 1 → mid),
                                // the layout IsValidMasterMap walks from its lower index.
                                mastMap[mid] = oppMid;
                                mastMap[oppMid] = mid;
                            }
                        }
                        else
                        {
                            oppMid = mid;
                            if (mastMap != null)
                            {
                                mastMap[mid] = mid; // the shared midpoint doesn't map anywhere else
                            }
                        }

                        // first wing: neighbor of the opposite edge
                        enMap[b] = e1;
                        // This pairing is already final: the wing's edge v0→mid lies against the
                        // neighbor's edge once the neighbor's corner becomes oppMid.
                        enMap[e1] = b;

                        tids[b++] = v0;
                        tids[b++] = mid;
                        // The third corner stays -1 until the right hand pass. The second wing's
                        // -1 is what the neighbor's quad transition test looks for.
                        tids[b++] = -1;


                        // second wing: neighbor of this edge
                        enMap[b] = e0;
                        // This triangle's edge becomes mid→v1 once its corner is replaced,
                        // matching the second wing's vv0→oppMid.
                        enMap[e0] = b;

                        tids[b++] = vv0;
                        tids[b++] = oppMid;
                        tids[b++] = -1;
                    }
                }

                // save up the neighbor of the edge preceding each split edge,
                // which will belong to the wing's third edge
                int[] bottoms = new int[3];

                // All corners are replaced before any wing takes its third corner. With three
                // splits, the triangle becomes (m0, m1, m2) and each wing holds one original
                // corner plus two midpoints.
                for (int r = 0; r < splitCount; ++r)
                {
                    int q = oppSplitPoint[r];
                    int w = splitPoint[r];

                    int t = triRun + w;
                    tids[t] = tids[q + 1];

                    int z = triRun + LessOneMod3[w];
                    // This is read before the right hand loop rewrites enMap[z], which may itself
                    // be another split edge.
                    bottoms[w] = enMap[z];
                }

                // Right hand
                for (int r = 0; r < splitCount; ++r)
                {
                    int q = oppSplitPoint[r];
                    int w = splitPoint[r];

                    int z = triRun + LessOneMod3[w];
                    // The wing's third corner is the previous corner as it stands now, which may
                    // already be another midpoint.
                    tids[q + 2] = tids[z];

                    int bot = bottoms[w];
                    // The wing's third edge, from the previous corner back to the split corner,
                    // takes over the neighbor the triangle had there.
                    enMap[q + 2] = bot;
                    if (bot >= 0)
                        enMap[bot] = q + 2;

                    // The wing edge mid→corner and the triangle's shortened edge corner→mid become
                    // each other's neighbors.
                    enMap[z] = q + 1;
                    enMap[q + 1] = z;
                }
            }

            // The loop stops once a pass grows tids by at most 1%, e.g. from 3000 to no more than
            // 3030 entries (10 triangles).
            if (b <= end + 0.01f * end)
                break;
        }

        // rtn tells how many triangles were added for us to create a normMap for.
        int rtn = (b - end) / 3;

        // The stored counts include every pass, while the returned count covers only the last
        // pass, from end to b.
        part.numVerts = a;
        part.numTids = b;

        return rtn;
    }
}
