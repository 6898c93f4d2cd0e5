using System;

namespace LegacySystem
{
	/// <summary>
	/// The values are those of System.Reflection.BindingFlags.
	/// </summary>
	[Flags]
	public enum BindingFlags
	{
		Static = global::System.Reflection.BindingFlags.Static
	}
}
