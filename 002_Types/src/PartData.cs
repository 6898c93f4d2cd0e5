/*
 * Stores per-part data: bounds, an attribute float array with its width and height, and
 * string-keyed properties.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class PartData {

    public float[] used;
    public bool maxSubdivided;
    public Vector3 minBounds;
    public Vector3 maxBounds;
    public float[] attMap;
    public int attMapWidth;
    public int attMapHeight;
    public Dictionary<string, object> props;

    public PartData()
    {
        // used starts as six zeros, while attMap stays null until assigned.
        used = new float[6];
    }

}
