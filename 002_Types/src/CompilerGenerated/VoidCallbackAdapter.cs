using System;

namespace CompilerGenerated
{
	/// <summary>
	/// The class CompilerGeneratedDbActivator builds for the native player; nothing in the program
	/// calls a member of it.
	/// </summary>
	[Serializable]
	public class VoidCallbackAdapter
	{
		protected internal VoidCallbackAdapter(UIntPtr dummy)
		{
		}
	}
}
