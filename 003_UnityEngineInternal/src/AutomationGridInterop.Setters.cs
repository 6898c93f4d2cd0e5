namespace UnityEngine.Internal
{
	/// <summary>
	/// Entry points the binding tables name and no generated chunk holds: the string setters and
	/// statics that sit between their neighbours, and two collection counts. Each has the shape of
	/// the neighbour it follows; a string travels as a handle like any other object.
	/// </summary>
	public static partial class AutomationGridInterop
	{
		/// <summary>
		/// IQueryOptions setters of NativeBindingGroup0111, next to SetQueryFolderDepth. The strings
		/// come from the handle in slot 0; DateStackOption is a 32-bit enum in the first four bytes.
		/// </summary>
		public static unsafe long SetQueryApplicationSearchFilter(long instance, long* args)
		{
			((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ApplicationSearchFilter((string)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
			return -1;
		}
		public static unsafe long SetQueryDateStackOption(long instance, long* args)
		{
			((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_DateStackOption(((global::Windows.Storage.Search.DateStackOption)(*(int*)args)));
			return -1;
		}
		public static unsafe long SetQueryLanguage(long instance, long* args)
		{
			((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Language((string)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
			return -1;
		}
		public static unsafe long SetQueryUserSearchFilter(long instance, long* args)
		{
			((global::Windows.Storage.Search.IQueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_UserSearchFilter((string)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
			return -1;
		}

		/// <summary>
		/// The same four on the QueryOptions class (NativeBindingGroup0811), assigned as
		/// SetFolderDepth assigns.
		/// </summary>
		public unsafe static long SetApplicationSearchFilter(long instance, long* args)
		{
			((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ApplicationSearchFilter = (string)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
			return -1;
		}
		public unsafe static long SetDateStackOption(long instance, long* args)
		{
			((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DateStackOption = (global::Windows.Storage.Search.DateStackOption)(*((int*)args));
			return -1;
		}
		public unsafe static long SetLanguage(long instance, long* args)
		{
			((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Language = (string)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
			return -1;
		}
		public unsafe static long SetUserSearchFilter(long instance, long* args)
		{
			((global::Windows.Storage.Search.QueryOptions)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UserSearchFilter = (string)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
			return -1;
		}

		/// <summary>
		/// The DependencyProperty statics after GetMetadata (NativeBindingGroup373). Slot 0 is the
		/// name, slots 1 and 2 are boxed TypeName values (property type, owner type, unboxed as in
		/// DependencyPropertyGetMetadata) and slot 3 the PropertyMetadata, all handles.
		/// </summary>
		public static unsafe long DependencyPropertyRegister(long instance, long* args)
		{
			var __result0 = global::Windows.UI.Xaml.DependencyProperty.Register((string)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), (global::Windows.UI.Xaml.Interop.TypeName)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), (global::Windows.UI.Xaml.Interop.TypeName)WinRTBridge.GCHandledObjects.GCHandleToObject(args[2]), (global::Windows.UI.Xaml.PropertyMetadata)WinRTBridge.GCHandledObjects.GCHandleToObject(args[3]));
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
		}
		public static unsafe long DependencyPropertyRegisterAttached(long instance, long* args)
		{
			var __result0 = global::Windows.UI.Xaml.DependencyProperty.RegisterAttached((string)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), (global::Windows.UI.Xaml.Interop.TypeName)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), (global::Windows.UI.Xaml.Interop.TypeName)WinRTBridge.GCHandledObjects.GCHandleToObject(args[2]), (global::Windows.UI.Xaml.PropertyMetadata)WinRTBridge.GCHandledObjects.GCHandleToObject(args[3]));
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
		}

		/// <summary>
		/// FrameworkElement class entries of NativeBindingGroup413 (467440, 468504, 468672), next to
		/// FrameworkElementGetActualHeightProperty and FrameworkElementSetHeight.
		/// </summary>
		public static unsafe long FrameworkElementGetActualHeight(long instance, long* args)
		{
			var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ActualHeight;
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
		}
		public static unsafe long FrameworkElementSetLanguage(long instance, long* args)
		{
			((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Language((string)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
			return -1L;
		}
		public static unsafe long FrameworkElementSetName(long instance, long* args)
		{
			((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Name((string)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
			return -1L;
		}

		/// <summary>
		/// Binding and IBinding string setters (NativeBindingSet11 and 16), next to
		/// SetBindingConverterParameter and SetIBindingConverterParameter.
		/// </summary>
		public unsafe static long SetBindingConverterLanguage(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ConverterLanguage(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}
		public unsafe static long SetBindingElementName(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.Binding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ElementName(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}
		public unsafe static long SetIBindingConverterLanguage(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ConverterLanguage(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}
		public unsafe static long SetIBindingElementName(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Data.IBinding)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ElementName(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			return -1;
		}

		/// <summary>
		/// NativeBindingSet22, between the IRelativeSource and RelativeSource entries: the static
		/// ModeProperty and a new RelativeSource, each returned as a handle.
		/// </summary>
		public static unsafe long GetRelativeSourceModeProperty(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Data.RelativeSource.ModeProperty);
		}
		public static unsafe long CreateRelativeSourceInstance(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(new global::Windows.UI.Xaml.Data.RelativeSource());
		}

		/// <summary>
		/// IReadOnlyCollection counts of SingleHookBinder62 and 63, written as their neighbours.
		/// </summary>
		public static unsafe long GetDynamicMetaObjectCount(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.Dynamic.DynamicMetaObject>>(instance).Count);
		}
		public static unsafe long GetStreamCount(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(WinRTBridge.GCHandledObjects.GCHandleToObject<System.Collections.Generic.IReadOnlyCollection<System.IO.Stream>>(instance).Count);
		}
	}
}
