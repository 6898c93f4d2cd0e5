// Stand-in for the Windows Runtime: the interfaces each runtime class implements, so that the native entry points (003) reach the stand-ins through their interface types; an interface member the class has under another type or form forwards to it, and one the class lacks gives the type's default unless a note says otherwise.
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.FileProperties;
using Windows.Storage.Search;
using Windows.Storage.Streams;
using Windows.UI.Xaml.Automation.Provider;
using Windows.UI.Xaml.Interop;

namespace Windows.ApplicationModel.DataTransfer
{
	public sealed partial class DataPackage : IDataPackage, IDataPackage2
	{
		object IDataPackage.Properties { get { return Properties; } }
	}

	public sealed partial class DataPackagePropertySet : IDataPackagePropertySet, IDataPackagePropertySet2
	{
		object IDataPackagePropertySet.ApplicationName { get { return ApplicationName; } }
		object IDataPackagePropertySet.Title { get { return Title; } }
	}

	public partial class DataPackagePropertySetView : IDataPackagePropertySetView, IDataPackagePropertySetView2
	{
	}

	public partial class DataPackageView : IDataPackageView, IDataPackageView2
	{
	}

	public sealed partial class DataRequest : IDataRequest
	{
		DataPackage IDataRequest.Data
		{
			get { return Data; }
			set { put_Data(value); }
		}

		object IDataRequest.GetDeferral()
		{
			return GetDeferral();
		}
	}

	public sealed partial class DataRequestDeferral : IDataRequestDeferral
	{
	}

	public sealed partial class DataRequestedEventArgs : IDataRequestedEventArgs
	{
		object IDataRequestedEventArgs.Request { get { return Request; } }
	}

	public sealed partial class DataTransferManager : IDataTransferManager
	{
	}
}

namespace Windows.Foundation
{
	public partial class Uri : IUriRuntimeClass, IUriRuntimeClassWithAbsoluteCanonicalUri, IStringable
	{
		/// <summary>
		/// These parts of the address always give null in this stub, while the Windows Uri reports
		/// the path, port, query, raw text, scheme, user name and the suspicious flag it found when
		/// parsing.
		/// </summary>
		object IUriRuntimeClass.Path { get { return null; } }
		object IUriRuntimeClass.Port { get { return null; } }
		object IUriRuntimeClass.Query { get { return null; } }
		object IUriRuntimeClass.QueryParsed { get { return null; } }
		object IUriRuntimeClass.RawUri { get { return null; } }
		object IUriRuntimeClass.SchemeName { get { return null; } }
		object IUriRuntimeClass.Suspicious { get { return null; } }
		object IUriRuntimeClass.UserName { get { return null; } }
	}
}

namespace Windows.Networking
{
	public partial class HostName : IStringable
	{
	}
}

namespace Windows.Networking.Sockets
{
	public partial class StreamSocket : IClosable
	{
	}

	public partial class StreamSocketInformation : IStreamSocketInformation, IStreamSocketInformation2
	{
	}

	public partial class StreamSocketListener : IStreamSocketListener, IClosable
	{
	}

	public partial class StreamSocketListenerConnectionReceivedEventArgs : IStreamSocketListenerConnectionReceivedEventArgs
	{
	}

	public partial class StreamSocketListenerControl : IStreamSocketListenerControl
	{
	}

	public partial class StreamSocketListenerInformation : IStreamSocketListenerInformation
	{
	}
}

namespace Windows.Security.Cryptography.Certificates
{
	public partial class Certificate : ICertificate
	{
	}

	public partial class ChainBuildingParameters : IChainBuildingParameters
	{
	}
}

namespace Windows.Storage
{
	public sealed partial class StorageFolder : IStorageFolder, IStorageFolderQueryOperations, IStorageItemProperties, IStorageItemProperties2
	{
		object IStorageFolder.GetFilesAsync()
		{
			return GetFilesAsync();
		}
	}

	public sealed partial class StorageFile : IStorageFile, IStorageItemProperties, IStorageItemProperties2, IRandomAccessStreamReference, IInputStreamReference
	{
		/// <summary>
		/// ContentType and the item properties below give null in this stub; Windows gives the
		/// file's MIME type, display name, display type, folder-relative id and a properties
		/// object.
		/// </summary>
		object IStorageFile.ContentType { get { return null; } }
		object IStorageFile.FileType { get { return System.IO.Path.GetExtension(path); } }
		object IStorageItemProperties.DisplayName { get { return null; } }
		object IStorageItemProperties.DisplayType { get { return null; } }
		object IStorageItemProperties.FolderRelativeId { get { return null; } }
		object IStorageItemProperties.Properties { get { return null; } }

