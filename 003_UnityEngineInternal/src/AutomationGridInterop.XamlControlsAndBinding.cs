/*
 * Gives native callers flat access to Windows XAML grids, panels, row and column definitions,
 * swap-chain panels, web-view navigation results and data bindings. Every entry point has the same
 * shape: a long `instance` and a pointer `args` to a block of 8-byte argument slots. Most entry
 * points turn `instance` back into an object with GCHandleToObject, cast it to one XAML class or
 * interface, and make one property or method call. Getters return their result as a handle made by
 * ObjectToGCHandle, and calls with no result return -1. No state is kept here, so call order
 * matters only where the XAML objects need it, such as adding an event handler before removing it
 * with its token.
 */
namespace UnityEngine.Internal
{
	public static partial class AutomationGridInterop
	{
		/// <summary>
		/// Grid.SetRowSpan is the static attached-property setter, so `instance` is never read
		/// here. The target element comes from a handle in slot 0 and the span comes from slot 1.
		/// </summary>
		public unsafe static long SetGridRowSpan(long instance, long* args)
		{
			// `(int*)args + 2` steps over two 4-byte ints and lands on byte offset 8, which is the
			// first half of the second 8-byte slot. On little-endian targets a span of 3 stored as
			// the long 3 in args[1] reads back as 3. Bits above the int range are not read.
			global::Windows.UI.Xaml.Controls.Grid.SetRowSpan(((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)), *((int*)args + 2));
			// The call has no result to wrap, so -1 is returned in place of a handle. Every entry
			// point in this file that returns nothing uses this same value.
			return -1;
		}

		/// <summary>
		/// Width is a GridLength struct, and it comes back wrapped in a handle. The matching setter
		/// works differently: SetColumnWidth takes the struct through a raw pointer, not a handle.
		/// </summary>
		public unsafe static long GetColumnWidth(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.IColumnDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Width);
		}

		/// <summary>
		/// `*(double*)args` reinterprets the raw 8 bytes of slot 0 as a double, so the caller must
		/// store the double's bit pattern, not a number converted to long. For example, the long
		/// 100 read this way gives about 4.94e-322, not 100.0.
		/// </summary>
		public unsafe static long SetColumnMaxWidth(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.IColumnDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MaxWidth(*(double*)args);
			return -1;
		}

		/// <summary>
		/// Uses the same slot layout as SetColumnMaxWidth: the bits of one double in slot 0.
		/// </summary>
		public unsafe static long SetColumnMinWidth(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.IColumnDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MinWidth(*(double*)args);
			return -1;
		}

		/// <summary>
		/// Slot 0 holds the address of a GridLength, not a handle. Dereferencing the pointer copies
		/// the struct into the call, so that memory only has to stay valid until put_Width returns.
		/// </summary>
		public unsafe static long SetColumnWidth(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.IColumnDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Width(*(global::Windows.UI.Xaml.GridLength*)(*(void**)args));
			return -1;
		}

