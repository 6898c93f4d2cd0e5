// Stand-in for the Windows Runtime (Windows.UI.Xaml): XAML objects as plain objects that keep their property values and events; the web view logs what it is asked to show.
using System;
using System.Collections.ObjectModel;
using Windows.Foundation;
using Windows.UI.Core;

namespace Windows.UI.Xaml
{
	public enum Visibility
	{
		Visible,
		Collapsed
	}

	public partial class DependencyObject
	{
	}

	public partial class UIElement : DependencyObject
	{
		public Visibility Visibility { get; set; }
	}

	public partial class FrameworkElement : UIElement
	{
		public double Width { get; set; }
		public double Height { get; set; }
	}

	/// <summary>
	/// The app's one window. The host sets its Content and Bounds.
	/// </summary>
	public sealed partial class Window
	{
		private static readonly Window current = new Window();
		private readonly CoreDispatcher dispatcher = new CoreDispatcher();

		public static Window Current
		{
			get { return current; }
		}

		public UIElement Content { get; set; }
		public Rect Bounds { get; set; }

		public CoreDispatcher Dispatcher
		{
			get { return dispatcher; }
		}
	}
}

namespace Windows.UI.Xaml.Controls
{
	public sealed partial class UIElementCollection : Collection<UIElement>
	{
	}

	public partial class Panel : FrameworkElement
	{
		private readonly UIElementCollection children = new UIElementCollection();

		public UIElementCollection Children
		{
			get { return children; }
		}
	}

	public partial class SwapChainPanel : Panel
	{
	}

	public sealed partial class WebViewNavigationCompletedEventArgs
	{
	}

	/// <summary>
	/// Keeps what it was told to show and logs it; it loads nothing, so NavigationCompleted is not
	/// raised.
	/// </summary>
	public sealed partial class WebView : FrameworkElement
	{
		public event TypedEventHandler<WebView, WebViewNavigationCompletedEventArgs> NavigationCompleted;

		public Uri Source { get; set; }

		public void Navigate(Uri source)
		{
			Source = source;
			Console.WriteLine("WebView: navigate to " + source);
		}

		public void NavigateToString(string text)
		{
			Source = null;
			Console.WriteLine("WebView: show a page of " + text.Length + " characters");
		}
	}
}

namespace Windows.UI.Xaml.Media
{
	/// <summary>
	/// The visual tree is the panels' children.
	/// </summary>
	public static partial class VisualTreeHelper
	{
		public static int GetChildrenCount(DependencyObject reference)
		{
			if (reference == null)
			{
				throw new ArgumentNullException("reference");
			}
			var panel = reference as Controls.Panel;
			return panel == null ? 0 : panel.Children.Count;
		}

		public static DependencyObject GetChild(DependencyObject reference, int childIndex)
		{
			var panel = reference as Controls.Panel;
			if (panel == null)
			{
				throw new ArgumentOutOfRangeException("childIndex");
			}
			return panel.Children[childIndex];
		}
	}
}

namespace Windows.UI.Xaml.Media.Imaging
{
	/// <summary>
	/// Present so the namespace exists: WindowsPlugin.cs imports it but calls nothing in it.
	/// </summary>
	public sealed partial class BitmapImage
	{
	}
}

namespace Windows.UI.Xaml.Input
{
	/// <summary>
	/// Present so the namespace exists: WindowsPlugin.cs imports it but calls nothing in it.
	/// </summary>
	public sealed partial class Pointer
	{
	}
}
