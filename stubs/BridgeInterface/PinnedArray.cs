// Stand-in for the native player's bridge interfaces (BridgeInterface): a pinned array handed
// to native code.
namespace BridgeInterface
{
	public partial interface IScriptingPinnedArray
	{
		long Ptr { get; }

		void SetValue(int index, object value);

		object GetValue(int index);

		int Length { get; }

		object ArrayObject { get; }
	}
}
