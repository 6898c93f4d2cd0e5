// Stand-in for the Windows Runtime (Windows.UI.Xaml.Interop): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.

namespace Windows.UI.Xaml.Interop
{
	public partial struct TypeName
	{
	}
}
