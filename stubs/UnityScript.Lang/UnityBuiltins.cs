// Stand-in for the UnityScript runtime (UnityScript.Lang.dll): the global functions and the built-in array extensions.
using System;
using System.Globalization;

namespace UnityScript.Lang
{
	public static partial class UnityBuiltins
	{
		/// <summary>The whole string as a decimal integer; anything else throws FormatException.</summary>
		public static int parseInt(string value)
		{
			return int.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture);
		}
	}

	public static partial class Extensions
	{
		/// <summary>UnityScript's array.length.</summary>
		public static int get_length(System.Array array)
		{
			return array.Length;
		}
	}
}
