// Stand-in for the Windows Runtime (Windows.Foundation): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.

namespace Windows.Foundation
{
	public delegate void EventHandler<T>(object sender, T e);

	public partial interface IAsyncInfo
	{
		object ErrorCode { get; }
		object Status { get; }
		void Cancel();
		void Close();
	}

	public partial interface IClosable
	{
		void Close();
	}

	public partial interface IStringable
	{
	}

	public partial interface IUriRuntimeClass
	{
		object AbsoluteUri { get; }
		object DisplayUri { get; }
		object Domain { get; }
		object Extension { get; }
		object Fragment { get; }
		object Host { get; }
		object Password { get; }
		object Path { get; }
		object Port { get; }
		object Query { get; }
		object QueryParsed { get; }
		object RawUri { get; }
		object SchemeName { get; }
		object Suspicious { get; }
		object UserName { get; }
	}

	public partial interface IUriRuntimeClassWithAbsoluteCanonicalUri
	{
		object AbsoluteCanonicalUri { get; }
		object DisplayIri { get; }
	}

	public partial class Uri
	{
		public object AbsoluteCanonicalUri { get; set; }
		public object AbsoluteUri { get; set; }
		public object DisplayIri { get; set; }
		public object DisplayUri { get; set; }
		public object Domain { get; set; }
		public object Extension { get; set; }
		public object Fragment { get; set; }
		public object Host { get; set; }
		public object Password { get; set; }
	}
}
