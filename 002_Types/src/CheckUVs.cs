/*
 * Logs each UV of this object's mesh that is below 0 or at least 1, once at start.
 */
using System;
using UnityScript.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using System.Runtime.Versioning;

[Serializable]
public class CheckUVs : MonoBehaviour
{
	public virtual void Start()
	{
		MeshFilter meshfilter = (MeshFilter) GetComponent(typeof(MeshFilter));
		Vector2[] uvs = meshfilter.mesh.uv;
		for (int i = 0; i < uvs.Length; i++) {
			if (uvs[i].x < 0 || uvs[i].y < 0) {
				Debug.Log(((("Negative UV at " + i) + ": ") + uvs[i]));
			}
			// A value of exactly 1 counts as out of range here. A UV with one negative component
			// and one such component is logged twice.
			if (uvs[i].x >= 1 || uvs[i].y >= 1) {
				Debug.Log(((string.Empty) + uvs[i]));
			}
		}
		Debug.Log("Done!");
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
