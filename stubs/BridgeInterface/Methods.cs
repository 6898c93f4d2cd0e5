// Stand-in for the native player's bridge interfaces (BridgeInterface): the function-table set-up
// and the array and object creation that the native player calls into the bridge (001) for.
using System;

namespace BridgeInterface
{
	public partial interface IMethodTools
	{
		/// <summary>The table is a pointer-sized address, so it holds on 64-bit processes too.</summary>
		void InitializeFunctionTable(IntPtr table);
	}

	public partial interface IObjectInstantiation
	{
		long CreateArray(int typeId, int size);

		long CreateArray2D(int typeId, int size1, int size2);

		long CreateArray3D(int typeId, int size1, int size2, int size3);
	}
}
