namespace UnityEngine.Internal
{
	/// <summary>
	/// The game's name for the factory base: one role with NativeBindingBase, whose
	/// CreateInstance() the activators override, so AutomationGridInterop.CreateInstance takes
	/// their handles too.
	/// </summary>
	public class TypeFactoryBase : NativeBindingBase
	{
	}
}
