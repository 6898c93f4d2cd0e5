/*
 * Serializable holder of a flat float array with tile size, tile count and a usage value.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class DispMap
{
    public float[] pixes;
    public int tileDim;
    public int numTiles;
    public float used;
}
