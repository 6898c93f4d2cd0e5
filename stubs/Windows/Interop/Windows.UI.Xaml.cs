// Stand-in for the Windows Runtime (Windows.UI.Xaml): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.
using Windows.Foundation;

namespace Windows.UI.Xaml
{
	/// <summary>
	/// Returns nothing here, while the platform's CreateDefaultValueCallback takes no arguments and
	/// returns the default value.
	/// </summary>
	public delegate void CreateDefaultValueCallback(object sender, object e);

	public partial class DataContextChangedEventArgs
	{
	}

	public partial class DependencyObject
	{
		/// <summary>
		/// Settable and null until set here, while the platform's Dispatcher is read-only and
		/// belongs to the thread that created the object.
		/// </summary>
		public object Dispatcher { get; set; }
	}

	public delegate void DragEventHandler(object sender, object e);

	/// <summary>
	/// Empty here, unlike the platform's Default, Light and Dark.
	/// </summary>
	public enum ElementTheme
	{
	}

	public enum FlowDirection
	{
	}

	public partial class FrameworkElement
	{
		/// <summary>
		/// Settable and null by default in this stub, while the platform's ActualHeight is a
		/// read-only double that layout computes.
		/// </summary>
		public object ActualHeight { get; set; }
		public static DependencyProperty ActualHeightProperty { get; } = new DependencyProperty();
		public static DependencyProperty ActualWidthProperty { get; } = new DependencyProperty();
		public object BaseUri { get; set; }
		public object DataContext { get; set; }
		public WinRTEvent<TypedEventHandler<FrameworkElement, DataContextChangedEventArgs>> DataContextChanged { get; set; } = new WinRTEvent<TypedEventHandler<FrameworkElement, DataContextChangedEventArgs>>();
		public static DependencyProperty DataContextProperty { get; } = new DependencyProperty();
		public FlowDirection FlowDirection { get; set; }
		public static DependencyProperty FlowDirectionProperty { get; } = new DependencyProperty();
		public static DependencyProperty HeightProperty { get; } = new DependencyProperty();
		/// <summary>
		/// Stays at the enum's zero default until set, whereas the platform's default alignment is
		/// Stretch.
		/// </summary>
		public HorizontalAlignment HorizontalAlignment { get; set; }
		public static DependencyProperty HorizontalAlignmentProperty { get; } = new DependencyProperty();
		public string Language { get; set; }
		public static DependencyProperty LanguageProperty { get; } = new DependencyProperty();
		public WinRTEvent<Windows.Foundation.EventHandler<object>> LayoutUpdated { get; set; } = new WinRTEvent<Windows.Foundation.EventHandler<object>>();
		public WinRTEvent<RoutedEventHandler> Loaded { get; set; } = new WinRTEvent<RoutedEventHandler>();
		public Thickness Margin { get; set; }
		public static DependencyProperty MarginProperty { get; } = new DependencyProperty();
		/// <summary>
		/// MaxHeight and MaxWidth start at 0 in this stub, while on the platform both default to
		/// positive infinity, so no maximum applies.
		/// </summary>
		public double MaxHeight { get; set; }
		public static DependencyProperty MaxHeightProperty { get; } = new DependencyProperty();
		public double MaxWidth { get; set; }
		public static DependencyProperty MaxWidthProperty { get; } = new DependencyProperty();
		public double MinHeight { get; set; }
		public static DependencyProperty MinHeightProperty { get; } = new DependencyProperty();
		public double MinWidth { get; set; }
		public static DependencyProperty MinWidthProperty { get; } = new DependencyProperty();
		public string Name { get; set; }
		public static DependencyProperty NameProperty { get; } = new DependencyProperty();
		/// <summary>
		/// Settable and null until set here, while on the platform Parent is read-only and follows
		/// the element tree.
		/// </summary>
		public object Parent { get; set; }
		public ElementTheme RequestedTheme { get; set; }
		public static DependencyProperty RequestedThemeProperty { get; } = new DependencyProperty();
		public ResourceDictionary Resources { get; set; }
		public WinRTEvent<SizeChangedEventHandler> SizeChanged { get; set; } = new WinRTEvent<SizeChangedEventHandler>();
		public Style Style { get; set; }
		public static DependencyProperty StyleProperty { get; } = new DependencyProperty();
		public object Tag { get; set; }
		public static DependencyProperty TagProperty { get; } = new DependencyProperty();
		public TriggerCollection Triggers { get; set; } = new TriggerCollection();
		public WinRTEvent<RoutedEventHandler> Unloaded { get; set; } = new WinRTEvent<RoutedEventHandler>();
		/// <summary>
		/// Zero default here, where the platform defaults to Stretch.
		/// </summary>
		public VerticalAlignment VerticalAlignment { get; set; }
		public static DependencyProperty VerticalAlignmentProperty { get; } = new DependencyProperty();
		public static DependencyProperty WidthProperty { get; } = new DependencyProperty();
		/// <summary>
		/// Always returns null in this stub, even after SetBinding, whereas the platform returns
		/// the BindingExpression of a bound property and null only for an unbound one.
		/// </summary>
		public object GetBindingExpression(DependencyProperty dependencyProperty)
		{
			return default(object);
		}
		public void put_DataContext(object value)
		{
			DataContext = value;
		}
		public void put_FlowDirection(FlowDirection value)
		{
			FlowDirection = value;
		}
		public void put_Height(double value)
		{
			Height = value;
		}
		public void put_HorizontalAlignment(HorizontalAlignment value)
		{
			HorizontalAlignment = value;
		}
		public void put_Language(string value)
		{
			Language = value;
		}
		public void put_Margin(Thickness value)
		{
			Margin = value;
		}
		public void put_MaxHeight(double value)
		{
			MaxHeight = value;
		}
		public void put_MaxWidth(double value)
		{
			MaxWidth = value;
		}
		public void put_MinHeight(double value)
		{
			MinHeight = value;
		}
		public void put_MinWidth(double value)
		{
			MinWidth = value;
		}
		public void put_Name(string value)
		{
			Name = value;
		}
		public void put_RequestedTheme(ElementTheme value)
		{
			RequestedTheme = value;
		}
		public void put_Resources(ResourceDictionary value)
		{
			Resources = value;
		}
		public void put_Style(Style value)
		{
			Style = value;
		}
		public void put_Tag(object value)
		{
			Tag = value;
		}
		public void put_VerticalAlignment(VerticalAlignment value)
		{
			VerticalAlignment = value;
		}
		public void put_Width(double value)
		{
			Width = value;
		}
		/// <summary>
		/// Stores nothing and has no effect here, while the platform attaches the binding so the
		/// property follows its source.
		/// </summary>
		public void SetBinding(DependencyProperty dependencyProperty, Windows.UI.Xaml.Data.BindingBase bindingBase)
		{
		}
	}

