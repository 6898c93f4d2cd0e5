using System;
using System.Reflection;
using Windows.Foundation;
using Windows.Foundation.Collections;
#if WINDOWS_SYSTEM_NAMESPACE // unused; a Windows.System namespace would capture System.* inside the Windows stand-ins (README)
using Windows.System;
#endif
using Windows.Storage.Pickers;
using Windows.Storage.AccessCache;
using Windows.Storage;
using Windows.Storage.FileProperties;
using Windows.Storage.Search;
using Windows.Storage.Provider;
using Windows.Storage.Streams;
using Windows.UI;
using Windows.UI.Core;
using Windows.UI.Popups;

namespace UnityEngine.Internal
{
    using Object = System.Object;
    public static partial class AutomationGridInterop
    {
        /// <summary>
        /// Calls an event accessor by its metadata name through reflection. This lets the caller
        /// get the value an add accessor returns, which C# `+=` syntax discards. The lookup uses
        /// the accessor's parameter type. A wrong name or type makes GetRuntimeMethod return null,
        /// and the call then fails with NullReferenceException. Exceptions thrown inside the
        /// accessor arrive wrapped in TargetInvocationException.
        /// </summary>
        private static Object CallEventAccessor(Type declaringType, String accessorName, Object target, Type argumentType, Object argument)
        {
            // The argument is boxed into the object array, so a value type such as
            // EventRegistrationToken is passed as a copy. For a void accessor Invoke returns null,
            // and callers of the remove accessors ignore it.
            return declaringType.GetRuntimeMethod(accessorName, new Type[] { argumentType }).Invoke(target, new Object[] { argument });
        }

