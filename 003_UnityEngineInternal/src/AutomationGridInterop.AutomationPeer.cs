/*
 * Exposes XAML automation peers, grid column definitions, column collections and Grid layout
 * members to native callers as flat static entries that all share one signature: a long handle for
 * the receiver and a pointer to 64-bit argument slots. Each entry resolves instance with
 * GCHandleToObject, casts it to the class or interface whose member it calls, reads any arguments
 * from args and makes exactly one call. Every entry with a result returns it through
 * ObjectToGCHandle, whether the result is an object, a struct, an enum or a bool, and every entry
 * without one returns -1. Static-property and attached-property entries never read instance. None
 * of these entries reads or writes a field of the class.
 */
namespace UnityEngine.Internal
{
	public static partial class AutomationGridInterop
	{
		/// <summary>
		/// The last five AutomationPeer entries (NativeBindingBlock11, 479732 to 479844), in the shape of
		/// the entries before them. The event kind is read from the truncated first slot, as in
		/// PeerListenerExists.
		/// </summary>
		public unsafe static long PeerRaiseAutomationEvent(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RaiseAutomationEvent((global::Windows.UI.Xaml.Automation.Peers.AutomationEvents)((int)args[0]));
			// The event kind keeps only the low 32 bits of slot 0, so a slot holding 0x1_0000_0002
			// raises the same event as one holding 2. Like every entry here whose member has no
			// result, it returns -1 instead of a handle.
			return -1;
		}
		/// <summary>
		/// args[0] is the AutomationProperty, args[1] the old value and args[2] the new one, all handles.
		/// </summary>
		public unsafe static long PeerRaisePropertyChanged(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RaisePropertyChangedEvent((global::Windows.UI.Xaml.Automation.AutomationProperty)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), WinRTBridge.GCHandledObjects.GCHandleToObject(args[2]));
			// Arguments are evaluated left to right, so the AutomationProperty cast on slot 0 runs
			// first. If that slot resolves to another type, InvalidCastException is thrown before
			// slots 1 and 2 are resolved and before any event is raised. The old and new values
			// are passed as plain objects, without a cast.
			return -1;
		}
		/// <summary>
		/// Only the peer handle is used and args is never read, so a caller may pass any pointer,
		/// including one to no slots.
		/// </summary>
		public unsafe static long PeerSetFocus(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetFocus();
			return -1;
		}
		/// <summary>
		/// Slot 0 must resolve to an AutomationPeer or the cast throws InvalidCastException. A slot
		/// that resolves to null passes the cast and reaches SetParent as null.
		/// </summary>
		public unsafe static long PeerSetParent(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetParent((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
			return -1;
		}
		/// <summary>
		/// Like PeerSetFocus, this reads nothing from args and hands back no result.
		/// </summary>
		public unsafe static long PeerShowContextMenu(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ShowContextMenu();
			return -1;
		}
		/// <summary>
		/// The IAutomationPeer entries (NativeBindingBlock12, 479872 to 480768): each is its class-side
		/// twin with the receiver cast to the interface.
		/// </summary>
		public unsafe static long PeerGetEventsSource(long instance, long* args)
		{
			// Twin of GetEventsSource.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).EventsSource);
		}
		/// <summary>
		/// The IAutomationPeer entries cast the receiver to the interface, not to the
		/// AutomationPeer class that PeerRaiseAutomationEvent and the entries before it use. An
		/// object that implements the interface without deriving from that class is accepted here,
		/// although the class-side cast would throw for it.
		/// </summary>
		public unsafe static long PeerGetAcceleratorKey(long instance, long* args)
		{
			// Twin of GetPeerAcceleratorKey.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAcceleratorKey());
		}
		/// <summary>
		/// The key text is returned as a handle to the result object, so the native side must
		/// resolve that handle to read the string.
		/// </summary>
		public unsafe static long PeerGetAccessKey(long instance, long* args)
		{
			// Twin of GetPeerAccessKey.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAccessKey());
		}
		/// <summary>
		/// The control type is an enum, yet it still goes through ObjectToGCHandle like object
		/// results. The caller therefore gets a handle, not the enum's number placed directly in
		/// the long.
		/// </summary>
		public unsafe static long PeerGetControlType(long instance, long* args)
		{
			// Twin of GetPeerAutomationControlType.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAutomationControlType());
		}
		public unsafe static long PeerGetAutomationId(long instance, long* args)
		{
			// Twin of GetPeerAutomationId.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAutomationId());
		}
		/// <summary>
		/// The rectangle is a struct, and it is returned as a handle just like reference results.
		/// This is unlike PeerGetPeerFromPoint, whose struct argument arrives by address.
		/// </summary>
		public unsafe static long PeerGetBoundingRectangle(long instance, long* args)
		{
			// Twin of GetPeerBoundingRectangle.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetBoundingRectangle());
		}
		/// <summary>
		/// The returned handle refers to the children collection object itself, and the caller
		/// walks it through other entries rather than receiving the items in the slots.
		/// </summary>
		public unsafe static long PeerGetChildren(long instance, long* args)
		{
			// Twin of GetPeerChildren.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetChildren());
		}
		public unsafe static long PeerGetClassName(long instance, long* args)
		{
			// Twin of GetPeerClassName.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetClassName());
		}
		/// <summary>
		/// The point result comes back as a handle, while the point argument of
		/// PeerGetPeerFromPoint arrives as a raw address. Callers must not treat the two forms as
		/// interchangeable.
		/// </summary>
		public unsafe static long PeerGetClickablePoint(long instance, long* args)
		{
			// Twin of GetPeerClickablePoint.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetClickablePoint());
		}
		public unsafe static long PeerGetHelpText(long instance, long* args)
		{
			// Twin of GetPeerHelpText.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHelpText());
		}
		public unsafe static long PeerGetItemStatus(long instance, long* args)
		{
			// Twin of GetPeerItemStatus.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetItemStatus());
		}
		public unsafe static long PeerGetItemType(long instance, long* args)
		{
			// Twin of GetPeerItemType.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetItemType());
		}
		/// <summary>
		/// The labeling peer is returned by handle, so the caller can feed the result back in as
		/// instance to any of the peer entries in this class.
		/// </summary>
		public unsafe static long PeerGetLabeledBy(long instance, long* args)
		{
			// Twin of GetPeerLabeledBy.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetLabeledBy());
		}
		public unsafe static long PeerGetLiveSetting(long instance, long* args)
		{
			// Twin of GetPeerLiveSetting.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetLiveSetting());
		}
		public unsafe static long PeerGetLocalizedControlType(long instance, long* args)
		{
			// Twin of GetPeerLocalizedControlType.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetLocalizedControlType());
		}
		/// <summary>
		/// The name follows the same handle path as every other getter. Nothing is copied into
		/// args, which is read by none of the IAutomationPeer getters without parameters.
		/// </summary>
		public unsafe static long PeerGetName(long instance, long* args)
		{
			// Twin of GetPeerName.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetName());
		}
		public unsafe static long PeerGetOrientation(long instance, long* args)
		{
			// Twin of GetPeerOrientation.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetOrientation());
		}
		public unsafe static long PeerGetParent(long instance, long* args)
		{
			// Twin of GetPeerParent.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetParent());
		}
		/// <summary>
		/// The pattern kind is taken from the low 32 bits of slot 0, as the event kind is in
		/// PeerRaiseAutomationEvent. A slot holding 5 asks for PatternInterface value 5.
		/// </summary>
		public unsafe static long PeerGetPattern(long instance, long* args)
		{
			// Twin of GetPeerPattern.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetPattern((global::Windows.UI.Xaml.Automation.Peers.PatternInterface)((int)args[0])));
		}
		/// <summary>
		/// Slot 0 is used as an address, not as a handle. The Point stored there is copied when it
		/// is dereferenced, so the memory only needs to stay valid until the call starts. A slot
		/// holding a handle instead of an address would be read as a pointer.
		/// </summary>
		public unsafe static long PeerGetPeerFromPoint(long instance, long* args)
		{
			// Twin of FindPeerFromPoint.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetPeerFromPoint(*(((global::Windows.Foundation.Point*)args[0]))));
		}
		/// <summary>
		/// The suffix keeps this name apart from PeerHasKeyboardFocus. Two static methods in one
		/// class cannot share both a name and a signature.
		/// </summary>
		public unsafe static long PeerHasKeyboardFocus2(long instance, long* args)
		{
			// Twin of PeerHasKeyboardFocus.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasKeyboardFocus());
		}
		/// <summary>
		/// InvalidatePeer has no result, so the entry returns -1 like the other entries with no
		/// result.
		/// </summary>
		public unsafe static long PeerInvalidate(long instance, long* args)
		{
			// Twin of InvalidateAutomationPeer.
			((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InvalidatePeer();
			return -1;
		}
		/// <summary>
		/// Each of these Is entries returns its bool through ObjectToGCHandle, so a false result is
		/// still a handle and not a zero in the long.
		/// </summary>
		public unsafe static long PeerIsContentElement(long instance, long* args)
		{
			// Twin of IsPeerContentElement.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsContentElement());
		}
		public unsafe static long PeerIsControlElement(long instance, long* args)
		{
			// Twin of IsPeerControlElement.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsControlElement());
		}
		public unsafe static long PeerIsEnabled(long instance, long* args)
		{
			// Twin of IsPeerEnabled.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsEnabled());
		}
		public unsafe static long PeerIsKeyboardFocusable(long instance, long* args)
		{
			// Twin of IsPeerKeyboardFocusable.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsKeyboardFocusable());
		}
		public unsafe static long PeerIsOffscreen(long instance, long* args)
		{
			// Twin of IsPeerOffscreen.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsOffscreen());
		}
		/// <summary>
		/// The bool comes back by handle exactly as in IsPeerContentElement. Callers testing the
		/// long directly against zero or one would misread it.
		/// </summary>
		public unsafe static long PeerIsPassword(long instance, long* args)
		{
			// Twin of IsPeerPassword.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsPassword());
		}
		public unsafe static long PeerIsRequiredForForm(long instance, long* args)
		{
			// Twin of IsPeerRequiredForForm.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsRequiredForForm());
		}
		/// <summary>
		/// The receiver is cast to the interface, but slot 0 must resolve to the AutomationPeer
		/// class itself. An object that only implements IAutomationPeer there throws
		/// InvalidCastException.
		/// </summary>
		public unsafe static long PeerSetEventsSource(long instance, long* args)
		{
			// Twin of SetPeerEventsSource.
			((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_EventsSource((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
			return -1;
		}
		/// <summary>
		/// This differs from PeerRaiseAutomationEvent only in the receiver cast. The event kind is
		/// likewise cut to its low 32 bits.
		/// </summary>
		public unsafe static long PeerIfaceRaiseAutomationEvent(long instance, long* args)
		{
			// Twin of PeerRaiseAutomationEvent.
			((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RaiseAutomationEvent((global::Windows.UI.Xaml.Automation.Peers.AutomationEvents)((int)args[0]));
			return -1;
		}
		/// <summary>
		/// As in PeerRaisePropertyChanged, slot 0 is cast to AutomationProperty before slots 1 and
		/// 2 are resolved, so a wrong type there stops the call early.
		/// </summary>
		public unsafe static long PeerIfaceRaisePropertyChanged(long instance, long* args)
		{
			// Twin of PeerRaisePropertyChanged.
			((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RaisePropertyChangedEvent((global::Windows.UI.Xaml.Automation.AutomationProperty)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), WinRTBridge.GCHandledObjects.GCHandleToObject(args[2]));
			return -1;
		}
		/// <summary>
		/// args is ignored here too, and -1 signals that SetFocus returned nothing.
		/// </summary>
		public unsafe static long PeerIfaceSetFocus(long instance, long* args)
		{
			// Twin of PeerSetFocus.
			((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetFocus();
			return -1;
		}
		/// <summary>
		/// IAutomationPeer2 (NativeBindingBlock13, 480796 to 480852), the same with the receiver cast to
		/// that interface.
		/// </summary>
		public unsafe static long Peer2GetControlledPeers(long instance, long* args)
		{
			// Twin of GetPeerControlledPeers.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetControlledPeers());
		}
		/// <summary>
		/// The receiver must implement IAutomationPeer2. An object that implements only
		/// IAutomationPeer passes PeerSetParent's class cast if it derives from AutomationPeer, but
		/// fails this one.
		/// </summary>
		public unsafe static long Peer2SetParent(long instance, long* args)
		{
			// Twin of PeerSetParent.
			((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetParent((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
			return -1;
		}
		/// <summary>
		/// As in PeerShowContextMenu, only the receiver handle is used here.
		/// </summary>
		public unsafe static long Peer2ShowContextMenu(long instance, long* args)
		{
			// Twin of PeerShowContextMenu.
			((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeer2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ShowContextMenu();
			return -1;
		}
		/// <summary>
		/// The IAutomationPeerOverrides entries (NativeBindingBlock142, 480880 to 481608) call the
		/// ...Core member that each class-side entry reaches through its public twin; arguments and
		/// results are passed as there.
		/// </summary>
		public unsafe static long OverridesGetAcceleratorKey(long instance, long* args)
		{
			// The receiver is cast to IAutomationPeerOverrides, so an object that does not
			// implement that interface throws InvalidCastException before any Core member runs.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAcceleratorKeyCore());
		}
		public unsafe static long OverridesGetAccessKey(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAccessKeyCore());
		}
		/// <summary>
		/// The Core control type is an enum returned by handle, as in PeerGetControlType.
		/// </summary>
		public unsafe static long OverridesGetControlType(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAutomationControlTypeCore());
		}
		public unsafe static long OverridesGetAutomationId(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAutomationIdCore());
		}
		public unsafe static long OverridesGetBoundingRectangle(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetBoundingRectangleCore());
		}
		/// <summary>
		/// The handle returned refers to the collection that GetChildrenCore builds, not to a copy
		/// in the slots.
		/// </summary>
		public unsafe static long OverridesGetChildren(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetChildrenCore());
		}
		public unsafe static long OverridesGetClassName(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetClassNameCore());
		}
		public unsafe static long OverridesGetClickablePoint(long instance, long* args)
		{
			// The struct from GetClickablePointCore is returned by handle, matching
			// PeerGetClickablePoint.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetClickablePointCore());
		}
		public unsafe static long OverridesGetHelpText(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHelpTextCore());
		}
		public unsafe static long OverridesGetItemStatus(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetItemStatusCore());
		}
		public unsafe static long OverridesGetItemType(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetItemTypeCore());
		}
		public unsafe static long OverridesGetLabeledBy(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetLabeledByCore());
		}
		public unsafe static long OverridesGetLiveSetting(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetLiveSettingCore());
		}
		public unsafe static long OverridesGetLocalizedControlType(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetLocalizedControlTypeCore());
		}
		public unsafe static long OverridesGetName(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetNameCore());
		}
		public unsafe static long OverridesGetOrientation(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetOrientationCore());
		}
		public unsafe static long OverridesGetPattern(long instance, long* args)
		{
			// The pattern kind keeps only the low 32 bits of slot 0 before the cast to
			// PatternInterface, as PeerGetPattern does.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetPatternCore((global::Windows.UI.Xaml.Automation.Peers.PatternInterface)((int)args[0])));
		}
		public unsafe static long OverridesGetPeerFromPoint(long instance, long* args)
		{
			// Slot 0 holds the address of a Point that is copied on dereference, the same contract
			// as PeerGetPeerFromPoint.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetPeerFromPointCore(*(((global::Windows.Foundation.Point*)args[0]))));
		}
		/// <summary>
		/// The bool from HasKeyboardFocusCore goes back through ObjectToGCHandle, like every Is and
		/// Has entry in this file.
		/// </summary>
		public unsafe static long OverridesHasKeyboardFocus(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasKeyboardFocusCore());
		}
		public unsafe static long OverridesIsContentElement(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsContentElementCore());
		}
		public unsafe static long OverridesIsControlElement(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsControlElementCore());
		}
		public unsafe static long OverridesIsEnabled(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsEnabledCore());
		}
		public unsafe static long OverridesIsKeyboardFocusable(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsKeyboardFocusableCore());
		}
		public unsafe static long OverridesIsOffscreen(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsOffscreenCore());
		}
		public unsafe static long OverridesIsPassword(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsPasswordCore());
		}
		public unsafe static long OverridesIsRequiredForForm(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsRequiredForFormCore());
		}
		/// <summary>
		/// SetFocusCore has no result, so -1 is returned and args is not read.
		/// </summary>
		public unsafe static long OverridesSetFocus(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetFocusCore();
			return -1;
		}
		/// <summary>
		/// IAutomationPeerOverrides2 (NativeBindingBlock152, 481636 and 481664).
		/// </summary>
		public unsafe static long Overrides2GetControlledPeers(long instance, long* args)
		{
			// The cast here is to IAutomationPeerOverrides2. An object that only implements the
			// first overrides interface throws InvalidCastException.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetControlledPeersCore());
		}
		public unsafe static long Overrides2ShowContextMenu(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerOverrides2)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ShowContextMenuCore();
			// As in Overrides2GetControlledPeers, this uses only the receiver handle.
			return -1;
		}
		/// <summary>
		/// IAutomationPeerProtected (NativeBindingBlock162, 481692 and 481720): args[0] is a handle to the
		/// provider or to the peer.
		/// </summary>
		public unsafe static long ProtectedPeerFromProvider(long instance, long* args)
		{
			// Slot 0 must resolve to an IRawElementProviderSimple. The peer that comes back is
			// returned as a new handle, which the caller can then pass as instance to the peer
			// entries.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerProtected)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PeerFromProvider((global::Windows.UI.Xaml.Automation.Provider.IRawElementProviderSimple)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public unsafe static long ProtectedProviderFromPeer(long instance, long* args)
		{
			// This is the reverse of ProtectedPeerFromProvider: slot 0 must resolve to the
			// AutomationPeer class, and the provider comes back by handle.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Automation.Peers.IAutomationPeerProtected)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ProviderFromPeer((global::Windows.UI.Xaml.Automation.Peers.AutomationPeer)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// The ColumnDefinition class entries (NativeBindingBlock202, 481748 to 481916): twins of the
		/// RowDefinition class entries with Width for Height.
		/// </summary>
		public unsafe static long ColumnMaxWidthPropertyGet(long instance, long* args)
		{
			// Twin of GetRowDefinitionMaxHeightProperty.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.ColumnDefinition.MaxWidthProperty);
		}
		/// <summary>
		/// This is a static property read, so instance is ignored and any value may be passed.
		/// </summary>
		public unsafe static long ColumnMinWidthPropertyGet(long instance, long* args)
		{
			// Twin of GetRowDefinitionMinHeightProperty.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.ColumnDefinition.MinWidthProperty);
		}
		/// <summary>
		/// Width is a GridLength struct returned by handle. ColumnSetWidth, by contrast, takes its
		/// GridLength through a pointer stored in slot 0.
		/// </summary>
		public unsafe static long ColumnGetWidth(long instance, long* args)
		{
			// Twin of GetRowDefinitionHeight.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.ColumnDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Width);
		}
		public unsafe static long ColumnWidthPropertyGet(long instance, long* args)
		{
			// Twin of GetRowDefinitionHeightProperty.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.ColumnDefinition.WidthProperty);
		}
		/// <summary>
		/// The eight bytes of slot 0 are reinterpreted as a double, not converted. To set 120.0 the
		/// caller must store that double's bit pattern; an integer 120 in the slot would read back
		/// as about 5.9e-322.
		/// </summary>
		public unsafe static long ColumnSetMaxWidth(long instance, long* args)
		{
			// Twin of SetRowDefinitionMaxHeight.
			((global::Windows.UI.Xaml.Controls.ColumnDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MaxWidth(*(double*)args);
			return -1;
		}
		/// <summary>
		/// Slot 0 carries the raw bits of a double, as in ColumnSetMaxWidth, so the same rule about
		/// bit patterns applies.
		/// </summary>
		public unsafe static long ColumnSetMinWidth(long instance, long* args)
		{
			// Twin of SetRowDefinitionMinHeight.
			((global::Windows.UI.Xaml.Controls.ColumnDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_MinWidth(*(double*)args);
			return -1;
		}
		/// <summary>
		/// This differs from the two double setters: slot 0 holds a pointer, read as void*, to a
		/// GridLength that is copied on dereference. A GridLength value written straight into the
		/// slot would be read as an address.
		/// </summary>
		public unsafe static long ColumnSetWidth(long instance, long* args)
		{
			// Twin of SetRowDefinitionHeight.
			((global::Windows.UI.Xaml.Controls.ColumnDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Width(*(global::Windows.UI.Xaml.GridLength*)(*(void**)args));
			return -1;
		}
		/// <summary>
		/// ColumnDefinitionCollection (NativeBindingBlock212, 481944 to 482084): twins of the
		/// RowDefinitionCollection entries.
		/// </summary>
		public unsafe static long ColumnCollectionAppend(long instance, long* args)
		{
			// Twin of AppendRowDefinition.
			((global::Windows.UI.Xaml.Controls.ColumnDefinitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Append(((global::Windows.UI.Xaml.Controls.ColumnDefinition)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
			// Slot 0 must resolve to a ColumnDefinition. A collection handle usually comes from
			// GridGetColumnDefinitions, so adding a column means first fetching that handle and
			// then calling this entry with it as instance.
			return -1;
		}
		public unsafe static long ColumnCollectionClear(long instance, long* args)
		{
			// Twin of ClearRowDefinitions.
			((global::Windows.UI.Xaml.Controls.ColumnDefinitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
			// Clear takes no arguments and has no result, so args is unused and -1 is returned.
			return -1;
		}
		/// <summary>
		/// First returns an iterator over the collection, handed back as a handle that the caller
		/// resolves to step through the columns.
		/// </summary>
		public unsafe static long ColumnCollectionFirst(long instance, long* args)
		{
			// Twin of GetFirstRowDefinition.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.ColumnDefinitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).First());
		}
		/// <summary>
		/// GetView's result is returned by handle, like First's, rather than as items in the slots.
		/// </summary>
		public unsafe static long ColumnCollectionGetView(long instance, long* args)
		{
			// Twin of GetRowDefinitionsView.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.ColumnDefinitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetView());
		}
		/// <summary>
		/// RemoveAtEnd takes no arguments, so only the collection handle is used.
		/// </summary>
		public unsafe static long ColumnCollectionRemoveAtEnd(long instance, long* args)
		{
			// Twin of RemoveLastRowDefinition.
			((global::Windows.UI.Xaml.Controls.ColumnDefinitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAtEnd();
			return -1;
		}
		/// <summary>
		/// Slot 0 is resolved with GCHandleToPinnedArrayObject instead of GCHandleToObject. The
		/// result must be a ColumnDefinition array, or the cast throws InvalidCastException.
		/// </summary>
		public unsafe static long ColumnCollectionReplaceAll(long instance, long* args)
		{
			// Twin of ReplaceAllRowDefinitions.
			((global::Windows.UI.Xaml.Controls.ColumnDefinitionCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReplaceAll(((global::Windows.UI.Xaml.Controls.ColumnDefinition[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args)));
			return -1;
		}
		/// <summary>
		/// Grid (NativeBindingBlock232, 482112 to 482448; SetGridRowSpan at 482476 is the last). The
		/// instance getters read the grid from instance; the attached-property statics, like
		/// SetGridRowSpan, take the element from slot 0 and an int from the first four bytes of slot 1.
		/// </summary>
		public unsafe static long GridGetColumnDefinitions(long instance, long* args)
		{
			// The collection handle returned here is what the ColumnCollection entries above
			// expect as their instance.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.Grid)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ColumnDefinitions);
		}
		public unsafe static long GridColumnPropertyGet(long instance, long* args)
		{
			// This static dependency property read, like the Grid entries after it that return a
			// property object, ignores instance.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.Grid.ColumnProperty);
		}
		public unsafe static long GridColumnSpanPropertyGet(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.Grid.ColumnSpanProperty);
		}
		public unsafe static long GridGetRowDefinitions(long instance, long* args)
		{
			// Like GridGetColumnDefinitions, this returns a handle to the live collection.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Controls.Grid)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RowDefinitions);
		}
		public unsafe static long GridRowPropertyGet(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.Grid.RowProperty);
		}
		public unsafe static long GridRowSpanPropertyGet(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.Grid.RowSpanProperty);
		}
		public unsafe static long GridGetColumn(long instance, long* args)
		{
			// Slot 0 must resolve to a FrameworkElement, and instance is ignored. The int column
			// index comes back through ObjectToGCHandle, not as the number itself.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.Grid.GetColumn(((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
		}
		public unsafe static long GridGetColumnSpan(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.Grid.GetColumnSpan(((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
		}
		public unsafe static long GridGetRow(long instance, long* args)
		{
			// The same shape as GridGetColumn: the element comes from slot 0, and the int row is
			// returned by handle.
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.Grid.GetRow(((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
		}
		public unsafe static long GridGetRowSpan(long instance, long* args)
		{
			return (long)WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.Controls.Grid.GetRowSpan(((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
		}
		public unsafe static long GridSetColumn(long instance, long* args)
		{
			// An int* steps four bytes at a time, so adding 2 reaches byte 8, the start of slot 1.
			// With 3 stored there, SetColumn receives 3. Slot 0 is read through *args as the
			// element handle.
			global::Windows.UI.Xaml.Controls.Grid.SetColumn(((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)), *((int*)args + 2));
			return -1;
		}
		public unsafe static long GridSetColumnSpan(long instance, long* args)
		{
			// The span is read from slot 1 at the same byte offset as in GridSetColumn. The
			// element in slot 0 must be a FrameworkElement or the cast throws
			// InvalidCastException.
			global::Windows.UI.Xaml.Controls.Grid.SetColumnSpan(((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)), *((int*)args + 2));
			return -1;
		}
		public unsafe static long GridSetRow(long instance, long* args)
		{
			// The layout matches GridSetColumn: the element handle sits in slot 0 and the int row
			// in the first four bytes of slot 1.
			global::Windows.UI.Xaml.Controls.Grid.SetRow(((global::Windows.UI.Xaml.FrameworkElement)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)), *((int*)args + 2));
			return -1;
		}
	}
}