	public enum HorizontalAlignment
	{
	}

	public partial interface IDependencyObject
	{
		object Dispatcher { get; }
		void ClearValue(DependencyProperty dependencyProperty);
		object GetAnimationBaseValue(DependencyProperty dependencyProperty);
		object GetValue(DependencyProperty dependencyProperty);
		object ReadLocalValue(DependencyProperty dependencyProperty);
		void SetValue(DependencyProperty dependencyProperty, object value);
	}

	public partial interface IDependencyProperty
	{
		object GetMetadata(Windows.UI.Xaml.Interop.TypeName typeName);
	}

	public partial interface IFrameworkElement
	{
		object BaseUri { get; }
		object DataContext { get; }
		FlowDirection FlowDirection { get; }
		double Height { get; }
		HorizontalAlignment HorizontalAlignment { get; }
		string Language { get; }
		WinRTEvent<Windows.Foundation.EventHandler<object>> LayoutUpdated { get; set; }
		WinRTEvent<RoutedEventHandler> Loaded { get; set; }
		Thickness Margin { get; }
		double MaxHeight { get; }
		double MaxWidth { get; }
		double MinHeight { get; }
		double MinWidth { get; }
		string Name { get; }
		object Parent { get; }
		ResourceDictionary Resources { get; }
		WinRTEvent<SizeChangedEventHandler> SizeChanged { get; set; }
		Style Style { get; }
		object Tag { get; }
		TriggerCollection Triggers { get; }
		WinRTEvent<RoutedEventHandler> Unloaded { get; set; }
		VerticalAlignment VerticalAlignment { get; }
		double Width { get; }
		EventRegistrationToken add_LayoutUpdated(Windows.Foundation.EventHandler<object> handler);
		EventRegistrationToken add_Loaded(RoutedEventHandler handler);
		EventRegistrationToken add_SizeChanged(SizeChangedEventHandler handler);
		EventRegistrationToken add_Unloaded(RoutedEventHandler handler);
		void put_DataContext(object value);
		void put_FlowDirection(FlowDirection value);
		void put_Height(double value);
		void put_HorizontalAlignment(HorizontalAlignment value);
		void put_Margin(Thickness value);
		void put_MaxHeight(double value);
		void put_MaxWidth(double value);
		void put_MinHeight(double value);
		void put_MinWidth(double value);
		void put_Resources(ResourceDictionary value);
		void put_Style(Style value);
		void put_Tag(object value);
		void put_VerticalAlignment(VerticalAlignment value);
		void put_Width(double value);
		void SetBinding(DependencyProperty dependencyProperty, Windows.UI.Xaml.Data.BindingBase bindingBase);
	}

