using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

/// <summary>
/// Writes meshes as binary STL: an 80-byte header, the triangle count (uint32), then per triangle
/// its unit normal and three corners (12 little-endian float32) and a zero attribute (uint16).
/// </summary>
public class ExportSTL
{
	/// <summary>
	/// Must not begin with "solid", which marks the text format.
	/// </summary>
	private const string HEADER = "Binary STL";

	/// <summary>
	/// Every index list in tids is read three indices per triangle; the triangles of all lists go
	/// into one solid. Each normal follows the corner order by the right-hand rule; a triangle
	/// with no area gets a zero normal. The stream is left open.
	/// </summary>
	public static void ExportBinary(Vector3[] verts, List<int[]> tids, Stream output)
	{
		int numTris = 0;
		for (int i = 0; i < tids.Count; i++)
		{
			numTris += tids[i].Length / 3;
		}
		BinaryWriter writer = new BinaryWriter(output, Encoding.ASCII, true);
		byte[] header = new byte[80];
		byte[] text = Encoding.ASCII.GetBytes(HEADER);
		System.Array.Copy(text, header, Mathf.Min(text.Length, header.Length));
		writer.Write(header);
		writer.Write((uint)numTris);
		for (int i = 0; i < tids.Count; i++)
		{
			int[] tri = tids[i];
			for (int t = 0; t + 2 < tri.Length; t += 3)
			{
				Vector3 a = verts[tri[t]];
				Vector3 b = verts[tri[t + 1]];
				Vector3 c = verts[tri[t + 2]];
				Vector3 normal = Vector3.Cross(b - a, c - a);
				float length = normal.magnitude;
				normal = length > 0 ? normal / length : Vector3.zero;
				WriteVector(writer, normal);
				WriteVector(writer, a);
				WriteVector(writer, b);
				WriteVector(writer, c);
				writer.Write((ushort)0);
			}
		}
		writer.Flush();
	}

	private static void WriteVector(BinaryWriter writer, Vector3 v)
	{
		writer.Write(v.x);
		writer.Write(v.y);
		writer.Write(v.z);
	}
}