		/// <summary>
		/// The handle returned here is for the grid's ColumnDefinitions collection, read through
		/// the IGrid interface.
		/// </summary>
		public unsafe static long GetGridColumnDefinitions(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.IGrid)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ColumnDefinitions);
		}

		public unsafe static long GetGridRowDefinitions(long instance, long* args)
		{
			// The handle returned here is the kind of instance that AppendRowDefinition,
			// ClearRowDefinitions, GetFirstRowDefinition, GetRowDefinitionsView,
			// RemoveLastRowDefinition and ReplaceAllRowDefinitions expect.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.IGrid)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RowDefinitions);
		}

		/// <summary>
		/// This is the first of the getters and setters that cast to the IPanel interface. If the
		/// handle resolves to an object that does not implement IPanel, the cast throws
		/// InvalidCastException before the property is read. The Panel-typed entry points further
		/// down do the same work through the class.
		/// </summary>
		public unsafe static long GetPanelBackground(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.IPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Background);
		}

		public unsafe static long GetPanelChildren(long instance, long* args)
		{
			// The Children handle returned here is the instance that the UIElementCollection entry
			// points (AppendUIElement, ClearUIElements and the rest) operate on.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.IPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Children);
		}

		public unsafe static long GetPanelChildrenTransitions(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.IPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ChildrenTransitions);
		}

		public unsafe static long GetPanelIsItemsHost(long instance, long* args)
		{
			// IsItemsHost is a bool, but like every getter here it goes through ObjectToGCHandle.
			// The caller therefore receives a handle, not 0 or 1, in the return value.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.IPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsItemsHost);
		}

		/// <summary>
		/// The new Brush arrives as a handle in slot 0 and is resolved before it is assigned.
		/// </summary>
		public unsafe static long SetPanelBackground(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.IPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Background(((global::Windows.UI.Xaml.Media.Brush)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		/// <summary>
		/// Slot 0 holds a handle to the TransitionCollection that the panel should use for its
		/// children.
		/// </summary>
		public unsafe static long SetPanelChildrenTransitions(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.IPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ChildrenTransitions(((global::Windows.UI.Xaml.Media.Animation.TransitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long GetRowHeight(long instance, long* args)
		{
			// Height is a GridLength struct returned inside a handle, just as the column Width
			// getter does.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.IRowDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Height);
		}

		/// <summary>
		/// Uses the same layout as SetColumnWidth: slot 0 holds a pointer to a GridLength, and the
		/// struct is copied during the call.
		/// </summary>
		public unsafe static long SetRowHeight(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.IRowDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Height(*(global::Windows.UI.Xaml.GridLength*)(*(void**)args));
			return -1;
		}

		/// <summary>
		/// Slot 0 carries the raw bits of a double, the same as the column MinWidth and MaxWidth
		/// setters.
		/// </summary>
		public unsafe static long SetRowMaxHeight(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.IRowDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MaxHeight(*(double*)args);
			return -1;
		}

		/// <summary>
		/// The minimum height comes from slot 0 as double bits. No check against MaxHeight is done
		/// here; whatever the XAML object does with such a pair is what the caller gets.
		/// </summary>
		public unsafe static long SetRowMinHeight(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.IRowDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MinHeight(*(double*)args);
			return -1;
		}

		/// <summary>
		/// The TypedEventHandler delegate comes from a handle in slot 0.
		/// add_CompositionScaleChanged returns an EventRegistrationToken, and that token is wrapped
		/// in a handle and returned. That token is what a later
		/// RemoveSwapChainCompositionScaleChanged needs to detach this same handler.
		/// </summary>
		public unsafe static long AddSwapChainScaleChangedHandler(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.ISwapChainPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_CompositionScaleChanged(((global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Xaml.Controls.SwapChainPanel, object>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
		}

		/// <summary>
		/// The device-type flags are read from the start of slot 0 at the enum's own width, not
		/// from a handle. Flags can be combined in that one value. The input source created for
		/// those devices is returned as a handle.
		/// </summary>
		public unsafe static long CreateSwapChainIndependentInputSource(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.ISwapChainPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateCoreIndependentInputSource(*(global::Windows.UI.Core.CoreInputDeviceTypes*)args));
		}

		/// <summary>
		/// The horizontal composition scale of the panel is returned wrapped in a handle, not as a
		/// raw number.
		/// </summary>
		public unsafe static long GetSwapChainCompositionScaleX(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.ISwapChainPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompositionScaleX);
		}

		public unsafe static long GetSwapChainCompositionScaleY(long instance, long* args)
		{
			// This mirrors the X getter, for the vertical composition scale.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.ISwapChainPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompositionScaleY);
		}

		/// <summary>
		/// The token is read through a pointer stored in slot 0, not from a handle. The caller must
		/// therefore pass the address of the token's memory, not the handle that the add call
		/// returned. The struct is copied before remove_CompositionScaleChanged runs.
		/// </summary>
		public unsafe static long RemoveSwapChainCompositionScaleChanged(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.ISwapChainPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).remove_CompositionScaleChanged(*(global::Windows.Foundation.EventRegistrationToken*)(*(void**)args));
			return -1;
		}

		/// <summary>
		/// The navigation-completed event arguments are only read here: these three getters cast to
		/// the interface form, and no setters exist for this type.
		/// </summary>
		public unsafe static long GetWebViewNavigationIsSuccess(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.IWebViewNavigationCompletedEventArgs)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSuccess);
		}

		public unsafe static long GetWebViewNavigationUri(long instance, long* args)
		{
			// Uri is wrapped in a handle. If navigation failed, ObjectToGCHandle receives whatever
			// value the event arguments carry.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.IWebViewNavigationCompletedEventArgs)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Uri);
		}

		public unsafe static long GetWebViewNavigationErrorStatus(long instance, long* args)
		{
			// The WebErrorStatus enum value is returned wrapped in a handle, so the caller must
			// resolve the handle to read the status.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.IWebViewNavigationCompletedEventArgs)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WebErrorStatus);
		}

		public unsafe static long GetPanelInstanceBackground(long instance, long* args)
		{
			// The class-typed Panel getters and setters mirror the IPanel ones above. A cast to
			// Panel also accepts derived panels, such as Grid and SwapChainPanel, so one handle
			// can be used with both groups.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.Panel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Background);
		}

		public unsafe static long GetPanelBackgroundProperty(long instance, long* args)
		{
			// This is a static dependency-property getter, so it ignores both `instance` and
			// `args`. The handle identifies the property itself, not the background of any panel.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.Panel.BackgroundProperty);
		}

		public unsafe static long GetPanelInstanceChildren(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.Panel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Children);
		}

		public unsafe static long GetPanelInstanceChildrenTransitions(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.Panel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ChildrenTransitions);
		}

		public unsafe static long GetPanelChildrenTransitionsProperty(long instance, long* args)
		{
			// This is another static getter that reads neither argument. It returns the identifier
			// of the ChildrenTransitions property.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.Panel.ChildrenTransitionsProperty);
		}

		public unsafe static long GetPanelInstanceIsItemsHost(long instance, long* args)
		{
			// Like the IPanel version, it returns the bool inside a handle.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.Panel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsItemsHost);
		}

		public unsafe static long GetPanelIsItemsHostProperty(long instance, long* args)
		{
			// This static identifier getter ignores `instance` and `args`.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.Panel.IsItemsHostProperty);
		}

		public unsafe static long SetPanelInstanceBackground(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.Panel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Background(((global::Windows.UI.Xaml.Media.Brush)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long SetPanelInstanceChildrenTransitions(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.Panel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ChildrenTransitions(((global::Windows.UI.Xaml.Media.Animation.TransitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long GetRowDefinitionHeight(long instance, long* args)
		{
			// The RowDefinition-class getters and setters repeat the IRowDefinition ones above
			// with a class cast. Height comes back as a wrapped GridLength.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.RowDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Height);
		}

		public unsafe static long GetRowDefinitionHeightProperty(long instance, long* args)
		{
			// The Height, MaxHeight and MinHeight property identifiers are all static, so these
			// three getters never read their arguments.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.RowDefinition.HeightProperty);
		}

		public unsafe static long GetRowDefinitionMaxHeightProperty(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.RowDefinition.MaxHeightProperty);
		}

		public unsafe static long GetRowDefinitionMinHeightProperty(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.RowDefinition.MinHeightProperty);
		}

		public unsafe static long SetRowDefinitionHeight(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.RowDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Height(*(global::Windows.UI.Xaml.GridLength*)(*(void**)args));
			return -1;
		}

		public unsafe static long SetRowDefinitionMaxHeight(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.RowDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MaxHeight(*(double*)args);
			return -1;
		}

		public unsafe static long SetRowDefinitionMinHeight(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.RowDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MinHeight(*(double*)args);
			return -1;
		}

		/// <summary>
		/// `instance` is a RowDefinitionCollection, such as the one GetGridRowDefinitions returns,
		/// and slot 0 holds the handle of the RowDefinition that is added at the end.
		/// </summary>
		public unsafe static long AppendRowDefinition(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.RowDefinitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Append(((global::Windows.UI.Xaml.Controls.RowDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long ClearRowDefinitions(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.RowDefinitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
			return -1;
		}

		public unsafe static long GetFirstRowDefinition(long instance, long* args)
		{
			// First returns an iterator over the collection, not an element, and the iterator is
			// passed back as a handle.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.RowDefinitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).First());
		}

		public unsafe static long GetRowDefinitionsView(long instance, long* args)
		{
			// GetView returns a read-only view of the rows, which is passed back as a handle.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.RowDefinitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetView());
		}

		public unsafe static long RemoveLastRowDefinition(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.RowDefinitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAtEnd();
			return -1;
		}

		public unsafe static long ReplaceAllRowDefinitions(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.RowDefinitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReplaceAll(((global::Windows.UI.Xaml.Controls.RowDefinition[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args)));
			return -1;
		}

		public unsafe static long AddSwapChainPanelScaleChangedHandler(long instance, long* args)
		{
			// This class-typed version of AddSwapChainScaleChangedHandler takes the delegate from
			// slot 0 and returns the wrapped registration token.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.SwapChainPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_CompositionScaleChanged(((global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Xaml.Controls.SwapChainPanel, object>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
		}

		public unsafe static long CreateSwapChainPanelInputSource(long instance, long* args)
		{
			// The flags are read directly from slot 0 at the enum's width. The new input source is
			// returned as a handle.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.SwapChainPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateCoreIndependentInputSource(*(global::Windows.UI.Core.CoreInputDeviceTypes*)args));
		}

		public unsafe static long GetSwapChainPanelScaleX(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.SwapChainPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompositionScaleX);
		}

		public unsafe static long GetSwapChainPanelScaleXProperty(long instance, long* args)
		{
			// This static property identifier getter reads neither argument.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.SwapChainPanel.CompositionScaleXProperty);
		}

		public unsafe static long GetSwapChainPanelScaleY(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.SwapChainPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompositionScaleY);
		}

		public unsafe static long GetSwapChainPanelScaleYProperty(long instance, long* args)
		{
			// This static identifier for the Y scale property reads neither argument.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.SwapChainPanel.CompositionScaleYProperty);
		}

		public unsafe static long RemoveSwapChainPanelScaleChanged(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.SwapChainPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).remove_CompositionScaleChanged(*(global::Windows.Foundation.EventRegistrationToken*)(*(void**)args));
			return -1;
		}

		public unsafe static long AppendUIElement(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.UIElementCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Append(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long ClearUIElements(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.UIElementCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
			return -1;
		}

		public unsafe static long GetFirstUIElement(long instance, long* args)
		{
			// Returns a handle to an iterator over the elements, not to the first element itself.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.UIElementCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).First());
		}

		public unsafe static long GetUIElementsView(long instance, long* args)
		{
			// Returns a handle to a read-only view of the elements.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.UIElementCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetView());
		}

		public unsafe static long RemoveLastUIElement(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.UIElementCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAtEnd();
			return -1;
		}

		public unsafe static long ReplaceAllUIElements(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Controls.UIElementCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReplaceAll(((global::Windows.UI.Xaml.UIElement[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args)));
			return -1;
		}

		public unsafe static long GetWebViewNavCompletedIsSuccess(long instance, long* args)
		{
			// This class-typed version of the navigation-completed getters has the same results as
			// the interface-typed ones above.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.WebViewNavigationCompletedEventArgs)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSuccess);
		}

		public unsafe static long GetWebViewNavCompletedUri(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.WebViewNavigationCompletedEventArgs)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Uri);
		}

		public unsafe static long GetWebViewNavCompletedErrorStatus(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.WebViewNavigationCompletedEventArgs)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WebErrorStatus);
		}

		public unsafe static long GetBindingConverter(long instance, long* args)
		{
			// The Binding-class getters each return one property of the binding wrapped in a
			// handle, including value-type properties such as Mode and UpdateSourceTrigger.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Converter);
		}

		public unsafe static long GetBindingConverterLanguage(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ConverterLanguage);
		}

		public unsafe static long GetBindingConverterParameter(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ConverterParameter);
		}

		public unsafe static long GetBindingElementName(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ElementName);
		}

		public unsafe static long GetBindingFallbackValue(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FallbackValue);
		}

		public unsafe static long GetBindingMode(long instance, long* args)
		{
			// Mode is an enum, but here it comes back as a handle. The setter, in contrast, takes
			// the raw enum value.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Mode);
		}

		public unsafe static long GetBindingPath(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Path);
		}

		public unsafe static long GetBindingRelativeSource(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RelativeSource);
		}

		public unsafe static long GetBindingSource(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Source);
		}

		public unsafe static long GetBindingTargetNullValue(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TargetNullValue);
		}

		public unsafe static long GetBindingUpdateSourceTrigger(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UpdateSourceTrigger);
		}

		public unsafe static long SetBindingConverter(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Converter(((global::Windows.UI.Xaml.Data.IValueConverter)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long SetBindingConverterParameter(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ConverterParameter(((object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long SetBindingFallbackValue(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_FallbackValue(((object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long SetBindingMode(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Mode(*(global::Windows.UI.Xaml.Data.BindingMode*)args);
			return -1;
		}

		public unsafe static long SetBindingPath(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Path(((global::Windows.UI.Xaml.PropertyPath)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long SetBindingRelativeSource(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_RelativeSource(((global::Windows.UI.Xaml.Data.RelativeSource)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long SetBindingSource(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Source(((object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long SetBindingTargetNullValue(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_TargetNullValue(((object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long SetBindingUpdateSourceTrigger(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_UpdateSourceTrigger(*(global::Windows.UI.Xaml.Data.UpdateSourceTrigger*)args);
			return -1;
		}

		public unsafe static long GetBindingExpressionDataItem(long instance, long* args)
		{
			// BindingExpression is the live binding on a target. DataItem is the object it is
			// currently bound to, returned as a handle.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.BindingExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DataItem);
		}

		public unsafe static long GetBindingExpressionParentBinding(long instance, long* args)
		{
			// ParentBinding leads back to the Binding object, which the Binding getters above can
			// then read.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.BindingExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ParentBinding);
		}

		public unsafe static long UpdateBindingExpressionSource(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.BindingExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UpdateSource();
			return -1;
		}

		public unsafe static long GetIBindingConverter(long instance, long* args)
		{
			// The IBinding-interface getters and setters cover Converter through Source.
			// FallbackValue, TargetNullValue and UpdateSourceTrigger are reached through the
			// IBinding2 entry points further down.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Converter);
		}

		public unsafe static long GetIBindingConverterLanguage(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ConverterLanguage);
		}

		public unsafe static long GetIBindingConverterParameter(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ConverterParameter);
		}

		public unsafe static long GetIBindingElementName(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ElementName);
		}

		public unsafe static long GetIBindingMode(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Mode);
		}

		public unsafe static long GetIBindingPath(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Path);
		}

		public unsafe static long GetIBindingRelativeSource(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RelativeSource);
		}

		public unsafe static long GetIBindingSource(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Source);
		}

		public unsafe static long SetIBindingConverter(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Converter(((global::Windows.UI.Xaml.Data.IValueConverter)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long SetIBindingConverterParameter(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ConverterParameter(((object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long SetIBindingMode(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Mode(*(global::Windows.UI.Xaml.Data.BindingMode*)args);
			return -1;
		}

		public unsafe static long SetIBindingPath(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Path(((global::Windows.UI.Xaml.PropertyPath)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long SetIBindingRelativeSource(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_RelativeSource(((global::Windows.UI.Xaml.Data.RelativeSource)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long SetIBindingSource(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Source(((object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		public unsafe static long GetIBinding2FallbackValue(long instance, long* args)
		{
			// The IBinding2 getters expose the three members that IBinding lacks, each returned as
			// a handle.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.IBinding2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FallbackValue);
		}

		public unsafe static long GetIBinding2TargetNullValue(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.IBinding2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TargetNullValue);
		}

		public unsafe static long GetIBinding2UpdateSourceTrigger(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.IBinding2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UpdateSourceTrigger);
		}

		public unsafe static long SetIBinding2FallbackValue(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.IBinding2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_FallbackValue(((object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}
	}
}
