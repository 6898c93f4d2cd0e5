// Stand-in for the Windows Runtime (Windows.UI.Xaml.Data): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.

namespace Windows.UI.Xaml.Data
{
	public partial class Binding : BindingBase
	{
		public IValueConverter Converter { get; set; }
		public string ConverterLanguage { get; set; }
		public object ConverterParameter { get; set; }
		public string ElementName { get; set; }
		public object FallbackValue { get; set; }
		public BindingMode Mode { get; set; }
		public Windows.UI.Xaml.PropertyPath Path { get; set; }
		public RelativeSource RelativeSource { get; set; }
		public object Source { get; set; }
		public object TargetNullValue { get; set; }
		public UpdateSourceTrigger UpdateSourceTrigger { get; set; }
		public void put_Converter(IValueConverter value)
		{
			Converter = value;
		}
		public void put_ConverterLanguage(string value)
		{
			ConverterLanguage = value;
		}
		public void put_ConverterParameter(object value)
		{
			ConverterParameter = value;
		}
		public void put_ElementName(string value)
		{
			ElementName = value;
		}
		public void put_FallbackValue(object value)
		{
			FallbackValue = value;
		}
		public void put_Mode(BindingMode value)
		{
			Mode = value;
		}
		public void put_Path(Windows.UI.Xaml.PropertyPath value)
		{
			Path = value;
		}
		public void put_RelativeSource(RelativeSource value)
		{
			RelativeSource = value;
		}
		public void put_Source(object value)
		{
			Source = value;
		}
		public void put_TargetNullValue(object value)
		{
			TargetNullValue = value;
		}
		public void put_UpdateSourceTrigger(UpdateSourceTrigger value)
		{
			UpdateSourceTrigger = value;
		}
	}

	public partial class BindingBase : Windows.UI.Xaml.DependencyObject
	{
	}

	public partial class BindingExpression
	{
		public object DataItem { get; set; }
		public object ParentBinding { get; set; }
		/// <summary>
		/// Does nothing in this stub, whereas the platform's UpdateSource writes the target
		/// property's current value back to the binding source.
		/// </summary>
		public void UpdateSource()
		{
		}
	}

	/// <summary>
	/// Declares no members here, unlike the platform enum with OneWay, OneTime and TwoWay, so only
	/// the zero default or a cast value can be held.
	/// </summary>
	public enum BindingMode
	{
	}

	public partial interface IBinding
	{
		IValueConverter Converter { get; }
		string ConverterLanguage { get; }
		object ConverterParameter { get; }
		string ElementName { get; }
		BindingMode Mode { get; }
		Windows.UI.Xaml.PropertyPath Path { get; }
		RelativeSource RelativeSource { get; }
		object Source { get; }
		void put_Converter(IValueConverter value);
		void put_ConverterLanguage(string value);
		void put_ConverterParameter(object value);
		void put_ElementName(string value);
		void put_Mode(BindingMode value);
		void put_Path(Windows.UI.Xaml.PropertyPath value);
		void put_RelativeSource(RelativeSource value);
		void put_Source(object value);
	}

	public partial interface IBinding2
	{
		object FallbackValue { get; }
		object TargetNullValue { get; set; }
		UpdateSourceTrigger UpdateSourceTrigger { get; set; }
		void put_FallbackValue(object value);
	}

	public partial interface IBindingExpression
	{
		object DataItem { get; }
		object ParentBinding { get; }
		void UpdateSource();
	}

	public partial interface IRelativeSource
	{
		RelativeSourceMode Mode { get; set; }
	}

	public partial interface IValueConverter
	{
	}

	public partial class RelativeSource : Windows.UI.Xaml.DependencyObject
	{
		public RelativeSourceMode Mode { get; set; }
		public static Windows.UI.Xaml.DependencyProperty ModeProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
	}

	public enum RelativeSourceMode
	{
	}

	public enum UpdateSourceTrigger
	{
	}
}
