// Stand-in for the Windows Runtime (Windows.UI.Xaml.Controls): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.
using Windows.Foundation;

namespace Windows.UI.Xaml.Controls
{
	public partial class ColumnDefinition : Windows.UI.Xaml.DependencyObject
	{
		/// <summary>
		/// MaxWidth starts at zero in this stub, while the Windows Runtime defaults it to positive
		/// infinity. Width likewise starts at its type's default rather than one star.
		/// </summary>
		public double MaxWidth { get; set; }
		public static Windows.UI.Xaml.DependencyProperty MaxWidthProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public double MinWidth { get; set; }
		public static Windows.UI.Xaml.DependencyProperty MinWidthProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public Windows.UI.Xaml.GridLength Width { get; set; }
		public static Windows.UI.Xaml.DependencyProperty WidthProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public void put_MaxWidth(double value)
		{
			MaxWidth = value;
		}
		public void put_MinWidth(double value)
		{
			MinWidth = value;
		}
		public void put_Width(Windows.UI.Xaml.GridLength value)
		{
			Width = value;
		}
	}

	public partial class Grid : Panel
	{
		public ColumnDefinitionCollection ColumnDefinitions { get; set; } = new ColumnDefinitionCollection();
		public static Windows.UI.Xaml.DependencyProperty ColumnProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public static Windows.UI.Xaml.DependencyProperty ColumnSpanProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public RowDefinitionCollection RowDefinitions { get; set; } = new RowDefinitionCollection();
		public static Windows.UI.Xaml.DependencyProperty RowProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public static Windows.UI.Xaml.DependencyProperty RowSpanProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		/// <summary>
		/// GetColumn, GetColumnSpan, GetRow and GetRowSpan give null here, while the Windows
		/// Runtime returns the element's int attached value.
		/// </summary>
		public static object GetColumn(Windows.UI.Xaml.FrameworkElement frameworkElement)
		{
			return default(object);
		}
		public static object GetColumnSpan(Windows.UI.Xaml.FrameworkElement frameworkElement)
		{
			return default(object);
		}
		public static object GetRow(Windows.UI.Xaml.FrameworkElement frameworkElement)
		{
			return default(object);
		}
		public static object GetRowSpan(Windows.UI.Xaml.FrameworkElement frameworkElement)
		{
			return default(object);
		}
		/// <summary>
		/// The Set... methods ignore both arguments, so a value set through them is never read back
		/// by the Get... methods.
		/// </summary>
		public static void SetColumn(Windows.UI.Xaml.FrameworkElement frameworkElement, int value)
		{
		}
		public static void SetColumnSpan(Windows.UI.Xaml.FrameworkElement frameworkElement, int value)
		{
		}
		public static void SetRow(Windows.UI.Xaml.FrameworkElement frameworkElement, int value)
		{
		}
		public static void SetRowSpan(Windows.UI.Xaml.FrameworkElement frameworkElement, int value)
		{
		}
	}

	public partial interface IColumnDefinition
	{
		double MaxWidth { get; }
		double MinWidth { get; }
		Windows.UI.Xaml.GridLength Width { get; }
		void put_MaxWidth(double value);
		void put_MinWidth(double value);
		void put_Width(Windows.UI.Xaml.GridLength value);
	}

	public partial interface IGrid
	{
		ColumnDefinitionCollection ColumnDefinitions { get; }
		RowDefinitionCollection RowDefinitions { get; }
	}

	public partial interface IPanel
	{
		Windows.UI.Xaml.Media.Brush Background { get; }
		UIElementCollection Children { get; }
		Windows.UI.Xaml.Media.Animation.TransitionCollection ChildrenTransitions { get; }
		bool IsItemsHost { get; }
		void put_Background(Windows.UI.Xaml.Media.Brush value);
		void put_ChildrenTransitions(Windows.UI.Xaml.Media.Animation.TransitionCollection value);
	}

