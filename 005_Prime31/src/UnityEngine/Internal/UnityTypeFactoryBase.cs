namespace UnityEngine.Internal
{
	/// <summary>
	/// The plug-in's name for the factory base: one role with NativeBindingBase, whose
	/// CreateInstance() the factories override, so AutomationGridInterop.CreateInstance takes
	/// their handles too.
	/// </summary>
	public class UnityTypeFactoryBase : NativeBindingBase
	{
	}
}
