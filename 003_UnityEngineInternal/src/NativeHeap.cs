using System;
using System.Runtime.InteropServices;

namespace UnityEngine.Internal
{
	/// <summary>
	/// The base of the one function table the binding constructors write to: each writes managed
	/// function pointers (delegate*&lt;long, long*, long&gt;) at data + offset, one slot every 28
	/// bytes. The native player hands in this block; until a host sets data to its own, it points
	/// at a zeroed block allocated here that stands in for it.
	/// </summary>
	public static unsafe class NativeHeap
	{
		/// <summary>
		/// The highest slot written is at 487068 (NativeBindingSet61), and a store there is 8 bytes
		/// wide, so the block must hold 487076 bytes.
		/// </summary>
		public const int Size = 487076;

		/// <summary>
		/// Read by every binding constructor with no null or bounds check. A host may point it at
		/// another block of at least Size writable bytes before it builds any binding.
		/// </summary>
		public static nint data = (nint)NativeMemory.AllocZeroed((nuint)Size);
	}
}