	public partial interface IFrameworkElement2
	{
		WinRTEvent<TypedEventHandler<FrameworkElement, DataContextChangedEventArgs>> DataContextChanged { get; set; }
		ElementTheme RequestedTheme { get; }
		EventRegistrationToken add_DataContextChanged(TypedEventHandler<FrameworkElement, DataContextChangedEventArgs> handler);
		object GetBindingExpression(DependencyProperty dependencyProperty);
		void put_RequestedTheme(ElementTheme value);
	}

	public partial interface IFrameworkElementOverrides
	{
		object ArrangeOverride(Windows.Foundation.Size size);
		object MeasureOverride(Windows.Foundation.Size size);
		void OnApplyTemplate();
	}

	public partial interface IPropertyMetadata
	{
		object CreateDefaultValueCallback { get; }
		object DefaultValue { get; }
	}

	public partial interface IPropertyPath
	{
		object Path { get; }
	}

	public partial interface IResourceDictionary
	{
		object MergedDictionaries { get; }
		Windows.Foundation.Uri Source { get; }
		object ThemeDictionaries { get; }
		void put_Source(Windows.Foundation.Uri value);
	}

	public partial interface ISetterBase
	{
		bool IsSealed { get; }
	}

	public partial interface ISetterBaseCollection
	{
		bool IsSealed { get; }
	}

	public partial interface IStyle
	{
		Style BasedOn { get; }
		bool IsSealed { get; }
		SetterBaseCollection Setters { get; }
		Windows.UI.Xaml.Interop.TypeName TargetType { get; }
		void put_BasedOn(Style value);
		void put_TargetType(Windows.UI.Xaml.Interop.TypeName value);
		void Seal();
	}

