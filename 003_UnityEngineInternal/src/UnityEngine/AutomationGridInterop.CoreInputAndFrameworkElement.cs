/*
 * Exposes Windows Runtime input-source, dispatcher, dependency-object and XAML FrameworkElement
 * members to callers that can only pass 64-bit integers. Every method has the same shape: it takes
 * a handle to the target object and a pointer to an array of 64-bit argument slots. It turns the
 * instance handle back into an object with WinRTBridge.GCHandledObjects.GCHandleToObject, casts it
 * to the Windows type it serves, and does one property read, property write, method call or event
 * subscription change. Object arguments arrive as handles in the slots, while enums and flags
 * arrive as raw numbers; results leave as handles from ObjectToGCHandle, or as -1 when there is
 * nothing to return.
 */
using System;
namespace UnityEngine
{
    namespace Internal
    {
        public static partial class AutomationGridInterop
        {
            #region Windows.UI.Core.CoreIndependentInputSource functions
            /// <summary>
            /// Reads HasCapture from the CoreIndependentInputSource behind the instance handle. The
            /// args pointer is never dereferenced here, so its value does not matter to this
            /// getter.
            /// </summary>
            public static unsafe Int64 IndependentInputGetHasCapture(Int64 instance, Int64* args)
            {
                // The cast throws InvalidCastException if the handle resolves to an object of
                // another type; a null object passes the cast and then fails on the property read
                // with NullReferenceException. The same holds for every instance cast in this
                // class.
                var __result0 = ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasCapture;
                // The bool result goes through ObjectToGCHandle, so the caller gets a handle to
                // the value rather than a raw 0 or 1.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Getter counterpart of IndependentInputSetIsInputEnabled. The getter returns a handle
            /// while the setter takes a raw number, so the two do not encode the flag the same way.
            /// </summary>
            public static unsafe Int64 IndependentInputGetIsInputEnabled(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsInputEnabled;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// The CoreCursor comes back as a handle, which can be passed unchanged as the first
            /// slot of IndependentInputSetPointerCursor or PointerInputSetPointerCursor, since both
            /// resolve that slot with GCHandleToObject.
            /// </summary>
            public static unsafe Int64 IndependentInputGetPointerCursor(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerCursor;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// PointerPosition is a Point struct. The whole struct goes through ObjectToGCHandle,
            /// so the coordinates are not packed into the 64-bit return value.
            /// </summary>
            public static unsafe Int64 IndependentInputGetPointerPosition(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerPosition;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Only the first slot is read, and any nonzero value means true. For example, 1, -1
            /// and 255 all enable input, and only 0 disables it.
            /// </summary>
            public static unsafe Int64 IndependentInputSetIsInputEnabled(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsInputEnabled = ((*args) != 0);
                // -1 is the return value for every member here that produces no result: setters,
                // plain method calls and all Remove methods.
                return -1;
            }

            /// <summary>
            /// The first slot must hold a handle that resolves to a CoreCursor or to null. An
            /// object of any other type makes the cast throw before the property is touched.
            /// </summary>
            public static unsafe Int64 IndependentInputSetPointerCursor(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerCursor = (global::Windows.UI.Core.CoreCursor)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return -1;
            }

            /// <summary>
            /// Calls ReleasePointerCapture with no arguments. IndependentInputSetCapture does the
            /// opposite, and IndependentInputGetHasCapture shows which state is in effect.
            /// </summary>
            public static unsafe Int64 IndependentInputReleaseCapture(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReleasePointerCapture();
                return -1;
            }

            /// <summary>
            /// Unlike the Add methods, which take a delegate handle, this reads the first slot as
            /// an address and copies the EventRegistrationToken stored there. The caller must
            /// therefore keep the token in memory that is readable at that address during the call.
            /// </summary>
            public static unsafe Int64 IndependentInputRemoveInputEnabled(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InputEnabled -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }

            /// <summary>
            /// Uses the same token-behind-an-address pattern for PointerCaptureLost. The first slot
            /// must be a valid address, not a handle.
            /// </summary>
            public static unsafe Int64 IndependentInputRemovePointerCaptureLost(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerCaptureLost -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }

            /// <summary>
            /// This region has Remove methods but no Add methods for the pointer events. The Add
            /// methods further down cast to ICorePointerInputSource and ICoreInputSourceBase
            /// instead, and CoreIndependentInputSource implements both interfaces.
            /// </summary>
            public static unsafe Int64 IndependentInputRemovePointerEntered(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerEntered -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }

            /// <summary>
            /// Detaches a PointerExited handler by the token read through the first slot. The
            /// instance must still resolve to a CoreIndependentInputSource, or the cast throws
            /// before anything is removed.
            /// </summary>
            public static unsafe Int64 IndependentInputRemovePointerExited(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerExited -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }

            /// <summary>
            /// Detaches a PointerMoved handler. The token struct is copied out of caller memory, so
            /// the caller can free that memory once this call returns.
            /// </summary>
            public static unsafe Int64 IndependentInputRemovePointerMoved(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerMoved -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }

            /// <summary>
            /// Detaches a PointerPressed handler. Only the first slot is used, so further slots in
            /// the array are ignored.
            /// </summary>
            public static unsafe Int64 IndependentInputRemovePointerPressed(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerPressed -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }

            /// <summary>
            /// Detaches a PointerReleased handler using the same address-to-token decoding as the
            /// other Remove methods.
            /// </summary>
            public static unsafe Int64 IndependentInputRemovePointerReleased(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerReleased -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }

            /// <summary>
            /// Detaches a PointerWheelChanged handler. This is the last of the event removals for
            /// the independent input source.
            /// </summary>
            public static unsafe Int64 IndependentInputRemovePointerWheelChanged(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerWheelChanged -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }

            /// <summary>
            /// Calls SetPointerCapture with no arguments. It is undone by
            /// IndependentInputReleaseCapture.
            /// </summary>
            public static unsafe Int64 IndependentInputSetCapture(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.CoreIndependentInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetPointerCapture();
                return -1;
            }
            #endregion
            #region Windows.UI.Core.ICoreAcceleratorKeys functions
            /// <summary>
            /// The first slot must resolve to exactly TypedEventHandler&lt;CoreDispatcher,
            /// AcceleratorKeyEventArgs&gt;. A different delegate type with the same signature still
            /// fails the cast, because C# delegate types do not convert into one another.
            /// </summary>
            public static unsafe Int64 AcceleratorKeysAddActivated(Int64 instance, Int64* args)
            {
                // The value produced by the subscription is returned as a handle.
                // AcceleratorKeysRemoveActivated instead expects a token stored behind an address,
                // so the caller deals with two different representations.
                var __result0 = ((global::Windows.UI.Core.ICoreAcceleratorKeys)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AcceleratorKeyActivated += 
                        (global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Core.CoreDispatcher, global::Windows.UI.Core.AcceleratorKeyEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Detaches an AcceleratorKeyActivated handler. The token is read through the address
            /// in the first slot, exactly as in the input-source Remove methods.
            /// </summary>
            public static unsafe Int64 AcceleratorKeysRemoveActivated(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICoreAcceleratorKeys)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AcceleratorKeyActivated -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }
            #endregion
            #region Windows.UI.Core.ICoreCursor functions
            /// <summary>
            /// Type is a CoreCursorType enum, and it is returned as a handle rather than as its
            /// numeric value.
            /// </summary>
            public static unsafe Int64 CursorGetType(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICoreCursor)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Type;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }
            #endregion
            #region Windows.UI.Core.ICoreDispatcher functions
            /// <summary>
            /// HasThreadAccess reports whether the calling thread is the dispatcher's own thread.
            /// The bool is returned as a handle.
            /// </summary>
            public static unsafe Int64 DispatcherGetHasThreadAccess(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICoreDispatcher)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasThreadAccess;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// *(Int32*)args reads only the first four bytes of the first slot. On a little-endian
            /// machine that is the low half of the 64-bit value, so a small option value stored as
            /// Int64 still reads correctly. C# does no range check on the enum cast, so the number
            /// reaches ProcessEvents as given.
            /// </summary>
            public static unsafe Int64 DispatcherProcessEvents(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICoreDispatcher)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ProcessEvents((global::Windows.UI.Core.CoreProcessEventsOption)(*(Int32*)args));
                return -1;
            }

            /// <summary>
            /// Uses two slots: the first four bytes of slot 0 give the priority, and slot 1 holds
            /// the DispatchedHandler handle. A handle to the returned async action is passed back.
            /// This method does not wait for the handler to run.
            /// </summary>
            public static unsafe Int64 DispatcherRunAsync(Int64 instance, Int64* args)
            {
                // The priority is decoded before the handler, and both decodings happen before
                // RunAsync is called. A bad handler handle therefore throws before anything is
                // queued.
                var __result0 = ((global::Windows.UI.Core.ICoreDispatcher)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RunAsync((global::Windows.UI.Core.CoreDispatcherPriority)(*(Int32*)args), (global::Windows.UI.Core.DispatchedHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1)));
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// The handler sits in slot 0 here, not in slot 1 as in RunAsync, because RunIdleAsync
            /// takes no priority argument.
            /// </summary>
            public static unsafe Int64 DispatcherRunIdleAsync(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICoreDispatcher)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RunIdleAsync((global::Windows.UI.Core.IdleDispatchedHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }
            #endregion
            #region Windows.UI.Core.ICoreDispatcherWithTaskPriority functions
            /// <summary>
            /// CurrentPriority comes back as a handle, but DispatcherPrioritySetCurrent takes a raw
            /// Int32. A value read here cannot be passed straight to the setter without first
            /// resolving it to its number.
            /// </summary>
            public static unsafe Int64 DispatcherPriorityGetCurrent(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICoreDispatcherWithTaskPriority)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CurrentPriority;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// The priority is read from the first four bytes of slot 0 and cast to
            /// CoreDispatcherPriority without a range check.
            /// </summary>
            public static unsafe Int64 DispatcherPrioritySetCurrent(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICoreDispatcherWithTaskPriority)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CurrentPriority = (global::Windows.UI.Core.CoreDispatcherPriority)(*(Int32*)args);
                return -1;
            }

            /// <summary>
            /// Despite the Get in its name, this calls the parameterless ShouldYield method rather
            /// than reading a property. The bool answer is returned as a handle.
            /// </summary>
            public static unsafe Int64 DispatcherPriorityGetShouldYield(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICoreDispatcherWithTaskPriority)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ShouldYield();
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// This is the ShouldYield overload that takes a priority, read from the first four
            /// bytes of slot 0 in the same way as the other priority arguments.
            /// </summary>
            public static unsafe Int64 DispatcherPriorityShouldYieldWithPriority(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICoreDispatcherWithTaskPriority)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ShouldYield((global::Windows.UI.Core.CoreDispatcherPriority)(*(Int32*)args));
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Calls StopProcessEvents with no arguments. The args pointer is not read.
            /// </summary>
            public static unsafe Int64 DispatcherPriorityStopProcessEvents(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICoreDispatcherWithTaskPriority)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).StopProcessEvents();
                return -1;
            }
            #endregion
            #region Windows.UI.Core.ICoreInputSourceBase functions
            /// <summary>
            /// The first slot must resolve to TypedEventHandler&lt;object,
            /// InputEnabledEventArgs&gt;. The subscription result is returned as a handle, and
            /// removal goes through InputSourceBaseRemoveInputEnabled with a token behind an
            /// address.
            /// </summary>
            public static unsafe Int64 InputSourceBaseAddInputEnabled(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICoreInputSourceBase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InputEnabled += 
                        (global::Windows.Foundation.TypedEventHandler<object, global::Windows.UI.Core.InputEnabledEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// The returned dispatcher handle can serve as the instance handle for the Dispatcher
            /// methods above, because CoreDispatcher implements ICoreDispatcher and
            /// ICoreDispatcherWithTaskPriority.
            /// </summary>
            public static unsafe Int64 InputSourceBaseGetDispatcher(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICoreInputSourceBase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dispatcher;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Same flag as IndependentInputGetIsInputEnabled, but reached through the
            /// ICoreInputSourceBase interface. Any object implementing that interface is accepted.
            /// </summary>
            public static unsafe Int64 InputSourceBaseGetIsInputEnabled(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICoreInputSourceBase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsInputEnabled;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Any nonzero first slot enables input, and 0 disables it.
            /// </summary>
            public static unsafe Int64 InputSourceBaseSetIsInputEnabled(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICoreInputSourceBase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsInputEnabled = ((*args) != 0);
                return -1;
            }

            /// <summary>
            /// Detaches an InputEnabled handler through the interface cast. The token is copied
            /// from the address held in slot 0.
            /// </summary>
            public static unsafe Int64 InputSourceBaseRemoveInputEnabled(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICoreInputSourceBase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InputEnabled -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }
            #endregion
            #region Windows.UI.Core.ICorePointerInputSource functions
            /// <summary>
            /// Each Add method in this region needs a TypedEventHandler&lt;object,
            /// PointerEventArgs&gt; handle in slot 0 and returns the subscription result as a
            /// handle. This one attaches to PointerCaptureLost.
            /// </summary>
            public static unsafe Int64 PointerInputAddPointerCaptureLost(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerCaptureLost += 
                        (global::Windows.Foundation.TypedEventHandler<object, global::Windows.UI.Core.PointerEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Attaches to PointerEntered. The handler handle must resolve to the exact delegate
            /// type named in the cast.
            /// </summary>
            public static unsafe Int64 PointerInputAddPointerEntered(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerEntered += 
                        (global::Windows.Foundation.TypedEventHandler<object, global::Windows.UI.Core.PointerEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Attaches to PointerExited. The matching detach is PointerInputRemovePointerExited.
            /// </summary>
            public static unsafe Int64 PointerInputAddPointerExited(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerExited += 
                        (global::Windows.Foundation.TypedEventHandler<object, global::Windows.UI.Core.PointerEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Attaches to PointerMoved. Only slot 0 is read.
            /// </summary>
            public static unsafe Int64 PointerInputAddPointerMoved(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerMoved += 
                        (global::Windows.Foundation.TypedEventHandler<object, global::Windows.UI.Core.PointerEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Attaches to PointerPressed. The instance may be any object implementing
            /// ICorePointerInputSource.
            /// </summary>
            public static unsafe Int64 PointerInputAddPointerPressed(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerPressed += 
                        (global::Windows.Foundation.TypedEventHandler<object, global::Windows.UI.Core.PointerEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Attaches to PointerReleased, with the same decoding as the other Add methods.
            /// </summary>
            public static unsafe Int64 PointerInputAddPointerReleased(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerReleased += 
                        (global::Windows.Foundation.TypedEventHandler<object, global::Windows.UI.Core.PointerEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Attaches to PointerWheelChanged. This is the last event subscription in the pointer
            /// region.
            /// </summary>
            public static unsafe Int64 PointerInputAddPointerWheelChanged(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerWheelChanged += 
                        (global::Windows.Foundation.TypedEventHandler<object, global::Windows.UI.Core.PointerEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Interface-based counterpart of IndependentInputGetHasCapture. It returns the bool as
            /// a handle.
            /// </summary>
            public static unsafe Int64 PointerInputGetHasCapture(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasCapture;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Returns the CoreCursor as a handle, which PointerInputSetPointerCursor accepts back
            /// in slot 0.
            /// </summary>
            public static unsafe Int64 PointerInputGetPointerCursor(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerCursor;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Returns the Point struct as a handle, not as packed coordinates.
            /// </summary>
            public static unsafe Int64 PointerInputGetPointerPosition(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerPosition;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Slot 0 must resolve to a CoreCursor or to null. Any other object type fails the
            /// cast.
            /// </summary>
            public static unsafe Int64 PointerInputSetPointerCursor(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerCursor = (global::Windows.UI.Core.CoreCursor)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return -1;
            }

            /// <summary>
            /// Releases pointer capture through the interface. It is the counterpart of
            /// PointerInputSetCapture.
            /// </summary>
            public static unsafe Int64 PointerInputReleaseCapture(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReleasePointerCapture();
                return -1;
            }

            /// <summary>
            /// Each Remove in this region reads slot 0 as an address and copies the
            /// EventRegistrationToken stored there. This one detaches from PointerCaptureLost.
            /// </summary>
            public static unsafe Int64 PointerInputRemovePointerCaptureLost(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerCaptureLost -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }

            /// <summary>
            /// Detaches from PointerEntered using the token read through the address in slot 0.
            /// </summary>
            public static unsafe Int64 PointerInputRemovePointerEntered(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerEntered -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }

            /// <summary>
            /// Detaches from PointerExited using the same token decoding.
            /// </summary>
            public static unsafe Int64 PointerInputRemovePointerExited(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerExited -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }

            /// <summary>
            /// Detaches from PointerMoved.
            /// </summary>
            public static unsafe Int64 PointerInputRemovePointerMoved(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerMoved -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }

            /// <summary>
            /// Detaches from PointerPressed.
            /// </summary>
            public static unsafe Int64 PointerInputRemovePointerPressed(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerPressed -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }

            /// <summary>
            /// Detaches from PointerReleased.
            /// </summary>
            public static unsafe Int64 PointerInputRemovePointerReleased(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerReleased -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }

            /// <summary>
            /// Detaches from PointerWheelChanged.
            /// </summary>
            public static unsafe Int64 PointerInputRemovePointerWheelChanged(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PointerWheelChanged -= *(global::Windows.Foundation.EventRegistrationToken*)*(IntPtr*)args;
                return -1;
            }

            /// <summary>
            /// Takes pointer capture through the interface. The args pointer is not read.
            /// </summary>
            public static unsafe Int64 PointerInputSetCapture(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Core.ICorePointerInputSource)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetPointerCapture();
                return -1;
            }
            #endregion
            #region Windows.UI.Xaml.DependencyObject functions
            /// <summary>
            /// Slot 0 must resolve to the DependencyProperty whose local value is cleared.
            /// Identifier handles from the FrameworkElementGet...Property methods below fit here.
            /// </summary>
            public static unsafe Int64 DependencyObjectClearValue(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Xaml.DependencyObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ClearValue((global::Windows.UI.Xaml.DependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
                return -1;
            }

            /// <summary>
            /// Returns the CoreDispatcher that owns this DependencyObject. The handle can be used
            /// with the Dispatcher methods above.
            /// </summary>
            public static unsafe Int64 DependencyObjectGetDispatcher(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.DependencyObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dispatcher;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Slot 0 holds the property handle. The result is the value the property would have
            /// without a running animation, returned as a handle.
            /// </summary>
            public static unsafe Int64 DependencyObjectGetAnimationBaseValue(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.DependencyObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAnimationBaseValue((global::Windows.UI.Xaml.DependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// GetValue is typed object, so value-type results such as doubles and references alike
            /// go through the same ObjectToGCHandle conversion.
            /// </summary>
            public static unsafe Int64 DependencyObjectGetValue(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.DependencyObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetValue((global::Windows.UI.Xaml.DependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// ReadLocalValue returns only a locally set value, and XAML gives
            /// DependencyProperty.UnsetValue when there is none. DependencyPropertyGetUnsetValue
            /// provides a handle to that sentinel.
            /// </summary>
            public static unsafe Int64 DependencyObjectReadLocalValue(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.DependencyObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadLocalValue((global::Windows.UI.Xaml.DependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Uses two slots: slot 0 is the property handle and slot 1 the value handle. The
            /// (object) cast accepts anything, so this code does no type check on the value against
            /// the property.
            /// </summary>
            public static unsafe Int64 DependencyObjectSetValue(Int64 instance, Int64* args)
            {
                ((global::Windows.UI.Xaml.DependencyObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetValue((global::Windows.UI.Xaml.DependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1)));
                return -1;
            }

            /// <summary>
            /// Reads a static member, so neither instance nor args is used. Callers can pass any
            /// value for both.
            /// </summary>
            public static unsafe Int64 DependencyPropertyGetUnsetValue(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.DependencyProperty.UnsetValue;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Here the instance is a DependencyProperty, not an element. Slot 0 must resolve to a
            /// boxed TypeName, because unboxing requires that exact struct type; a null object
            /// throws NullReferenceException.
            /// </summary>
            public static unsafe Int64 DependencyPropertyGetMetadata(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.DependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetMetadata((global::Windows.UI.Xaml.Interop.TypeName)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }
            #endregion
            #region Windows.UI.Xaml.FrameworkElement functions
            /// <summary>
            /// Slot 0 must be a TypedEventHandler&lt;FrameworkElement,
            /// DataContextChangedEventArgs&gt;. The subscription result is returned as a handle.
            /// </summary>
            public static unsafe Int64 FrameworkElementAddDataContextChanged(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DataContextChanged += 
                        (global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Xaml.FrameworkElement, global::Windows.UI.Xaml.DataContextChangedEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// The handler type is Windows.Foundation.EventHandler&lt;object&gt;, not
            /// System.EventHandler. A delegate of the System type fails this cast.
            /// </summary>
            public static unsafe Int64 FrameworkElementAddLayoutUpdated(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LayoutUpdated += 
                        (global::Windows.Foundation.EventHandler<object>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Loaded takes a RoutedEventHandler from slot 0. The same delegate type is used by
            /// FrameworkElementAddUnloaded.
            /// </summary>
            public static unsafe Int64 FrameworkElementAddLoaded(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Loaded += 
                        (global::Windows.UI.Xaml.RoutedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// SizeChanged needs a SizeChangedEventHandler handle in slot 0.
            /// </summary>
            public static unsafe Int64 FrameworkElementAddSizeChanged(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SizeChanged += 
                        (global::Windows.UI.Xaml.SizeChangedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Unloaded takes a RoutedEventHandler, the same type as Loaded.
            /// </summary>
            public static unsafe Int64 FrameworkElementAddUnloaded(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unloaded += 
                        (global::Windows.UI.Xaml.RoutedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Returns the static ActualHeight identifier, ignoring both parameters. Passing it as
            /// slot 0 of DependencyObjectGetValue with an element handle reads the element's
            /// rendered height.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetActualHeightProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.ActualHeightProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static ActualWidth identifier, used with DependencyObjectGetValue in the same way as
            /// the height identifier.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetActualWidthProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.ActualWidthProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// BaseUri is returned as a Uri handle.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetBaseUri(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).BaseUri;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// DataContext is typed object and may hold any value.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetDataContext(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DataContext;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static DataContext identifier. It allows reading or clearing the context through the
            /// DependencyObject methods.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetDataContextProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.DataContextProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Returns the current FlowDirection enum as a handle, not as its number.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetFlowDirection(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FlowDirection;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static identifier for FlowDirection. This pairs with
            /// FrameworkElementGetFlowDirection, which reads the value from one element.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetFlowDirectionProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.FlowDirectionProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// No direct Height getter appears here, so reading the height goes through
            /// DependencyObjectGetValue with this identifier.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetHeightProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.HeightProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// HorizontalAlignment enum, returned as a handle.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetHorizontalAlignment(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HorizontalAlignment;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static HorizontalAlignment identifier.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetHorizontalAlignmentProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Language is a string, returned as a handle.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetLanguage(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Language;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static Language identifier.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetLanguageProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.LanguageProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Margin is a Thickness struct. All four edges travel together in one handle.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetMargin(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Margin;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static Margin identifier.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetMarginProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.MarginProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static MaxHeight identifier; the value is read with DependencyObjectGetValue.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetMaxHeightProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.MaxHeightProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static MaxWidth identifier.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetMaxWidthProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.MaxWidthProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static MinHeight identifier.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetMinHeightProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.MinHeightProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static MinWidth identifier.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetMinWidthProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.MinWidthProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Name is a string, returned as a handle.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetName(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static Name identifier.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetNameProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.NameProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Parent is typed DependencyObject, so its handle can be the instance for the
            /// DependencyObject methods above.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetParent(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Parent;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// RequestedTheme is an ElementTheme enum, returned as a handle.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetRequestedTheme(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RequestedTheme;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static RequestedTheme identifier.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetRequestedThemeProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.RequestedThemeProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Resources returns the element's ResourceDictionary as a handle.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetResources(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Resources;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Style is returned as a handle to the Style object.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetStyle(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Style;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static Style identifier.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetStyleProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.StyleProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Tag is typed object and may hold any value.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetTag(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Tag;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static Tag identifier.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetTagProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.TagProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Triggers returns the element's trigger collection as a handle.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetTriggers(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Triggers;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// VerticalAlignment enum, returned as a handle.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetVerticalAlignment(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).VerticalAlignment;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static VerticalAlignment identifier.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetVerticalAlignmentProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Static Width identifier. Like Height, the value is read through
            /// DependencyObjectGetValue.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetWidthProperty(Int64 instance, Int64* args)
            {
                var __result0 = global::Windows.UI.Xaml.FrameworkElement.WidthProperty;
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }

            /// <summary>
            /// Slot 0 holds the property handle. The result is that property's BindingExpression,
            /// which XAML gives as null when the property is not bound.
            /// </summary>
            public static unsafe Int64 FrameworkElementGetBindingExpression(Int64 instance, Int64* args)
            {
                var __result0 = ((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetBindingExpression((global::Windows.UI.Xaml.DependencyProperty)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__result0);
            }
            #endregion
        }
    }
}
