// Stand-in for the Windows Runtime (Windows.ApplicationModel.DataTransfer): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.
using Windows.Foundation;

namespace Windows.ApplicationModel.DataTransfer
{
	public sealed partial class DataPackage
	{
		public WinRTEvent<TypedEventHandler<DataPackage, object>> Destroyed { get; set; } = new WinRTEvent<TypedEventHandler<DataPackage, object>>();
		public WinRTEvent<TypedEventHandler<DataPackage, OperationCompletedEventArgs>> OperationCompleted { get; set; } = new WinRTEvent<TypedEventHandler<DataPackage, OperationCompletedEventArgs>>();
		public DataPackageOperation RequestedOperation { get; set; }
		public object ResourceMap { get; set; }
		public EventRegistrationToken add_Destroyed(TypedEventHandler<DataPackage, object> handler)
		{
			return Destroyed.Add(handler);
		}
		public EventRegistrationToken add_OperationCompleted(TypedEventHandler<DataPackage, OperationCompletedEventArgs> handler)
		{
			return OperationCompleted.Add(handler);
		}
		/// <summary>
		/// Gives null here. Windows returns a read-only DataPackageView of the package's contents,
		/// so a caller that reads the view gets nothing.
		/// </summary>
		public object GetView()
		{
			return default(object);
		}
		public void put_RequestedOperation(DataPackageOperation value)
		{
			RequestedOperation = value;
		}
		/// <summary>
		/// These setters ignore their argument, so the link, bitmap, items or URI is not stored in
		/// the package. Windows stores each as a data format the share target can read.
		/// </summary>
		public void SetApplicationLink(Windows.Foundation.Uri uri)
		{
		}
		public void SetBitmap(Windows.Storage.Streams.RandomAccessStreamReference randomAccessStreamReference)
		{
		}
		/// <summary>
		/// Neither overload adds to the list that put_Data copies, so items given here never reach
		/// a DataRequest.
		/// </summary>
		public void SetStorageItems(Windows.Foundation.Collections.IIterable<Windows.Storage.IStorageItem> iterable, bool value)
		{
		}
		public void SetStorageItems(Windows.Foundation.Collections.IIterable<Windows.Storage.IStorageItem> iterable)
		{
		}
		public void SetUri(Windows.Foundation.Uri uri)
		{
		}
		public void SetWebLink(Windows.Foundation.Uri uri)
		{
		}
	}

	public enum DataPackageOperation
	{
	}

	public sealed partial class DataPackagePropertySet
	{
		public Windows.Foundation.Uri ApplicationListingUri { get; set; }
		public Windows.Foundation.Uri ContentSourceApplicationLink { get; set; }
		public Windows.Foundation.Uri ContentSourceWebLink { get; set; }
		public object Description { get; set; }
		public object FileTypes { get; set; }
		public Windows.UI.Color LogoBackgroundColor { get; set; }
		public object PackageFamilyName { get; set; }
		public Windows.Storage.Streams.IRandomAccessStreamReference Square30x30Logo { get; set; }
		public Windows.Storage.Streams.IRandomAccessStreamReference Thumbnail { get; set; }
		/// <summary>
		/// Empty here, while Windows removes every property from the set. First and GetView give
		/// null, where Windows gives an iterator and a read-only view.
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
		public void put_ApplicationListingUri(Windows.Foundation.Uri value)
		{
			ApplicationListingUri = value;
		}
		public void put_ContentSourceApplicationLink(Windows.Foundation.Uri value)
		{
			ContentSourceApplicationLink = value;
		}
		public void put_ContentSourceWebLink(Windows.Foundation.Uri value)
		{
			ContentSourceWebLink = value;
		}
		public void put_LogoBackgroundColor(Windows.UI.Color value)
		{
			LogoBackgroundColor = value;
		}
		public void put_Square30x30Logo(Windows.Storage.Streams.IRandomAccessStreamReference value)
		{
			Square30x30Logo = value;
		}
		public void put_Thumbnail(Windows.Storage.Streams.IRandomAccessStreamReference value)
		{
			Thumbnail = value;
		}
	}

	public partial class DataPackagePropertySetView
	{
		public object ApplicationListingUri { get; set; }
		public object ApplicationName { get; set; }
		public object ContentSourceApplicationLink { get; set; }
		public object ContentSourceWebLink { get; set; }
		public object Description { get; set; }
		public object FileTypes { get; set; }
		public object LogoBackgroundColor { get; set; }
		public object PackageFamilyName { get; set; }
		public object Square30x30Logo { get; set; }
		public object Thumbnail { get; set; }
		public object Title { get; set; }
		public object First()
		{
			return default(object);
		}
	}

	public partial class DataPackageView
	{
		public object AvailableFormats { get; set; }
		public object Properties { get; set; }
		public object RequestedOperation { get; set; }
		/// <summary>
		/// Every Get...Async here gives null. Windows gives an async operation that yields the
		/// package's data in that format.
		/// </summary>
		public object GetApplicationLinkAsync()
		{
			return default(object);
		}
		public object GetBitmapAsync()
		{
			return default(object);
		}
		public object GetHtmlFormatAsync()
		{
			return default(object);
		}
		public object GetResourceMapAsync()
		{
			return default(object);
		}
		public object GetRtfAsync()
		{
			return default(object);
		}
		public object GetStorageItemsAsync()
		{
			return default(object);
		}
		public object GetTextAsync()
		{
			return default(object);
		}
		public object GetUriAsync()
		{
			return default(object);
		}
		public object GetWebLinkAsync()
		{
			return default(object);
		}
		/// <summary>
		/// Does nothing here. In Windows it reports to the source app which operation the target
		/// performed.
		/// </summary>
		public void ReportOperationCompleted(DataPackageOperation dataPackageOperation)
		{
		}
	}