		/// <summary>Under the same name; an existing file of that name is kept and the copy gets a unique name.</summary>
		object IStorageFile.CopyAsync(IStorageFolder storageFolder)
		{
			return CopyAsync((StorageFolder)storageFolder, Name, NameCollisionOption.GenerateUniqueName);
		}

		/// <summary>
		/// Replacing, moving and transacted writing do nothing in this stub and hand back null
		/// instead of an operation, while Windows carries them out on the file.
		/// </summary>
		object IStorageFile.CopyAndReplaceAsync(IStorageFile storageFile)
		{
			return null;
		}

		object IStorageFile.MoveAsync(IStorageFolder storageFolder)
		{
			return null;
		}

		object IStorageFile.MoveAndReplaceAsync(IStorageFile storageFile)
		{
			return null;
		}

		object IStorageFile.OpenAsync(FileAccessMode fileAccessMode)
		{
			return OpenAsync(fileAccessMode);
		}

		object IStorageFile.OpenTransactedWriteAsync()
		{
			return null;
		}

		/// <summary>
		/// No thumbnail is made in this stub; Windows returns an operation yielding a thumbnail
		/// image.
		/// </summary>
		object IStorageItemProperties.GetThumbnailAsync(ThumbnailMode thumbnailMode)
		{
			return null;
		}

		object IStorageItemProperties2.GetScaledImageAsThumbnailAsync(ThumbnailMode thumbnailMode)
		{
			return null;
		}

		/// <summary>
		/// Opens for reading and writing, whereas in Windows the read references open a stream only
		/// for reading.
		/// </summary>
		object IRandomAccessStreamReference.OpenReadAsync()
		{
			return OpenAsync(FileAccessMode.ReadWrite);
		}

		object IInputStreamReference.OpenSequentialReadAsync()
		{
			return OpenAsync(FileAccessMode.ReadWrite);
		}
	}
}

namespace Windows.Storage.FileProperties
{
	public partial class StorageItemContentProperties : IStorageItemContentProperties, IStorageItemExtraProperties
	{
	}
}

namespace Windows.Storage.Search
{
	public partial class QueryOptions : IQueryOptions
	{
		void IQueryOptions.put_ApplicationSearchFilter(string value)
		{
			ApplicationSearchFilter = value;
		}

		void IQueryOptions.put_DateStackOption(DateStackOption value)
		{
			DateStackOption = value;
		}

		void IQueryOptions.put_FolderDepth(FolderDepth value)
		{
			FolderDepth = value;
		}

		void IQueryOptions.put_IndexerOption(IndexerOption value)
		{
			IndexerOption = value;
		}

		void IQueryOptions.put_Language(string value)
		{
			Language = value;
		}

		void IQueryOptions.put_UserSearchFilter(string value)
		{
			UserSearchFilter = value;
		}
	}

	public sealed partial class StorageFileQueryResult : IStorageFileQueryResult
	{
	}

	public sealed partial class StorageFolderQueryResult : IStorageFolderQueryResult
	{
	}

	public sealed partial class StorageItemQueryResult : IStorageItemQueryResult
	{
	}
}

namespace Windows.Storage.Streams
{
	public partial class RandomAccessStreamReference : IRandomAccessStreamReference
	{
	}

	internal sealed partial class FileRandomAccessStream : IClosable
	{
		void IClosable.Close()
		{
			Dispose();
		}
	}
}

namespace Windows.UI.Core
{
	public partial class CoreCursor : ICoreCursor
	{
	}

	public sealed partial class CoreDispatcher : ICoreDispatcher, ICoreDispatcherWithTaskPriority, ICoreAcceleratorKeys
	{
		object ICoreDispatcher.RunAsync(CoreDispatcherPriority coreDispatcherPriority, DispatchedHandler dispatchedHandler)
		{
			return RunAsync(coreDispatcherPriority, dispatchedHandler);
		}
	}

	public sealed partial class CoreIndependentInputSource : ICoreInputSourceBase, ICorePointerInputSource
	{
	}
}

