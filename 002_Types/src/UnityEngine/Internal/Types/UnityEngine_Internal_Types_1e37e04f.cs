namespace UnityEngine.Internal.Types
{
#if MISSING_ACTIVATED_CLASSES // no value type DgValue..DlValue exists (README)
	/// <summary>
	/// Each factory returns a boxed default value of its type.
	/// </summary>
	public sealed class DhFactory : TypeFactoryBase
	{
		public DhFactory()
		{
		}

		public override object CreateInstance()
		{
			return default(global::DhValue);
		}
	}

	public sealed class DjFactory : TypeFactoryBase
	{
		public DjFactory()
		{
		}

		public override object CreateInstance()
		{
			return default(global::DjValue);
		}
	}

	public sealed class DkFactory : TypeFactoryBase
	{
		public DkFactory()
		{
		}

		public override object CreateInstance()
		{
			return default(global::DkValue);
		}
	}

	public sealed class DlFactory : TypeFactoryBase
	{
		public DlFactory()
		{
		}

		public override object CreateInstance()
		{
			return default(global::DlValue);
		}
	}

	public sealed class DgFactory : TypeFactoryBase
	{
		public DgFactory()
		{
		}

		public override object CreateInstance()
		{
			return default(global::DgValue);
		}
	}

	public sealed class DiFactory : TypeFactoryBase
	{
		public DiFactory()
		{
		}

		public override object CreateInstance()
		{
			return default(global::DiValue);
		}
	}
#endif

	/// <summary>
	/// Builds the object through its handle constructor with zero, skipping the normal constructor.
	/// </summary>
	public sealed class AboutPaneFactory : TypeFactoryBase
	{
		public override object CreateInstance()
		{
			return new AboutPane((global::System.UIntPtr)0u);
		}
	}

	public sealed class AlphaFaderFactory : TypeFactoryBase
	{
		public override object CreateInstance()
		{
			return new AlphaFader((global::System.UIntPtr)0u);
		}
	}

	public sealed class AmbientTransitionFactory : TypeFactoryBase
	{
		public override object CreateInstance()
		{
			return new AmbientTransition((global::System.UIntPtr)0u);
		}
	}

	/// <summary>
	/// It overrides nothing, so CreateInstance is whatever TypeFactoryBase provides.
	/// </summary>
	public sealed class PlaceholderFactory : TypeFactoryBase
	{
		public PlaceholderFactory()
		{
		}
	}
}
