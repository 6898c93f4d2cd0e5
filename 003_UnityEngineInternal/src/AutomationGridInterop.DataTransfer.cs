/*
 * Exposes WinRT data-transfer, async-status and URI members to callers that work only with 64-bit
 * handles and raw argument blocks. Every method follows one pattern: it resolves the `instance`
 * handle with GCHandledObjects.GCHandleToObject, casts it to one WinRT interface or class, and
 * invokes a single member, reading any arguments from consecutive 8-byte slots of `args`. A result
 * is passed back through GCHandledObjects.ObjectToGCHandle, and members with no result return -1L.
 * Handles produced here become the `instance` of later calls. A view from DataPackageGetView feeds
 * the PackageView methods, and an async operation handle feeds the AsyncInfo methods.
 */
using WinRTBridge;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;

namespace UnityEngine.Internal
{    
    public static unsafe partial class AutomationGridInterop
    {
        /// <summary>
        /// ResourceMap is read on each call and wrapped with ObjectToGCHandle, and `args` is not
        /// read. If the handle resolves to an object that lacks IDataPackage, the cast throws
        /// InvalidCastException. If it resolves to null, the member access throws
        /// NullReferenceException. Nothing in this class catches either exception, so both reach
        /// the caller of any method here.
        /// </summary>
        public static long DataPackageGetResourceMap(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackage)(GCHandledObjects.GCHandleToObject(instance))).ResourceMap);
        }

        /// <summary>
        /// GetView yields a read-only DataPackageView of this package. Its handle is the `instance`
        /// that the PackageView and PackageView2 methods expect, so reading back what was put into
        /// a package goes through this call first.
        /// </summary>
        public static long DataPackageGetView(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackage)(GCHandledObjects.GCHandleToObject(instance))).GetView());
        }

        /// <summary>
        /// Only the first 4 bytes of slot 0 are read, as an int, and cast to DataPackageOperation
        /// with no range check. Values outside the named members are therefore stored as given. The
        /// -1L return carries no data and only marks that there is no result to convert.
        /// </summary>
        public static long DataPackageSetRequestedOperation(long instance, long* args)
        {
            ((IDataPackage)(GCHandledObjects.GCHandleToObject(instance))).RequestedOperation = (global::Windows.ApplicationModel.DataTransfer.DataPackageOperation)(*(int*)args);
            return -1L;
        }

        /// <summary>
        /// Unlike the handle arguments elsewhere, slot 0 here holds a raw address. It is read as an
        /// IntPtr and dereferenced to copy out an EventRegistrationToken struct, which `-=` then
        /// uses to detach the handler registered under that token. The memory at that address must
        /// be valid during the call, and a zero address cannot be dereferenced.
        /// </summary>
        public static long DataPackageRemoveDestroyed(long instance, long* args)
        {
            ((IDataPackage)(GCHandledObjects.GCHandleToObject(instance))).Destroyed -= *(global::Windows.Foundation.EventRegistrationToken*)(*(System.IntPtr*)args);
            return -1L;
        }

        /// <summary>
        /// Uses the same token-by-address convention as DataPackageRemoveDestroyed, applied to the
        /// OperationCompleted event.
        /// </summary>
        public static long DataPackageRemoveOperationCompleted(long instance, long* args)
        {
            ((IDataPackage)(GCHandledObjects.GCHandleToObject(instance))).OperationCompleted -= *(global::Windows.Foundation.EventRegistrationToken*)(*(System.IntPtr*)args);
            return -1L;
        }

        /// <summary>
        /// Slot 0 is resolved and cast to the concrete RandomAccessStreamReference class rather
        /// than its interface. A handle to any other IRandomAccessStreamReference implementation
        /// therefore fails the cast. The Thumbnail and Square30x30Logo setters further down accept
        /// the interface instead.
        /// </summary>
        public static long DataPackageSetBitmap(long instance, long* args)
        {
            ((IDataPackage)(GCHandledObjects.GCHandleToObject(instance))).SetBitmap(((global::Windows.Storage.Streams.RandomAccessStreamReference)(GCHandledObjects.GCHandleToObject(*args))));
            return -1L;
        }

        /// <summary>
        /// Slot 0 must resolve to an IIterable of IStorageItem. This overload passes no read-only
        /// flag; DataPackageSetStorageItemsReadOnly is the variant that supplies one.
        /// </summary>
        public static long DataPackageSetStorageItems(long instance, long* args)
        {
            ((IDataPackage)(GCHandledObjects.GCHandleToObject(instance))).SetStorageItems(((global::Windows.Foundation.Collections.IIterable<global::Windows.Storage.IStorageItem>)(GCHandledObjects.GCHandleToObject(*args))));
            return -1L;
        }

        /// <summary>
        /// Two slots are used. `args + 1` advances by one long, which is 8 bytes, to slot 1, and
        /// only the first byte there is read, as an sbyte. Any nonzero byte counts as true, so 1
        /// and 255 both mark the items read-only. A flag written only into a later byte of the slot
        /// reads as false.
        /// </summary>
        public static long DataPackageSetStorageItemsReadOnly(long instance, long* args)
        {
            ((IDataPackage)(GCHandledObjects.GCHandleToObject(instance))).SetStorageItems(((global::Windows.Foundation.Collections.IIterable<global::Windows.Storage.IStorageItem>)(GCHandledObjects.GCHandleToObject(*args))), *(sbyte*)(args + 1) != 0);
            return -1L;
        }

        /// <summary>
        /// Slot 0 must resolve to a Windows.Foundation.Uri. An object of any other type, including
        /// other URI classes, fails the cast before SetUri runs.
        /// </summary>
        public static long DataPackageSetUri(long instance, long* args)
        {
            ((IDataPackage)(GCHandledObjects.GCHandleToObject(instance))).SetUri(((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(*args))));
            return -1L;
        }

        /// <summary>
        /// The instance is cast to IDataPackage2 rather than IDataPackage, so the package object
        /// must implement that second interface or the cast throws before the link is set.
        /// SetWebLink below has the same requirement.
        /// </summary>
        public static long DataPackageSetApplicationLink(long instance, long* args)
        {
            ((IDataPackage2)(GCHandledObjects.GCHandleToObject(instance))).SetApplicationLink(((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(*args))));
            return -1L;
        }

        public static long DataPackageSetWebLink(long instance, long* args)
        {
            ((IDataPackage2)(GCHandledObjects.GCHandleToObject(instance))).SetWebLink(((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(*args))));
            return -1L;
        }

        /// <summary>
        /// The PropertySet methods take a handle to an object implementing IDataPackagePropertySet.
        /// Each getter reads one property at call time and passes its value to ObjectToGCHandle
        /// unchanged, including when that value is null.
        /// </summary>
        public static long PropertySetGetApplicationListingUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySet)(GCHandledObjects.GCHandleToObject(instance))).ApplicationListingUri);
        }

        public static long PropertySetGetApplicationName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySet)(GCHandledObjects.GCHandleToObject(instance))).ApplicationName);
        }

        public static long PropertySetGetDescription(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySet)(GCHandledObjects.GCHandleToObject(instance))).Description);
        }

        /// <summary>
        /// The handle wraps whatever collection object FileTypes returns. Nothing here copies the
        /// strings element by element.
        /// </summary>
        public static long PropertySetGetFileTypes(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySet)(GCHandledObjects.GCHandleToObject(instance))).FileTypes);
        }

        public static long PropertySetGetThumbnail(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySet)(GCHandledObjects.GCHandleToObject(instance))).Thumbnail);
        }

        public static long PropertySetGetTitle(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySet)(GCHandledObjects.GCHandleToObject(instance))).Title);
        }

        /// <summary>
        /// The argument is resolved and cast before the setter runs, because C# evaluates the
        /// right-hand side before invoking the property setter. A wrong-typed handle therefore
        /// throws and leaves ApplicationListingUri unchanged.
        /// </summary>
        public static long PropertySetSetApplicationListingUri(long instance, long* args)
        {
            ((IDataPackagePropertySet)(GCHandledObjects.GCHandleToObject(instance))).ApplicationListingUri = ((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(*args)));
            return -1L;
        }

        /// <summary>
        /// Unlike DataPackageSetBitmap, this setter casts the argument to the
        /// IRandomAccessStreamReference interface, so any implementation of it is accepted.
        /// </summary>
        public static long PropertySetSetThumbnail(long instance, long* args)
        {
            ((IDataPackagePropertySet)(GCHandledObjects.GCHandleToObject(instance))).Thumbnail = ((global::Windows.Storage.Streams.IRandomAccessStreamReference)(GCHandledObjects.GCHandleToObject(*args)));
            return -1L;
        }

        /// <summary>
        /// The PropertySet2 methods cast to IDataPackagePropertySet2. A handle that works for the
        /// PropertySet methods can still fail here if the object does not also implement this
        /// interface.
        /// </summary>
        public static long PropertySet2GetContentSourceApplicationLink(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySet2)(GCHandledObjects.GCHandleToObject(instance))).ContentSourceApplicationLink);
        }

        public static long PropertySet2GetContentSourceWebLink(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySet2)(GCHandledObjects.GCHandleToObject(instance))).ContentSourceWebLink);
        }

        /// <summary>
        /// LogoBackgroundColor is a Windows.UI.Color struct. It goes through ObjectToGCHandle like
        /// any other result, so the caller receives the returned long rather than the color's
        /// bytes.
        /// </summary>
        public static long PropertySet2GetLogoBackgroundColor(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySet2)(GCHandledObjects.GCHandleToObject(instance))).LogoBackgroundColor);
        }

        public static long PropertySet2GetPackageFamilyName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySet2)(GCHandledObjects.GCHandleToObject(instance))).PackageFamilyName);
        }

        public static long PropertySet2GetSquare30x30Logo(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySet2)(GCHandledObjects.GCHandleToObject(instance))).Square30x30Logo);
        }

        public static long PropertySet2SetContentSourceApplicationLink(long instance, long* args)
        {
            ((IDataPackagePropertySet2)(GCHandledObjects.GCHandleToObject(instance))).ContentSourceApplicationLink = ((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(*args)));
            return -1L;
        }

        public static long PropertySet2SetContentSourceWebLink(long instance, long* args)
        {
            ((IDataPackagePropertySet2)(GCHandledObjects.GCHandleToObject(instance))).ContentSourceWebLink = ((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(*args)));
            return -1L;
        }

        /// <summary>
        /// The color is read by address. Slot 0 is an IntPtr to a Windows.UI.Color whose bytes are
        /// copied into the property. The getter above returns a value from ObjectToGCHandle
        /// instead, so its result is not in the form this setter reads and cannot be passed
        /// straight back.
        /// </summary>
        public static long PropertySet2SetLogoBackgroundColor(long instance, long* args)
        {
            ((IDataPackagePropertySet2)(GCHandledObjects.GCHandleToObject(instance))).LogoBackgroundColor = *(global::Windows.UI.Color*)(*(System.IntPtr*)args);
            return -1L;
        }

        /// <summary>
        /// Takes the interface type like the Thumbnail setter, so any IRandomAccessStreamReference
        /// implementation is accepted for the logo.
        /// </summary>
        public static long PropertySet2SetSquare30x30Logo(long instance, long* args)
        {
            ((IDataPackagePropertySet2)(GCHandledObjects.GCHandleToObject(instance))).Square30x30Logo = ((global::Windows.Storage.Streams.IRandomAccessStreamReference)(GCHandledObjects.GCHandleToObject(*args)));
            return -1L;
        }

        /// <summary>
        /// These mirror the PropertySet getters but cast to IDataPackagePropertySetView, the
        /// read-only side reached through a package view. None of the methods write to it.
        /// </summary>
        public static long PropertySetViewGetApplicationListingUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySetView)(GCHandledObjects.GCHandleToObject(instance))).ApplicationListingUri);
        }

        public static long PropertySetViewGetApplicationName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySetView)(GCHandledObjects.GCHandleToObject(instance))).ApplicationName);
        }

        public static long PropertySetViewGetDescription(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySetView)(GCHandledObjects.GCHandleToObject(instance))).Description);
        }

        public static long PropertySetViewGetFileTypes(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySetView)(GCHandledObjects.GCHandleToObject(instance))).FileTypes);
        }

        public static long PropertySetViewGetThumbnail(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySetView)(GCHandledObjects.GCHandleToObject(instance))).Thumbnail);
        }

        public static long PropertySetViewGetTitle(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySetView)(GCHandledObjects.GCHandleToObject(instance))).Title);
        }

        /// <summary>
        /// The View2 getters require IDataPackagePropertySetView2 on the same view-properties
        /// object.
        /// </summary>
        public static long PropertySetView2GetContentSourceApplicationLink(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySetView2)(GCHandledObjects.GCHandleToObject(instance))).ContentSourceApplicationLink);
        }

        public static long PropertySetView2GetContentSourceWebLink(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySetView2)(GCHandledObjects.GCHandleToObject(instance))).ContentSourceWebLink);
        }

        /// <summary>
        /// As with the writable property set, the Color struct is passed through ObjectToGCHandle
        /// rather than returned as raw bytes.
        /// </summary>
        public static long PropertySetView2GetLogoBackgroundColor(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySetView2)(GCHandledObjects.GCHandleToObject(instance))).LogoBackgroundColor);
        }

        public static long PropertySetView2GetPackageFamilyName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySetView2)(GCHandledObjects.GCHandleToObject(instance))).PackageFamilyName);
        }

        public static long PropertySetView2GetSquare30x30Logo(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackagePropertySetView2)(GCHandledObjects.GCHandleToObject(instance))).Square30x30Logo);
        }

        /// <summary>
        /// AvailableFormats holds the format identifiers present in the view. The handle wraps the
        /// collection the property returns.
        /// </summary>
        public static long PackageViewGetAvailableFormats(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackageView)(GCHandledObjects.GCHandleToObject(instance))).AvailableFormats);
        }

        public static long PackageViewGetProperties(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackageView)(GCHandledObjects.GCHandleToObject(instance))).Properties);
        }

        /// <summary>
        /// The RequestedOperation enum value is returned through ObjectToGCHandle.
        /// DataPackageSetRequestedOperation instead takes a raw int in slot 0, so reading and
        /// writing the operation use different representations.
        /// </summary>
        public static long PackageViewGetRequestedOperation(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackageView)(GCHandledObjects.GCHandleToObject(instance))).RequestedOperation);
        }

        /// <summary>
        /// Each Get...Async method starts the platform operation and returns a handle to the
        /// operation object without waiting for it to finish. The data is available only after that
        /// operation completes. WinRT async operations implement IAsyncInfo, so the returned handle
        /// can be passed to AsyncInfoGetStatus, AsyncInfoCancel and AsyncInfoClose.
        /// </summary>
        public static long PackageViewGetBitmapAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackageView)(GCHandledObjects.GCHandleToObject(instance))).GetBitmapAsync());
        }

        public static long PackageViewGetHtmlFormatAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackageView)(GCHandledObjects.GCHandleToObject(instance))).GetHtmlFormatAsync());
        }

        public static long PackageViewGetResourceMapAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackageView)(GCHandledObjects.GCHandleToObject(instance))).GetResourceMapAsync());
        }

        public static long PackageViewGetRtfAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackageView)(GCHandledObjects.GCHandleToObject(instance))).GetRtfAsync());
        }

        public static long PackageViewGetStorageItemsAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackageView)(GCHandledObjects.GCHandleToObject(instance))).GetStorageItemsAsync());
        }

        public static long PackageViewGetTextAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackageView)(GCHandledObjects.GCHandleToObject(instance))).GetTextAsync());
        }

        public static long PackageViewGetUriAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackageView)(GCHandledObjects.GCHandleToObject(instance))).GetUriAsync());
        }

        /// <summary>
        /// As in DataPackageSetRequestedOperation, the operation is read as an int from the first 4
        /// bytes of slot 0 and cast without a check. It is then reported back through the view.
        /// </summary>
        public static long PackageViewReportOperationCompleted(long instance, long* args)
        {
            ((IDataPackageView)(GCHandledObjects.GCHandleToObject(instance))).ReportOperationCompleted((global::Windows.ApplicationModel.DataTransfer.DataPackageOperation)(*(int*)args));
            return -1L;
        }

        /// <summary>
        /// The two link getters require IDataPackageView2 on the view object; a plain
        /// IDataPackageView fails the cast.
        /// </summary>
        public static long PackageView2GetApplicationLinkAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackageView2)(GCHandledObjects.GCHandleToObject(instance))).GetApplicationLinkAsync());
        }

        public static long PackageView2GetWebLinkAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataPackageView2)(GCHandledObjects.GCHandleToObject(instance))).GetWebLinkAsync());
        }

        /// <summary>
        /// The DataRequest methods act on the request obtained from
        /// DataRequestedEventArgsGetRequest. Data is the package that gets filled in for the share.
        /// </summary>
        public static long DataRequestGetData(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataRequest)(GCHandledObjects.GCHandleToObject(instance))).Data);
        }

        /// <summary>
        /// Deadline is a DateTimeOffset value and, like other struct results, is passed through
        /// ObjectToGCHandle. Work that may run past it is wrapped in a deferral from
        /// DataRequestGetDeferral.
        /// </summary>
        public static long DataRequestGetDeadline(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataRequest)(GCHandledObjects.GCHandleToObject(instance))).Deadline);
        }

        /// <summary>
        /// The returned deferral handle is the `instance` for DataRequestDeferralComplete. Complete
        /// is what signals the request is done, so a deferral that is taken but never completed
        /// keeps the request pending.
        /// </summary>
        public static long DataRequestGetDeferral(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataRequest)(GCHandledObjects.GCHandleToObject(instance))).GetDeferral());
        }

        /// <summary>
        /// The argument is cast to the concrete DataPackage class, so a handle to another
        /// IDataPackage implementation fails. The assignment replaces the package the request held.
        /// </summary>
        public static long DataRequestSetData(long instance, long* args)
        {
            ((IDataRequest)(GCHandledObjects.GCHandleToObject(instance))).Data = ((global::Windows.ApplicationModel.DataTransfer.DataPackage)(GCHandledObjects.GCHandleToObject(*args)));
            return -1L;
        }

        public static long DataRequestDeferralComplete(long instance, long* args)
        {
            ((IDataRequestDeferral)(GCHandledObjects.GCHandleToObject(instance))).Complete();
            return -1L;
        }

        /// <summary>
        /// The request handle returned here is the starting point for the DataRequest methods
        /// above.
        /// </summary>
        public static long DataRequestedEventArgsGetRequest(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataRequestedEventArgs)(GCHandledObjects.GCHandleToObject(instance))).Request);
        }

        /// <summary>
        /// add_DataRequested is called directly instead of `+=` so that the EventRegistrationToken
        /// it returns can be captured; that token comes back through ObjectToGCHandle. Slot 0 must
        /// resolve to a TypedEventHandler with exactly these type arguments, or the cast throws.
        /// </summary>
        public static long DataTransferManagerAddDataRequested(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataTransferManager)(GCHandledObjects.GCHandleToObject(instance))).add_DataRequested(((global::Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.DataTransfer.DataTransferManager, global::Windows.ApplicationModel.DataTransfer.DataRequestedEventArgs>)(GCHandledObjects.GCHandleToObject(*args)))));
        }

        public static long DataTransferManagerAddTargetApplicationChosen(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDataTransferManager)(GCHandledObjects.GCHandleToObject(instance))).add_TargetApplicationChosen(((global::Windows.Foundation.TypedEventHandler<global::Windows.ApplicationModel.DataTransfer.DataTransferManager, global::Windows.ApplicationModel.DataTransfer.TargetApplicationChosenEventArgs>)(GCHandledObjects.GCHandleToObject(*args)))));
        }

        /// <summary>
        /// The token is read by address from slot 0, not as a handle. The value returned by
        /// DataTransferManagerAddDataRequested therefore cannot be passed here as it is; slot 0
        /// must point at the token's bytes.
        /// </summary>
        public static long DataTransferManagerRemoveDataRequested(long instance, long* args)
        {
            ((IDataTransferManager)(GCHandledObjects.GCHandleToObject(instance))).DataRequested -= *(global::Windows.Foundation.EventRegistrationToken*)(*(System.IntPtr*)args);
            return -1L;
        }

        /// <summary>
        /// Uses the same by-address token convention as DataTransferManagerRemoveDataRequested, for
        /// the TargetApplicationChosen event.
        /// </summary>
        public static long DataTransferManagerRemoveTargetApplicationChosen(long instance, long* args)
        {
            ((IDataTransferManager)(GCHandledObjects.GCHandleToObject(instance))).TargetApplicationChosen -= *(global::Windows.Foundation.EventRegistrationToken*)(*(System.IntPtr*)args);
            return -1L;
        }

        public static long AsyncActionGetCompleted(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IAsyncAction)(GCHandledObjects.GCHandleToObject(instance))).Completed);
        }

        /// <summary>
        /// GetResults returns nothing for an action, so it is called only for its effect. Any
        /// exception it raises reaches the caller, because nothing here catches it.
        /// </summary>
        public static long AsyncActionGetResults(long instance, long* args)
        {
            ((IAsyncAction)(GCHandledObjects.GCHandleToObject(instance))).GetResults();
            return -1L;
        }

        /// <summary>
        /// Slot 0 must resolve to an AsyncActionCompletedHandler, and assigning it replaces the
        /// handler currently held.
        /// </summary>
        public static long AsyncActionSetCompleted(long instance, long* args)
        {
            ((IAsyncAction)(GCHandledObjects.GCHandleToObject(instance))).Completed = ((global::Windows.Foundation.AsyncActionCompletedHandler)(GCHandledObjects.GCHandleToObject(*args)));
            return -1L;
        }

        /// <summary>
        /// Cancel and Close accept any handle whose object implements IAsyncInfo, including the
        /// operation handles returned by the PackageView ...Async methods.
        /// </summary>
        public static long AsyncInfoCancel(long instance, long* args)
        {
            ((IAsyncInfo)(GCHandledObjects.GCHandleToObject(instance))).Cancel();
            return -1L;
        }

        public static long AsyncInfoClose(long instance, long* args)
        {
            ((IAsyncInfo)(GCHandledObjects.GCHandleToObject(instance))).Close();
            return -1L;
        }

        /// <summary>
        /// ErrorCode and Status are read at call time, so each result reflects the operation only
        /// at that moment, and polling means calling again.
        /// </summary>
        public static long AsyncInfoGetErrorCode(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IAsyncInfo)(GCHandledObjects.GCHandleToObject(instance))).ErrorCode);
        }

        public static long AsyncInfoGetStatus(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IAsyncInfo)(GCHandledObjects.GCHandleToObject(instance))).Status);
        }

        /// <summary>
        /// Close is reached through IClosable, so any object implementing that interface can be
        /// closed here, not only async operations.
        /// </summary>
        public static long ClosableClose(long instance, long* args)
        {
            ((IClosable)(GCHandledObjects.GCHandleToObject(instance))).Close();
            return -1L;
        }

        /// <summary>
        /// The string from IStringable.ToString is passed through ObjectToGCHandle like other
        /// results.
        /// </summary>
        public static long StringableToString(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IStringable)(GCHandledObjects.GCHandleToObject(instance))).ToString());
        }

        /// <summary>
        /// Equality is called through the IUriRuntimeClass interface on the instance, while the
        /// argument must be a concrete Windows.Foundation.Uri. The bool result is passed through
        /// ObjectToGCHandle, not returned directly as 0 or 1.
        /// </summary>
        public static long UriRuntimeClassEquals(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).Equals(((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(*args)))));
        }

        public static long UriRuntimeClassGetAbsoluteUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).AbsoluteUri);
        }

        public static long UriRuntimeClassGetDisplayUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).DisplayUri);
        }

        public static long UriRuntimeClassGetDomain(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).Domain);
        }

        public static long UriRuntimeClassGetExtension(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).Extension);
        }

        public static long UriRuntimeClassGetFragment(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).Fragment);
        }

        public static long UriRuntimeClassGetHost(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).Host);
        }

        /// <summary>
        /// Password and UserName are read as strings and passed out through ObjectToGCHandle, like
        /// the other URI parts.
        /// </summary>
        public static long UriRuntimeClassGetPassword(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).Password);
        }

        public static long UriRuntimeClassGetPath(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).Path);
        }

        /// <summary>
        /// Port is an int, and Suspicious further down is a bool. Both go through ObjectToGCHandle
        /// rather than being returned as the raw number.
        /// </summary>
        public static long UriRuntimeClassGetPort(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).Port);
        }

        public static long UriRuntimeClassGetQuery(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).Query);
        }

        public static long UriRuntimeClassGetQueryParsed(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).QueryParsed);
        }

        public static long UriRuntimeClassGetRawUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).RawUri);
        }

        public static long UriRuntimeClassGetSchemeName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).SchemeName);
        }

        public static long UriRuntimeClassGetSuspicious(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).Suspicious);
        }

        public static long UriRuntimeClassGetUserName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass)(GCHandledObjects.GCHandleToObject(instance))).UserName);
        }

        /// <summary>
        /// These two methods require IUriRuntimeClassWithAbsoluteCanonicalUri on the instance,
        /// which is a separate cast from the IUriRuntimeClass methods above.
        /// </summary>
        public static long UriWithCanonicalGetAbsoluteCanonicalUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClassWithAbsoluteCanonicalUri)(GCHandledObjects.GCHandleToObject(instance))).AbsoluteCanonicalUri);
        }

        public static long UriWithCanonicalGetDisplayIri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClassWithAbsoluteCanonicalUri)(GCHandledObjects.GCHandleToObject(instance))).DisplayIri);
        }

        /// <summary>
        /// Performs the same comparison as UriRuntimeClassEquals, but casts the instance to the
        /// concrete Windows.Foundation.Uri class, so both the instance and the argument must be of
        /// that class or a subclass. The Uri methods below likewise cast to the class directly
        /// rather than to an interface.
        /// </summary>
        public static long UriEquals2(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(instance))).Equals(((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(*args)))));
        }

        public static long UriGetAbsoluteCanonicalUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(instance))).AbsoluteCanonicalUri);
        }

        public static long UriGetAbsoluteUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(instance))).AbsoluteUri);
        }

        public static long UriGetDisplayIri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(instance))).DisplayIri);
        }

        public static long UriGetDisplayUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(instance))).DisplayUri);
        }

        public static long UriGetDomain(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(instance))).Domain);
        }

        public static long UriGetExtension(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(instance))).Extension);
        }

        public static long UriGetFragment(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(instance))).Fragment);
        }

        public static long UriGetHost(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(instance))).Host);
        }

        public static long UriGetPassword(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri)(GCHandledObjects.GCHandleToObject(instance))).Password);
        }
    }
}