namespace Windows.UI.Xaml
{
	public partial class DependencyObject : IDependencyObject
	{
	}

	public partial class DependencyProperty : IDependencyProperty
	{
		object IDependencyProperty.GetMetadata(TypeName typeName)
		{
			return GetMetadata(typeName);
		}
	}

	public partial class FrameworkElement : IFrameworkElement, IFrameworkElement2, IFrameworkElementOverrides
	{
		EventRegistrationToken IFrameworkElement.add_LayoutUpdated(Windows.Foundation.EventHandler<object> handler)
		{
			return LayoutUpdated.Add(handler);
		}

		EventRegistrationToken IFrameworkElement.add_Loaded(RoutedEventHandler handler)
		{
			return Loaded.Add(handler);
		}

		EventRegistrationToken IFrameworkElement.add_SizeChanged(SizeChangedEventHandler handler)
		{
			return SizeChanged.Add(handler);
		}

		EventRegistrationToken IFrameworkElement.add_Unloaded(RoutedEventHandler handler)
		{
			return Unloaded.Add(handler);
		}

		EventRegistrationToken IFrameworkElement2.add_DataContextChanged(TypedEventHandler<FrameworkElement, DataContextChangedEventArgs> handler)
		{
			return DataContextChanged.Add(handler);
		}

		/// <summary>The stand-in lays out no children: the element takes the size it is given and asks for none.</summary>
		object IFrameworkElementOverrides.ArrangeOverride(Size size)
		{
			return size;
		}

		object IFrameworkElementOverrides.MeasureOverride(Size size)
		{
			return new Size();
		}

		void IFrameworkElementOverrides.OnApplyTemplate()
		{
		}
	}

	public partial class PropertyMetadata : IPropertyMetadata
	{
		object IPropertyMetadata.CreateDefaultValueCallback { get { return CreateDefaultValueCallback; } }
	}

	public partial class PropertyPath : IPropertyPath
	{
	}

	public partial class ResourceDictionary : IResourceDictionary
	{
	}

	public partial class SetterBase : ISetterBase
	{
	}

	public sealed partial class SetterBaseCollection : ISetterBaseCollection
	{
	}

	public partial class Style : IStyle
	{
	}

	public partial class UIElement : IUIElement, IUIElement2, IUIElementOverrides
	{
		object IUIElementOverrides.FindSubElementsForTouchTargeting(Point point, Rect rect)
		{
			return null;
		}

		object IUIElementOverrides.OnCreateAutomationPeer()
		{
			return null;
		}

		void IUIElementOverrides.OnDisconnectVisualChildren()
		{
		}
	}
}

namespace Windows.UI.Xaml.Automation.Peers
{
	/// <summary>The overridable XCore members report what the element's own X members report.</summary>
	public partial class AutomationPeer : IAutomationPeer, IAutomationPeer2, IAutomationPeerOverrides, IAutomationPeerOverrides2, IAutomationPeerProtected
	{
		/// <summary>
		/// The direction is reversed from Windows, where each X method of an automation peer calls
		/// its XCore override.
		/// </summary>
		object IAutomationPeerOverrides.GetAcceleratorKeyCore()
		{
			return GetAcceleratorKey();
		}

		object IAutomationPeerOverrides.GetAccessKeyCore()
		{
			return GetAccessKey();
		}

		object IAutomationPeerOverrides.GetAutomationControlTypeCore()
		{
			return GetAutomationControlType();
		}

		object IAutomationPeerOverrides.GetAutomationIdCore()
		{
			return GetAutomationId();
		}

		object IAutomationPeerOverrides.GetBoundingRectangleCore()
		{
			return GetBoundingRectangle();
		}

		object IAutomationPeerOverrides.GetChildrenCore()
		{
			return GetChildren();
		}

		object IAutomationPeerOverrides.GetClassNameCore()
		{
			return GetClassName();
		}

		object IAutomationPeerOverrides.GetClickablePointCore()
		{
			return GetClickablePoint();
		}

		object IAutomationPeerOverrides.GetHelpTextCore()
		{
			return GetHelpText();
		}

		object IAutomationPeerOverrides.GetItemStatusCore()
		{
			return GetItemStatus();
		}

		object IAutomationPeerOverrides.GetItemTypeCore()
		{
			return GetItemType();
		}

		object IAutomationPeerOverrides.GetLabeledByCore()
		{
			return GetLabeledBy();
		}

