// Stand-in for the Windows Runtime (Windows.Foundation.Collections): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.

namespace Windows.Foundation.Collections
{
	public partial interface IIterable<T>
	{
	}

	public partial interface IIterator<T>
	{
	}

	public partial interface IKeyValuePair<T1, T2>
	{
	}

	public partial interface IMap<T1, T2>
	{
	}

	public partial interface IMapView<T1, T2>
	{
	}
}
