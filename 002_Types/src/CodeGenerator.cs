/*
 * Builds random codes of a requested length from the fixed symbol table, one symbol per character.
 */
using System;
using UnityEngine;

[Serializable]
public class CodeGenerator : MonoBehaviour
{
    public static string[] chars = new string[] { "A", "B", "C", "D", "E", "F", "G", "H", "J", "K", "L", "M", "N", "P", "Q", "R", "S", "T", "U", "V", "W", "Y", "X", "Z", "2", "3", "4", "5", "6", "7", "8", "9" };

    /// <summary>
    /// Mathf.Min guards against Random.value returning exactly 1; zero or negative length returns
    /// an empty string.
    /// </summary>
    public static string GetCode(int length)
    {
        var c = string.Empty;
        for (int i = 0; i < length; i++)
        {
            c += chars[Mathf.Min((int)(UnityEngine.Random.value * chars.Length), chars.Length - 1)];
        }
        return c;
    }
}