		object IAutomationPeerOverrides.GetLiveSettingCore()
		{
			return GetLiveSetting();
		}

		object IAutomationPeerOverrides.GetLocalizedControlTypeCore()
		{
			return GetLocalizedControlType();
		}

		object IAutomationPeerOverrides.GetNameCore()
		{
			return GetName();
		}

		object IAutomationPeerOverrides.GetOrientationCore()
		{
			return GetOrientation();
		}

		object IAutomationPeerOverrides.GetPatternCore(PatternInterface patternInterface)
		{
			return GetPattern(patternInterface);
		}

		object IAutomationPeerOverrides.GetPeerFromPointCore(Point point)
		{
			return GetPeerFromPoint(point);
		}

		bool IAutomationPeerOverrides.HasKeyboardFocusCore()
		{
			return HasKeyboardFocus();
		}

		bool IAutomationPeerOverrides.IsContentElementCore()
		{
			return IsContentElement();
		}

		bool IAutomationPeerOverrides.IsControlElementCore()
		{
			return IsControlElement();
		}

		bool IAutomationPeerOverrides.IsEnabledCore()
		{
			return IsEnabled();
		}

		bool IAutomationPeerOverrides.IsKeyboardFocusableCore()
		{
			return IsKeyboardFocusable();
		}

		bool IAutomationPeerOverrides.IsOffscreenCore()
		{
			return IsOffscreen();
		}

		bool IAutomationPeerOverrides.IsPasswordCore()
		{
			return IsPassword();
		}

		bool IAutomationPeerOverrides.IsRequiredForFormCore()
		{
			return IsRequiredForForm();
		}

		void IAutomationPeerOverrides.SetFocusCore()
		{
			SetFocus();
		}

		object IAutomationPeerOverrides2.GetControlledPeersCore()
		{
			return GetControlledPeers();
		}

		void IAutomationPeerOverrides2.ShowContextMenuCore()
		{
			ShowContextMenu();
		}

		/// <summary>The peer a provider from ProviderFromPeer stands for; null for any other provider.</summary>
		object IAutomationPeerProtected.PeerFromProvider(IRawElementProviderSimple rawElementProviderSimple)
		{
			var provider = rawElementProviderSimple as PeerProvider;
			return provider == null ? null : provider.Peer;
		}

		object IAutomationPeerProtected.ProviderFromPeer(AutomationPeer automationPeer)
		{
			return new PeerProvider(automationPeer);
		}
	}

	/// <summary>What ProviderFromPeer hands out: the peer it stands for.</summary>
	internal sealed partial class PeerProvider : IRawElementProviderSimple
	{
		internal readonly AutomationPeer Peer;

		internal PeerProvider(AutomationPeer peer)
		{
			Peer = peer;
		}
	}
}

namespace Windows.UI.Xaml.Controls
{
	public partial class ColumnDefinition : IColumnDefinition
	{
	}

	public partial class Grid : IGrid
	{
	}

	public partial class Panel : IPanel
	{
	}

	public partial class RowDefinition : IRowDefinition
	{
	}

	public partial class SwapChainPanel : ISwapChainPanel
	{
	}

	public sealed partial class WebViewNavigationCompletedEventArgs : IWebViewNavigationCompletedEventArgs
	{
	}
}

namespace Windows.UI.Xaml.Data
{
	public partial class Binding : IBinding, IBinding2
	{
	}

	public partial class BindingExpression : IBindingExpression
	{
	}

	public partial class RelativeSource : IRelativeSource
	{
	}
}

namespace Windows.UI.Xaml.Input
{
	public sealed partial class Pointer : IPointer
	{
	}
}

namespace Windows.UI.Xaml.Media
{
	public partial class Brush : IBrush
	{
	}

	public partial class GeneralTransform : IGeneralTransform, IGeneralTransformOverrides
	{
		/// <summary>
		/// As with the automation peer, the core member forwards to the public one here, while in
		/// Windows the public Inverse and TransformBounds call InverseCore and TransformBoundsCore.
		/// </summary>
		object IGeneralTransformOverrides.InverseCore { get { return Inverse; } }

		object IGeneralTransformOverrides.TransformBoundsCore(Rect rect)
		{
			return TransformBounds(rect);
		}
	}

	public partial class Geometry : IGeometry
	{
	}

	public partial class RectangleGeometry : IRectangleGeometry
	{
	}
}
