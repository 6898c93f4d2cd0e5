// Stand-in for the Windows Runtime (Windows.UI.Xaml.Media): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.

namespace Windows.UI.Xaml.Media
{
	public partial class Brush : Windows.UI.Xaml.DependencyObject
	{
		/// <summary>
		/// Starts at 0 here, while the platform's Brush.Opacity defaults to 1.
		/// </summary>
		public double Opacity { get; set; }
		public static Windows.UI.Xaml.DependencyProperty OpacityProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public Transform RelativeTransform { get; set; }
		public static Windows.UI.Xaml.DependencyProperty RelativeTransformProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
		public Transform Transform { get; set; }
		public static Windows.UI.Xaml.DependencyProperty TransformProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
	}

	public partial class CacheMode : Windows.UI.Xaml.DependencyObject
	{
	}

	public enum ElementCompositeMode
	{
	}

	public partial class GeneralTransform : Windows.UI.Xaml.DependencyObject
	{
		public object Inverse { get; set; }
		/// <summary>
		/// Returns null here, while the platform returns the transformed rectangle's bounds as a
		/// Rect.
		/// </summary>
		public object TransformBounds(Windows.Foundation.Rect rect)
		{
			return default(object);
		}
		/// <summary>
		/// Returns null here, while the platform returns the transformed Point.
		/// </summary>
		public object TransformPoint(Windows.Foundation.Point point)
		{
			return default(object);
		}
	}

	public partial class Geometry : Windows.UI.Xaml.DependencyObject
	{
		public object Bounds { get; set; }
		public static object Empty { get; set; }
		public Transform Transform { get; set; }
		public static Windows.UI.Xaml.DependencyProperty TransformProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
	}

	public partial interface IBrush
	{
		double Opacity { get; set; }
		Transform RelativeTransform { get; set; }
		Transform Transform { get; set; }
	}

	public partial interface IGeneralTransform
	{
		object Inverse { get; }
		object TransformBounds(Windows.Foundation.Rect rect);
		object TransformPoint(Windows.Foundation.Point point);
	}

	public partial interface IGeneralTransformOverrides
	{
		object InverseCore { get; }
		object TransformBoundsCore(Windows.Foundation.Rect rect);
	}

	public partial interface IGeometry
	{
		object Bounds { get; }
		Transform Transform { get; set; }
	}

	public partial interface IRectangleGeometry
	{
		Windows.Foundation.Rect Rect { get; set; }
	}

	public partial class Projection : Windows.UI.Xaml.DependencyObject
	{
	}

	public partial class RectangleGeometry : Geometry
	{
		public Windows.Foundation.Rect Rect { get; set; }
		public static Windows.UI.Xaml.DependencyProperty RectProperty { get; } = new Windows.UI.Xaml.DependencyProperty();
	}

	public partial class Transform : GeneralTransform
	{
	}
}