	public partial interface IRowDefinition
	{
		Windows.UI.Xaml.GridLength Height { get; }
		double MaxHeight { get; }
		double MinHeight { get; }
		void put_Height(Windows.UI.Xaml.GridLength value);
		void put_MaxHeight(double value);
		void put_MinHeight(double value);
	}

	public partial interface ISwapChainPanel
	{
		WinRTEvent<TypedEventHandler<SwapChainPanel, object>> CompositionScaleChanged { get; set; }
		object CompositionScaleX { get; }
		object CompositionScaleY { get; }
		EventRegistrationToken add_CompositionScaleChanged(TypedEventHandler<SwapChainPanel, object> handler);
		object CreateCoreIndependentInputSource(Windows.UI.Core.CoreInputDeviceTypes coreInputDeviceTypes);
		void remove_CompositionScaleChanged(EventRegistrationToken token);
	}

	public partial interface IWebViewNavigationCompletedEventArgs
	{
		bool IsSuccess { get; }
		object Uri { get; }
		object WebErrorStatus { get; }
	}

	public partial class Panel
	{
		public Windows.UI.Xaml.Media.Brush Background { get; set; }
		public static Windows.UI.Xaml.DependencyProperty BackgroundProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public Windows.UI.Xaml.Media.Animation.TransitionCollection ChildrenTransitions { get; set; }
		public static Windows.UI.Xaml.DependencyProperty ChildrenTransitionsProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public bool IsItemsHost { get; set; }
		public static Windows.UI.Xaml.DependencyProperty IsItemsHostProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public void put_Background(Windows.UI.Xaml.Media.Brush value)
		{
			Background = value;
		}
		public void put_ChildrenTransitions(Windows.UI.Xaml.Media.Animation.TransitionCollection value)
		{
			ChildrenTransitions = value;
		}
	}

	public partial class RowDefinition : Windows.UI.Xaml.DependencyObject
	{
		/// <summary>
		/// Height starts at its type's default rather than one star as in the Windows Runtime.
		/// MaxHeight starts at zero rather than positive infinity.
		/// </summary>
		public Windows.UI.Xaml.GridLength Height { get; set; }
		public static Windows.UI.Xaml.DependencyProperty HeightProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public double MaxHeight { get; set; }
		public static Windows.UI.Xaml.DependencyProperty MaxHeightProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public double MinHeight { get; set; }
		public static Windows.UI.Xaml.DependencyProperty MinHeightProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public void put_Height(Windows.UI.Xaml.GridLength value)
		{
			Height = value;
		}
		public void put_MaxHeight(double value)
		{
			MaxHeight = value;
		}
		public void put_MinHeight(double value)
		{
			MinHeight = value;
		}
	}

	public partial class SwapChainPanel
	{
		/// <summary>
		/// Nothing here raises CompositionScaleChanged, whereas the Windows Runtime panel fires it
		/// when its composition scale changes.
		/// </summary>
		public WinRTEvent<TypedEventHandler<SwapChainPanel, object>> CompositionScaleChanged { get; set; } = new WinRTEvent<TypedEventHandler<SwapChainPanel, object>>();
		public object CompositionScaleX { get; set; }
		public static Windows.UI.Xaml.DependencyProperty CompositionScaleXProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public object CompositionScaleY { get; set; }
		public static Windows.UI.Xaml.DependencyProperty CompositionScaleYProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public EventRegistrationToken add_CompositionScaleChanged(TypedEventHandler<SwapChainPanel, object> handler)
		{
			return CompositionScaleChanged.Add(handler);
		}
		/// <summary>
		/// CreateCoreIndependentInputSource gives null here instead of a new input source.
		/// </summary>
		public object CreateCoreIndependentInputSource(Windows.UI.Core.CoreInputDeviceTypes coreInputDeviceTypes)
		{
			return default(object);
		}
		public void remove_CompositionScaleChanged(EventRegistrationToken token)
		{
			CompositionScaleChanged.Remove(token);
		}
	}

	public sealed partial class WebViewNavigationCompletedEventArgs
	{
		public bool IsSuccess { get; set; }
		public object Uri { get; set; }
		public object WebErrorStatus { get; set; }
	}
}
