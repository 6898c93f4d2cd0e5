/*
 * Exposes WinRT XAML data-binding, pointer, brush, transform, geometry and transition-collection
 * members to a caller that passes only 64-bit integers and raw pointers. Most methods receive the
 * target object as a GC handle in instance, resolve it with GCHandledObjects.GCHandleToObject,
 * cast it to one XAML class or interface and perform one member access or call. The
 * dependency-property and Geometry.Empty getters read static members and ignore both parameters.
 * Arguments come through args: object arguments as GC handles in the first slot, enums and doubles
 * as raw bits in that slot, and Rect or Point structs through an address stored there. Getters
 * hand results back through ObjectToGCHandle, while setters and void calls return -1.
 */
namespace UnityEngine.Internal {
    using System;
    using Microsoft.Win32.SafeHandles;
    using global::Windows.Foundation;
    using WinRTBridge;
    
    
    public static partial class AutomationGridInterop {
        
        /// <summary>
        /// The first args slot is read as a GC handle and resolved to the object stored as
        /// TargetNullValue. The cast of instance to IBinding2 throws InvalidCastException if the
        /// handle resolves to an object that does not implement that interface.
        /// </summary>
        public static unsafe long SetBindingTargetNullValue2(long instance, long* args) {
            ((global::Windows.UI.Xaml.Data.IBinding2)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).TargetNullValue = ((object)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            // Setters return the constant -1 because there is no value to hand back. Every setter
            // and void call in this class follows the same convention.
            return -1;
        }
        
        /// <summary>
        /// The enum is not passed as a handle. The first four bytes of the first args slot are read
        /// as an int and cast to UpdateSourceTrigger, so the caller must write the enum's
        /// underlying integer there. The C# cast itself does no range check.
        /// </summary>
        public static unsafe long SetBindingUpdateSourceTrigger2(long instance, long* args) {
            ((global::Windows.UI.Xaml.Data.IBinding2)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).UpdateSourceTrigger = ((global::Windows.UI.Xaml.Data.UpdateSourceTrigger)(*((int*)(args))));
            return -1;
        }
        
        /// <summary>
        /// DataItem is the source object the expression is bound to. It goes back through
        /// ObjectToGCHandle, so the caller receives a handle rather than the object. args is not
        /// read.
        /// </summary>
        public static unsafe long GetBindingExpressionDataItem2(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.IBindingExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).DataItem);
        }
        
