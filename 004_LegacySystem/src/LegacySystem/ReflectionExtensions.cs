using System;
using System.Reflection;

namespace LegacySystem
{
	public static class ReflectionExtensions
	{
		/// <summary>
		/// The method with exactly these parameter types, under .NET's binding rules: Static alone
		/// (without Public or NonPublic) matches nothing. Null when there is no match.
		/// </summary>
		public static MethodInfo GetMethod(this Type type, string name, BindingFlags bindingAttr, Type[] types)
		{
			return type.GetMethod(name, (global::System.Reflection.BindingFlags)bindingAttr, null, types, null);
		}
	}
}
