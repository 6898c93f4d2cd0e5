/*
 * Builds meshes in code on a Unity object. Initialize creates an empty mesh and sets the
 * renderer's materials; each Create call then appends a ring, disc or tube to that mesh as the
 * next submesh; Finalize computes normals and bounds and assigns the mesh to a MeshFilter. The
 * shared static g_submeshIndex links these steps. Initialize resets it, and each Create call
 * writes into that slot and then moves it on by one. Calls must therefore run as Initialize, then
 * the Create calls in material order, then Finalize.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ProceduralGeoGen : MonoBehaviour
{
	[NonSerialized]
	public static int g_submeshIndex = 0;
	
    public static Mesh Initialize(GameObject gObject, int subMeshCount, Material[] materials)
    {
        var mesh = new Mesh();
        g_submeshIndex = 0;

        // Returns null before touching the renderer when the counts differ, because each submesh
        // needs exactly one material.
        if (subMeshCount != materials.Length)
            return null;

        mesh.subMeshCount = subMeshCount;

        var renderer = gObject.GetComponent("MeshRenderer") as MeshRenderer;
        if (renderer == null)
            renderer = gObject.AddComponent("MeshRenderer") as MeshRenderer;

        renderer.materials = materials;

        return mesh;
    }

    public static void Finalize(GameObject gObject, Mesh mesh)
    {
        // Normals and bounds depend on the finished vertex and index data, so this must run after
        // every Create call.
        mesh.RecalculateNormals();
        mesh.RecalculateBounds();
        mesh.Optimize();

        var filter = gObject.GetComponent("MeshFilter") as MeshFilter;
        if (filter == null)
            filter = gObject.AddComponent("MeshFilter") as MeshFilter;

        filter.mesh = mesh;
    }

    public static Mesh CreateCircleGeometry(Mesh mesh, Vector3 origin, int iterations, float innerRadius, float outerRadius)
    {
        // Existing vertices are kept and the new ring is appended after them. The new indices are
        // offset by this count so they point past the earlier geometry.
        var vertexCount = mesh.vertices.Length;

        // One inner and outer vertex pair per step, plus one closing pair. With iterations = 4 and
        // an empty mesh this gives 10 vertices and 24 indices.
        var newVertexCount = (iterations + 1) * 2 + vertexCount;

        var newVertices = new Vector3[newVertexCount];
        var newIndices = new int[iterations * 6];
        var newUVs = new Vector2[newVertexCount];

        // copy over old vertices
        for (var vert = 0; vert < vertexCount; vert++)
        {
            newVertices[vert] = mesh.vertices[vert];

            // Assumes mesh.uv has an entry for every existing vertex.
            newUVs[vert] = mesh.uv[vert];
        }

        var deltaTheta = 2*(Mathf.PI) / iterations;
        var theta = 0.0f;

        for (var iter = 0; iter < iterations; iter++)
        {
            // The x coordinate uses sine and y uses cosine, so theta = 0 starts at the top, at (0,
            // radius) around origin.
            var cosT = Mathf.Sin(theta);
            var sinT = Mathf.Cos(theta);

            var p0 = new Vector3(cosT, sinT, 0) * innerRadius + origin;
            var p1 = new Vector3(cosT, sinT, 0) * outerRadius + origin;

            newVertices[vertexCount + iter * 2] = p0;
            newVertices[vertexCount + iter * 2 + 1] = p1;

            //tri 1
            newIndices[iter*6 + 0] = iter *2 + vertexCount;
            newIndices[iter*6 + 1] = iter*2 + 1 + vertexCount;
            newIndices[iter*6 + 2] = iter*2 + 3 + vertexCount;

            //tri 2
            newIndices[iter*6 + 3] = iter*2 + vertexCount;
            newIndices[iter*6 + 4] = iter*2 + 3 + vertexCount;
            newIndices[iter*6 + 5] = iter*2 + 2 + vertexCount;

            // v runs from 0 up to just below 1 around the ring, and u is 0 on the inner edge and 1
            // on the outer edge.
            var u = theta / (2* Mathf.PI);
            
            newUVs[vertexCount + iter * 2] = new Vector2(0, u);
            newUVs[vertexCount + iter * 2 + 1] = new Vector2(1, u);

            theta += deltaTheta;
        }
        // create row that connects the two ends
        newVertices[vertexCount + iterations * 2] = newVertices[vertexCount];
        newVertices[vertexCount + iterations * 2 + 1] = newVertices[vertexCount + 1];

        newUVs[vertexCount + iterations * 2] = new Vector2(0, 1);
        newUVs[vertexCount + iterations * 2 + 1] = new Vector2(1, 1);

        mesh.vertices = newVertices;

        mesh.uv = newUVs;

        // SetIndices replaces only this submesh's triangles, so the index arrays of earlier
        // submeshes stay valid against the grown vertex array.
        mesh.SetIndices(newIndices, MeshTopology.Triangles, g_submeshIndex);

        g_submeshIndex++;

        // The mesh passed in is changed in place. The return value is always null.
        return null;
    }

    /// <summary>
    /// Disc version: one centre vertex plus a fan of rim vertices, with a triangle from the centre
    /// to each pair of neighbouring rim points.
    /// </summary>
    public static Mesh CreateCircleGeometry(Mesh mesh, Vector3 origin, int iterations, float radius)
    {
        var vertexCount = mesh.vertices.Length;

        var newVertices = new Vector3[vertexCount + iterations + 1];
        var newIndices = new int[(iterations + 1) * 3];
        var newUVs = new Vector2[vertexCount + iterations + 1];

        newVertices[vertexCount] = origin;
        newUVs[vertexCount] = new Vector2(0, 0);

        // The angle step divides by iterations - 1, so the last rim vertex lands back on theta =
        // 2π.
        var deltaTheta = 2*(Mathf.PI) / (iterations - 1);
        var theta = 0.0f;

        for (var vert = 0; vert < vertexCount; vert++)
        {
            newVertices[vert] = mesh.vertices[vert];
            newUVs[vert] = mesh.uv[vert];
        }

        for (var iter = 0; iter < iterations; iter++)
        {
            var cosT = Mathf.Sin(theta);
            var sinT = Mathf.Cos(theta);
            
            var newVertex = new Vector3(cosT, sinT, 0) * radius + origin;

            newVertices[vertexCount + iter + 1] = newVertex;
            newIndices[iter * 3] = vertexCount;
            newIndices[iter * 3 + 1] = vertexCount + iter + 1;

            // The last triangle wraps its third index back to the first rim vertex, vertexCount +
            // 1.
            if (iter == iterations - 1)
                newIndices[iter * 3 + 2] = vertexCount + 1;
            else
                newIndices[iter * 3 + 2] = vertexCount + iter + 2;

            // u is 1 on the rim and 0 at the centre, and v follows the angle.
            newUVs[vertexCount + iter + 1] = new Vector2(1, theta / (2 * Mathf.PI));

            theta += deltaTheta;
        }

        // create row that connects the two ends
        newVertices[vertexCount + iterations] = newVertices[vertexCount + 1];
        newUVs[vertexCount + iterations] = new Vector2(1, 1);
        
        mesh.vertices = newVertices;
        mesh.uv = newUVs;
        mesh.SetIndices(newIndices, MeshTopology.Triangles, g_submeshIndex);

        g_submeshIndex++;

        return null;
    }

    /// <summary>
    /// Tube version of the ring. Each angle step has a vertex pair at the two ends of the axis
    /// instead of an inner and outer radius, and it uses the same quad, indexing and closing-pair
    /// scheme.
    /// </summary>
    public static Mesh CreateCylinderGeometry(Mesh mesh, Vector3 origin, int iterations, float radius, float width)
    {
        var vertexCount = mesh.vertices.Length;

        var newVertexCount = (iterations + 1) * 2 + vertexCount;

        var newVertices = new Vector3[newVertexCount];
        var newIndices = new int[iterations * 6];
        var newUVs = new Vector2[newVertexCount];

        // copy over old vertices
        for (var vert = 0; vert < vertexCount; vert++)
        {
            newVertices[vert] = mesh.vertices[vert];
            newUVs[vert] = mesh.uv[vert];
        }

        var deltaTheta = 2*(Mathf.PI) / iterations;
        var theta = 0.0f;

        for (var iter = 0; iter < iterations; iter++)
        {
            var cosT = Mathf.Sin(theta);
            var sinT = Mathf.Cos(theta);

            // The z offset is scaled by radius together with x and y, so the tube's length along z
            // is width * radius.
            var p0 = new Vector3(cosT, sinT, -width * 0.5f) * radius + origin;
            var p1 = new Vector3(cosT, sinT, width * 0.5f) * radius + origin;

            newVertices[vertexCount + iter * 2] = p0;
            newVertices[vertexCount + iter * 2 + 1] = p1;

            //tri 1
            newIndices[iter*6 + 0] = iter*2 + vertexCount;
            newIndices[iter*6 + 1] = iter*2 + 1 + vertexCount;
            newIndices[iter*6 + 2] = iter*2 + 3 + vertexCount;

            //tri 2
            newIndices[iter*6 + 3] = iter*2 + vertexCount;
            newIndices[iter*6 + 4] = iter*2 + 3 + vertexCount;
            newIndices[iter*6 + 5] = iter*2 + 2 + vertexCount;

            newUVs[vertexCount + iter * 2] = new Vector2(0, theta / (2 * Mathf.PI));
            newUVs[vertexCount + iter * 2 + 1] = new Vector2(1, theta / (2 * Mathf.PI));

            theta += deltaTheta;
        }
        // create row that connects the two ends
        newVertices[vertexCount + iterations * 2] = newVertices[vertexCount];
        newVertices[vertexCount + iterations * 2 + 1] = newVertices[vertexCount + 1];

        newUVs[vertexCount + iterations * 2] = new Vector2(0, 1);
        newUVs[vertexCount + iterations * 2 + 1] = new Vector2(1, 1);

        mesh.vertices = newVertices;

        mesh.uv = newUVs;

        mesh.SetIndices(newIndices, MeshTopology.Triangles, g_submeshIndex);

        g_submeshIndex++;

        return null;
    }

    public ProceduralGeoGen()
    {
    }

    protected internal ProceduralGeoGen(System.UIntPtr dummy) : base(dummy)
    {
    }
}