        /// <summary>
        /// Returns, as a handle, the Binding that this expression was created from. args is not
        /// read.
        /// </summary>
        public static unsafe long GetBindingExpressionParentBinding2(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.IBindingExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).ParentBinding);
        }
        
        /// <summary>
        /// Pushes the current target value to the binding source right away. This is the explicit
        /// path used when UpdateSourceTrigger is Explicit. No arguments are read.
        /// </summary>
        public static unsafe long UpdateBindingExpressionSource2(long instance, long* args) {
            ((global::Windows.UI.Xaml.Data.IBindingExpression)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).UpdateSource();
            return -1;
        }
        
        /// <summary>
        /// The Interface and Instance variants below access the same Mode property, one through
        /// IRelativeSource and one through the RelativeSource class. The handle must resolve to an
        /// object that satisfies the cast in use. The enum result goes through ObjectToGCHandle
        /// rather than being returned as its integer.
        /// </summary>
        public static unsafe long GetRelativeSourceInterfaceMode(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.IRelativeSource)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Mode);
        }
        
        /// <summary>
        /// Mode is read from the first four bytes of args as an int. This is the same layout as
        /// SetBindingUpdateSourceTrigger2.
        /// </summary>
        public static unsafe long SetRelativeSourceInterfaceMode(long instance, long* args) {
            ((global::Windows.UI.Xaml.Data.IRelativeSource)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Mode = ((global::Windows.UI.Xaml.Data.RelativeSourceMode)(*((int*)(args))));
            return -1;
        }
        
        /// <summary>
        /// Same access as GetRelativeSourceInterfaceMode, but the cast requires the concrete
        /// RelativeSource class.
        /// </summary>
        public static unsafe long GetRelativeSourceInstanceMode(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Data.RelativeSource)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Mode);
        }
        
        public static unsafe long SetRelativeSourceInstanceMode(long instance, long* args) {
            ((global::Windows.UI.Xaml.Data.RelativeSource)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Mode = ((global::Windows.UI.Xaml.Data.RelativeSourceMode)(*((int*)(args))));
            return -1;
        }
        
        /// <summary>
        /// The three IPointer getters return IsInContact, IsInRange and PointerDeviceType. Their
        /// bool and enum values pass through ObjectToGCHandle, so the caller resolves the handle to
        /// read the value.
        /// </summary>
        public static unsafe long GetPointerInterfaceIsInContact(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Input.IPointer)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).IsInContact);
        }
        
        public static unsafe long GetPointerInterfaceIsInRange(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Input.IPointer)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).IsInRange);
        }
        
        public static unsafe long GetPointerInterfaceDeviceType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Input.IPointer)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).PointerDeviceType);
        }
        
        /// <summary>
        /// The Pointer-class variants do the same reads as the IPointer ones above, but through a
        /// cast to the concrete class.
        /// </summary>
        public static unsafe long GetPointerInstanceIsInContact(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Input.Pointer)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).IsInContact);
        }
        
        public static unsafe long GetPointerInstanceIsInRange(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Input.Pointer)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).IsInRange);
        }
        
        public static unsafe long GetPointerInstanceDeviceType(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Input.Pointer)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).PointerDeviceType);
        }
        
        /// <summary>
        /// Dependency-property getters read a static field, so instance and args are ignored and
        /// may hold any value. The same is true of the RelativeTransformProperty, TransformProperty
        /// and RectProperty getters below.
        /// </summary>
        public static unsafe long GetBrushOpacityProperty(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Media.Brush.OpacityProperty);
        }
        
        /// <summary>
        /// RelativeTransform is applied in coordinates relative to the brushed area, while
        /// Transform below uses absolute coordinates. Both come back as handles to Transform
        /// objects.
        /// </summary>
        public static unsafe long GetBrushRelativeTransform(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.Brush)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).RelativeTransform);
        }
        
        public static unsafe long GetBrushRelativeTransformProperty(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Media.Brush.RelativeTransformProperty);
        }
        
        public static unsafe long GetBrushTransform(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.Brush)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Transform);
        }
        
        public static unsafe long GetBrushTransformProperty(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Media.Brush.TransformProperty);
        }
        
        /// <summary>
        /// Opacity arrives as all eight bytes of the first args slot, reinterpreted as a double.
        /// The caller must store the double's bit pattern there, not a handle or an integer. For
        /// example, 0.5 must be written as its IEEE 754 bits.
        /// </summary>
        public static unsafe long SetBrushOpacity(long instance, long* args) {
            ((global::Windows.UI.Xaml.Media.Brush)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Opacity = *((double*)(args));
            return -1;
        }
        
        /// <summary>
        /// The transform argument is a handle in the first slot. It is resolved and cast to
        /// Transform, so a handle to any other type throws InvalidCastException.
        /// </summary>
        public static unsafe long SetBrushRelativeTransform(long instance, long* args) {
            ((global::Windows.UI.Xaml.Media.Brush)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).RelativeTransform = ((global::Windows.UI.Xaml.Media.Transform)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            return -1;
        }
        
        public static unsafe long SetBrushTransform(long instance, long* args) {
            ((global::Windows.UI.Xaml.Media.Brush)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Transform = ((global::Windows.UI.Xaml.Media.Transform)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            return -1;
        }
        
        /// <summary>
        /// Inverse yields a GeneralTransform that undoes this one. It is returned as a handle that
        /// can be passed as instance to the TransformGeneral methods below.
        /// </summary>
        public static unsafe long GetGeneralTransformInverse(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.GeneralTransform)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Inverse);
        }
        
        /// <summary>
        /// Struct arguments take two hops. The first args slot holds an address, read as nint, and
        /// the Rect is copied from that address before TransformBounds runs. The caller must keep
        /// that memory valid during the call. The resulting Rect is returned as a handle.
        /// </summary>
        public static unsafe long TransformGeneralBounds(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.GeneralTransform)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).TransformBounds(*((global::Windows.Foundation.Rect*)(*((nint*)(args))))));
        }
        
        /// <summary>
        /// Uses the same two-hop layout as TransformGeneralBounds, but the address points at a
        /// Point. For example, a Point (10, 20) under a translation of (5, 0) comes back as (15,
        /// 20), wrapped in a handle.
        /// </summary>
        public static unsafe long TransformGeneralPoint(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.GeneralTransform)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).TransformPoint(*((global::Windows.Foundation.Point*)(*((nint*)(args))))));
        }
        
        /// <summary>
        /// Bounds is the geometry's bounding Rect. It is returned as a handle rather than as raw
        /// struct bytes, so reading it back goes through the handle table.
        /// </summary>
        public static unsafe long GetGeometryBounds(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.Geometry)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Bounds);
        }
        
        /// <summary>
        /// Geometry.Empty is a static property, so neither parameter is read.
        /// </summary>
        public static unsafe long GetEmptyGeometry(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Media.Geometry.Empty);
        }
        
        public static unsafe long GetGeometryTransform(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.Geometry)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Transform);
        }
        
        public static unsafe long GetGeometryTransformProperty(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Media.Geometry.TransformProperty);
        }
        
        /// <summary>
        /// Resolves the first args slot to a Transform, as SetBrushTransform does, and assigns it
        /// to the geometry.
        /// </summary>
        public static unsafe long SetGeometryTransform(long instance, long* args) {
            ((global::Windows.UI.Xaml.Media.Geometry)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Transform = ((global::Windows.UI.Xaml.Media.Transform)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            return -1;
        }
        
        /// <summary>
        /// The IBrush methods mirror the Brush ones above but cast instance to the interface, so
        /// any implementing object is accepted.
        /// </summary>
        public static unsafe long GetBrushInterfaceRelativeTransform(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.IBrush)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).RelativeTransform);
        }
        
        public static unsafe long GetBrushInterfaceTransform(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.IBrush)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Transform);
        }
        
        /// <summary>
        /// Uses the same raw-double layout in the first args slot as SetBrushOpacity.
        /// </summary>
        public static unsafe long SetBrushInterfaceOpacity(long instance, long* args) {
            ((global::Windows.UI.Xaml.Media.IBrush)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Opacity = *((double*)(args));
            return -1;
        }
        
        public static unsafe long SetBrushInterfaceRelativeTransform(long instance, long* args) {
            ((global::Windows.UI.Xaml.Media.IBrush)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).RelativeTransform = ((global::Windows.UI.Xaml.Media.Transform)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            return -1;
        }
        
        public static unsafe long SetBrushInterfaceTransform(long instance, long* args) {
            ((global::Windows.UI.Xaml.Media.IBrush)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Transform = ((global::Windows.UI.Xaml.Media.Transform)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            return -1;
        }
        
        /// <summary>
        /// This is the interface form of GetGeneralTransformInverse. The TransformGeneralInterface
        /// methods that follow read their Rect or Point through an address, just like the class
        /// forms.
        /// </summary>
        public static unsafe long GetGeneralTransformInterfaceInverse(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.IGeneralTransform)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Inverse);
        }
        
        public static unsafe long TransformGeneralInterfaceBounds(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.IGeneralTransform)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).TransformBounds(*((global::Windows.Foundation.Rect*)(*((nint*)(args))))));
        }
        
        public static unsafe long TransformGeneralInterfacePoint(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.IGeneralTransform)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).TransformPoint(*((global::Windows.Foundation.Point*)(*((nint*)(args))))));
        }
        
        /// <summary>
        /// IGeneralTransformOverrides exposes the core members that a derived transform implements.
        /// InverseCore is read the same way as Inverse and returned as a handle.
        /// </summary>
        public static unsafe long GetGeneralTransformOverridesInverseCore(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.IGeneralTransformOverrides)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).InverseCore);
        }
        
        /// <summary>
        /// Reads a Rect through the address in the first args slot, as TransformGeneralBounds does,
        /// and calls the core override directly.
        /// </summary>
        public static unsafe long TransformGeneralOverridesBoundsCore(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.IGeneralTransformOverrides)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).TransformBoundsCore(*((global::Windows.Foundation.Rect*)(*((nint*)(args))))));
        }
        
        public static unsafe long GetGeometryInterfaceBounds(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.IGeometry)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Bounds);
        }
        
        public static unsafe long GetGeometryInterfaceTransform(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.IGeometry)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Transform);
        }
        
        public static unsafe long SetGeometryInterfaceTransform(long instance, long* args) {
            ((global::Windows.UI.Xaml.Media.IGeometry)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Transform = ((global::Windows.UI.Xaml.Media.Transform)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            return -1;
        }
        
        /// <summary>
        /// Rect is a value type. The getter returns a handle to the Rect, while the setter below
        /// copies a Rect from the address in the first args slot, so the two directions use
        /// different layouts.
        /// </summary>
        public static unsafe long GetRectangleGeometryInterfaceRect(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.IRectangleGeometry)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Rect);
        }
        
        /// <summary>
        /// The Rect is copied out of caller memory before the assignment, so later changes to that
        /// memory do not affect the geometry.
        /// </summary>
        public static unsafe long SetRectangleGeometryInterfaceRect(long instance, long* args) {
            ((global::Windows.UI.Xaml.Media.IRectangleGeometry)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Rect = *((global::Windows.Foundation.Rect*)(*((nint*)(args))));
            return -1;
        }
        
        /// <summary>
        /// Same as GetRectangleGeometryInterfaceRect, but through a cast to the RectangleGeometry
        /// class.
        /// </summary>
        public static unsafe long GetRectangleGeometryRect(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.RectangleGeometry)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Rect);
        }
        
        /// <summary>
        /// Static dependency-property field, so instance and args are ignored.
        /// </summary>
        public static unsafe long GetRectangleGeometryRectProperty(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Media.RectangleGeometry.RectProperty);
        }
        
        /// <summary>
        /// Uses the same address-then-copy layout as SetRectangleGeometryInterfaceRect.
        /// </summary>
        public static unsafe long SetRectangleGeometryRect(long instance, long* args) {
            ((global::Windows.UI.Xaml.Media.RectangleGeometry)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Rect = *((global::Windows.Foundation.Rect*)(*((nint*)(args))));
            return -1;
        }
        
        /// <summary>
        /// Append adds the transition resolved from the first args slot to the end of the
        /// collection.
        /// </summary>
        public static unsafe long AppendTransition(long instance, long* args) {
            ((global::Windows.UI.Xaml.Media.Animation.TransitionCollection)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Append(((global::Windows.UI.Xaml.Media.Animation.Transition)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
            return -1;
        }
        
        /// <summary>
        /// Removes all transitions from the collection. args is not read.
        /// </summary>
        public static unsafe long ClearTransitions(long instance, long* args) {
            ((global::Windows.UI.Xaml.Media.Animation.TransitionCollection)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Clear();
            return -1;
        }
        
        /// <summary>
        /// No arguments are read. Whatever First() yields for this collection is wrapped as a
        /// handle.
        /// </summary>
        public static unsafe long GetFirstTransition(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.Animation.TransitionCollection)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).First());
        }
        
        /// <summary>
        /// The view returned by GetView is wrapped as a handle. args is not read.
        /// </summary>
        public static unsafe long GetTransitionsView(long instance, long* args) {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Media.Animation.TransitionCollection)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).GetView());
        }
        
        /// <summary>
        /// RemoveAtEnd drops the last transition. No arguments are read.
        /// </summary>
        public static unsafe long RemoveLastTransition(long instance, long* args) {
            ((global::Windows.UI.Xaml.Media.Animation.TransitionCollection)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).RemoveAtEnd();
            return -1;
        }
        
        /// <summary>
        /// Unlike the other object arguments, the first args slot is resolved with
        /// GCHandleToPinnedArrayObject and cast to Transition[]. The caller must pass a handle that
        /// this call resolves to a Transition array. ReplaceAll then replaces the whole contents
        /// with that array's elements.
        /// </summary>
        public static unsafe long ReplaceAllTransitions(long instance, long* args) {
            ((global::Windows.UI.Xaml.Media.Animation.TransitionCollection)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).ReplaceAll(((global::Windows.UI.Xaml.Media.Animation.Transition[])(WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args))));
            return -1;
        }
    }
}
