// Stand-in for the Boo runtime (Boo.Lang.dll): the base classes of compiled generators (yield methods).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
	/// <summary>An enumerable whose subclass builds a fresh enumerator per GetEnumerator call.</summary>
	public abstract partial class GenericGenerator<T> : IEnumerable<T>
	{
		protected GenericGenerator()
		{
		}

		/// <summary>The bridge's construction path; it sets nothing.</summary>
		protected GenericGenerator(UIntPtr dummy)
		{
		}

		public abstract IEnumerator<T> GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// A state machine: the subclass's MoveNext switches on _state and returns YieldDefault(next state)
	/// to hand out a value; _state starts at 0.
	/// </summary>
	public abstract partial class GenericGeneratorEnumerator<T> : IEnumerator<T>
	{
		protected int _state;

		private T current;

		protected GenericGeneratorEnumerator()
		{
		}

		/// <summary>The bridge's construction path; it sets nothing.</summary>
		protected GenericGeneratorEnumerator(UIntPtr dummy)
		{
		}

		public T Current
		{
			get { return current; }
		}

		object IEnumerator.Current
		{
			get { return current; }
		}

		public abstract bool MoveNext();

		public void Reset()
		{
			throw new NotSupportedException();
		}

		public void Dispose()
		{
		}

		/// <summary>Yields the default value (null for a coroutine: wait one frame) and moves to the given state.</summary>
		protected bool YieldDefault(int state)
		{
			_state = state;
			current = default(T);
			return true;
		}
	}
}