	public sealed partial class DataRequest
	{
		public object Deadline { get; set; }
	}

	public sealed partial class DataTransferManager
	{
		public WinRTEvent<TypedEventHandler<DataTransferManager, TargetApplicationChosenEventArgs>> TargetApplicationChosen { get; set; } = new WinRTEvent<TypedEventHandler<DataTransferManager, TargetApplicationChosenEventArgs>>();
		public EventRegistrationToken add_TargetApplicationChosen(TypedEventHandler<DataTransferManager, TargetApplicationChosenEventArgs> handler)
		{
			return TargetApplicationChosen.Add(handler);
		}
	}

	public partial interface IDataPackage
	{
		WinRTEvent<TypedEventHandler<DataPackage, object>> Destroyed { get; set; }
		WinRTEvent<TypedEventHandler<DataPackage, OperationCompletedEventArgs>> OperationCompleted { get; set; }
		object Properties { get; }
		DataPackageOperation RequestedOperation { get; set; }
		object ResourceMap { get; }
		EventRegistrationToken add_Destroyed(TypedEventHandler<DataPackage, object> handler);
		EventRegistrationToken add_OperationCompleted(TypedEventHandler<DataPackage, OperationCompletedEventArgs> handler);
		object GetView();
		void SetBitmap(Windows.Storage.Streams.RandomAccessStreamReference randomAccessStreamReference);
		void SetStorageItems(Windows.Foundation.Collections.IIterable<Windows.Storage.IStorageItem> iterable, bool value);
		void SetStorageItems(Windows.Foundation.Collections.IIterable<Windows.Storage.IStorageItem> iterable);
		void SetUri(Windows.Foundation.Uri uri);
	}

	public partial interface IDataPackage2
	{
		void SetApplicationLink(Windows.Foundation.Uri uri);
		void SetWebLink(Windows.Foundation.Uri uri);
	}

	public partial interface IDataPackagePropertySet
	{
		Windows.Foundation.Uri ApplicationListingUri { get; set; }
		object ApplicationName { get; }
		object Description { get; }
		object FileTypes { get; }
		Windows.Storage.Streams.IRandomAccessStreamReference Thumbnail { get; set; }
		object Title { get; }
	}

	public partial interface IDataPackagePropertySet2
	{
		Windows.Foundation.Uri ContentSourceApplicationLink { get; set; }
		Windows.Foundation.Uri ContentSourceWebLink { get; set; }
		Windows.UI.Color LogoBackgroundColor { get; set; }
		object PackageFamilyName { get; }
		Windows.Storage.Streams.IRandomAccessStreamReference Square30x30Logo { get; set; }
	}

	public partial interface IDataPackagePropertySetView
	{
		object ApplicationListingUri { get; }
		object ApplicationName { get; }
		object Description { get; }
		object FileTypes { get; }
		object Thumbnail { get; }
		object Title { get; }
	}

	public partial interface IDataPackagePropertySetView2
	{
		object ContentSourceApplicationLink { get; }
		object ContentSourceWebLink { get; }
		object LogoBackgroundColor { get; }
		object PackageFamilyName { get; }
		object Square30x30Logo { get; }
	}

	public partial interface IDataPackageView
	{
		object AvailableFormats { get; }
		object Properties { get; }
		object RequestedOperation { get; }
		object GetBitmapAsync();
		object GetHtmlFormatAsync();
		object GetResourceMapAsync();
		object GetRtfAsync();
		object GetStorageItemsAsync();
		object GetTextAsync();
		object GetUriAsync();
		void ReportOperationCompleted(DataPackageOperation dataPackageOperation);
	}

	public partial interface IDataPackageView2
	{
		object GetApplicationLinkAsync();
		object GetWebLinkAsync();
	}

	public partial interface IDataRequest
	{
		DataPackage Data { get; set; }
		object Deadline { get; }
		object GetDeferral();
	}

	public partial interface IDataRequestDeferral
	{
		void Complete();
	}

	public partial interface IDataRequestedEventArgs
	{
		object Request { get; }
	}

	public partial interface IDataTransferManager
	{
		WinRTEvent<TypedEventHandler<DataTransferManager, DataRequestedEventArgs>> DataRequested { get; set; }
		WinRTEvent<TypedEventHandler<DataTransferManager, TargetApplicationChosenEventArgs>> TargetApplicationChosen { get; set; }
		EventRegistrationToken add_DataRequested(TypedEventHandler<DataTransferManager, DataRequestedEventArgs> handler);
		EventRegistrationToken add_TargetApplicationChosen(TypedEventHandler<DataTransferManager, TargetApplicationChosenEventArgs> handler);
	}

	public partial class OperationCompletedEventArgs
	{
	}

	public partial class TargetApplicationChosenEventArgs
	{
	}
}