	public partial interface IUIElement
	{
		bool AllowDrop { get; }
		Windows.UI.Xaml.Media.CacheMode CacheMode { get; }
		Windows.UI.Xaml.Media.RectangleGeometry Clip { get; }
		object DesiredSize { get; }
		WinRTEvent<Windows.UI.Xaml.Input.DoubleTappedEventHandler> DoubleTapped { get; set; }
		WinRTEvent<DragEventHandler> DragEnter { get; set; }
		WinRTEvent<DragEventHandler> DragLeave { get; set; }
		WinRTEvent<DragEventHandler> DragOver { get; set; }
		WinRTEvent<DragEventHandler> Drop { get; set; }
		WinRTEvent<RoutedEventHandler> GotFocus { get; set; }
		WinRTEvent<Windows.UI.Xaml.Input.HoldingEventHandler> Holding { get; set; }
		bool IsDoubleTapEnabled { get; }
		bool IsHitTestVisible { get; }
		bool IsHoldingEnabled { get; }
		bool IsRightTapEnabled { get; }
		bool IsTapEnabled { get; }
		WinRTEvent<Windows.UI.Xaml.Input.KeyEventHandler> KeyDown { get; set; }
		WinRTEvent<Windows.UI.Xaml.Input.KeyEventHandler> KeyUp { get; set; }
		WinRTEvent<RoutedEventHandler> LostFocus { get; set; }
		WinRTEvent<Windows.UI.Xaml.Input.ManipulationCompletedEventHandler> ManipulationCompleted { get; set; }
		WinRTEvent<Windows.UI.Xaml.Input.ManipulationDeltaEventHandler> ManipulationDelta { get; set; }
		WinRTEvent<Windows.UI.Xaml.Input.ManipulationInertiaStartingEventHandler> ManipulationInertiaStarting { get; set; }
		Windows.UI.Xaml.Input.ManipulationModes ManipulationMode { get; }
		WinRTEvent<Windows.UI.Xaml.Input.ManipulationStartedEventHandler> ManipulationStarted { get; set; }
		WinRTEvent<Windows.UI.Xaml.Input.ManipulationStartingEventHandler> ManipulationStarting { get; set; }
		double Opacity { get; }
		WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerCanceled { get; set; }
		WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerCaptureLost { get; set; }
		object PointerCaptures { get; }
		WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerEntered { get; set; }
		WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerExited { get; set; }
		WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerMoved { get; set; }
		WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerPressed { get; set; }
		WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerReleased { get; set; }
		WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerWheelChanged { get; set; }
		Windows.UI.Xaml.Media.Projection Projection { get; }
		object RenderSize { get; }
		Windows.UI.Xaml.Media.Transform RenderTransform { get; }
		Windows.Foundation.Point RenderTransformOrigin { get; }
		WinRTEvent<Windows.UI.Xaml.Input.RightTappedEventHandler> RightTapped { get; set; }
		WinRTEvent<Windows.UI.Xaml.Input.TappedEventHandler> Tapped { get; set; }
		Windows.UI.Xaml.Media.Animation.TransitionCollection Transitions { get; }
		bool UseLayoutRounding { get; }
		Visibility Visibility { get; }
		EventRegistrationToken add_DoubleTapped(Windows.UI.Xaml.Input.DoubleTappedEventHandler handler);
		EventRegistrationToken add_DragEnter(DragEventHandler handler);
		EventRegistrationToken add_DragLeave(DragEventHandler handler);
		EventRegistrationToken add_DragOver(DragEventHandler handler);
		EventRegistrationToken add_Drop(DragEventHandler handler);
		EventRegistrationToken add_GotFocus(RoutedEventHandler handler);
		EventRegistrationToken add_Holding(Windows.UI.Xaml.Input.HoldingEventHandler handler);
		EventRegistrationToken add_KeyDown(Windows.UI.Xaml.Input.KeyEventHandler handler);
		EventRegistrationToken add_KeyUp(Windows.UI.Xaml.Input.KeyEventHandler handler);
		EventRegistrationToken add_LostFocus(RoutedEventHandler handler);
		EventRegistrationToken add_ManipulationCompleted(Windows.UI.Xaml.Input.ManipulationCompletedEventHandler handler);
		EventRegistrationToken add_ManipulationDelta(Windows.UI.Xaml.Input.ManipulationDeltaEventHandler handler);
		EventRegistrationToken add_ManipulationInertiaStarting(Windows.UI.Xaml.Input.ManipulationInertiaStartingEventHandler handler);
		EventRegistrationToken add_ManipulationStarted(Windows.UI.Xaml.Input.ManipulationStartedEventHandler handler);
		EventRegistrationToken add_ManipulationStarting(Windows.UI.Xaml.Input.ManipulationStartingEventHandler handler);
		EventRegistrationToken add_PointerCanceled(Windows.UI.Xaml.Input.PointerEventHandler handler);
		EventRegistrationToken add_PointerCaptureLost(Windows.UI.Xaml.Input.PointerEventHandler handler);
		EventRegistrationToken add_PointerEntered(Windows.UI.Xaml.Input.PointerEventHandler handler);
		EventRegistrationToken add_PointerExited(Windows.UI.Xaml.Input.PointerEventHandler handler);
		EventRegistrationToken add_PointerMoved(Windows.UI.Xaml.Input.PointerEventHandler handler);
		EventRegistrationToken add_PointerPressed(Windows.UI.Xaml.Input.PointerEventHandler handler);
		EventRegistrationToken add_PointerReleased(Windows.UI.Xaml.Input.PointerEventHandler handler);
		EventRegistrationToken add_PointerWheelChanged(Windows.UI.Xaml.Input.PointerEventHandler handler);
		EventRegistrationToken add_RightTapped(Windows.UI.Xaml.Input.RightTappedEventHandler handler);
		EventRegistrationToken add_Tapped(Windows.UI.Xaml.Input.TappedEventHandler handler);
		void AddHandler(RoutedEvent routedEvent, object value, bool value2);
		void Arrange(Windows.Foundation.Rect rect);
		object CapturePointer(Windows.UI.Xaml.Input.Pointer pointer);
		void InvalidateArrange();
		void InvalidateMeasure();
		void Measure(Windows.Foundation.Size size);
		void put_AllowDrop(bool value);
		void put_CacheMode(Windows.UI.Xaml.Media.CacheMode value);
		void put_Clip(Windows.UI.Xaml.Media.RectangleGeometry value);
		void put_IsDoubleTapEnabled(bool value);
		void put_IsHitTestVisible(bool value);
		void put_IsHoldingEnabled(bool value);
		void put_IsRightTapEnabled(bool value);
		void put_IsTapEnabled(bool value);
		void put_ManipulationMode(Windows.UI.Xaml.Input.ManipulationModes value);
		void put_Opacity(double value);
		void put_Projection(Windows.UI.Xaml.Media.Projection value);
		void put_RenderTransform(Windows.UI.Xaml.Media.Transform value);
		void put_RenderTransformOrigin(Windows.Foundation.Point value);
		void put_Transitions(Windows.UI.Xaml.Media.Animation.TransitionCollection value);
		void put_UseLayoutRounding(bool value);
		void put_Visibility(Visibility value);
		void ReleasePointerCapture(Windows.UI.Xaml.Input.Pointer pointer);
		void ReleasePointerCaptures();
		void RemoveHandler(RoutedEvent routedEvent, object value);
		object TransformToVisual(UIElement uIElement);
		void UpdateLayout();
	}

	public partial interface IUIElement2
	{
		Windows.UI.Xaml.Media.ElementCompositeMode CompositeMode { get; }
		object CancelDirectManipulations();
		void put_CompositeMode(Windows.UI.Xaml.Media.ElementCompositeMode value);
	}

	public partial interface IUIElementOverrides
	{
		object FindSubElementsForTouchTargeting(Windows.Foundation.Point point, Windows.Foundation.Rect rect);
		object OnCreateAutomationPeer();
		void OnDisconnectVisualChildren();
	}

	public delegate void PropertyChangedCallback(object sender, object e);

