using UnityEngine;

namespace CompilerGenerated
{
	/// <summary>
	/// Applied to each material slot: gets the current material and its mapped copy (or null) and
	/// returns the material to put in the slot, or null to leave it.
	/// </summary>
	public delegate Material cd(Material curr, Material mapped);
}
