// Stand-in for the Boo runtime (Boo.Lang.dll): callable objects, and the adapter that lets a delegate be one.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Boo.Lang.Runtime;

namespace Boo.Lang
{
	/// <summary>
	/// Something called with an argument array. A class rather than an interface: the game passes its
	/// own delegates (new CallbackHandler(...), new BoolCallback(...) ...) where an ICallable is declared,
	/// and C# allows a user-defined conversion to a class but never to an interface.
	/// </summary>
	public abstract partial class ICallable
	{
		public abstract object Call(object[] args);

		public static implicit operator ICallable(Delegate function)
		{
			return function == null ? null : new DelegateCallable(function);
		}
	}

	/// <summary>Calls a delegate, coercing each argument to its parameter type as the Boo runtime does (an int passed for a float, for example).</summary>
	internal sealed partial class DelegateCallable : ICallable
	{
		private readonly Delegate function;

		public DelegateCallable(Delegate function)
		{
			this.function = function;
		}

		public override object Call(object[] args)
		{
			ParameterInfo[] parameters = function.Method.GetParameters();
			object[] actual = args == null ? new object[0] : (object[])args.Clone();
			for (int i = 0; i < actual.Length && i < parameters.Length; i++)
			{
				Type type = parameters[i].ParameterType;
				if (actual[i] != null && !type.IsInstanceOfType(actual[i]))
				{
					actual[i] = RuntimeServices.Coerce(actual[i], type);
				}
			}
			try
			{
				return function.DynamicInvoke(actual);
			}
			catch (TargetInvocationException e) when (e.InnerException != null)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}
	}
}
