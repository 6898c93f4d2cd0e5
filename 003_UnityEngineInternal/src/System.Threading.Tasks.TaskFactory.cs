/*
 * Bridges .NET task scheduling and the Windows DataTransfer sharing objects to a caller that
 * refers to every managed object by a long handle. Each method follows the same path: it turns the
 * instance handle back into an object with GCHandledObjects.GCHandleToObject and casts it to the
 * expected type. It then reads its arguments from consecutive 8-byte slots of args and makes one
 * framework call. If that call yields a value, the value is wrapped with ObjectToGCHandle and
 * returned; otherwise the method returns -1L. Event methods come in pairs: the add method returns
 * a handle to the registration token, and the matching remove method reads a raw token through a
 * pointer. Static members ignore instance, and members without parameters ignore args.
 */
namespace UnityEngine.Internal
{
    public static partial class AutomationGridInterop
    {
        /// <summary>
        /// Starts a parameterless action on the factory whose handle is instance. args[0] holds the
        /// action's handle, and the low 4 bytes of args[1] hold the TaskCreationOptions flags.
        /// Returns a handle to the started Task.
        /// </summary>
        public static unsafe long
            TaskFactoryStartAction(long instance, long* args)
        {
            // (int*)(args + 1) reads only the first 4 bytes of the second 8-byte slot. The caller
            // must therefore write the options as a 32-bit value at byte offset 8.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).StartNew((System.Action)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Threading.Tasks.TaskCreationOptions)(*((int*)(args + 1)))));
        }

        /// <summary>
        /// Starts an Action&lt;object&gt; with a state object, using the factory's own default
        /// options and scheduler. args[0] is the action handle and args[1] the state handle; the
        /// state is resolved through its handle and passed to the action when it runs.
        /// </summary>
        public static unsafe long
            TaskFactoryStartActionWithState(long instance, long* args)
        {
            // Any handle cast to Action<object> must really refer to that delegate type. Otherwise
            // the cast throws InvalidCastException before StartNew runs.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).StartNew((System.Action<object>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        /// <summary>
        /// Same as the state overload, but args[2] holds the address of a CancellationToken, not a
        /// handle to one. The token struct is read from that address at call time.
        /// </summary>
        public static unsafe long
            TaskFactoryStartActionWithStateAndToken(long instance, long* args)
        {
            // The token is dereferenced here, so the memory behind args[2] only has to stay valid
            // for the duration of this call.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).StartNew((System.Action<object>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1)), *((System.Threading.CancellationToken*)(*(args + 2)))));
        }

        /// <summary>
        /// Starts an Action&lt;object&gt; with state and creation options. The options are read as
        /// an int at int index 4, which is byte offset 16, the first half of args[2].
        /// </summary>
        public static unsafe long
            TaskFactoryStartActionWithStateAndOptions(long instance, long* args)
        {
            // Example slot layout: args[0] is the action handle, args[1] the state handle, and
            // bytes 16 to 19 hold the options, so (int*)args + 4 lands on the third long slot.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).StartNew((System.Action<object>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1)), (System.Threading.Tasks.TaskCreationOptions)(*((int*)args + 4))));
        }

        /// <summary>
        /// Starts a parameterless action with a token, options and an explicit scheduler. The
        /// layout is: args[0] is the action handle, args[1] holds the token's address, the options
        /// int sits at byte offset 16 (slot 2), and args[3] is the scheduler handle.
        /// </summary>
        public static unsafe long
            TaskFactoryStartActionWithTokenOptionsScheduler(long instance, long* args)
        {
            // (int*)args + 4 equals byte 16, which is slot 2. The scheduler is read from slot 3,
            // so the four arguments occupy four consecutive 8-byte slots.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).StartNew((System.Action)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *((System.Threading.CancellationToken*)(*(args + 1))), (System.Threading.Tasks.TaskCreationOptions)(*((int*)args + 4)), (System.Threading.Tasks.TaskScheduler)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 3))));
        }

        /// <summary>
        /// The fullest StartNew form: action handle in args[0], state handle in args[1], token
        /// address in args[2], options int at byte offset 24, and scheduler handle in args[4].
        /// </summary>
        public static unsafe long
            TaskFactoryStartActionWithStateTokenOptionsScheduler(long instance, long* args)
        {
            // (int*)args + 6 is byte 24, which is slot 3. Each argument is shifted one slot right
            // compared with the overload without state, because the state takes slot 1.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).StartNew((System.Action<object>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1)), *((System.Threading.CancellationToken*)(*(args + 2))), (System.Threading.Tasks.TaskCreationOptions)(*((int*)args + 6)), (System.Threading.Tasks.TaskScheduler)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 4))));
        }

        /// <summary>
        /// Subscribes the delegate behind args[0] to the process-wide
        /// TaskScheduler.UnobservedTaskException event. The event is static, so instance is not
        /// used. Subscribing the same delegate twice makes it run twice.
        /// </summary>
        public static unsafe long
            AddUnobservedTaskExceptionHandler(long instance, long* args)
        {
            // The handle must resolve to an EventHandler<UnobservedTaskExceptionEventArgs>. A
            // different delegate type fails the cast with InvalidCastException.
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException += (System.EventHandler<System.Threading.Tasks.UnobservedTaskExceptionEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // The subscription produces no value, so the method returns -1L instead of a handle.
            return -1L;
        }

        /// <summary>
        /// Returns a handle to a scheduler that posts work to the calling thread's
        /// SynchronizationContext. If the thread has no current context,
        /// FromCurrentSynchronizationContext throws InvalidOperationException.
        /// </summary>
        public static unsafe long
            TaskSchedulerFromCurrentSynchronizationContext(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// TaskScheduler.Current is the scheduler of the task running on this thread. Outside any
        /// task it is TaskScheduler.Default, so the result depends on which thread makes the call.
        /// </summary>
        public static unsafe long
            GetCurrentTaskScheduler(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.TaskScheduler.Current);
        }

        public static unsafe long
            GetDefaultTaskScheduler(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.TaskScheduler.Default);
        }

        /// <summary>
        /// Id is an int and not an object. It is passed to ObjectToGCHandle like every other
        /// result, so the caller gets a handle to the value rather than the number itself.
        /// </summary>
        public static unsafe long
            GetTaskSchedulerId(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskScheduler)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Id);
        }

