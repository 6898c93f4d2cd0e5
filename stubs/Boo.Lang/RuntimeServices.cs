// Stand-in for the Boo runtime (Boo.Lang.dll): the late-bound operators that compiled UnityScript/Boo code calls.
using System;
using System.Globalization;

namespace Boo.Lang.Runtime
{
	public static partial class RuntimeServices
	{
		/// <summary>Returns the value itself when it already is of the type (null too), converts between number types and enums, and otherwise hands the value back unchanged for the caller's cast to judge.</summary>
		public static object Coerce(object value, Type toType)
		{
			if (value == null || toType.IsInstanceOfType(value))
			{
				return value;
			}
			if ((IsNumber(value) || value is Enum) && (IsNumberType(toType) || toType.IsEnum))
			{
				if (toType.IsEnum)
				{
					return Enum.ToObject(toType, Convert.ChangeType(value, Enum.GetUnderlyingType(toType), CultureInfo.InvariantCulture));
				}
				return Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
			}
			return value;
		}

		/// <summary>The == of late-bound code: numbers compare by value whatever their boxed types, arrays element by element, anything else by Equals (so a destroyed engine object equals null).</summary>
		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (ReferenceEquals(lhs, rhs))
			{
				return true;
			}
			if (lhs == null)
			{
				return rhs.Equals(null);
			}
			if (rhs == null)
			{
				return lhs.Equals(null);
			}
			if (IsNumber(lhs) && IsNumber(rhs))
			{
				if (lhs is float || lhs is double || rhs is float || rhs is double)
				{
					return Convert.ToDouble(lhs, CultureInfo.InvariantCulture) == Convert.ToDouble(rhs, CultureInfo.InvariantCulture);
				}
				return Convert.ToDecimal(lhs, CultureInfo.InvariantCulture) == Convert.ToDecimal(rhs, CultureInfo.InvariantCulture);
			}
			if (lhs is System.Array && rhs is System.Array)
			{
				return op_Equality((System.Array)lhs, (System.Array)rhs);
			}
			return lhs.Equals(rhs);
		}

		/// <summary>Two arrays are equal when both are null, or when they have the same length and equal elements.</summary>
		public static bool op_Equality(System.Array lhs, System.Array rhs)
		{
			if (ReferenceEquals(lhs, rhs))
			{
				return true;
			}
			if (lhs == null || rhs == null || lhs.Length != rhs.Length)
			{
				return false;
			}
			for (int i = 0; i < lhs.Length; i++)
			{
				if (!EqualityOperator(lhs.GetValue(i), rhs.GetValue(i)))
				{
					return false;
				}
			}
			return true;
		}

		public static string op_Addition(string lhs, string rhs)
		{
			return string.Concat(lhs, rhs);
		}

		public static string op_Addition(string lhs, object rhs)
		{
			return string.Concat(lhs, rhs);
		}

		/// <summary>Truth of a late-bound value: null and false are false, a number is true when not zero, anything else is true.</summary>
		public static bool ToBool(object value)
		{
			if (value == null)
			{
				return false;
			}
			if (value is bool)
			{
				return (bool)value;
			}
			if (IsNumber(value))
			{
				return Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0;
			}
			return true;
		}

		/// <summary>Unboxes any boxed number (int, long, float, double ...); null throws, as unboxing null does.</summary>
		public static int UnboxInt32(object value)
		{
			return ((IConvertible)value).ToInt32(CultureInfo.InvariantCulture);
		}

		public static uint UnboxUInt32(object value)
		{
			return ((IConvertible)value).ToUInt32(CultureInfo.InvariantCulture);
		}

		public static float UnboxSingle(object value)
		{
			return ((IConvertible)value).ToSingle(CultureInfo.InvariantCulture);
		}

		public static bool UnboxBoolean(object value)
		{
			return ((IConvertible)value).ToBoolean(CultureInfo.InvariantCulture);
		}

		private static bool IsNumber(object value)
		{
			return IsNumberType(value.GetType());
		}

		private static bool IsNumberType(Type type)
		{
			if (type.IsEnum)
			{
				return false;
			}
			TypeCode code = Type.GetTypeCode(type);
			return code >= TypeCode.SByte && code <= TypeCode.Decimal;
		}
	}
}
