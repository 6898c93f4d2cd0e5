/*
 * Holds a blueprint as a serializable, string-keyed dictionary of arbitrary values.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class BluePrint {

    public Dictionary<string, object> structure;

}
