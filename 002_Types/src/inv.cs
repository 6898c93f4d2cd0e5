/*
 * Groups serializable enums under one class: a combinable flag set and several Min/Max pairs that
 * hold numeric bounds as enum values.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Inv
{
    /// <summary>
    /// ForPrint and Async are distinct powers of two, so they combine with bitwise OR, and None
    /// (zero) is the empty combination.
    /// </summary>
    [Serializable]
    public enum PartFlags
    {
        None = 0,
        ForPrint = 1,
        Async = 2
    }

    [Serializable]
    public enum DispDimRange
    {
        Min = 1,
        Max = 1024,
    }
    [Serializable]
    public enum TileDimRange
    {
        Min = 1,
        Max = 1024,
    }
    [Serializable]
    public enum NumTilesRange
    {
        Min = 1,
        Max = 256,
    }
    [Serializable]
    public enum ItemRange
    {
        Min = 0,
        /// <summary>
        /// 2047 is 2^11 - 1, the largest value that fits in 11 bits.
        /// </summary>
        Max = 2047,
    }
    [Serializable]
    public enum SubdivRange
    {
        Min = 0,
        Max = 6,
    }
    [Serializable]
    public enum SubdivVerts
    {
        Min = 0,
        Max = 64000,
    }
    [Serializable]
    public enum KitRange
    {
        Min = 0,
        /// <summary>
        /// 8191 is 2^13 - 1, the largest value that fits in 13 bits.
        /// </summary>
        Max = 8191,
    }
}
