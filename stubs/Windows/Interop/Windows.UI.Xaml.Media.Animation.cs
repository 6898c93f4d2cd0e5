// Stand-in for the Windows Runtime (Windows.UI.Xaml.Media.Animation): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.

namespace Windows.UI.Xaml.Media.Animation
{
	public partial class Transition : Windows.UI.Xaml.DependencyObject
	{
	}
}
