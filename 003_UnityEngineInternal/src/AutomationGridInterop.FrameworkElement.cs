/*
 * Exposes WinRT XAML framework-element, dependency-object, style, resource-dictionary and
 * UI-element members as flat static functions that all share one signature: a long handle for the
 * target object and a pointer to a block of 64-bit argument slots. Each function turns the
 * instance handle back into an object with WinRTBridge.GCHandledObjects.GCHandleToObject and casts
 * it to a concrete class or a WinRT interface. It then does one property read, property write,
 * event add or remove, or method call, and returns a long. Calls with a result return that value
 * as a new handle from ObjectToGCHandle, while calls without one return -1. Arguments come in
 * three encodings: object references as handles in a slot, doubles stored directly in the first
 * slot, and enums and structs such as Thickness, Size and EventRegistrationToken through an
 * address held in a slot.
 */
namespace UnityEngine.Internal {
    using System;

    public static partial class AutomationGridInterop {
        /// <summary>
        /// Sets DataContext from the object whose handle sits in the first argument slot. That
        /// object is passed on without a cast, so any type is accepted, but the instance handle
        /// must resolve to a FrameworkElement or the cast throws InvalidCastException before the
        /// setter runs.
        /// </summary>
        public static unsafe long FrameworkElementSetDataContext(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_DataContext(WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0))));
            // Every member in this class that writes a property, removes a handler or makes a void
            // call returns this same -1 rather than a handle, so the return value carries no data
            // for those calls.
            return -1L;
        }

        /// <summary>
        /// Enum arguments are passed by address. The first slot holds a pointer, which is
        /// dereferenced as a FlowDirection, so the memory it points to must stay valid for the
        /// duration of the call.
        /// </summary>
        public static unsafe long FrameworkElementSetFlowDirection(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_FlowDirection(*((global::Windows.UI.Xaml.FlowDirection*)((*(((long*)args) + 0)))));
            return -1L;
        }

        /// <summary>
        /// Unlike the enum setters, the double is read straight from the first slot by
        /// reinterpreting args as double*, so the slot holds the raw 8-byte value. For example, a
        /// slot holding the bit pattern of 120.0 sets Height to 120.0 with no pointer step in
        /// between.
        /// </summary>
        public static unsafe long FrameworkElementSetHeight(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Height(*((double*)args));
            return -1L;
        }

        /// <summary>
        /// Uses the same by-address enum read as FlowDirection, here dereferenced as a
        /// HorizontalAlignment.
        /// </summary>
        public static unsafe long FrameworkElementSetHorizontalAlignment(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_HorizontalAlignment(*((global::Windows.UI.Xaml.HorizontalAlignment*)((*(((long*)args) + 0)))));
            return -1L;
        }

        /// <summary>
        /// Thickness is a struct with several fields, so it also arrives by address. The
        /// dereference copies the whole struct out of the caller's memory before put_Margin
        /// receives it.
        /// </summary>
        public static unsafe long FrameworkElementSetMargin(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Margin(*((global::Windows.UI.Xaml.Thickness*)(*(((long*)args) + 0))));
            return -1L;
        }

        /// <summary>
        /// MaxHeight, MaxWidth, MinHeight and MinWidth below all use the inline-double encoding of
        /// Height. No range check is made here, so values such as negative numbers or infinity are
        /// forwarded to the element unchanged.
        /// </summary>
        public static unsafe long FrameworkElementSetMaxHeight(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MaxHeight(*((double*)args));
            return -1L;
        }

        /// <summary>
        /// The first slot's bits are read as the double for MaxWidth.
        /// </summary>
        public static unsafe long FrameworkElementSetMaxWidth(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MaxWidth(*((double*)args));
            return -1L;
        }

        /// <summary>
        /// The first slot's bits are read as the double for MinHeight.
        /// </summary>
        public static unsafe long FrameworkElementSetMinHeight(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MinHeight(*((double*)args));
            return -1L;
        }

        /// <summary>
        /// The first slot's bits are read as the double for MinWidth.
        /// </summary>
        public static unsafe long FrameworkElementSetMinWidth(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MinWidth(*((double*)args));
            return -1L;
        }

        /// <summary>
        /// ElementTheme arrives by address like the other enum setters.
        /// FrameworkElement2SetRequestedTheme further down reads it the same way, only through the
        /// IFrameworkElement2 interface.
        /// </summary>
        public static unsafe long FrameworkElementSetRequestedTheme(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_RequestedTheme(*((global::Windows.UI.Xaml.ElementTheme*)((*(((long*)args) + 0)))));
            return -1L;
        }

        /// <summary>
        /// The handle in the first slot is cast to ResourceDictionary, so a handle to any other
        /// type throws InvalidCastException before put_Resources is reached.
        /// </summary>
        public static unsafe long FrameworkElementSetResources(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Resources((global::Windows.UI.Xaml.ResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0))));
            return -1L;
        }

        /// <summary>
        /// The instance expression is evaluated before the argument, so a wrong instance type fails
        /// before the Style handle is even resolved.
        /// </summary>
        public static unsafe long FrameworkElementSetStyle(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Style((global::Windows.UI.Xaml.Style)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0))));
            return -1L;
        }

        /// <summary>
        /// Tag, like DataContext, accepts the resolved argument object without a cast.
        /// </summary>
        public static unsafe long FrameworkElementSetTag(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Tag(WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0))));
            return -1L;
        }

        /// <summary>
        /// The address in the first slot is dereferenced as a VerticalAlignment before
        /// put_VerticalAlignment is called.
        /// </summary>
        public static unsafe long FrameworkElementSetVerticalAlignment(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_VerticalAlignment(*((global::Windows.UI.Xaml.VerticalAlignment*)((*(((long*)args) + 0)))));
            return -1L;
        }

        /// <summary>
        /// Width is read from the first slot as an inline double, the same way as Height.
        /// </summary>
        public static unsafe long FrameworkElementSetWidth(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Width(*((double*)args));
            return -1L;
        }

        /// <summary>
        /// Event removals read an EventRegistrationToken through the address in the first slot, not
        /// from a handle. The struct is copied out and handed to the -= accessor of
        /// DataContextChanged.
        /// </summary>
        public static unsafe long FrameworkElementRemoveDataContextChanged(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DataContextChanged -= ((*(((global::Windows.Foundation.EventRegistrationToken*)(*(((long*)args) + 0))))));
            return -1L;
        }

        /// <summary>
        /// Removes a LayoutUpdated registration using the same token-by-address encoding.
        /// </summary>
        public static unsafe long FrameworkElementRemoveLayoutUpdated(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LayoutUpdated -= ((*(((global::Windows.Foundation.EventRegistrationToken*)(*(((long*)args) + 0))))));
            return -1L;
        }

        /// <summary>
        /// Removes a Loaded registration. The token must be the one produced for this element's
        /// Loaded event.
        /// </summary>
        public static unsafe long FrameworkElementRemoveLoaded(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Loaded -= ((*(((global::Windows.Foundation.EventRegistrationToken*)(*(((long*)args) + 0))))));
            return -1L;
        }

        /// <summary>
        /// The SizeChanged removal reads its token through the address in the first slot.
        /// </summary>
        public static unsafe long FrameworkElementRemoveSizeChanged(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SizeChanged -= ((*(((global::Windows.Foundation.EventRegistrationToken*)(*(((long*)args) + 0))))));
            return -1L;
        }

        /// <summary>
        /// The Unloaded removal reads its token through the address in the first slot.
        /// </summary>
        public static unsafe long FrameworkElementRemoveUnloaded(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unloaded -= ((*(((global::Windows.Foundation.EventRegistrationToken*)(*(((long*)args) + 0))))));
            return -1L;
        }

        /// <summary>
        /// This is a two-argument call. Slot 0 holds the DependencyProperty handle, and slot 1
        /// holds the BindingBase handle eight bytes further on, since adding 1 to a long* steps by
        /// sizeof(long). Both are cast before SetBinding runs, so a wrong type in either slot stops
        /// the call.
        /// </summary>
        public static unsafe long FrameworkElementSetBinding(long instance, long* args) {
            ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetBinding((global::Windows.UI.Xaml.DependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0))), (global::Windows.UI.Xaml.Data.BindingBase)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 1))));
            return -1L;
        }

        /// <summary>
        /// The members ending in 2 cast the instance to the IDependencyObject interface instead of
        /// the FrameworkElement class, so any object implementing that interface is accepted, not
        /// only framework elements.
        /// </summary>
        public static unsafe long DependencyObjectClearValue2(long instance, long* args) {
            ((global::Windows.UI.Xaml.IDependencyObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ClearValue((global::Windows.UI.Xaml.DependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0))));
            return -1L;
        }

        /// <summary>
        /// args is never dereferenced here. The Dispatcher object is wrapped in a new handle
        /// through ObjectToGCHandle.
        /// </summary>
        public static unsafe long DependencyObjectGetDispatcher2(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IDependencyObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dispatcher);
        }

        /// <summary>
        /// GetAnimationBaseValue, GetValue and ReadLocalValue each take one DependencyProperty
        /// handle from slot 0. Each returns whatever object the property yields, wrapped in a new
        /// handle.
        /// </summary>
        public static unsafe long DependencyObjectGetAnimationBaseValue2(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IDependencyObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAnimationBaseValue((global::Windows.UI.Xaml.DependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        /// <summary>
        /// Returns a handle to the property's current value for the property given in slot 0.
        /// </summary>
        public static unsafe long DependencyObjectGetValue2(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IDependencyObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetValue((global::Windows.UI.Xaml.DependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        /// <summary>
        /// Returns a handle to the value stored locally for the property given in slot 0.
        /// </summary>
        public static unsafe long DependencyObjectReadLocalValue2(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IDependencyObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadLocalValue((global::Windows.UI.Xaml.DependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        /// <summary>
        /// The slot-1 value is passed uncast, so this code makes no type check on it. Only the
        /// DependencyProperty in slot 0 is cast.
        /// </summary>
        public static unsafe long DependencyObjectSetValue2(long instance, long* args) {
            ((global::Windows.UI.Xaml.IDependencyObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetValue((global::Windows.UI.Xaml.DependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0))), WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 1))));
            return -1L;
        }

        /// <summary>
        /// TypeName is a struct, yet here it arrives as a handle and is unboxed by the cast, unlike
        /// Thickness and Size, which arrive by address. A handle to another type throws
        /// InvalidCastException, and a null object throws NullReferenceException on unboxing.
        /// </summary>
        public static unsafe long DependencyPropertyGetMetadata2(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IDependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetMetadata((global::Windows.UI.Xaml.Interop.TypeName)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        /// <summary>
        /// Event additions cast the handler object to the delegate type the event expects, and
        /// return the result of add_LayoutUpdated wrapped in a handle. The matching removal further
        /// down reads its token by address instead.
        /// </summary>
        public static unsafe long FrameworkElementIfaceAddLayoutUpdated(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_LayoutUpdated((global::Windows.Foundation.EventHandler<object>)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        /// <summary>
        /// Loaded takes a RoutedEventHandler. A handle to a handler of any other delegate type
        /// fails the cast.
        /// </summary>
        public static unsafe long FrameworkElementIfaceAddLoaded(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_Loaded((global::Windows.UI.Xaml.RoutedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        /// <summary>
        /// SizeChanged needs a SizeChangedEventHandler, a different delegate type from Loaded and
        /// Unloaded.
        /// </summary>
        public static unsafe long FrameworkElementIfaceAddSizeChanged(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_SizeChanged((global::Windows.UI.Xaml.SizeChangedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        /// <summary>
        /// Unloaded takes the same RoutedEventHandler type as Loaded, so one handler object can
        /// serve both.
        /// </summary>
        public static unsafe long FrameworkElementIfaceAddUnloaded(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_Unloaded((global::Windows.UI.Xaml.RoutedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        /// <summary>
        /// Property getters like this one never read args. The property value is returned as a
        /// handle, including value types such as enums, Thickness or bool.
        /// </summary>
        public static unsafe long FrameworkElementIfaceGetBaseUri(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).BaseUri);
        }

        public static unsafe long FrameworkElementIfaceGetDataContext(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DataContext);
        }

        /// <summary>
        /// FlowDirection comes back as a handle even though the matching setter takes it by
        /// address, so reading and writing the same property use different encodings.
        /// </summary>
        public static unsafe long FrameworkElementIfaceGetFlowDirection(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FlowDirection);
        }

        public static unsafe long FrameworkElementIfaceGetHorizontalAlignment(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HorizontalAlignment);
        }

        public static unsafe long FrameworkElementIfaceGetLanguage(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Language);
        }

        /// <summary>
        /// Margin is returned as a handle, while FrameworkElementIfaceSetMargin reads a Thickness
        /// by address.
        /// </summary>
        public static unsafe long FrameworkElementIfaceGetMargin(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Margin);
        }

        public static unsafe long FrameworkElementIfaceGetName(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name);
        }

        /// <summary>
        /// Returns a handle to the element's Parent object.
        /// </summary>
        public static unsafe long FrameworkElementIfaceGetParent(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Parent);
        }

        public static unsafe long FrameworkElementIfaceGetResources(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Resources);
        }

        public static unsafe long FrameworkElementIfaceGetStyle(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Style);
        }

        public static unsafe long FrameworkElementIfaceGetTag(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Tag);
        }

        public static unsafe long FrameworkElementIfaceGetTriggers(long instance, long* args) {
            // Returns a handle to the element's Triggers collection object.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Triggers);
        }

        public static unsafe long FrameworkElementIfaceGetVerticalAlignment(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).VerticalAlignment);
        }

        /// <summary>
        /// The Iface members repeat the class-based members above but cast the instance to
        /// IFrameworkElement. The argument encodings are identical: handles for objects, inline
        /// doubles, and addresses for enums and structs.
        /// </summary>
        public static unsafe long FrameworkElementIfaceSetDataContext(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_DataContext(WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0))));
            return -1L;
        }

        /// <summary>
        /// Reads the FlowDirection through the address in slot 0, as in the class-based setter.
        /// </summary>
        public static unsafe long FrameworkElementIfaceSetFlowDirection(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_FlowDirection(*((global::Windows.UI.Xaml.FlowDirection*)((*(((long*)args) + 0)))));
            return -1L;
        }

        /// <summary>
        /// Reads the height from the first slot as an inline double, not through an address.
        /// </summary>
        public static unsafe long FrameworkElementIfaceSetHeight(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Height(*((double*)args));
            return -1L;
        }

        public static unsafe long FrameworkElementIfaceSetHorizontalAlignment(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_HorizontalAlignment(*((global::Windows.UI.Xaml.HorizontalAlignment*)((*(((long*)args) + 0)))));
            return -1L;
        }

        /// <summary>
        /// Reads the Thickness by address and copies it before the interface setter runs.
        /// </summary>
        public static unsafe long FrameworkElementIfaceSetMargin(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Margin(*((global::Windows.UI.Xaml.Thickness*)(*(((long*)args) + 0))));
            return -1L;
        }

        /// <summary>
        /// MaxHeight, MaxWidth, MinHeight and MinWidth read the first slot as an inline double,
        /// with no range check.
        /// </summary>
        public static unsafe long FrameworkElementIfaceSetMaxHeight(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MaxHeight(*((double*)args));
            return -1L;
        }

        public static unsafe long FrameworkElementIfaceSetMaxWidth(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MaxWidth(*((double*)args));
            return -1L;
        }

        public static unsafe long FrameworkElementIfaceSetMinHeight(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MinHeight(*((double*)args));
            return -1L;
        }

        public static unsafe long FrameworkElementIfaceSetMinWidth(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MinWidth(*((double*)args));
            return -1L;
        }

        public static unsafe long FrameworkElementIfaceSetResources(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Resources((global::Windows.UI.Xaml.ResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0))));
            return -1L;
        }

        public static unsafe long FrameworkElementIfaceSetStyle(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Style((global::Windows.UI.Xaml.Style)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0))));
            return -1L;
        }

        /// <summary>
        /// Tag accepts the resolved object without a cast, as in the class-based setter.
        /// </summary>
        public static unsafe long FrameworkElementIfaceSetTag(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Tag(WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0))));
            return -1L;
        }

        public static unsafe long FrameworkElementIfaceSetVerticalAlignment(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_VerticalAlignment(*((global::Windows.UI.Xaml.VerticalAlignment*)((*(((long*)args) + 0)))));
            return -1L;
        }

        public static unsafe long FrameworkElementIfaceSetWidth(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Width(*((double*)args));
            return -1L;
        }

        /// <summary>
        /// This token removal matches the class-based one but goes through IFrameworkElement.
        /// </summary>
        public static unsafe long FrameworkElementIfaceRemoveLayoutUpdated(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LayoutUpdated -= ((*(((global::Windows.Foundation.EventRegistrationToken*)(*(((long*)args) + 0))))));
            return -1L;
        }

        public static unsafe long FrameworkElementIfaceRemoveLoaded(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Loaded -= ((*(((global::Windows.Foundation.EventRegistrationToken*)(*(((long*)args) + 0))))));
            return -1L;
        }

        public static unsafe long FrameworkElementIfaceRemoveSizeChanged(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SizeChanged -= ((*(((global::Windows.Foundation.EventRegistrationToken*)(*(((long*)args) + 0))))));
            return -1L;
        }

        public static unsafe long FrameworkElementIfaceRemoveUnloaded(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unloaded -= ((*(((global::Windows.Foundation.EventRegistrationToken*)(*(((long*)args) + 0))))));
            return -1L;
        }

        /// <summary>
        /// Slot 0 is the DependencyProperty handle and slot 1 the BindingBase handle, the same
        /// layout as FrameworkElementSetBinding.
        /// </summary>
        public static unsafe long FrameworkElementIfaceSetBinding(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetBinding((global::Windows.UI.Xaml.DependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0))), (global::Windows.UI.Xaml.Data.BindingBase)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 1))));
            return -1L;
        }

        /// <summary>
        /// Casts the instance to IFrameworkElement2, the interface on which add_DataContextChanged
        /// is called here. The handler must be a TypedEventHandler with a FrameworkElement sender
        /// and DataContextChangedEventArgs.
        /// </summary>
        public static unsafe long FrameworkElementIfaceAddDataContextChanged(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_DataContextChanged((global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Xaml.FrameworkElement, global::Windows.UI.Xaml.DataContextChangedEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        /// <summary>
        /// Returns the ElementTheme as a handle, while FrameworkElement2SetRequestedTheme takes it
        /// by address.
        /// </summary>
        public static unsafe long FrameworkElement2GetRequestedTheme(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RequestedTheme);
        }

        /// <summary>
        /// Takes a DependencyProperty handle in slot 0 and returns that property's binding
        /// expression wrapped in a handle.
        /// </summary>
        public static unsafe long FrameworkElement2GetBindingExpression(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElement2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetBindingExpression((global::Windows.UI.Xaml.DependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        /// <summary>
        /// Dereferences the address in slot 0 as an ElementTheme.
        /// </summary>
        public static unsafe long FrameworkElement2SetRequestedTheme(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_RequestedTheme(*((global::Windows.UI.Xaml.ElementTheme*)((*(((long*)args) + 0)))));
            return -1L;
        }

        /// <summary>
        /// Reads the DataContextChanged token by address and removes the registration through
        /// IFrameworkElement2.
        /// </summary>
        public static unsafe long FrameworkElement2RemoveDataContextChanged(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElement2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DataContextChanged -= ((*(((global::Windows.Foundation.EventRegistrationToken*)(*(((long*)args) + 0))))));
            return -1L;
        }

        /// <summary>
        /// ArrangeOverride receives the final Size by address from the first slot, and the Size it
        /// returns is wrapped in a handle. Input and output of the same type therefore travel in
        /// different encodings.
        /// </summary>
        public static unsafe long FrameworkElementOverridesArrange(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElementOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ArrangeOverride(*((global::Windows.Foundation.Size*)(*(((long*)args) + 0)))));
        }

        /// <summary>
        /// MeasureOverride reads the available Size by address and returns the desired Size as a
        /// handle.
        /// </summary>
        public static unsafe long FrameworkElementOverridesMeasure(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IFrameworkElementOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MeasureOverride(*((global::Windows.Foundation.Size*)(*(((long*)args) + 0)))));
        }

        /// <summary>
        /// OnApplyTemplate takes no arguments, and the args pointer is ignored.
        /// </summary>
        public static unsafe long FrameworkElementOverridesOnApplyTemplate(long instance, long* args) {
            ((global::Windows.UI.Xaml.IFrameworkElementOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OnApplyTemplate();
            return -1L;
        }

        /// <summary>
        /// Returns the metadata's CreateDefaultValueCallback wrapped in a handle.
        /// </summary>
        public static unsafe long PropertyMetadataGetCreateDefaultValueCallback(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IPropertyMetadata)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateDefaultValueCallback);
        }

        /// <summary>
        /// Returns the metadata's DefaultValue wrapped in a handle.
        /// </summary>
        public static unsafe long PropertyMetadataGetDefaultValue(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IPropertyMetadata)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DefaultValue);
        }

        public static unsafe long PropertyPathGetPath(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IPropertyPath)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Path);
        }

        /// <summary>
        /// Returns a handle to the MergedDictionaries collection object.
        /// </summary>
        public static unsafe long ResourceDictionaryGetMergedDictionaries(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MergedDictionaries);
        }

        public static unsafe long ResourceDictionaryGetSource(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Source);
        }

        /// <summary>
        /// The explicit IMap&lt;object, object&gt; cast fixes the static type passed to
        /// ObjectToGCHandle. At run time it throws InvalidCastException if the ThemeDictionaries
        /// object does not implement that interface.
        /// </summary>
        public static unsafe long ResourceDictionaryGetThemeDictionaries(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((global::Windows.Foundation.Collections.IMap<object, object>)((global::Windows.UI.Xaml.IResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ThemeDictionaries);
        }

        /// <summary>
        /// The first slot's handle is cast to Uri before put_Source, so a handle to a string or
        /// other type fails the cast.
        /// </summary>
        public static unsafe long ResourceDictionarySetSource(long instance, long* args) {
            ((global::Windows.UI.Xaml.IResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Source((global::Windows.Foundation.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0))));
            return -1L;
        }

        /// <summary>
        /// IsSealed is a bool, yet it is returned as a handle like reference results.
        /// </summary>
        public static unsafe long SetterBaseGetIsSealed(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.ISetterBase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSealed);
        }

        public static unsafe long SetterBaseCollectionGetIsSealed(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.ISetterBaseCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSealed);
        }

        /// <summary>
        /// Returns the base Style as a handle.
        /// </summary>
        public static unsafe long StyleGetBasedOn(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IStyle)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).BasedOn);
        }

        public static unsafe long StyleGetIsSealed(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IStyle)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSealed);
        }

        /// <summary>
        /// Returns the Setters collection as a handle.
        /// </summary>
        public static unsafe long StyleGetSetters(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IStyle)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Setters);
        }

        public static unsafe long StyleGetTargetType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IStyle)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TargetType);
        }

        /// <summary>
        /// Casts the slot-0 handle to Style before passing it to put_BasedOn.
        /// </summary>
        public static unsafe long StyleSetBasedOn(long instance, long* args) {
            ((global::Windows.UI.Xaml.IStyle)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_BasedOn((global::Windows.UI.Xaml.Style)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0))));
            return -1L;
        }

        /// <summary>
        /// As with GetMetadata, the TypeName struct arrives as a handle and is unboxed, not read
        /// through an address.
        /// </summary>
        public static unsafe long StyleSetTargetType(long instance, long* args) {
            ((global::Windows.UI.Xaml.IStyle)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_TargetType((global::Windows.UI.Xaml.Interop.TypeName)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0))));
            return -1L;
        }

        /// <summary>
        /// Seal takes no arguments. StyleGetIsSealed can be used to read the state this call
        /// changes.
        /// </summary>
        public static unsafe long StyleSeal(long instance, long* args) {
            ((global::Windows.UI.Xaml.IStyle)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Seal();
            return -1L;
        }

        /// <summary>
        /// UIElement additions cast the instance to IUIElement and the handler to the delegate for
        /// that gesture. DoubleTapped needs a DoubleTappedEventHandler.
        /// </summary>
        public static unsafe long UIElementAddDoubleTapped(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_DoubleTapped((global::Windows.UI.Xaml.Input.DoubleTappedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        /// <summary>
        /// DragEnter, DragLeave, DragOver and Drop all take a DragEventHandler, so one handler
        /// object can be registered on all four.
        /// </summary>
        public static unsafe long UIElementAddDragEnter(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_DragEnter((global::Windows.UI.Xaml.DragEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        public static unsafe long UIElementAddDragLeave(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_DragLeave((global::Windows.UI.Xaml.DragEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        public static unsafe long UIElementAddDragOver(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_DragOver((global::Windows.UI.Xaml.DragEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        /// <summary>
        /// Drop uses the same DragEventHandler cast as the other drag events.
        /// </summary>
        public static unsafe long UIElementAddDrop(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_Drop((global::Windows.UI.Xaml.DragEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        /// <summary>
        /// GotFocus takes a RoutedEventHandler, the same delegate type as Loaded and Unloaded.
        /// </summary>
        public static unsafe long UIElementAddGotFocus(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_GotFocus((global::Windows.UI.Xaml.RoutedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        /// <summary>
        /// Holding needs a HoldingEventHandler.
        /// </summary>
        public static unsafe long UIElementAddHolding(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_Holding((global::Windows.UI.Xaml.Input.HoldingEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

        /// <summary>
        /// KeyDown needs a KeyEventHandler. The registration result is wrapped in a handle like
        /// every other addition here.
        /// </summary>
        public static unsafe long UIElementAddKeyDown(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.IUIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_KeyDown((global::Windows.UI.Xaml.Input.KeyEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject((*(((long*)args) + 0)))));
        }

    }

}
