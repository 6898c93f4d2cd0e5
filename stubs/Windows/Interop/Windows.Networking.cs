// Stand-in for the Windows Runtime (Windows.Networking): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.

namespace Windows.Networking
{
	public partial class EndpointPair
	{
	}

	public partial class HostName
	{
	}
}
