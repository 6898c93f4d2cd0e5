namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// The factory slot of the static Store class (id 408). Like the enum slots it has no
	/// CreateInstance override, so the base class decides what it yields.
	/// </summary>
	public sealed class ProductFactory : UnityTypeFactoryBase
	{
		public ProductFactory()
		{
		}
	}
}