        /// <summary>
        /// MaximumConcurrencyLevel is also returned as a handle and not as a raw integer, matching
        /// the uniform long-handle return of this class.
        /// </summary>
        public static unsafe long
            GetTaskSchedulerMaximumConcurrencyLevel(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskScheduler)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MaximumConcurrencyLevel);
        }

        /// <summary>
        /// Unsubscribes a handler from the static unobserved-exception event. .NET removes a
        /// delegate only if it equals one already subscribed, so args[0] should resolve to the same
        /// delegate passed to AddUnobservedTaskExceptionHandler. Removing an unknown delegate does
        /// nothing.
        /// </summary>
        public static unsafe long
            RemoveUnobservedTaskExceptionHandler(long instance, long* args)
        {
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException -= (System.EventHandler<System.Threading.Tasks.UnobservedTaskExceptionEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            return -1L;
        }

        /// <summary>
        /// Registers a Destroyed handler on a DataPackage. The handler handle is in args[0]. The
        /// returned long is a handle to the EventRegistrationToken from add_Destroyed, which the
        /// caller needs in order to unregister.
        /// </summary>
        public static unsafe long
            DataPackageAddDestroyedHandler(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_Destroyed((global::Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.DataTransfer.DataPackage, object>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Registers an OperationCompleted handler. This event reports which operation a target
        /// applied to the package. As with Destroyed, the registration token comes back wrapped in
        /// a handle.
        /// </summary>
        public static unsafe long
            DataPackageAddOperationCompletedHandler(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_OperationCompleted((global::Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.DataTransfer.DataPackage, global::Windows.ApplicationModel.DataTransfer.OperationCompletedEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Properties returns the package's live DataPackagePropertySet, so later writes through
        /// the set methods below change this package.
        /// </summary>
        public static unsafe long
            GetDataPackageProperties(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Properties);
        }

        /// <summary>
        /// RequestedOperation is a DataPackageOperation enum value, returned as a handle like other
        /// value results.
        /// </summary>
        public static unsafe long
            GetDataPackageRequestedOperation(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RequestedOperation);
        }

        public static unsafe long
            GetDataPackageResourceMap(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ResourceMap);
        }

        /// <summary>
        /// GetView returns a read-only DataPackageView of the package. The DataPackageView methods
        /// further down operate on that view's handle.
        /// </summary>
        public static unsafe long
            GetDataPackageView(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetView());
        }

        /// <summary>
        /// Sets RequestedOperation from the first 4 bytes of args[0], read as an int and cast to
        /// DataPackageOperation. The enum is not range-checked here.
        /// </summary>
        public static unsafe long
            SetDataPackageRequestedOperation(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_RequestedOperation((global::Windows.ApplicationModel.DataTransfer.DataPackageOperation)(*((int*)args)));
            return -1L;
        }

        /// <summary>
        /// Removes a Destroyed handler. args[0] holds the address of an EventRegistrationToken, not
        /// the GC handle returned by DataPackageAddDestroyedHandler, so the caller must read the
        /// token out of that handle and pass its address.
        /// </summary>
        public static unsafe long
            RemoveDataPackageDestroyedHandler(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Destroyed -= *((global::Windows.Foundation.EventRegistrationToken*)(*(args)));
            return -1L;
        }

        /// <summary>
        /// Removes an OperationCompleted handler using the token struct found at the address in
        /// args[0]. The removal uses the same pointer convention as the Destroyed removal.
        /// </summary>
        public static unsafe long
            RemoveDataPackageOperationCompletedHandler(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OperationCompleted -= *((global::Windows.Foundation.EventRegistrationToken*)(*(args)));
            return -1L;
        }

        /// <summary>
        /// Puts an application link Uri, given by the handle in args[0], into the package.
        /// </summary>
        public static unsafe long
            SetDataPackageApplicationLink(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetApplicationLink((global::Windows.Foundation.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        /// <summary>
        /// Puts a bitmap into the package as a RandomAccessStreamReference. The package holds the
        /// reference, so the underlying stream must still be readable when a target asks for the
        /// data.
        /// </summary>
        public static unsafe long
            SetDataPackageBitmap(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetBitmap((global::Windows.Storage.Streams.RandomAccessStreamReference)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        /// <summary>
        /// Puts a sequence of storage items into the package using the single-argument
        /// SetStorageItems overload.
        /// </summary>
        public static unsafe long
            SetDataPackageStorageItems(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetStorageItems((global::Windows.Foundation.Collections.IIterable<global::Windows.Storage.IStorageItem>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        /// <summary>
        /// Same as SetDataPackageStorageItems, but also passes a read-only flag. The flag is the
        /// first byte of args[1]: any nonzero value means true, and only 0 means false.
        /// </summary>
        public static unsafe long
            SetDataPackageStorageItemsWithReadOnly(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetStorageItems((global::Windows.Foundation.Collections.IIterable<global::Windows.Storage.IStorageItem>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *((sbyte*)(args + 1)) != 0);
            return -1L;
        }

        /// <summary>
        /// Puts a plain Uri into the package. This uses the package's SetUri method, which is
        /// separate from SetWebLink and SetApplicationLink below.
        /// </summary>
        public static unsafe long
            SetDataPackageUri(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetUri((global::Windows.Foundation.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        /// <summary>
        /// Puts a web link Uri into the package. Targets read it back through
        /// GetDataPackageViewWebLinkAsync.
        /// </summary>
        public static unsafe long
            SetDataPackageWebLink(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetWebLink((global::Windows.Foundation.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        /// <summary>
        /// Removes every entry from a DataPackagePropertySet, including the named properties read
        /// by the getters below.
        /// </summary>
        public static unsafe long
            ClearDataPackagePropertySet(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1L;
        }

        /// <summary>
        /// First returns an iterator over the property set's key/value pairs, so the caller can
        /// enumerate entries beyond the named properties.
        /// </summary>
        public static unsafe long
            GetDataPackagePropertySetFirst(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).First());
        }

        public static unsafe long
            GetDataPackagePropertySetApplicationListingUri(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ApplicationListingUri);
        }

        public static unsafe long
            GetDataPackagePropertySetApplicationName(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ApplicationName);
        }

        public static unsafe long
            GetDataPackagePropertySetContentSourceApplicationLink(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContentSourceApplicationLink);
        }

        public static unsafe long
            GetDataPackagePropertySetContentSourceWebLink(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContentSourceWebLink);
        }

        public static unsafe long
            GetDataPackagePropertySetDescription(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Description);
        }

        public static unsafe long
            GetDataPackagePropertySetFileTypes(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FileTypes);
        }

        /// <summary>
        /// LogoBackgroundColor is a Windows.UI.Color struct and is returned as a handle. The
        /// matching setter, by contrast, takes the struct through a pointer.
        /// </summary>
        public static unsafe long
            GetDataPackagePropertySetLogoBackgroundColor(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LogoBackgroundColor);
        }

        public static unsafe long
            GetDataPackagePropertySetPackageFamilyName(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PackageFamilyName);
        }

        public static unsafe long
            GetDataPackagePropertySetSquare30x30Logo(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Square30x30Logo);
        }

        public static unsafe long
            GetDataPackagePropertySetThumbnail(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Thumbnail);
        }

        public static unsafe long
            GetDataPackagePropertySetTitle(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Title);
        }

        /// <summary>
        /// GetView returns a read-only DataPackagePropertySetView of this set; its getters follow
        /// further down.
        /// </summary>
        public static unsafe long
            GetDataPackagePropertySetView(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetView());
        }

        /// <summary>
        /// The property set setters each resolve args[0] as a handle and call the put_ accessor
        /// directly. This setter stores the application listing Uri.
        /// </summary>
        public static unsafe long
            SetDataPackagePropertySetApplicationListingUri(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ApplicationListingUri((global::Windows.Foundation.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        /// <summary>
        /// Stores the content source application link Uri, given by the handle in args[0].
        /// </summary>
        public static unsafe long
            SetDataPackagePropertySetContentSourceApplicationLink(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ContentSourceApplicationLink((global::Windows.Foundation.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        /// <summary>
        /// Stores the content source web link Uri, given by the handle in args[0].
        /// </summary>
        public static unsafe long
            SetDataPackagePropertySetContentSourceWebLink(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_ContentSourceWebLink((global::Windows.Foundation.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        /// <summary>
        /// Unlike the other setters, the Color is read from the address held in args[0]. The caller
        /// passes a pointer to the struct, not a handle.
        /// </summary>
        public static unsafe long
            SetDataPackagePropertySetLogoBackgroundColor(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_LogoBackgroundColor(*((global::Windows.UI.Color*)(*(args))));
            return -1L;
        }

        /// <summary>
        /// Stores the small logo image as a stream reference resolved from args[0]. Any object
        /// implementing IRandomAccessStreamReference is accepted.
        /// </summary>
        public static unsafe long
            SetDataPackagePropertySetSquare30x30Logo(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Square30x30Logo((global::Windows.Storage.Streams.IRandomAccessStreamReference)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        /// <summary>
        /// Stores the thumbnail as a stream reference, following the same convention as the logo
        /// setter.
        /// </summary>
        public static unsafe long
            SetDataPackagePropertySetThumbnail(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySet)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Thumbnail((global::Windows.Storage.Streams.IRandomAccessStreamReference)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        /// <summary>
        /// Iterates the key/value pairs of the read-only property view, mirroring
        /// GetDataPackagePropertySetFirst on the writable set.
        /// </summary>
        public static unsafe long
            GetDataPackagePropertySetViewFirst(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySetView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).First());
        }

        public static unsafe long
            GetDataPackagePropertySetViewApplicationListingUri(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySetView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ApplicationListingUri);
        }

        public static unsafe long
            GetDataPackagePropertySetViewApplicationName(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySetView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ApplicationName);
        }

        public static unsafe long
            GetDataPackagePropertySetViewContentSourceApplicationLink(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySetView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContentSourceApplicationLink);
        }

        public static unsafe long
            GetDataPackagePropertySetViewContentSourceWebLink(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySetView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContentSourceWebLink);
        }

        public static unsafe long
            GetDataPackagePropertySetViewDescription(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySetView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Description);
        }

        public static unsafe long
            GetDataPackagePropertySetViewFileTypes(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySetView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FileTypes);
        }

        public static unsafe long
            GetDataPackagePropertySetViewLogoBackgroundColor(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySetView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LogoBackgroundColor);
        }

        public static unsafe long
            GetDataPackagePropertySetViewPackageFamilyName(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySetView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PackageFamilyName);
        }

        public static unsafe long
            GetDataPackagePropertySetViewSquare30x30Logo(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySetView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Square30x30Logo);
        }

        public static unsafe long
            GetDataPackagePropertySetViewThumbnail(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySetView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Thumbnail);
        }

        public static unsafe long
            GetDataPackagePropertySetViewTitle(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackagePropertySetView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Title);
        }

        /// <summary>
        /// AvailableFormats lists the format identifiers the package holds. Checking it tells a
        /// caller which of the Get...Async calls below have data to return.
        /// </summary>
        public static unsafe long
            GetDataPackageViewAvailableFormats(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackageView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AvailableFormats);
        }

        public static unsafe long
            GetDataPackageViewProperties(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackageView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Properties);
        }

        public static unsafe long
            GetDataPackageViewRequestedOperation(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackageView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RequestedOperation);
        }

        /// <summary>
        /// Starts the asynchronous read of the application link and returns a handle to the pending
        /// operation object. The method does not wait, so the caller must observe completion
        /// through that object.
        /// </summary>
        public static unsafe long
            GetDataPackageViewApplicationLinkAsync(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackageView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetApplicationLinkAsync());
        }

        /// <summary>
        /// Returns a handle to the pending bitmap read. The result is a stream reference, not image
        /// bytes.
        /// </summary>
        public static unsafe long
            GetDataPackageViewBitmapAsync(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackageView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetBitmapAsync());
        }

        /// <summary>
        /// Returns a handle to the pending HTML-format read. Like every Get...Async here, it starts
        /// the operation without waiting for it.
        /// </summary>
        public static unsafe long
            GetDataPackageViewHtmlFormatAsync(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackageView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHtmlFormatAsync());
        }

        public static unsafe long
            GetDataPackageViewResourceMapAsync(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackageView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetResourceMapAsync());
        }

        public static unsafe long
            GetDataPackageViewRtfAsync(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackageView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetRtfAsync());
        }

        /// <summary>
        /// Returns a handle to the pending read of the storage item list set by
        /// SetDataPackageStorageItems.
        /// </summary>
        public static unsafe long
            GetDataPackageViewStorageItemsAsync(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackageView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetStorageItemsAsync());
        }

        /// <summary>
        /// Returns a handle to the pending text read. The caller has to complete the asynchronous
        /// operation to get the string.
        /// </summary>
        public static unsafe long
            GetDataPackageViewTextAsync(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackageView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetTextAsync());
        }

        public static unsafe long
            GetDataPackageViewUriAsync(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackageView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetUriAsync());
        }

        public static unsafe long
            GetDataPackageViewWebLinkAsync(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataPackageView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetWebLinkAsync());
        }

        /// <summary>
        /// Reports back to the source which operation the target performed. The operation is read
        /// as an int from the first 4 bytes of args[0]. The source can learn of it through the
        /// OperationCompleted event registered above.
        /// </summary>
        public static unsafe long
            ReportDataPackageViewOperationCompleted(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataPackageView)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReportOperationCompleted((global::Windows.ApplicationModel.DataTransfer.DataPackageOperation)(*((int*)args)));
            return -1L;
        }

        /// <summary>
        /// Data is the DataPackage attached to a share request. The caller fills it using the
        /// DataPackage set methods above.
        /// </summary>
        public static unsafe long
            GetDataRequestData(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Data);
        }

        /// <summary>
        /// Deadline is a DateTimeOffset value returned as a handle. It is the time by which the
        /// request must be filled.
        /// </summary>
        public static unsafe long
            GetDataRequestDeadline(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Deadline);
        }

        /// <summary>
        /// A deferral lets the request be filled asynchronously after the DataRequested handler
        /// returns. The share operation waits until CompleteDataRequestDeferral is called on the
        /// returned deferral's handle.
        /// </summary>
        public static unsafe long
            GetDataRequestDeferral(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetDeferral());
        }

        /// <summary>
        /// Replaces the request's package with the DataPackage behind the handle in args[0],
        /// instead of filling the one returned by GetDataRequestData.
        /// </summary>
        public static unsafe long
            SetDataRequestData(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataRequest)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Data((global::Windows.ApplicationModel.DataTransfer.DataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        /// <summary>
        /// Signals that a deferred request is now filled. It must be called on the handle from
        /// GetDataRequestDeferral, or the share operation keeps waiting until its deadline.
        /// </summary>
        public static unsafe long
            CompleteDataRequestDeferral(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataRequestDeferral)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Complete();
            return -1L;
        }

        /// <summary>
        /// Gives a DataRequested handler the DataRequest to fill. The usual chain is args handle →
        /// Request → Data → the set methods.
        /// </summary>
        public static unsafe long
            GetDataRequestedEventArgsRequest(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataRequestedEventArgs)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Request);
        }

        /// <summary>
        /// Subscribes to DataRequested, raised when the share UI needs content. The returned handle
        /// wraps the EventRegistrationToken needed for removal.
        /// </summary>
        public static unsafe long
            AddDataTransferManagerDataRequestedHandler(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataTransferManager)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_DataRequested((global::Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.DataTransfer.DataTransferManager, global::Windows.ApplicationModel.DataTransfer.DataRequestedEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Subscribes to TargetApplicationChosen, raised when the user picks a share target. The
        /// returned handle wraps the registration token.
        /// </summary>
        public static unsafe long
            AddDataTransferManagerTargetApplicationChosenHandler(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.DataTransferManager)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_TargetApplicationChosen((global::Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.DataTransfer.DataTransferManager, global::Windows.ApplicationModel.DataTransfer.TargetApplicationChosenEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// DataTransferManager.GetForCurrentView returns the manager tied to the calling thread's
        /// view, so it must be called on that view's thread. The instance argument is ignored.
        /// </summary>
        public static unsafe long
            GetDataTransferManagerForCurrentView(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.ApplicationModel.DataTransfer.DataTransferManager.GetForCurrentView());
        }

        /// <summary>
        /// Unsubscribes a DataRequested handler. args[0] holds the address of the
        /// EventRegistrationToken, the same pointer convention used for DataPackage handler
        /// removal.
        /// </summary>
        public static unsafe long
            RemoveDataTransferManagerDataRequestedHandler(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataTransferManager)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DataRequested -= *((global::Windows.Foundation.EventRegistrationToken*)(*(args)));
            return -1L;
        }

        /// <summary>
        /// Unsubscribes a TargetApplicationChosen handler using the token struct at the address in
        /// args[0].
        /// </summary>
        public static unsafe long
            RemoveDataTransferManagerTargetApplicationChosenHandler(long instance, long* args)
        {
            ((global::Windows.ApplicationModel.DataTransfer.DataTransferManager)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TargetApplicationChosen -= *((global::Windows.Foundation.EventRegistrationToken*)(*(args)));
            return -1L;
        }

        /// <summary>
        /// Opens the system share UI. Content is collected through any DataRequested handler
        /// registered with AddDataTransferManagerDataRequestedHandler, so that handler should be
        /// registered first.
        /// </summary>
        public static unsafe long
            ShowDataTransferManagerShareUI(long instance, long* args)
        {
            global::Windows.ApplicationModel.DataTransfer.DataTransferManager.ShowShareUI();
            return -1L;
        }

        /// <summary>
        /// Same as DataPackageAddDestroyedHandler, except the instance is cast to the IDataPackage
        /// interface. Any object implementing that interface is therefore accepted.
        /// </summary>
        public static unsafe long
            AddDataPackageInterfaceDestroyedHandler(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.IDataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_Destroyed((global::Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.DataTransfer.DataPackage, object>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// IDataPackage form of the OperationCompleted registration. The handler type and the
        /// returned token handle match the class form.
        /// </summary>
        public static unsafe long
            AddDataPackageInterfaceOperationCompletedHandler(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.IDataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_OperationCompleted((global::Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.DataTransfer.DataPackage, global::Windows.ApplicationModel.DataTransfer.OperationCompletedEventArgs>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Reads Properties through the IDataPackage interface, so the handle may refer to any
        /// implementer of that interface.
        /// </summary>
        public static unsafe long
            GetDataPackageInterfaceProperties(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.IDataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Properties);
        }

        /// <summary>
        /// Reads RequestedOperation through the IDataPackage interface. The enum value is wrapped
        /// in a handle before it is returned.
        /// </summary>
        public static unsafe long
            GetDataPackageInterfaceRequestedOperation(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.ApplicationModel.DataTransfer.IDataPackage)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RequestedOperation);
        }
    }
}
