/*
 * Exposes Windows Runtime certificate-chain settings, storage files and folders, their property
 * bags and search query options to a caller that holds objects only as long handles. Each method
 * resolves `instance` through GCHandledObjects.GCHandleToObject, casts it to one WinRT interface
 * or class, invokes one member, and turns any result back into a handle with ObjectToGCHandle, so
 * objects cross the boundary only as handles. Further arguments arrive in the `args` slots: enums
 * and flags are read from the start of a slot, and objects arrive as handles. Setters return -1
 * instead of a handle. Asynchronous members return the pending operation itself, which the caller
 * resolves and completes later.
 */
using WinRTBridge;

namespace UnityEngine.Internal
{
    public static unsafe partial class AutomationGridInterop
    {
        /// <summary>
        /// Reads the exclusive trust root collection of the chain-building parameters and does not
        /// read args. The cast requires the resolved object to implement IChainBuildingParameters,
        /// or C# throws InvalidCastException, and the same holds for every cast in this class. The
        /// returned long is the handle from ObjectToGCHandle, not the collection itself.
        /// </summary>
        public static long GetExclusiveTrustRoots(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.IChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).ExclusiveTrustRoots);
        }
        /// <summary>
        /// Flag getters like this one also pass the bool to ObjectToGCHandle. The caller gets a
        /// handle and must resolve it to read true or false; the returned long is not the flag
        /// itself.
        /// </summary>
        public static long GetNetworkRetrievalEnabled(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.IChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).NetworkRetrievalEnabled);
        }
        public static long GetRevocationCheckEnabled(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.IChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).RevocationCheckEnabled);
        }
        /// <summary>
        /// ValidationTimestamp is a Windows.Foundation.DateTime struct. Like the flags, it comes
        /// back wrapped as a handle, while SetValidationTimestamp below takes it by address.
        /// </summary>
        public static long GetValidationTimestamp(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.IChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).ValidationTimestamp);
        }
        /// <summary>
        /// Reads only the first byte of args[0] as a signed byte. Zero gives false and any other
        /// value gives true, so both 1 and 0xFF (−1 as sbyte) enable the setting. The other bytes
        /// of the slot are ignored, so the caller does not need to clear them.
        /// </summary>
        public static long SetAuthorityInformationAccessEnabled(long instance, long* args)
        {
            ((global::Windows.Security.Cryptography.Certificates.IChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).put_AuthorityInformationAccessEnabled(*(sbyte*)args != 0);
            // A setter produces no value, so -1 is returned in place of a handle. Every setter in
            // this class returns the same -1.
            return -1;
        }
        /// <summary>
        /// Decodes the flag the same single-byte way as SetAuthorityInformationAccessEnabled; for
        /// example, a first byte of 0 turns current-time validation off.
        /// </summary>
        public static long SetCurrentTimeValidationEnabled(long instance, long* args)
        {
            ((global::Windows.Security.Cryptography.Certificates.IChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).put_CurrentTimeValidationEnabled(*(sbyte*)args != 0);
            return -1;
        }
        public static long SetNetworkRetrievalEnabled(long instance, long* args)
        {
            ((global::Windows.Security.Cryptography.Certificates.IChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).put_NetworkRetrievalEnabled(*(sbyte*)args != 0);
            return -1;
        }
        public static long SetRevocationCheckEnabled(long instance, long* args)
        {
            ((global::Windows.Security.Cryptography.Certificates.IChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).put_RevocationCheckEnabled(*(sbyte*)args != 0);
            return -1;
        }
        /// <summary>
        /// Unlike the flag setters, args[0] holds an address. It is read as a native-sized pointer,
        /// and the DateTime struct at that address is copied into the setter. The caller must keep
        /// that memory valid until this call returns, and a slot holding zero would be dereferenced
        /// as a null address.
        /// </summary>
        public static long SetValidationTimestamp(long instance, long* args)
        {
            ((global::Windows.Security.Cryptography.Certificates.IChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).put_ValidationTimestamp(*(global::Windows.Foundation.DateTime*)*(nint*)args);
            return -1;
        }
        /// <summary>
        /// Both objects cross as handles: instance resolves to the source file, and args[0] to the
        /// file being replaced. The result is the handle of the pending copy operation, so the copy
        /// need not be finished when this method returns.
        /// </summary>
        public static long CopyAndReplaceFileAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile)GCHandledObjects.GCHandleToObject(instance)).CopyAndReplaceAsync(((global::Windows.Storage.IStorageFile)GCHandledObjects.GCHandleToObject(args[0]))));
        }
        /// <summary>
        /// Here args[0] must resolve to an IStorageFolder, not a file, because this overload copies
        /// into a destination folder; passing a file handle makes the cast fail.
        /// </summary>
        public static long CopyFileToFolderAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile)GCHandledObjects.GCHandleToObject(instance)).CopyAsync(((global::Windows.Storage.IStorageFolder)GCHandledObjects.GCHandleToObject(args[0]))));
        }
        public static long GetFileContentType(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile)GCHandledObjects.GCHandleToObject(instance)).ContentType);
        }
        public static long GetFileType(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile)GCHandledObjects.GCHandleToObject(instance)).FileType);
        }
        /// <summary>
        /// Mirrors CopyAndReplaceFileAsync but calls MoveAndReplaceAsync; the argument layout is
        /// the same, with args[0] as the file that the moved source replaces.
        /// </summary>
        public static long MoveAndReplaceFileAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile)GCHandledObjects.GCHandleToObject(instance)).MoveAndReplaceAsync(((global::Windows.Storage.IStorageFile)GCHandledObjects.GCHandleToObject(args[0]))));
        }
        public static long MoveFileToFolderAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile)GCHandledObjects.GCHandleToObject(instance)).MoveAsync(((global::Windows.Storage.IStorageFolder)GCHandledObjects.GCHandleToObject(args[0]))));
        }
        /// <summary>
        /// The access mode is read as a 32-bit int from the first four bytes of args[0] and cast to
        /// FileAccessMode. C# enum casts do no range check, so an int outside the named members
        /// reaches OpenAsync unchanged, and any rejection happens there.
        /// </summary>
        public static long OpenFileAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile)GCHandledObjects.GCHandleToObject(instance)).OpenAsync(((global::Windows.Storage.FileAccessMode)(*(int*)args))));
        }
        /// <summary>
        /// Takes no argument. The returned handle refers to the pending operation that yields the
        /// transacted write stream, not to the stream itself.
        /// </summary>
        public static long OpenFileTransactedWriteAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile)GCHandledObjects.GCHandleToObject(instance)).OpenTransactedWriteAsync());
        }
        /// <summary>
        /// These three IStorageFolder methods accept any object that implements the interface. The
        /// similarly named StorageFolder methods further down cast to the concrete class and fail
        /// for other implementers.
        /// </summary>
        public static long GetFolderFilesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFolder)GCHandledObjects.GCHandleToObject(instance)).GetFilesAsync());
        }
        public static long GetFolderSubfoldersAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFolder)GCHandledObjects.GCHandleToObject(instance)).GetFoldersAsync());
        }
        public static long GetFolderItemsAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFolder)GCHandledObjects.GCHandleToObject(instance)).GetItemsAsync());
        }
        /// <summary>
        /// Casting to IStorageItem lets this one entry point delete either a file handle or a
        /// folder handle.
        /// </summary>
        public static long DeleteStorageItemAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItem)GCHandledObjects.GCHandleToObject(instance)).DeleteAsync());
        }
        /// <summary>
        /// Same as DeleteStorageItemAsync, but takes a StorageDeleteOption from the first four
        /// bytes of args[0], read the same way as the enum in OpenFileAsync.
        /// </summary>
        public static long DeleteStorageItemWithOptionAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItem)GCHandledObjects.GCHandleToObject(instance)).DeleteAsync(((global::Windows.Storage.StorageDeleteOption)(*(int*)args))));
        }
        /// <summary>
        /// Attributes is a flags enum, and the combined value is wrapped as a handle instead of
        /// being returned as a raw integer.
        /// </summary>
        public static long GetStorageItemAttributes(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItem)GCHandledObjects.GCHandleToObject(instance)).Attributes);
        }
        public static long GetStorageItemDateCreated(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItem)GCHandledObjects.GCHandleToObject(instance)).DateCreated);
        }
        public static long GetStorageItemName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItem)GCHandledObjects.GCHandleToObject(instance)).Name);
        }
        public static long GetStorageItemPath(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItem)GCHandledObjects.GCHandleToObject(instance)).Path);
        }
        public static long GetStorageItemBasicPropertiesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItem)GCHandledObjects.GCHandleToObject(instance)).GetBasicPropertiesAsync());
        }
        /// <summary>
        /// Reads the requested StorageItemTypes value from args as a 32-bit int. The bool answer
        /// comes back as a handle, like the flag getters above.
        /// </summary>
        public static long IsStorageItemOfType(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItem)GCHandledObjects.GCHandleToObject(instance)).IsOfType(((global::Windows.Storage.StorageItemTypes)(*(int*)args))));
        }
        /// <summary>
        /// From here to GetItemThumbnailAsync the cast is to IStorageItemProperties, which supplies
        /// display names, display types and the property bag instead of the name and path members
        /// of IStorageItem.
        /// </summary>
        public static long GetItemDisplayName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItemProperties)GCHandledObjects.GCHandleToObject(instance)).DisplayName);
        }
        public static long GetItemDisplayType(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItemProperties)GCHandledObjects.GCHandleToObject(instance)).DisplayType);
        }
        public static long GetItemFolderRelativeId(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItemProperties)GCHandledObjects.GCHandleToObject(instance)).FolderRelativeId);
        }
        public static long GetItemProperties(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItemProperties)GCHandledObjects.GCHandleToObject(instance)).Properties);
        }
        /// <summary>
        /// The ThumbnailMode comes from the first four bytes of args[0] without a range check, and
        /// the handle returned is the pending thumbnail operation.
        /// </summary>
        public static long GetItemThumbnailAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItemProperties)GCHandledObjects.GCHandleToObject(instance)).GetThumbnailAsync(((global::Windows.Storage.FileProperties.ThumbnailMode)(*(int*)args))));
        }
        /// <summary>
        /// Uses IStorageItemProperties2, a separate interface, so an object that implements only
        /// IStorageItemProperties fails this cast even though GetItemThumbnailAsync accepts it. The
        /// ThumbnailMode is decoded as in GetItemThumbnailAsync.
        /// </summary>
        public static long GetItemScaledThumbnailAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItemProperties2)GCHandledObjects.GCHandleToObject(instance)).GetScaledImageAsThumbnailAsync(((global::Windows.Storage.FileProperties.ThumbnailMode)(*(int*)args))));
        }
        /// <summary>
        /// Methods from here to IsFolderOfType cast to the concrete StorageFolder class. The
        /// options object arrives as the handle in args[0] and must resolve to the QueryOptions
        /// class itself, and the bool result comes back as a handle.
        /// </summary>
        public static long AreFolderQueryOptionsSupported(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).AreQueryOptionsSupported(((global::Windows.Storage.Search.QueryOptions)GCHandledObjects.GCHandleToObject(args[0]))));
        }
        /// <summary>
        /// This parameterless overload, the CommonFileQuery overload and the QueryOptions overload
        /// below differ only in how they read args: not at all, the first four bytes as an enum, or
        /// the whole first slot as a handle.
        /// </summary>
        public static long CreateFolderFileQuery(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).CreateFileQuery());
        }
        public static long CreateFolderFileQueryWithCommonQuery(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).CreateFileQuery(((global::Windows.Storage.Search.CommonFileQuery)(*(int*)args))));
        }
        public static long CreateFolderFileQueryWithOptions(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).CreateFileQueryWithOptions(((global::Windows.Storage.Search.QueryOptions)GCHandledObjects.GCHandleToObject(args[0]))));
        }
        /// <summary>
        /// Folder queries use the same three argument forms as the file queries above, with
        /// CommonFolderQuery as the enum.
        /// </summary>
        public static long CreateFolderFolderQuery(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).CreateFolderQuery());
        }
        public static long CreateFolderFolderQueryWithCommonQuery(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).CreateFolderQuery(((global::Windows.Storage.Search.CommonFolderQuery)(*(int*)args))));
        }
        public static long CreateFolderFolderQueryWithOptions(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).CreateFolderQueryWithOptions(((global::Windows.Storage.Search.QueryOptions)GCHandledObjects.GCHandleToObject(args[0]))));
        }
        /// <summary>
        /// Item queries come in two forms here: a parameterless one, and one that takes a
        /// QueryOptions handle in args[0].
        /// </summary>
        public static long CreateFolderItemQuery(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).CreateItemQuery());
        }
        public static long CreateFolderItemQueryWithOptions(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).CreateItemQueryWithOptions(((global::Windows.Storage.Search.QueryOptions)GCHandledObjects.GCHandleToObject(args[0]))));
        }
        /// <summary>
        /// Makes the same WinRT DeleteAsync call as DeleteStorageItemAsync but through the
        /// StorageFolder class cast, so a file handle fails here while it succeeds there.
        /// </summary>
        public static long DeleteFolderAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).DeleteAsync());
        }
        public static long DeleteFolderWithOptionAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).DeleteAsync(((global::Windows.Storage.StorageDeleteOption)(*(int*)args))));
        }
        /// <summary>
        /// GetFolderAttributes through GetFolderProperties read the same members as the
        /// IStorageItem and IStorageItemProperties getters above, but accept only StorageFolder
        /// instances.
        /// </summary>
        public static long GetFolderAttributes(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).Attributes);
        }
        public static long GetFolderDateCreated(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).DateCreated);
        }
        public static long GetFolderDisplayName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).DisplayName);
        }
        public static long GetFolderDisplayType(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).DisplayType);
        }
        /// <summary>
        /// Not to be confused with GetItemFolderRelativeId: both read FolderRelativeId, but this
        /// one accepts only a StorageFolder.
        /// </summary>
        public static long GetFolderRelativeId(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).FolderRelativeId);
        }
        public static long GetFolderName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).Name);
        }
        public static long GetFolderPath(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).Path);
        }
        public static long GetFolderProperties(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).Properties);
        }
        public static long GetFolderBasicPropertiesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).GetBasicPropertiesAsync());
        }
        /// <summary>
        /// Each NoQuery and WithQuery pair maps to the parameterless overload and the
        /// CommonFileQuery or CommonFolderQuery overload of the StorageFolder method.
        /// GetFolderFilesAsync above reaches the parameterless one through IStorageFolder instead.
        /// </summary>
        public static long GetFolderFilesAsyncNoQuery(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).GetFilesAsync());
        }
        public static long GetFolderFilesAsyncWithQuery(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).GetFilesAsync(((global::Windows.Storage.Search.CommonFileQuery)(*(int*)args))));
        }
        public static long GetFolderSubfoldersAsyncNoQuery(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).GetFoldersAsync());
        }
        public static long GetFolderSubfoldersAsyncWithQuery(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).GetFoldersAsync(((global::Windows.Storage.Search.CommonFolderQuery)(*(int*)args))));
        }
        /// <summary>
        /// Returns a handle to the pending operation that reports the folder's index state and does
        /// not read args.
        /// </summary>
        public static long GetFolderIndexedStateAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).GetIndexedStateAsync());
        }
        public static long GetFolderItemsAsyncNoQuery(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).GetItemsAsync());
        }
        /// <summary>
        /// Thumbnail requests take the ThumbnailMode from the first four bytes of args[0]. The
        /// scaled variant calls GetScaledImageAsThumbnailAsync, and the one below calls
        /// GetThumbnailAsync.
        /// </summary>
        public static long GetFolderScaledThumbnailAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).GetScaledImageAsThumbnailAsync(((global::Windows.Storage.FileProperties.ThumbnailMode)(*(int*)args))));
        }
        public static long GetFolderThumbnailAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).GetThumbnailAsync(((global::Windows.Storage.FileProperties.ThumbnailMode)(*(int*)args))));
        }
        /// <summary>
        /// Support checks read the query enum from args and return the bool answer as a handle. The
        /// same int can then be passed in args to GetFolderFilesAsyncWithQuery or
        /// CreateFolderFileQueryWithCommonQuery.
        /// </summary>
        public static long IsFolderCommonFileQuerySupported(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).IsCommonFileQuerySupported(((global::Windows.Storage.Search.CommonFileQuery)(*(int*)args))));
        }
        public static long IsFolderCommonFolderQuerySupported(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).IsCommonFolderQuerySupported(((global::Windows.Storage.Search.CommonFolderQuery)(*(int*)args))));
        }
        public static long IsFolderOfType(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.StorageFolder)GCHandledObjects.GCHandleToObject(instance)).IsOfType(((global::Windows.Storage.StorageItemTypes)(*(int*)args))));
        }
        /// <summary>
        /// This block casts to the IStorageItemContentProperties interface, and each call returns a
        /// handle to a pending properties read; none of the four reads args.
        /// </summary>
        public static long GetContentDocumentPropertiesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.IStorageItemContentProperties)GCHandledObjects.GCHandleToObject(instance)).GetDocumentPropertiesAsync());
        }
        public static long GetContentImagePropertiesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.IStorageItemContentProperties)GCHandledObjects.GCHandleToObject(instance)).GetImagePropertiesAsync());
        }
        public static long GetContentMusicPropertiesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.IStorageItemContentProperties)GCHandledObjects.GCHandleToObject(instance)).GetMusicPropertiesAsync());
        }
        public static long GetContentVideoPropertiesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.IStorageItemContentProperties)GCHandledObjects.GCHandleToObject(instance)).GetVideoPropertiesAsync());
        }
        /// <summary>
        /// The IStorageItemExtraProperties methods take object arguments as handles: args[0] must
        /// resolve to an IIterable&lt;string&gt; of the property names to fetch.
        /// </summary>
        public static long RetrieveExtraPropertiesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.IStorageItemExtraProperties)GCHandledObjects.GCHandleToObject(instance)).RetrievePropertiesAsync(((global::Windows.Foundation.Collections.IIterable<System.String>)GCHandledObjects.GCHandleToObject(args[0]))));
        }
        public static long SaveExtraPropertiesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.IStorageItemExtraProperties)GCHandledObjects.GCHandleToObject(instance)).SavePropertiesAsync());
        }
        /// <summary>
        /// Here args[0] must resolve to an IIterable of IKeyValuePair&lt;string, object&gt;.
        /// SaveExtraPropertiesAsync above takes no argument and calls the parameterless overload.
        /// </summary>
        public static long SaveExtraPropertiesWithValuesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.IStorageItemExtraProperties)GCHandledObjects.GCHandleToObject(instance)).SavePropertiesAsync(((global::Windows.Foundation.Collections.IIterable<global::Windows.Foundation.Collections.IKeyValuePair<System.String, System.Object>>)GCHandledObjects.GCHandleToObject(args[0]))));
        }
        /// <summary>
        /// From here to SaveStoredExtraPropertiesWithValuesAsync the calls match the
        /// interface-based ones above but cast to the concrete StorageItemContentProperties class,
        /// so objects that implement only the interfaces fail the cast.
        /// </summary>
        public static long GetStoredContentDocumentPropertiesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.StorageItemContentProperties)GCHandledObjects.GCHandleToObject(instance)).GetDocumentPropertiesAsync());
        }
        public static long GetStoredContentImagePropertiesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.StorageItemContentProperties)GCHandledObjects.GCHandleToObject(instance)).GetImagePropertiesAsync());
        }
        public static long GetStoredContentMusicPropertiesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.StorageItemContentProperties)GCHandledObjects.GCHandleToObject(instance)).GetMusicPropertiesAsync());
        }
        public static long GetStoredContentVideoPropertiesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.StorageItemContentProperties)GCHandledObjects.GCHandleToObject(instance)).GetVideoPropertiesAsync());
        }
        /// <summary>
        /// As in RetrieveExtraPropertiesAsync, args[0] must resolve to an IIterable&lt;string&gt;
        /// of property names.
        /// </summary>
        public static long RetrieveStoredExtraPropertiesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.StorageItemContentProperties)GCHandledObjects.GCHandleToObject(instance)).RetrievePropertiesAsync(((global::Windows.Foundation.Collections.IIterable<System.String>)GCHandledObjects.GCHandleToObject(args[0]))));
        }
        public static long SaveStoredExtraPropertiesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.StorageItemContentProperties)GCHandledObjects.GCHandleToObject(instance)).SavePropertiesAsync());
        }
        public static long SaveStoredExtraPropertiesWithValuesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.FileProperties.StorageItemContentProperties)GCHandledObjects.GCHandleToObject(instance)).SavePropertiesAsync(((global::Windows.Foundation.Collections.IIterable<global::Windows.Foundation.Collections.IKeyValuePair<System.String, System.Object>>)GCHandledObjects.GCHandleToObject(args[0]))));
        }
        /// <summary>
        /// The getters from here to GetQueryUserSearchFilter read IQueryOptions members and wrap
        /// each value as a handle, whether a string, an enum or the FileTypeFilter collection; none
        /// of them reads args.
        /// </summary>
        public static long GetQueryApplicationSearchFilter(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)GCHandledObjects.GCHandleToObject(instance)).ApplicationSearchFilter);
        }
        public static long GetQueryDateStackOption(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)GCHandledObjects.GCHandleToObject(instance)).DateStackOption);
        }
        public static long GetQueryFileTypeFilter(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)GCHandledObjects.GCHandleToObject(instance)).FileTypeFilter);
        }
        /// <summary>
        /// FolderDepth is an enum that SetQueryFolderDepth below writes back from a 32-bit int in
        /// args.
        /// </summary>
        public static long GetQueryFolderDepth(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)GCHandledObjects.GCHandleToObject(instance)).FolderDepth);
        }
        public static long GetQueryGroupPropertyName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)GCHandledObjects.GCHandleToObject(instance)).GroupPropertyName);
        }
        public static long GetQueryIndexerOption(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)GCHandledObjects.GCHandleToObject(instance)).IndexerOption);
        }
        public static long GetQueryLanguage(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)GCHandledObjects.GCHandleToObject(instance)).Language);
        }
        public static long GetQuerySortOrder(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)GCHandledObjects.GCHandleToObject(instance)).SortOrder);
        }
        public static long GetQueryUserSearchFilter(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)GCHandledObjects.GCHandleToObject(instance)).UserSearchFilter);
        }
        /// <summary>
        /// Reads the depth from the first four bytes of args[0] and casts it to FolderDepth without
        /// a range check, so an unnamed value reaches put_FolderDepth unchanged.
        /// </summary>
        public static long SetQueryFolderDepth(long instance, long* args)
        {
            ((global::Windows.Storage.Search.IQueryOptions)GCHandledObjects.GCHandleToObject(instance)).put_FolderDepth(((global::Windows.Storage.Search.FolderDepth)(*(int*)args)));
            return -1;
        }
        /// <summary>
        /// Reads the IndexerOption the same way as the depth in SetQueryFolderDepth and returns the
        /// same -1.
        /// </summary>
        public static long SetQueryIndexerOption(long instance, long* args)
        {
            ((global::Windows.Storage.Search.IQueryOptions)GCHandledObjects.GCHandleToObject(instance)).put_IndexerOption(((global::Windows.Storage.Search.IndexerOption)(*(int*)args)));
            return -1;
        }
        /// <summary>
        /// Returns a handle to the string form of the options produced by SaveToString.
        /// </summary>
        public static long SaveQueryToString(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IQueryOptions)GCHandledObjects.GCHandleToObject(instance)).SaveToString());
        }
        /// <summary>
        /// The only method here that reads two slots. The PropertyPrefetchOptions enum comes from
        /// the first four bytes of args[0], and args[1] holds a handle to an
        /// IIterable&lt;string&gt; of property names. If the list were put in args[0] instead, part
        /// of its handle would be read as the enum.
        /// </summary>
        public static long SetQueryPropertyPrefetch(long instance, long* args)
        {
            ((global::Windows.Storage.Search.IQueryOptions)GCHandledObjects.GCHandleToObject(instance)).SetPropertyPrefetch(((global::Windows.Storage.FileProperties.PropertyPrefetchOptions)(*(int*)args)), ((global::Windows.Foundation.Collections.IIterable<System.String>)GCHandledObjects.GCHandleToObject(args[1])));
            return -1;
        }
        /// <summary>
        /// Casts to IStorageFileQueryResult, so instance must be a file query result, such as one
        /// returned by CreateFileQuery, and not a folder.
        /// </summary>
        public static long GetQueryResultFilesAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFileQueryResult)GCHandledObjects.GCHandleToObject(instance)).GetFilesAsync());
        }
        /// <summary>
        /// The IStorageFolderQueryOperations methods match the StorageFolder query methods above
        /// but go through the interface, so any implementer is accepted. The options handle in
        /// args[0] must still resolve to the QueryOptions class.
        /// </summary>
        public static long AreFolderQueryOperationsOptionsSupported(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)GCHandledObjects.GCHandleToObject(instance)).AreQueryOptionsSupported(((global::Windows.Storage.Search.QueryOptions)GCHandledObjects.GCHandleToObject(args[0]))));
        }
        public static long CreateFolderQueryOperationsFileQuery(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)GCHandledObjects.GCHandleToObject(instance)).CreateFileQuery());
        }
        /// <summary>
        /// Reads the CommonFileQuery value from the first four bytes of args[0], as in
        /// CreateFolderFileQueryWithCommonQuery.
        /// </summary>
        public static long CreateFolderQueryOperationsFileQueryWithCommonQuery(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.IStorageFolderQueryOperations)GCHandledObjects.GCHandleToObject(instance)).CreateFileQuery(((global::Windows.Storage.Search.CommonFileQuery)(*(int*)args))));
        }
    }
}