        /// <summary>
        /// Every entry point here has the same shape. `instance` is a handle to the target object,
        /// and `args` points to 8-byte argument slots. The result is a handle made by
        /// ObjectToGCHandle. An object argument arrives as a handle in a slot and is resolved with
        /// GCHandleToObject. A cast fails with InvalidCastException if a handle holds an object of
        /// another type.
        /// </summary>
        public unsafe static Int64 CreateFileQueryWithOptions2(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStorageFolderQueryOperations)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).CreateFileQueryWithOptions((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 CreateFolderQuery2(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStorageFolderQueryOperations)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).CreateFolderQuery());
        }

        public unsafe static Int64 CreateFolderQueryByKind(Int64 instance, Int64* args)
        {
            // Enum arguments are read as an Int32 from the first four bytes of the slot, not as
            // the whole Int64. C# converts any Int32 to the enum, so the value reaches the
            // platform exactly as given.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStorageFolderQueryOperations)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).CreateFolderQuery((CommonFolderQuery)(*((Int32*)(args)))));
        }

        public unsafe static Int64 CreateFolderQueryWithOptions2(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStorageFolderQueryOperations)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).CreateFolderQueryWithOptions((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 CreateItemQuery2(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStorageFolderQueryOperations)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).CreateItemQuery());
        }

        public unsafe static Int64 CreateItemQueryWithOptions2(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStorageFolderQueryOperations)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).CreateItemQueryWithOptions((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 GetFilesAsyncByKind(Int64 instance, Int64* args)
        {
            // The result is a handle to a pending async operation; the file list is only available
            // once that operation completes.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStorageFolderQueryOperations)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).GetFilesAsync((CommonFileQuery)(*((Int32*)(args)))));
        }

        public unsafe static Int64 GetFoldersAsyncByKind(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStorageFolderQueryOperations)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).GetFoldersAsync((CommonFolderQuery)(*((Int32*)(args)))));
        }

        public unsafe static Int64 GetIndexedStateAsync2(Int64 instance, Int64* args)
        {
            // The handle refers to the async operation, not to the indexed state itself.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStorageFolderQueryOperations)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).GetIndexedStateAsync());
        }

        public unsafe static Int64 IsCommonFileQuerySupported2(Int64 instance, Int64* args)
        {
            // The boolean answer also comes back as a handle from ObjectToGCHandle, not as a raw 0
            // or 1.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStorageFolderQueryOperations)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).IsCommonFileQuerySupported((CommonFileQuery)(*((Int32*)(args)))));
        }

        public unsafe static Int64 IsCommonFolderQuerySupported2(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStorageFolderQueryOperations)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).IsCommonFolderQuerySupported((CommonFolderQuery)(*((Int32*)(args)))));
        }

        public unsafe static Int64 GetSubfoldersAsync(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStorageFolderQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).GetFoldersAsync());
        }

        public unsafe static Int64 GetItemsAsync2(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStorageItemQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).GetItemsAsync());
        }

        public unsafe static Int64 AddContentsChangedHandler(Int64 instance, Int64* args)
        {
            // The add accessor returns the EventRegistrationToken for this subscription. It comes
            // back as a handle, and that token is what the matching remove method needs later.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(IStorageQueryResultBase), "add_ContentsChanged", (IStorageQueryResultBase)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<IStorageQueryResultBase, Object>), (TypedEventHandler<IStorageQueryResultBase, Object>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 AddOptionsChangedHandler(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(IStorageQueryResultBase), "add_OptionsChanged", (IStorageQueryResultBase)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<IStorageQueryResultBase, Object>), (TypedEventHandler<IStorageQueryResultBase, Object>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 ApplyNewQueryOptions2(Int64 instance, Int64* args)
        {
            ((IStorageQueryResultBase)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).ApplyNewQueryOptions((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            // Members with no result return -1 instead of a handle from ObjectToGCHandle.
            return -1;
        }

        public unsafe static Int64 GetFolder(Int64 instance, Int64* args)
        {
            // Folder is the folder the query was created on, returned as a new handle.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStorageQueryResultBase)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Folder);
        }

        public unsafe static Int64 GetCurrentQueryOptions2(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStorageQueryResultBase)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).GetCurrentQueryOptions());
        }

        public unsafe static Int64 RemoveContentsChangedHandler(Int64 instance, Int64* args)
        {
            // Unlike the add methods, the token is not passed as a handle. Slot 0 holds the
            // address of an EventRegistrationToken, so it is dereferenced twice here. That memory
            // must hold a token returned by the matching add call on the same object and event. It
            // must stay valid until this call returns.
            CallEventAccessor(typeof(IStorageQueryResultBase), "remove_ContentsChanged", (IStorageQueryResultBase)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(EventRegistrationToken), *((EventRegistrationToken*)(*((IntPtr*)(args)))));
            return -1;
        }

        public unsafe static Int64 RemoveOptionsChangedHandler(Int64 instance, Int64* args)
        {
            CallEventAccessor(typeof(IStorageQueryResultBase), "remove_OptionsChanged", (IStorageQueryResultBase)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(EventRegistrationToken), *((EventRegistrationToken*)(*((IntPtr*)(args)))));
            return -1;
        }

        public unsafe static Int64 GetApplicationSearchFilter(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).ApplicationSearchFilter);
        }

        public unsafe static Int64 GetDateStackOption(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).DateStackOption);
        }

        public unsafe static Int64 GetFileTypeFilter(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).FileTypeFilter);
        }

        public unsafe static Int64 GetFolderDepth(Int64 instance, Int64* args)
        {
            // FolderDepth is an enum, yet like every getter result here it is returned as a
            // handle, not as an integer.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).FolderDepth);
        }

        public unsafe static Int64 GetGroupPropertyName(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).GroupPropertyName);
        }

        public unsafe static Int64 GetIndexerOption(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).IndexerOption);
        }

        public unsafe static Int64 GetLanguage(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Language);
        }

        public unsafe static Int64 GetSortOrder(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).SortOrder);
        }

        public unsafe static Int64 GetUserSearchFilter(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).UserSearchFilter);
        }

        /// <summary>
        /// Property setters take the new value from slot 0 and return -1 like other void members.
        /// </summary>
        public unsafe static Int64 SetFolderDepth(Int64 instance, Int64* args)
        {
            ((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).FolderDepth = (FolderDepth)(*((Int32*)(args)));
            return -1;
        }

        public unsafe static Int64 SetIndexerOption(Int64 instance, Int64* args)
        {
            ((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).IndexerOption = (IndexerOption)(*((Int32*)(args)));
            return -1;
        }

        public unsafe static Int64 SaveToString2(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).SaveToString());
        }

        /// <summary>
        /// Takes two arguments. Slot 0 holds the PropertyPrefetchOptions value in its first four
        /// bytes. Slot 1, at byte offset 8, holds a handle to the list of property names. For
        /// example, with args at address A, the options are read from A and the list handle from A
        /// + 8.
        /// </summary>
        public unsafe static Int64 SetPropertyPrefetch2(Int64 instance, Int64* args)
        {
            ((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).SetPropertyPrefetch((PropertyPrefetchOptions)(*((Int32*)(args))), (IIterable<String>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((Int64*)((IntPtr)args + 8)))));
            return -1;
        }

        public unsafe static Int64 AddFileQueryContentsChanged(Int64 instance, Int64* args)
        {
            // The handler type given to the lookup is TypedEventHandler<IStorageQueryResultBase,
            // Object>, even on StorageFileQueryResult. That is the delegate type these events use
            // on the concrete result classes as well as on the base interface.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(StorageFileQueryResult), "add_ContentsChanged", (StorageFileQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<IStorageQueryResultBase, Object>), (TypedEventHandler<IStorageQueryResultBase, Object>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 AddFileQueryOptionsChanged(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(StorageFileQueryResult), "add_OptionsChanged", (StorageFileQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<IStorageQueryResultBase, Object>), (TypedEventHandler<IStorageQueryResultBase, Object>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 ApplyFileQueryOptions(Int64 instance, Int64* args)
        {
            ((StorageFileQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).ApplyNewQueryOptions((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            return -1;
        }

        public unsafe static Int64 GetFileQueryFolder(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((StorageFileQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Folder);
        }

        public unsafe static Int64 GetFileQueryCurrentOptions(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((StorageFileQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).GetCurrentQueryOptions());
        }

        public unsafe static Int64 GetFileQueryFiles(Int64 instance, Int64* args)
        {
            // Returns a handle to the async operation that yields the files, not to the file list
            // itself.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((StorageFileQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).GetFilesAsync());
        }

        public unsafe static Int64 RemoveFileQueryContentsChanged(Int64 instance, Int64* args)
        {
            CallEventAccessor(typeof(StorageFileQueryResult), "remove_ContentsChanged", (StorageFileQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(EventRegistrationToken), *((EventRegistrationToken*)(*((IntPtr*)(args)))));
            return -1;
        }

        public unsafe static Int64 RemoveFileQueryOptionsChanged(Int64 instance, Int64* args)
        {
            CallEventAccessor(typeof(StorageFileQueryResult), "remove_OptionsChanged", (StorageFileQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(EventRegistrationToken), *((EventRegistrationToken*)(*((IntPtr*)(args)))));
            return -1;
        }

        public unsafe static Int64 AddFolderQueryContentsChanged(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(StorageFolderQueryResult), "add_ContentsChanged", (StorageFolderQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<IStorageQueryResultBase, Object>), (TypedEventHandler<IStorageQueryResultBase, Object>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 AddFolderQueryOptionsChanged(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(StorageFolderQueryResult), "add_OptionsChanged", (StorageFolderQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<IStorageQueryResultBase, Object>), (TypedEventHandler<IStorageQueryResultBase, Object>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 ApplyFolderQueryOptions(Int64 instance, Int64* args)
        {
            ((StorageFolderQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).ApplyNewQueryOptions((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            return -1;
        }

        public unsafe static Int64 GetFolderQueryFolder(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((StorageFolderQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Folder);
        }

        public unsafe static Int64 GetFolderQueryCurrentOptions(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((StorageFolderQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).GetCurrentQueryOptions());
        }

        public unsafe static Int64 GetFolderQuerySubfolders(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((StorageFolderQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).GetFoldersAsync());
        }

        public unsafe static Int64 RemoveFolderQueryContentsChanged(Int64 instance, Int64* args)
        {
            CallEventAccessor(typeof(StorageFolderQueryResult), "remove_ContentsChanged", (StorageFolderQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(EventRegistrationToken), *((EventRegistrationToken*)(*((IntPtr*)(args)))));
            return -1;
        }

        public unsafe static Int64 RemoveFolderQueryOptionsChanged(Int64 instance, Int64* args)
        {
            CallEventAccessor(typeof(StorageFolderQueryResult), "remove_OptionsChanged", (StorageFolderQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(EventRegistrationToken), *((EventRegistrationToken*)(*((IntPtr*)(args)))));
            return -1;
        }

        public unsafe static Int64 AddItemQueryContentsChanged(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(StorageItemQueryResult), "add_ContentsChanged", (StorageItemQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<IStorageQueryResultBase, Object>), (TypedEventHandler<IStorageQueryResultBase, Object>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 AddItemQueryOptionsChanged(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(StorageItemQueryResult), "add_OptionsChanged", (StorageItemQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<IStorageQueryResultBase, Object>), (TypedEventHandler<IStorageQueryResultBase, Object>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 ApplyItemQueryOptions(Int64 instance, Int64* args)
        {
            ((StorageItemQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).ApplyNewQueryOptions((QueryOptions)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
            return -1;
        }

        public unsafe static Int64 GetItemQueryFolder(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((StorageItemQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Folder);
        }

        public unsafe static Int64 GetItemQueryCurrentOptions(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((StorageItemQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).GetCurrentQueryOptions());
        }

        public unsafe static Int64 GetItemQueryItems(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((StorageItemQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).GetItemsAsync());
        }

        public unsafe static Int64 RemoveItemQueryContentsChanged(Int64 instance, Int64* args)
        {
            CallEventAccessor(typeof(StorageItemQueryResult), "remove_ContentsChanged", (StorageItemQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(EventRegistrationToken), *((EventRegistrationToken*)(*((IntPtr*)(args)))));
            return -1;
        }

        public unsafe static Int64 RemoveItemQueryOptionsChanged(Int64 instance, Int64* args)
        {
            CallEventAccessor(typeof(StorageItemQueryResult), "remove_OptionsChanged", (StorageItemQueryResult)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(EventRegistrationToken), *((EventRegistrationToken*)(*((IntPtr*)(args)))));
            return -1;
        }

        public unsafe static Int64 OpenSequentialRead(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IInputStreamReference)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).OpenSequentialReadAsync());
        }

        public unsafe static Int64 FlushOutputStream(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IOutputStream)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).FlushAsync());
        }

        public unsafe static Int64 CloneRandomAccessStream(Int64 instance, Int64* args)
        {
            // CloneStream gives a separate stream object, so the caller receives a handle distinct
            // from the one for the source stream.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IRandomAccessStream)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).CloneStream());
        }

        public unsafe static Int64 GetCanRead(Int64 instance, Int64* args)
        {
            // The capability flag comes back as a handle, like the other property values.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IRandomAccessStream)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).CanRead);
        }

        public unsafe static Int64 GetCanWrite(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IRandomAccessStream)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).CanWrite);
        }

        public unsafe static Int64 OpenReadFromReference(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IRandomAccessStreamReference)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).OpenReadAsync());
        }

        public unsafe static Int64 CreateStreamReferenceFromFile(Int64 instance, Int64* args)
        {
            // Static factories ignore `instance`; their only input is the handle in slot 0.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(RandomAccessStreamReference.CreateFromFile((IStorageFile)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 CreateStreamReferenceFromStream(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(RandomAccessStreamReference.CreateFromStream((IRandomAccessStream)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 CreateStreamReferenceFromUri(Int64 instance, Int64* args)
        {
            // Windows.Foundation.Uri is spelled out because System is imported too, and a bare Uri
            // would be ambiguous.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(RandomAccessStreamReference.CreateFromUri((global::Windows.Foundation.Uri)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 OpenStreamReferenceRead(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((RandomAccessStreamReference)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).OpenReadAsync());
        }

        public unsafe static Int64 GetCursorType(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((CoreCursor)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Type);
        }

        public unsafe static Int64 AddAcceleratorKeyActivated(Int64 instance, Int64* args)
        {
            // Accelerator key handlers receive the CoreDispatcher as sender. The returned token
            // handle is what RemoveAcceleratorKeyActivated needs.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(CoreDispatcher), "add_AcceleratorKeyActivated", (CoreDispatcher)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<CoreDispatcher, AcceleratorKeyEventArgs>), (TypedEventHandler<CoreDispatcher, AcceleratorKeyEventArgs>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 GetCurrentPriority(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((CoreDispatcher)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).CurrentPriority);
        }

        /// <summary>
        /// HasThreadAccess tells whether the calling thread is this dispatcher's thread; the answer
        /// is returned as a handle.
        /// </summary>
        public unsafe static Int64 GetHasThreadAccess(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((CoreDispatcher)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).HasThreadAccess);
        }

        /// <summary>
        /// Depending on the CoreProcessEventsOption in slot 0, this call can keep dispatching and
        /// not return until StopProcessEvents is called.
        /// </summary>
        public unsafe static Int64 ProcessEvents2(Int64 instance, Int64* args)
        {
            ((CoreDispatcher)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).ProcessEvents((CoreProcessEventsOption)(*((Int32*)(args))));
            return -1;
        }

        /// <summary>
        /// The new priority is read from the first four bytes of slot 0.
        /// </summary>
        public unsafe static Int64 SetCurrentPriority(Int64 instance, Int64* args)
        {
            ((CoreDispatcher)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).CurrentPriority = (CoreDispatcherPriority)(*((Int32*)(args)));
            return -1;
        }

        public unsafe static Int64 RemoveAcceleratorKeyActivated(Int64 instance, Int64* args)
        {
            CallEventAccessor(typeof(CoreDispatcher), "remove_AcceleratorKeyActivated", (CoreDispatcher)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(EventRegistrationToken), *((EventRegistrationToken*)(*((IntPtr*)(args)))));
            return -1;
        }

        public unsafe static Int64 RunAsync2(Int64 instance, Int64* args)
        {
            // Slot 0 holds the priority in its first four bytes. Slot 1, at byte offset 8, holds
            // the handle to the DispatchedHandler. The returned handle refers to the async action.
            // The handler runs later on the dispatcher's thread, not inside this call.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((CoreDispatcher)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).RunAsync((CoreDispatcherPriority)(*((Int32*)(args))), (DispatchedHandler)(WinRTBridge.GCHandledObjects.GCHandleToObject(*((Int64*)((IntPtr)args + 8))))));
        }

        public unsafe static Int64 RunIdleAsync2(Int64 instance, Int64* args)
        {
            // Only one slot is used here: the handle to the idle handler. It runs when the
            // dispatcher has no other queued work.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((CoreDispatcher)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).RunIdleAsync((IdleDispatchedHandler)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 ShouldYield2(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((CoreDispatcher)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).ShouldYield());
        }

        /// <summary>
        /// Same as ShouldYield2, but the priority to compare against is read from slot 0.
        /// </summary>
        public unsafe static Int64 ShouldYieldWithPriority(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((CoreDispatcher)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).ShouldYield((CoreDispatcherPriority)(*((Int32*)(args)))));
        }

        public unsafe static Int64 StopProcessEvents2(Int64 instance, Int64* args)
        {
            ((CoreDispatcher)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).StopProcessEvents();
            return -1;
        }

        public unsafe static Int64 AddInputEnabled(Int64 instance, Int64* args)
        {
            // Events on CoreIndependentInputSource use Object as the sender type. Their delegate
            // types therefore differ from the query-result events above, and the handle in slot 0
            // must hold exactly this delegate type.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(CoreIndependentInputSource), "add_InputEnabled", (CoreIndependentInputSource)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<Object, InputEnabledEventArgs>), (TypedEventHandler<Object, InputEnabledEventArgs>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 AddPointerCaptureLost(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(CoreIndependentInputSource), "add_PointerCaptureLost", (CoreIndependentInputSource)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<Object, PointerEventArgs>), (TypedEventHandler<Object, PointerEventArgs>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 AddPointerEntered(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(CoreIndependentInputSource), "add_PointerEntered", (CoreIndependentInputSource)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<Object, PointerEventArgs>), (TypedEventHandler<Object, PointerEventArgs>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 AddPointerExited(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(CoreIndependentInputSource), "add_PointerExited", (CoreIndependentInputSource)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<Object, PointerEventArgs>), (TypedEventHandler<Object, PointerEventArgs>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 AddPointerMoved(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(CoreIndependentInputSource), "add_PointerMoved", (CoreIndependentInputSource)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<Object, PointerEventArgs>), (TypedEventHandler<Object, PointerEventArgs>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 AddPointerPressed(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(CoreIndependentInputSource), "add_PointerPressed", (CoreIndependentInputSource)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<Object, PointerEventArgs>), (TypedEventHandler<Object, PointerEventArgs>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 AddPointerReleased(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(CoreIndependentInputSource), "add_PointerReleased", (CoreIndependentInputSource)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<Object, PointerEventArgs>), (TypedEventHandler<Object, PointerEventArgs>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 AddPointerWheelChanged(Int64 instance, Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(CallEventAccessor(typeof(CoreIndependentInputSource), "add_PointerWheelChanged", (CoreIndependentInputSource)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance)), typeof(TypedEventHandler<Object, PointerEventArgs>), (TypedEventHandler<Object, PointerEventArgs>)(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
        }

        public unsafe static Int64 GetDispatcher(Int64 instance, Int64* args)
        {
            // Returns a handle to the input source's dispatcher, which the CoreDispatcher methods
            // above accept as `instance`.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((CoreIndependentInputSource)(WinRTBridge.GCHandledObjects.GCHandleToObject(instance))).Dispatcher);
        }
    } // class AutomationGridInterop
} // namespace UnityEngine.Internal