	public partial class PropertyPath
	{
		public object Path { get; set; }
	}

	public partial class ResourceDictionary : DependencyObject
	{
		public object MergedDictionaries { get; set; }
		public Windows.Foundation.Uri Source { get; set; }
		public object ThemeDictionaries { get; set; }
		/// <summary>
		/// Does nothing here, while the platform removes every entry.
		/// </summary>
		public void Clear()
		{
		}
		public object First()
		{
			return default(object);
		}
		public object GetView()
		{
			return default(object);
		}
		/// <summary>
		/// Always false here because the stub stores no entries, while the platform reports whether
		/// the key is present.
		/// </summary>
		public bool HasKey(object value)
		{
			return default(bool);
		}
		/// <summary>
		/// Stores nothing and returns null here, while the platform adds or replaces the entry and
		/// returns a bool telling whether an existing key was replaced.
		/// </summary>
		public object Insert(object value, object value2)
		{
			return default(object);
		}
		/// <summary>
		/// Returns null for any key here, while the platform returns the stored value and fails for
		/// a missing key.
		/// </summary>
		public object Lookup(object value)
		{
			return default(object);
		}
		public void put_Source(Windows.Foundation.Uri value)
		{
			Source = value;
		}
		public void Remove(object value)
		{
		}
	}

	public partial class RoutedEvent
	{
	}

	public delegate void RoutedEventHandler(object sender, object e);

	public partial class SetterBase : DependencyObject
	{
		/// <summary>
		/// Settable here, while on the platform IsSealed is read-only and becomes true when the
		/// owning style is sealed.
		/// </summary>
		public bool IsSealed { get; set; }
	}

	public sealed partial class SetterBaseCollection
	{
		public bool IsSealed { get; set; }
	}

	public delegate void SizeChangedEventHandler(object sender, object e);

	public partial class Style : DependencyObject
	{
		public Style BasedOn { get; set; }
		public bool IsSealed { get; set; }
		/// <summary>
		/// Holds only an IsSealed flag in this stub, while the platform's SetterBaseCollection is a
		/// list of setters.
		/// </summary>
		public SetterBaseCollection Setters { get; set; } = new SetterBaseCollection();
		public Windows.UI.Xaml.Interop.TypeName TargetType { get; set; }
		public void put_BasedOn(Style value)
		{
			BasedOn = value;
		}
		public void put_TargetType(Windows.UI.Xaml.Interop.TypeName value)
		{
			TargetType = value;
		}
		/// <summary>
		/// Does nothing, so IsSealed stays as set, while the platform's Seal locks the style so
		/// that TargetType and its setters can no longer change.
		/// </summary>
		public void Seal()
		{
		}
	}

	public partial class TriggerBase : DependencyObject
	{
	}

