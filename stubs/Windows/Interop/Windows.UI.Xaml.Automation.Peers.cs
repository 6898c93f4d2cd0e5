// Stand-in for the Windows Runtime (Windows.UI.Xaml.Automation.Peers): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.

namespace Windows.UI.Xaml.Automation.Peers
{
	/// <summary>
	/// AutomationEvents and PatternInterface have no named members here, unlike their Windows
	/// Runtime enums.
	/// </summary>
	public enum AutomationEvents
	{
	}

	public partial class AutomationPeer : Windows.UI.Xaml.DependencyObject
	{
		public AutomationPeer EventsSource { get; set; }
		/// <summary>
		/// Every Get... and Is... query on this peer gives null or false. The Windows Runtime
		/// forwards each one to its matching ...Core override.
		/// </summary>
		public object GetAcceleratorKey()
		{
			return default(object);
		}
		public object GetAccessKey()
		{
			return default(object);
		}
		public object GetAutomationControlType()
		{
			return default(object);
		}
		public object GetAutomationId()
		{
			return default(object);
		}
		public object GetBoundingRectangle()
		{
			return default(object);
		}
		public object GetChildren()
		{
			return default(object);
		}
		public object GetClassName()
		{
			return default(object);
		}
		public object GetClickablePoint()
		{
			return default(object);
		}
		public object GetControlledPeers()
		{
			return default(object);
		}
		public object GetHelpText()
		{
			return default(object);
		}
		public object GetItemStatus()
		{
			return default(object);
		}
		public object GetItemType()
		{
			return default(object);
		}
		public object GetLabeledBy()
		{
			return default(object);
		}
		public object GetLiveSetting()
		{
			return default(object);
		}
		public object GetLocalizedControlType()
		{
			return default(object);
		}
		public object GetName()
		{
			return default(object);
		}
		public object GetOrientation()
		{
			return default(object);
		}
		public object GetParent()
		{
			return default(object);
		}
		public object GetPattern(PatternInterface patternInterface)
		{
			return default(object);
		}
		public object GetPeerFromPoint(Windows.Foundation.Point point)
		{
			return default(object);
		}
		public bool HasKeyboardFocus()
		{
			return default(bool);
		}
		public void InvalidatePeer()
		{
		}
		public bool IsContentElement()
		{
			return default(bool);
		}
		public bool IsControlElement()
		{
			return default(bool);
		}
		public bool IsEnabled()
		{
			return default(bool);
		}
		public bool IsKeyboardFocusable()
		{
			return default(bool);
		}
		public bool IsOffscreen()
		{
			return default(bool);
		}
		public bool IsPassword()
		{
			return default(bool);
		}
		public bool IsRequiredForForm()
		{
			return default(bool);
		}
		/// <summary>
		/// ListenerExists gives null here, while the Windows Runtime returns a bool telling whether
		/// any client listens for that event.
		/// </summary>
		public static object ListenerExists(AutomationEvents automationEvents)
		{
			return default(object);
		}
		public void put_EventsSource(AutomationPeer value)
		{
			EventsSource = value;
		}
		/// <summary>
		/// RaiseAutomationEvent, RaisePropertyChangedEvent, SetFocus, SetParent and ShowContextMenu
		/// are empty in this stub. No event reaches automation clients, and neither focus nor
		/// parent changes.
		/// </summary>
		public void RaiseAutomationEvent(AutomationEvents automationEvents)
		{
		}
		public void RaisePropertyChangedEvent(Windows.UI.Xaml.Automation.AutomationProperty automationProperty, object value, object value2)
		{
		}
		public void SetFocus()
		{
		}
		public void SetParent(AutomationPeer automationPeer)
		{
		}
		public void ShowContextMenu()
		{
		}
	}

	public partial interface IAutomationPeer
	{
		AutomationPeer EventsSource { get; }
		object GetAcceleratorKey();
		object GetAccessKey();
		object GetAutomationControlType();
		object GetAutomationId();
		object GetBoundingRectangle();
		object GetChildren();
		object GetClassName();
		object GetClickablePoint();
		object GetHelpText();
		object GetItemStatus();
		object GetItemType();
		object GetLabeledBy();
		object GetLiveSetting();
		object GetLocalizedControlType();
		object GetName();
		object GetOrientation();
		object GetParent();
		object GetPattern(PatternInterface patternInterface);
		object GetPeerFromPoint(Windows.Foundation.Point point);
		bool HasKeyboardFocus();
		void InvalidatePeer();
		bool IsContentElement();
		bool IsControlElement();
		bool IsEnabled();
		bool IsKeyboardFocusable();
		bool IsOffscreen();
		bool IsPassword();
		bool IsRequiredForForm();
		void put_EventsSource(AutomationPeer value);
		void RaiseAutomationEvent(AutomationEvents automationEvents);
		void RaisePropertyChangedEvent(Windows.UI.Xaml.Automation.AutomationProperty automationProperty, object value, object value2);
		void SetFocus();
	}

	public partial interface IAutomationPeer2
	{
		object GetControlledPeers();
		void SetParent(AutomationPeer automationPeer);
		void ShowContextMenu();
	}

	public partial interface IAutomationPeerOverrides
	{
		object GetAcceleratorKeyCore();
		object GetAccessKeyCore();
		object GetAutomationControlTypeCore();
		object GetAutomationIdCore();
		object GetBoundingRectangleCore();
		object GetChildrenCore();
		object GetClassNameCore();
		object GetClickablePointCore();
		object GetHelpTextCore();
		object GetItemStatusCore();
		object GetItemTypeCore();
		object GetLabeledByCore();
		object GetLiveSettingCore();
		object GetLocalizedControlTypeCore();
		object GetNameCore();
		object GetOrientationCore();
		object GetPatternCore(PatternInterface patternInterface);
		object GetPeerFromPointCore(Windows.Foundation.Point point);
		bool HasKeyboardFocusCore();
		bool IsContentElementCore();
		bool IsControlElementCore();
		bool IsEnabledCore();
		bool IsKeyboardFocusableCore();
		bool IsOffscreenCore();
		bool IsPasswordCore();
		bool IsRequiredForFormCore();
		void SetFocusCore();
	}

	public partial interface IAutomationPeerOverrides2
	{
		object GetControlledPeersCore();
		void ShowContextMenuCore();
	}

	public partial interface IAutomationPeerProtected
	{
		object PeerFromProvider(Windows.UI.Xaml.Automation.Provider.IRawElementProviderSimple rawElementProviderSimple);
		object ProviderFromPeer(AutomationPeer automationPeer);
	}

	public enum PatternInterface
	{
	}
}
