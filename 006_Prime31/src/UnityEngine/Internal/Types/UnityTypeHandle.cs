namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// The factory that UnityTypeResolver hands out for id 399, the MetroHelpers plug-in's one id.
	/// It has no CreateInstance override, so the base class decides what it yields.
	/// </summary>
	public sealed class UnityTypeHandle : UnityTypeFactoryBase
	{
		public UnityTypeHandle()
		{
		}
	}
}
