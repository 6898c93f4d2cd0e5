/*
 * Static helpers over Unity Mesh data: measuring edges, bounds, triangle counts and UV extents;
 * copying or rebuilding a mesh; clamping UVs; splitting vertices shared between submeshes; finding
 * a child that has a mesh filter; and replacing a color's alpha. RemoveVertexSharing sizes its
 * buffers with MeshNumTriangles and writes its result through UpdateMesh.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class MeshUtils : MonoBehaviour
{
	public MeshUtils()
	{
	}

	public static float MaxEdgeLength(Mesh mesh)
	{
		Vector3[] vertices = mesh.vertices;
		int[] triangles = mesh.triangles;
		float val = 0;
		// Steps through the index array three at a time with i on each triangle's last index; a
		// mesh with no triangles gives 0.
		for (int i = 2; i < triangles.Length; i += 3)
		{
			Vector3 vector = vertices[triangles[i - 2]];
			Vector3 vector2 = vertices[triangles[i - 1]];
			Vector3 vector3 = vertices[triangles[i]];
			val = Mathf.Max(val, (vector - vector2).magnitude);
			val = Mathf.Max(val, (vector2 - vector3).magnitude);
			val = Mathf.Max(val, (vector3 - vector).magnitude);
		}
		return val;
	}

	public static void CopyMesh(Mesh fromMesh, Mesh toMesh)
	{
		// Clearing first stops the old triangles from pointing past the end of the new vertex
		// array, and subMeshCount is set before SetTriangles so every submesh index is in range.
		toMesh.Clear();
		toMesh.vertices = fromMesh.vertices;
		toMesh.normals = fromMesh.normals;
		toMesh.uv = fromMesh.uv;
		toMesh.subMeshCount = fromMesh.subMeshCount;
		for (int i = 0; i < fromMesh.subMeshCount; i++)
		{
			toMesh.SetTriangles(fromMesh.GetTriangles(i), i);
		}
	}

	public static int MeshNumTriangles(Mesh mesh)
	{
		int num = 0;
		for (int i = 0; i < mesh.subMeshCount; i++)
		{
			num += mesh.GetTriangles(i).Length;
		}
		// Counts indices over all submeshes, e.g. submeshes with 6 and 9 indices give 15 / 3 = 5
		// triangles.
		return num / 3;
	}

	public static void UpdateMesh(Mesh mesh, Vector3[] nv, List<int[]> newTris, Vector2[] nu, Vector3[] nn)
	{
		int count = newTris.Count;
		mesh.Clear();
		mesh.vertices = nv;
		mesh.subMeshCount = count;
		for (int i = 0; i < count; i++)
		{
			mesh.SetTriangles(newTris[i], i);
		}
		// UVs and normals are set after the vertices and must have the same length as nv.
		mesh.uv = nu;
		mesh.normals = nn;
	}

	public static float MaxSize(Mesh mesh)
	{
		Vector3 size = mesh.bounds.size;
		return Mathf.Max(size.x, Mathf.Max(size.y, size.z));
	}

	public static Rect UVExtents(Vector2[] UVs, int[] tris)
	{
		// The bounds start at 0, so the rectangle always includes the origin, e.g. UVs from (0.2,
		// 0.3) to (0.8, 0.9) give (0, 0, 0.8, 0.9); empty tris give a zero rectangle.
		float num = default(float);
		float num2 = default(float);
		float num3 = default(float);
		float num4 = default(float);
		IEnumerator enumerator = tris.GetEnumerator();
		while (enumerator.MoveNext())
		{
			object current = enumerator.Current;
			Vector2 vector = UVs[(int)current];
			num = Mathf.Min(vector.x, num);
			num2 = Mathf.Max(vector.x, num2);
			num3 = Mathf.Min(vector.y, num3);
			num4 = Mathf.Max(vector.y, num4);
		}
		return new Rect(num, num3, num2 - num, num4 - num3);
	}

	public static bool BoundUVs(Mesh mesh, bool log)
	{
		bool result = false;
		Vector2[] uv = mesh.uv;
		for (int i = 0; i < uv.Length; i++)
		{
			// The negated tests also catch NaN, which fails every comparison and is set to 0.
			if (!(uv[i][0] >= 0))
			{
				uv[i][0] = 0f;
				result = true;
			}
			else if (!(uv[i][0] <= 0.9999f))
			{
				uv[i][0] = 0.9999f;
				result = true;
			}
			if (!(uv[i][1] >= 0))
			{
				uv[i][1] = 0f;
				result = true;
			}
			else if (!(uv[i][1] <= 0.9999f))
			{
				uv[i][1] = 0.9999f;
				result = true;
			}
		}
		if (result)
		{
			// mesh.uv returns a copy, so the clamped values take effect only when they are
			// assigned back.
			mesh.uv = uv;
		}
		return result;
	}

	public static void RemoveVertexSharing(Mesh mesh, bool log)
	{
		Vector3[] vertices = mesh.vertices;
		// Worst case: every triangle index gets a vertex of its own appended after the originals.
		int num = vertices.Length + MeshNumTriangles(mesh) * 3;
		Vector2[] uv = mesh.uv;
		Vector3[] normals = mesh.normals;
		Vector3[] array = new Vector3[num];
		Vector2[] array2 = new Vector2[num];
		Vector3[] array3 = new Vector3[num];
		int i;
		for (i = 0; i < vertices.Length; i++)
		{
			array[i] = vertices[i];
			array2[i] = uv[i];
			array3[i] = normals[i];
		}
		int num2;
		num2 = i;
		// Records which submesh first used each original vertex, with -1 meaning unused; that
		// submesh keeps the vertex.
		int[] array4 = new int[i];
		for (int j = 0; j < i; j++)
		{
			array4[j] = -1;
		}
		int subMeshCount = mesh.subMeshCount;
		List<int[]> list = new List<int[]>(subMeshCount);
		for (int k = 0; k < subMeshCount; k++)
		{
			int[] triangles = mesh.GetTriangles(k);
			int length = triangles.Length;
			for (int l = 0; l < length; l++)
			{
				int num3 = triangles[l];
				if (array4[num3] == -1)
				{
					array4[num3] = k;
					continue;
				}
				// Every later use by another submesh appends a new copy, one per use. For example,
				// vertex 5 used by submesh 0 and twice by submesh 1 gets two appended copies.
				if (array4[num3] != k)
				{
					array[i] = vertices[num3];
					array2[i] = uv[num3];
					array3[i] = normals[num3];
					triangles[l] = i;
					i++;
				}
			}
			list.Add(triangles);
		}
		// The mesh is rebuilt only when copies were appended, after the buffers are trimmed to the
		// used length.
		if (i != num2)
		{
			System.Array.Resize(ref array, i);
			System.Array.Resize(ref array2, i);
			System.Array.Resize(ref array3, i);
			UpdateMesh(mesh, array, list, array2, array3);
			if (log)
			{
				Debug.Log("Removed sharing of " + (i - num2) + " vertices");
			}
		}
	}

	public static GameObject GetMeshFilterChild(GameObject obj)
	{
		// Returns the first object in hierarchy order, other than obj itself and inactive ones
		// included, that has a MeshFilter, or null if there is none.
		IEnumerator enumerator = obj.GetComponentsInChildren(typeof(Transform), true).GetEnumerator();
		while (enumerator.MoveNext())
		{
			object current = enumerator.Current;
			Transform transform = current as Transform;
			if (!((UnityEngine.Object)transform.gameObject == (UnityEngine.Object)obj) && !((UnityEngine.Object)transform.GetComponent(typeof(MeshFilter)) == (UnityEngine.Object)null))
			{
				return transform.gameObject;
			}
		}
		return null;
	}

	public static Color AlphaColor(Color c, float a)
	{
		return new Color(c.r, c.g, c.b, a);
	}
}
