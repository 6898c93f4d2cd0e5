// Stand-in for the Boo runtime (Boo.Lang.dll): the Hash table and the DuckTyped attribute.
using System;
using System.Collections;

namespace Boo.Lang
{
	/// <summary>Boo's hash literal type: a Hashtable, so a missing key reads as null.</summary>
	public partial class Hash : Hashtable
	{
		public Hash()
		{
		}
	}

	/// <summary>Marks a member whose result is used late-bound; it changes nothing here.</summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed partial class DuckTypedAttribute : Attribute
	{
	}
}