	public partial class UIElement
	{
		public bool AllowDrop { get; set; }
		public static DependencyProperty AllowDropProperty { get; } = new DependencyProperty();
		public Windows.UI.Xaml.Media.CacheMode CacheMode { get; set; }
		public static DependencyProperty CacheModeProperty { get; } = new DependencyProperty();
		public Windows.UI.Xaml.Media.RectangleGeometry Clip { get; set; }
		public static DependencyProperty ClipProperty { get; } = new DependencyProperty();
		public Windows.UI.Xaml.Media.ElementCompositeMode CompositeMode { get; set; }
		public static DependencyProperty CompositeModeProperty { get; } = new DependencyProperty();
		/// <summary>
		/// Settable and null until set here, while on the platform DesiredSize is a read-only Size
		/// that Measure computes.
		/// </summary>
		public object DesiredSize { get; set; }
		public WinRTEvent<Windows.UI.Xaml.Input.DoubleTappedEventHandler> DoubleTapped { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.DoubleTappedEventHandler>();
		public static RoutedEvent DoubleTappedEvent { get; } = new RoutedEvent();
		public WinRTEvent<DragEventHandler> DragEnter { get; set; } = new WinRTEvent<DragEventHandler>();
		public static RoutedEvent DragEnterEvent { get; } = new RoutedEvent();
		public WinRTEvent<DragEventHandler> DragLeave { get; set; } = new WinRTEvent<DragEventHandler>();
		public static RoutedEvent DragLeaveEvent { get; } = new RoutedEvent();
		public WinRTEvent<DragEventHandler> DragOver { get; set; } = new WinRTEvent<DragEventHandler>();
		public static RoutedEvent DragOverEvent { get; } = new RoutedEvent();
		public WinRTEvent<DragEventHandler> Drop { get; set; } = new WinRTEvent<DragEventHandler>();
		public static RoutedEvent DropEvent { get; } = new RoutedEvent();
		public WinRTEvent<RoutedEventHandler> GotFocus { get; set; } = new WinRTEvent<RoutedEventHandler>();
		public WinRTEvent<Windows.UI.Xaml.Input.HoldingEventHandler> Holding { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.HoldingEventHandler>();
		public static RoutedEvent HoldingEvent { get; } = new RoutedEvent();
		/// <summary>
		/// IsDoubleTapEnabled, IsHoldingEnabled, IsRightTapEnabled, IsTapEnabled and
		/// IsHitTestVisible start false here, while on the platform all of them default to true.
		/// </summary>
		public bool IsDoubleTapEnabled { get; set; }
		public static DependencyProperty IsDoubleTapEnabledProperty { get; } = new DependencyProperty();
		public bool IsHitTestVisible { get; set; }
		public static DependencyProperty IsHitTestVisibleProperty { get; } = new DependencyProperty();
		public bool IsHoldingEnabled { get; set; }
		public static DependencyProperty IsHoldingEnabledProperty { get; } = new DependencyProperty();
		public bool IsRightTapEnabled { get; set; }
		public static DependencyProperty IsRightTapEnabledProperty { get; } = new DependencyProperty();
		public bool IsTapEnabled { get; set; }
		public static DependencyProperty IsTapEnabledProperty { get; } = new DependencyProperty();
		public WinRTEvent<Windows.UI.Xaml.Input.KeyEventHandler> KeyDown { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.KeyEventHandler>();
		public static RoutedEvent KeyDownEvent { get; } = new RoutedEvent();
		public WinRTEvent<Windows.UI.Xaml.Input.KeyEventHandler> KeyUp { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.KeyEventHandler>();
		public static RoutedEvent KeyUpEvent { get; } = new RoutedEvent();
		public WinRTEvent<RoutedEventHandler> LostFocus { get; set; } = new WinRTEvent<RoutedEventHandler>();
		public WinRTEvent<Windows.UI.Xaml.Input.ManipulationCompletedEventHandler> ManipulationCompleted { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.ManipulationCompletedEventHandler>();
		public static RoutedEvent ManipulationCompletedEvent { get; } = new RoutedEvent();
		public WinRTEvent<Windows.UI.Xaml.Input.ManipulationDeltaEventHandler> ManipulationDelta { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.ManipulationDeltaEventHandler>();
		public static RoutedEvent ManipulationDeltaEvent { get; } = new RoutedEvent();
		public WinRTEvent<Windows.UI.Xaml.Input.ManipulationInertiaStartingEventHandler> ManipulationInertiaStarting { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.ManipulationInertiaStartingEventHandler>();
		public static RoutedEvent ManipulationInertiaStartingEvent { get; } = new RoutedEvent();
		/// <summary>
		/// Zero default here, while the platform's default manipulation mode is System.
		/// </summary>
		public Windows.UI.Xaml.Input.ManipulationModes ManipulationMode { get; set; }
		public static DependencyProperty ManipulationModeProperty { get; } = new DependencyProperty();
		public WinRTEvent<Windows.UI.Xaml.Input.ManipulationStartedEventHandler> ManipulationStarted { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.ManipulationStartedEventHandler>();
		public static RoutedEvent ManipulationStartedEvent { get; } = new RoutedEvent();
		public WinRTEvent<Windows.UI.Xaml.Input.ManipulationStartingEventHandler> ManipulationStarting { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.ManipulationStartingEventHandler>();
		public static RoutedEvent ManipulationStartingEvent { get; } = new RoutedEvent();
		/// <summary>
		/// Starts at 0 here, while the platform's UIElement.Opacity defaults to 1.
		/// </summary>
		public double Opacity { get; set; }
		public static DependencyProperty OpacityProperty { get; } = new DependencyProperty();
		public WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerCanceled { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler>();
		public static RoutedEvent PointerCanceledEvent { get; } = new RoutedEvent();
		public WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerCaptureLost { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler>();
		public static RoutedEvent PointerCaptureLostEvent { get; } = new RoutedEvent();
		public object PointerCaptures { get; set; }
		public static DependencyProperty PointerCapturesProperty { get; } = new DependencyProperty();
		public WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerEntered { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler>();
		public static RoutedEvent PointerEnteredEvent { get; } = new RoutedEvent();
		public WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerExited { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler>();
		public static RoutedEvent PointerExitedEvent { get; } = new RoutedEvent();
		public WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerMoved { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler>();
		public static RoutedEvent PointerMovedEvent { get; } = new RoutedEvent();
		public WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerPressed { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler>();
		public static RoutedEvent PointerPressedEvent { get; } = new RoutedEvent();
		public WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerReleased { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler>();
		public static RoutedEvent PointerReleasedEvent { get; } = new RoutedEvent();
		public WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler> PointerWheelChanged { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.PointerEventHandler>();
		public static RoutedEvent PointerWheelChangedEvent { get; } = new RoutedEvent();
		public Windows.UI.Xaml.Media.Projection Projection { get; set; }
		public static DependencyProperty ProjectionProperty { get; } = new DependencyProperty();
		/// <summary>
		/// Null until set here, while the platform's RenderSize is read-only and set by Arrange.
		/// </summary>
		public object RenderSize { get; set; }
		public Windows.UI.Xaml.Media.Transform RenderTransform { get; set; }
		public Windows.Foundation.Point RenderTransformOrigin { get; set; }
		public static DependencyProperty RenderTransformOriginProperty { get; } = new DependencyProperty();
		public static DependencyProperty RenderTransformProperty { get; } = new DependencyProperty();
		public WinRTEvent<Windows.UI.Xaml.Input.RightTappedEventHandler> RightTapped { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.RightTappedEventHandler>();
		public static RoutedEvent RightTappedEvent { get; } = new RoutedEvent();
		public WinRTEvent<Windows.UI.Xaml.Input.TappedEventHandler> Tapped { get; set; } = new WinRTEvent<Windows.UI.Xaml.Input.TappedEventHandler>();
		public static RoutedEvent TappedEvent { get; } = new RoutedEvent();
		public Windows.UI.Xaml.Media.Animation.TransitionCollection Transitions { get; set; }
		public static DependencyProperty TransitionsProperty { get; } = new DependencyProperty();
		/// <summary>
		/// Starts false here, while the platform defaults UseLayoutRounding to true.
		/// </summary>
		public bool UseLayoutRounding { get; set; }
		public static DependencyProperty UseLayoutRoundingProperty { get; } = new DependencyProperty();
		public static DependencyProperty VisibilityProperty { get; } = new DependencyProperty();
		public EventRegistrationToken add_DoubleTapped(Windows.UI.Xaml.Input.DoubleTappedEventHandler handler)
		{
			return DoubleTapped.Add(handler);
		}
		public EventRegistrationToken add_DragEnter(DragEventHandler handler)
		{
			return DragEnter.Add(handler);
		}
		public EventRegistrationToken add_DragLeave(DragEventHandler handler)
		{
			return DragLeave.Add(handler);
		}
		public EventRegistrationToken add_DragOver(DragEventHandler handler)
		{
			return DragOver.Add(handler);
		}
		public EventRegistrationToken add_Drop(DragEventHandler handler)
		{
			return Drop.Add(handler);
		}
		public EventRegistrationToken add_GotFocus(RoutedEventHandler handler)
		{
			return GotFocus.Add(handler);
		}
		public EventRegistrationToken add_Holding(Windows.UI.Xaml.Input.HoldingEventHandler handler)
		{
			return Holding.Add(handler);
		}
		public EventRegistrationToken add_KeyDown(Windows.UI.Xaml.Input.KeyEventHandler handler)
		{
			return KeyDown.Add(handler);
		}
		public EventRegistrationToken add_KeyUp(Windows.UI.Xaml.Input.KeyEventHandler handler)
		{
			return KeyUp.Add(handler);
		}
		public EventRegistrationToken add_LostFocus(RoutedEventHandler handler)
		{
			return LostFocus.Add(handler);
		}
		public EventRegistrationToken add_ManipulationCompleted(Windows.UI.Xaml.Input.ManipulationCompletedEventHandler handler)
		{
			return ManipulationCompleted.Add(handler);
		}
		public EventRegistrationToken add_ManipulationDelta(Windows.UI.Xaml.Input.ManipulationDeltaEventHandler handler)
		{
			return ManipulationDelta.Add(handler);
		}
		public EventRegistrationToken add_ManipulationInertiaStarting(Windows.UI.Xaml.Input.ManipulationInertiaStartingEventHandler handler)
		{
			return ManipulationInertiaStarting.Add(handler);
		}
		public EventRegistrationToken add_ManipulationStarted(Windows.UI.Xaml.Input.ManipulationStartedEventHandler handler)
		{
			return ManipulationStarted.Add(handler);
		}
		public EventRegistrationToken add_ManipulationStarting(Windows.UI.Xaml.Input.ManipulationStartingEventHandler handler)
		{
			return ManipulationStarting.Add(handler);
		}
		public EventRegistrationToken add_PointerCanceled(Windows.UI.Xaml.Input.PointerEventHandler handler)
		{
			return PointerCanceled.Add(handler);
		}
		public EventRegistrationToken add_PointerCaptureLost(Windows.UI.Xaml.Input.PointerEventHandler handler)
		{
			return PointerCaptureLost.Add(handler);
		}
		public EventRegistrationToken add_PointerEntered(Windows.UI.Xaml.Input.PointerEventHandler handler)
		{
			return PointerEntered.Add(handler);
		}
		public EventRegistrationToken add_PointerExited(Windows.UI.Xaml.Input.PointerEventHandler handler)
		{
			return PointerExited.Add(handler);
		}
		public EventRegistrationToken add_PointerMoved(Windows.UI.Xaml.Input.PointerEventHandler handler)
		{
			return PointerMoved.Add(handler);
		}
		public EventRegistrationToken add_PointerPressed(Windows.UI.Xaml.Input.PointerEventHandler handler)
		{
			return PointerPressed.Add(handler);
		}
		public EventRegistrationToken add_PointerReleased(Windows.UI.Xaml.Input.PointerEventHandler handler)
		{
			return PointerReleased.Add(handler);
		}
		public EventRegistrationToken add_PointerWheelChanged(Windows.UI.Xaml.Input.PointerEventHandler handler)
		{
			return PointerWheelChanged.Add(handler);
		}
		public EventRegistrationToken add_RightTapped(Windows.UI.Xaml.Input.RightTappedEventHandler handler)
		{
			return RightTapped.Add(handler);
		}
		public EventRegistrationToken add_Tapped(Windows.UI.Xaml.Input.TappedEventHandler handler)
		{
			return Tapped.Add(handler);
		}
		/// <summary>
		/// Registers nothing here, while the platform adds the routed-event handler, and its last
		/// argument asks for calls even on events already marked handled.
		/// </summary>
		public void AddHandler(RoutedEvent routedEvent, object value, bool value2)
		{
		}
		/// <summary>
		/// Does nothing, so RenderSize is unchanged, while the platform positions the element and
		/// its children within the rectangle.
		/// </summary>
		public void Arrange(Windows.Foundation.Rect rect)
		{
		}
		public object CancelDirectManipulations()
		{
			return default(object);
		}
		/// <summary>
		/// Returns null and captures nothing here, while the platform returns a bool telling
		/// whether capture succeeded.
		/// </summary>
		public object CapturePointer(Windows.UI.Xaml.Input.Pointer pointer)
		{
			return default(object);
		}
		public void InvalidateArrange()
		{
		}
		public void InvalidateMeasure()
		{
		}
		/// <summary>
		/// Does nothing, so DesiredSize is unchanged, while the platform measures the element
		/// against the available size.
		/// </summary>
		public void Measure(Windows.Foundation.Size size)
		{
		}
		public void put_AllowDrop(bool value)
		{
			AllowDrop = value;
		}
		public void put_CacheMode(Windows.UI.Xaml.Media.CacheMode value)
		{
			CacheMode = value;
		}
		public void put_Clip(Windows.UI.Xaml.Media.RectangleGeometry value)
		{
			Clip = value;
		}
		public void put_CompositeMode(Windows.UI.Xaml.Media.ElementCompositeMode value)
		{
			CompositeMode = value;
		}
		public void put_IsDoubleTapEnabled(bool value)
		{
			IsDoubleTapEnabled = value;
		}
		public void put_IsHitTestVisible(bool value)
		{
			IsHitTestVisible = value;
		}
		public void put_IsHoldingEnabled(bool value)
		{
			IsHoldingEnabled = value;
		}
		public void put_IsRightTapEnabled(bool value)
		{
			IsRightTapEnabled = value;
		}
		public void put_IsTapEnabled(bool value)
		{
			IsTapEnabled = value;
		}
		public void put_ManipulationMode(Windows.UI.Xaml.Input.ManipulationModes value)
		{
			ManipulationMode = value;
		}
		public void put_Opacity(double value)
		{
			Opacity = value;
		}
		public void put_Projection(Windows.UI.Xaml.Media.Projection value)
		{
			Projection = value;
		}
		public void put_RenderTransform(Windows.UI.Xaml.Media.Transform value)
		{
			RenderTransform = value;
		}
		public void put_RenderTransformOrigin(Windows.Foundation.Point value)
		{
			RenderTransformOrigin = value;
		}
		public void put_Transitions(Windows.UI.Xaml.Media.Animation.TransitionCollection value)
		{
			Transitions = value;
		}
		public void put_UseLayoutRounding(bool value)
		{
			UseLayoutRounding = value;
		}
		public void put_Visibility(Visibility value)
		{
			Visibility = value;
		}
		public void ReleasePointerCapture(Windows.UI.Xaml.Input.Pointer pointer)
		{
		}
		public void ReleasePointerCaptures()
		{
		}
		/// <summary>
		/// Does nothing here, while the platform removes a handler added by AddHandler.
		/// </summary>
		public void RemoveHandler(RoutedEvent routedEvent, object value)
		{
		}
		/// <summary>
		/// Returns null here, while the platform returns a GeneralTransform from this element's
		/// coordinates to the given element's.
		/// </summary>
		public object TransformToVisual(UIElement uIElement)
		{
			return default(object);
		}
		/// <summary>
		/// Does nothing here, while the platform runs any pending measure and arrange passes at
		/// once.
		/// </summary>
		public void UpdateLayout()
		{
		}
	}

	public enum VerticalAlignment
	{
	}
}
