// Stand-in for the Unity engine (UnityEngine.dll): Mesh as plain arrays, and MeshFilter.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum MeshTopology
	{
		Triangles = 0
	}

	/// <summary>
	/// Vertices with their per-vertex channels (normals, uv) and index lists per submesh. Getters
	/// return copies, as in Unity. A channel must be empty or as long as the vertices; changing the
	/// vertex count resizes the channels that are set. Indices must refer to existing vertices.
	/// Setting triangles recalculates the bounds.
	/// </summary>
	public sealed partial class Mesh : Object
	{
		private Vector3[] vertexArray = new Vector3[0];

		private Vector3[] normalArray = new Vector3[0];

		private Vector2[] uvArray = new Vector2[0];

		private List<int[]> submeshes = new List<int[]> { new int[0] };

		private Bounds meshBounds;

		/// <summary>The MeshFilter that made this mesh as its own instance (MeshFilter.mesh).</summary>
		internal MeshFilter owner;

		public Vector3[] vertices
		{
			get { return (Vector3[])vertexArray.Clone(); }
			set
			{
				int count = value == null ? 0 : value.Length;
				foreach (int[] indices in submeshes)
				{
					if (Array.Exists(indices, index => index >= count))
					{
						Debug.LogError("Mesh.vertices is too small. The supplied vertex array has less vertices than are referenced by the triangles array.");
						return;
					}
				}
				vertexArray = value == null ? new Vector3[0] : (Vector3[])value.Clone();
				if (normalArray.Length != 0 && normalArray.Length != vertexArray.Length)
				{
					Array.Resize(ref normalArray, vertexArray.Length);
				}
				if (uvArray.Length != 0 && uvArray.Length != vertexArray.Length)
				{
					Array.Resize(ref uvArray, vertexArray.Length);
				}
			}
		}

		public Vector3[] normals
		{
			get { return (Vector3[])normalArray.Clone(); }
			set { SetChannel(ref normalArray, value, "normals"); }
		}

		public Vector2[] uv
		{
			get { return (Vector2[])uvArray.Clone(); }
			set { SetChannel(ref uvArray, value, "uv"); }
		}

		private void SetChannel<T>(ref T[] channel, T[] value, string channelName)
		{
			if (value == null || value.Length == 0)
			{
				channel = new T[0];
			}
			else if (value.Length != vertexArray.Length)
			{
				Debug.LogError("Mesh." + channelName + " is out of bounds. The supplied array needs to be the same size as the Mesh.vertices array.");
			}
			else
			{
				channel = (T[])value.Clone();
			}
		}

		/// <summary>The indices of every submesh, one after another.</summary>
		public int[] triangles
		{
			get
			{
				List<int> all = new List<int>();
				foreach (int[] indices in submeshes)
				{
					all.AddRange(indices);
				}
				return all.ToArray();
			}
			set
			{
				if (CheckIndices(value))
				{
					subMeshCount = 1;
					submeshes[0] = (int[])value.Clone();
					RecalculateBounds();
				}
			}
		}

		public int subMeshCount
		{
			get { return submeshes.Count; }
			set
			{
				while (submeshes.Count > Math.Max(value, 0))
				{
					submeshes.RemoveAt(submeshes.Count - 1);
				}
				while (submeshes.Count < value)
				{
					submeshes.Add(new int[0]);
				}
			}
		}

		public Bounds bounds
		{
			get { return meshBounds; }
			set { meshBounds = value; }
		}

		private bool CheckIndices(int[] indices)
		{
			if (indices == null)
			{
				Debug.LogError("Failed setting triangles. The indices are null.");
				return false;
			}
			foreach (int index in indices)
			{
				if (index < 0 || index >= vertexArray.Length)
				{
					Debug.LogError("Failed setting triangles. Some indices are referencing out of bounds vertices.");
					return false;
				}
			}
			return true;
		}

		private bool CheckSubmesh(int submesh)
		{
			if (submesh < 0 || submesh >= submeshes.Count)
			{
				Debug.LogError("Failed setting triangles. Submesh index is out of bounds.");
				return false;
			}
			return true;
		}

		public int[] GetTriangles(int submesh)
		{
			if (submesh < 0 || submesh >= submeshes.Count)
			{
				Debug.LogError("Failed getting triangles. Submesh index is out of bounds.");
				return new int[0];
			}
			return (int[])submeshes[submesh].Clone();
		}

		public void SetTriangles(int[] triangles, int submesh)
		{
			SetIndices(triangles, MeshTopology.Triangles, submesh);
		}

		public void SetIndices(int[] indices, MeshTopology topology, int submesh)
		{
			if (CheckSubmesh(submesh) && CheckIndices(indices))
			{
				submeshes[submesh] = (int[])indices.Clone();
				RecalculateBounds();
			}
		}

		/// <summary>
		/// Smooth normals: each vertex gets the sum of the face normals of its triangles, weighted
		/// by their areas, normalized. The front of a triangle is the side it winds clockwise on.
		/// </summary>
		public void RecalculateNormals()
		{
			Vector3[] sums = new Vector3[vertexArray.Length];
			foreach (int[] indices in submeshes)
			{
				for (int i = 0; i + 2 < indices.Length; i += 3)
				{
					Vector3 a = vertexArray[indices[i]];
					Vector3 face = Vector3.Cross(vertexArray[indices[i + 1]] - a, vertexArray[indices[i + 2]] - a);
					sums[indices[i]] += face;
					sums[indices[i + 1]] += face;
					sums[indices[i + 2]] += face;
				}
			}
			for (int i = 0; i < sums.Length; i++)
			{
				sums[i] = sums[i].normalized;
			}
			normalArray = sums;
		}

		/// <summary>The box around all vertices (empty at the origin for no vertices).</summary>
		public void RecalculateBounds()
		{
			if (vertexArray.Length == 0)
			{
				meshBounds = new Bounds(Vector3.zero, Vector3.zero);
				return;
			}
			Vector3 min = vertexArray[0];
			Vector3 max = vertexArray[0];
			foreach (Vector3 v in vertexArray)
			{
				min = Vector3.Min(min, v);
				max = Vector3.Max(max, v);
			}
			meshBounds = new Bounds((min + max) * 0.5f, max - min);
		}

		public void Optimize()
		{
		}

		/// <summary>Drops the vertices, channels and indices; the submesh count stays.</summary>
		public void Clear()
		{
			vertexArray = new Vector3[0];
			normalArray = new Vector3[0];
			uvArray = new Vector2[0];
			for (int i = 0; i < submeshes.Count; i++)
			{
				submeshes[i] = new int[0];
			}
			meshBounds = new Bounds(Vector3.zero, Vector3.zero);
		}

		internal override Object CopyAsset()
		{
			Mesh copy = (Mesh)base.CopyAsset();
			copy.vertexArray = (Vector3[])vertexArray.Clone();
			copy.normalArray = (Vector3[])normalArray.Clone();
			copy.uvArray = (Vector2[])uvArray.Clone();
			copy.submeshes = submeshes.ConvertAll(indices => (int[])indices.Clone());
			copy.owner = null;
			return copy;
		}
	}

	public sealed partial class MeshFilter : Component
	{
		private Mesh shared;

		public Mesh sharedMesh
		{
			get { return shared; }
			set { shared = value; }
		}

		/// <summary>
		/// This filter's own mesh: the first read copies the shared mesh ("name Instance") and uses
		/// the copy from then on, as in Unity; with no mesh it makes an empty one.
		/// </summary>
		public Mesh mesh
		{
			get
			{
				if (shared == null)
				{
					shared = new Mesh();
					shared.owner = this;
				}
				else if (shared.owner != this)
				{
					Mesh copy = (Mesh)shared.CopyAsset();
					copy.name = shared.name + " Instance";
					copy.owner = this;
					shared = copy;
				}
				return shared;
			}
			set
			{
				shared = value;
				if (value != null)
				{
					value.owner = this;
				}
			}
		}
	}
}
