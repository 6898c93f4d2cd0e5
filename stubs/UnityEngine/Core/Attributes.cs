// Stand-in for the Unity engine (UnityEngine.dll): the attributes scripts carry.
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed partial class HideInInspector : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed partial class SerializeField : Attribute
	{
	}

	/// <summary>Adding the script also adds these components when missing.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class RequireComponent : Attribute
	{
		public Type m_Type0;

		public Type m_Type1;

		public Type m_Type2;

		public RequireComponent(Type requiredComponent)
		{
			m_Type0 = requiredComponent;
		}

		/// <summary>
		/// Unity's RequireComponent also has a three-type constructor; this stub lacks it, so
		/// m_Type2 is never set.
		/// </summary>
		public RequireComponent(Type requiredComponent, Type requiredComponent2) : this(requiredComponent)
		{
			m_Type1 = requiredComponent2;
		}
	}
}

namespace UnityEngine.Internal
{
	[AttributeUsage(AttributeTargets.Parameter)]
	public sealed partial class DefaultValueAttribute : Attribute
	{
		public DefaultValueAttribute(string value)
		{
			Value = value;
		}

		public object Value { get; private set; }
	}
}
