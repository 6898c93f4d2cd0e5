// Stand-in for the Windows Runtime (Windows.UI.Xaml): dependency properties as keys under which a dependency object keeps its values, with the metadata they were registered with.
using System.Collections.Generic;
using Windows.UI.Xaml.Interop;

namespace Windows.UI.Xaml
{
	public partial class DependencyObject
	{
		private readonly Dictionary<DependencyProperty, object> localValues = new Dictionary<DependencyProperty, object>();

		public void SetValue(DependencyProperty dp, object value)
		{
			localValues[dp] = value;
		}

		public void ClearValue(DependencyProperty dp)
		{
			localValues.Remove(dp);
		}

		/// <summary>The local value, else the metadata's default (null without metadata).</summary>
		public object GetValue(DependencyProperty dp)
		{
			object value;
			if (localValues.TryGetValue(dp, out value))
			{
				return value;
			}
			return dp.Metadata == null ? null : dp.Metadata.DefaultValue;
		}

		/// <summary>Nothing animates, so the base value is the value.</summary>
		public object GetAnimationBaseValue(DependencyProperty dp)
		{
			return GetValue(dp);
		}

		/// <summary>The local value, or DependencyProperty.UnsetValue when there is none.</summary>
		public object ReadLocalValue(DependencyProperty dp)
		{
			object value;
			return localValues.TryGetValue(dp, out value) ? value : DependencyProperty.UnsetValue;
		}
	}

	public partial class DependencyProperty
	{
		internal PropertyMetadata Metadata;

		/// <summary>The marker ReadLocalValue gives for a property with no local value.</summary>
		public static object UnsetValue { get; } = new object();

		/// <summary>The metadata the property was registered with, whatever the type asked about.</summary>
		public PropertyMetadata GetMetadata(TypeName forType)
		{
			return Metadata;
		}

		public static DependencyProperty Register(string name, TypeName propertyType, TypeName ownerType, PropertyMetadata typeMetadata)
		{
			return new DependencyProperty { Metadata = typeMetadata };
		}

		public static DependencyProperty RegisterAttached(string name, TypeName propertyType, TypeName ownerType, PropertyMetadata defaultMetadata)
		{
			return new DependencyProperty { Metadata = defaultMetadata };
		}
	}

	public partial class PropertyMetadata
	{
		public object DefaultValue { get; private set; }
		public CreateDefaultValueCallback CreateDefaultValueCallback { get; private set; }
		internal PropertyChangedCallback PropertyChangedCallback;

		public static PropertyMetadata Create(object defaultValue)
		{
			return new PropertyMetadata { DefaultValue = defaultValue };
		}

		public static PropertyMetadata Create(object defaultValue, PropertyChangedCallback propertyChangedCallback)
		{
			return new PropertyMetadata { DefaultValue = defaultValue, PropertyChangedCallback = propertyChangedCallback };
		}

		public static PropertyMetadata Create(CreateDefaultValueCallback createDefaultValueCallback)
		{
			return new PropertyMetadata { CreateDefaultValueCallback = createDefaultValueCallback };
		}

		public static PropertyMetadata Create(CreateDefaultValueCallback createDefaultValueCallback, PropertyChangedCallback propertyChangedCallback)
		{
			return new PropertyMetadata { CreateDefaultValueCallback = createDefaultValueCallback, PropertyChangedCallback = propertyChangedCallback };
		}
	}
}
