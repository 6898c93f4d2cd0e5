/*
 * Lets callers that hold only numeric GC handles work with Windows.UI.Xaml property metadata,
 * resource dictionaries, setter and trigger collections, styles and UIElement members. Instance
 * methods turn the instance handle back into an object with GCHandleToObject and cast it to the
 * expected XAML type. They do the same with each handle in the args slots, invoke one member, and
 * wrap any result again with ObjectToGCHandle. Wrappers whose call has no result return -1
 * instead. Static identifier getters ignore both parameters. Handles returned here can be passed
 * back in, such as a Style's Setters to the collection wrappers or a routed event to
 * AddRoutedEventHandler.
 */
namespace UnityEngine.Internal
{
	public static partial class AutomationGridInterop
	{
		/// <summary>
		/// Builds PropertyMetadata from a stored default value: args[0] is the handle of the
		/// default value object and args[1] the handle of a PropertyChangedCallback. The instance
		/// parameter is never read. The new metadata object is returned as a fresh handle from
		/// ObjectToGCHandle. If args[1] resolves to an object of another type, the cast throws
		/// InvalidCastException before Create runs.
		/// </summary>
		public static unsafe long CreatePropertyMetadata2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.PropertyMetadata.Create(WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), (global::Windows.UI.Xaml.PropertyChangedCallback)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
		}
		/// <summary>
		/// Works like CreatePropertyMetadata2, except that args[0] must resolve to a
		/// CreateDefaultValueCallback, so the default comes from calling that delegate rather than
		/// from one stored object. The second argument is still a PropertyChangedCallback, and
		/// instance is unused here as well.
		/// </summary>
		public static unsafe long CreatePropertyMetadataWithFactory(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.PropertyMetadata.Create((global::Windows.UI.Xaml.CreateDefaultValueCallback)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), (global::Windows.UI.Xaml.PropertyChangedCallback)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
		}
		/// <summary>
		/// Reads back the CreateDefaultValueCallback held by the metadata behind the instance
		/// handle. This is the delegate passed to CreatePropertyMetadataWithFactory; args is not
		/// read.
		/// </summary>
		public static unsafe long GetMetadataDefaultValueFactory(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.PropertyMetadata)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreateDefaultValueCallback);
		}
		/// <summary>
		/// Wraps the metadata's DefaultValue as a new handle; the value object itself is not
		/// inspected or converted here.
		/// </summary>
		public static unsafe long GetMetadataDefaultValue(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.PropertyMetadata)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DefaultValue);
		}
		/// <summary>
		/// Returns the Path text of a PropertyPath as a handle to the string object, not as raw
		/// characters in the long.
		/// </summary>
		public static unsafe long GetPropertyPath(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.PropertyPath)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Path);
		}
		/// <summary>
		/// Empties the dictionary. The -1 return carries no data; it only keeps the long return
		/// type shared by every entry point here.
		/// </summary>
		public static unsafe long ClearResourceDictionary(long instance, long* args)
		{
			((global::Windows.UI.Xaml.ResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
			return -1L;
		}
		/// <summary>
		/// Starts iteration over the dictionary's entries. The explicit cast to IIterator of
		/// IKeyValuePair&lt;object, object&gt; fixes the type of the wrapped object, so the caller
		/// walks the pairs through an iterator handle.
		/// </summary>
		public static unsafe long GetResourceDictionaryFirst(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((global::Windows.Foundation.Collections.IIterator<global::Windows.Foundation.Collections.IKeyValuePair<object, object>>)((global::Windows.UI.Xaml.ResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).First());
		}
		/// <summary>
		/// Returns the object the MergedDictionaries property gives back, not a copy made here.
		/// Edits made through that handle act on this dictionary's merge list.
		/// </summary>
		public static unsafe long GetMergedDictionaries(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.ResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MergedDictionaries);
		}
		/// <summary>
		/// Wraps the Uri the dictionary's Source property holds; SetResourceDictionarySource is the
		/// matching setter.
		/// </summary>
		public static unsafe long GetResourceDictionarySource(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.ResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Source);
		}
		/// <summary>
		/// ThemeDictionaries is cast to IMap&lt;object, object&gt; before wrapping. The handle's
		/// object is then typed as the map interface, with keys and values as plain objects.
		/// </summary>
		public static unsafe long GetThemeDictionaries(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((global::Windows.Foundation.Collections.IMap<object, object>)((global::Windows.UI.Xaml.ResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ThemeDictionaries);
		}
		/// <summary>
		/// GetView gives a view of the entries rather than the dictionary itself. The cast to
		/// IMapView&lt;object, object&gt; fixes the wrapped type, as in GetThemeDictionaries.
		/// </summary>
		public static unsafe long GetResourceDictionaryView(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle((global::Windows.Foundation.Collections.IMapView<object, object>)((global::Windows.UI.Xaml.ResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetView());
		}
		/// <summary>
		/// args[0] is a handle to the key object. The bool answer of HasKey is not returned as 0 or
		/// 1; it goes back through ObjectToGCHandle like any other result.
		/// </summary>
		public static unsafe long HasResourceKey(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.ResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasKey(WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// args[0] holds the key handle and args[1] the value handle. This method makes no check of
		/// its own on the key before calling Insert. Insert's bool result is wrapped and returned
		/// as a handle.
		/// </summary>
		public static unsafe long InsertResourceEntry(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.ResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Insert(WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
		}
		/// <summary>
		/// Looks up the key behind args[0] and wraps whatever value Lookup returns; the key is
		/// passed as an object with no conversion.
		/// </summary>
		public static unsafe long LookupResourceValue(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.ResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Lookup(WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// args[0] must resolve to a Uri, or the cast throws. put_Source is the raw setter behind
		/// the Source property read by GetResourceDictionarySource.
		/// </summary>
		public static unsafe long SetResourceDictionarySource(long instance, long* args)
		{
			((global::Windows.UI.Xaml.ResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_Source((global::Windows.Foundation.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
			return -1L;
		}
		/// <summary>
		/// Removes the entry whose key is the object behind args[0]; nothing reports whether a
		/// matching key was present.
		/// </summary>
		public static unsafe long RemoveResourceEntry(long instance, long* args)
		{
			((global::Windows.UI.Xaml.ResourceDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Remove(WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
			return -1L;
		}
		/// <summary>
		/// Reports whether this setter has been sealed, as a handle to the bool.
		/// </summary>
		public static unsafe long IsSetterBaseSealed(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.SetterBase)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSealed);
		}
		/// <summary>
		/// Appends the SetterBase behind args[0] at the end of the collection. A handle to any
		/// other type makes the cast throw before Append runs.
		/// </summary>
		public static unsafe long AppendSetterBase(long instance, long* args)
		{
			((global::Windows.UI.Xaml.SetterBaseCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Append((global::Windows.UI.Xaml.SetterBase)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
			return -1L;
		}
		public static unsafe long ClearSetterBases(long instance, long* args)
		{
			((global::Windows.UI.Xaml.SetterBaseCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
			return -1L;
		}
		/// <summary>
		/// Returns an iterator over the setters, starting at the first one; the caller steps it
		/// through the handle.
		/// </summary>
		public static unsafe long GetFirstSetterBase(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.SetterBaseCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).First());
		}
		public static unsafe long IsSetterBaseCollectionSealed(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.SetterBaseCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSealed);
		}
		/// <summary>
		/// GetView returns a view of the setters, wrapped as a handle, so a caller can read them
		/// without the collection's editing members.
		/// </summary>
		public static unsafe long GetSetterBaseCollectionView(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.SetterBaseCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetView());
		}
		/// <summary>
		/// Drops only the last setter; earlier items keep their positions.
		/// </summary>
		public static unsafe long RemoveLastSetterBase(long instance, long* args)
		{
			((global::Windows.UI.Xaml.SetterBaseCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAtEnd();
			return -1L;
		}
		/// <summary>
		/// args[0] is resolved with GCHandleToPinnedArrayObject instead of GCHandleToObject and
		/// cast to SetterBase[]. ReplaceAll then discards the current setters and takes that
		/// array's items in order.
		/// </summary>
		public static unsafe long ReplaceAllSetterBases(long instance, long* args)
		{
			((global::Windows.UI.Xaml.SetterBaseCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReplaceAll((global::Windows.UI.Xaml.SetterBase[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(args[0]));
			return -1L;
		}
		/// <summary>
		/// Returns the Style this one is based on, as stored by SetStyleBasedOn.
		/// </summary>
		public static unsafe long GetStyleBasedOn(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Style)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).BasedOn);
		}
		/// <summary>
		/// Becomes true once SealStyle has run on this style.
		/// </summary>
		public static unsafe long IsStyleSealed(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Style)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSealed);
		}
		/// <summary>
		/// Returns the style's Setters collection object, which the SetterBaseCollection wrappers
		/// above can then operate on by handle.
		/// </summary>
		public static unsafe long GetStyleSetters(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Style)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Setters);
		}
		/// <summary>
		/// TargetType is a TypeName value. It leaves through the same ObjectToGCHandle route as
		/// reference results.
		/// </summary>
		public static unsafe long GetStyleTargetType(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.Style)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TargetType);
		}
		/// <summary>
		/// args[0] must resolve to another Style, which becomes this style's BasedOn parent.
		/// </summary>
		public static unsafe long SetStyleBasedOn(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Style)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_BasedOn((global::Windows.UI.Xaml.Style)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
			return -1L;
		}
		/// <summary>
		/// The object behind args[0] is cast to the TypeName struct, which unboxes it. A handle to
		/// any other type throws InvalidCastException before put_TargetType is called.
		/// </summary>
		public static unsafe long SetStyleTargetType(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Style)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).put_TargetType((global::Windows.UI.Xaml.Interop.TypeName)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
			return -1L;
		}
		/// <summary>
		/// Seals the style so IsStyleSealed reports true afterward. Call it only after BasedOn,
		/// TargetType and the setters are in place, since XAML refuses changes to a sealed style.
		/// </summary>
		public static unsafe long SealStyle(long instance, long* args)
		{
			((global::Windows.UI.Xaml.Style)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Seal();
			return -1L;
		}
		/// <summary>
		/// The trigger collection wrappers mirror the setter collection ones. Here args[0] must be
		/// a TriggerBase handle, which is appended at the end.
		/// </summary>
		public static unsafe long AppendTriggerBase(long instance, long* args)
		{
			((global::Windows.UI.Xaml.TriggerCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Append((global::Windows.UI.Xaml.TriggerBase)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
			return -1L;
		}
		public static unsafe long ClearTriggerBases(long instance, long* args)
		{
			((global::Windows.UI.Xaml.TriggerCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
			return -1L;
		}
		/// <summary>
		/// Returns an iterator over the triggers, starting at the first one.
		/// </summary>
		public static unsafe long GetFirstTriggerBase(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.TriggerCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).First());
		}
		/// <summary>
		/// Wraps a view of the triggers rather than the collection itself.
		/// </summary>
		public static unsafe long GetTriggerCollectionView(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.TriggerCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetView());
		}
		/// <summary>
		/// Drops only the last trigger in the collection.
		/// </summary>
		public static unsafe long RemoveLastTriggerBase(long instance, long* args)
		{
			((global::Windows.UI.Xaml.TriggerCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAtEnd();
			return -1L;
		}
		/// <summary>
		/// Resolves args[0] with GCHandleToPinnedArrayObject, as ReplaceAllSetterBases does, but
		/// casts it to TriggerBase[] before replacing all items.
		/// </summary>
		public static unsafe long ReplaceAllTriggerBases(long instance, long* args)
		{
			((global::Windows.UI.Xaml.TriggerCollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReplaceAll((global::Windows.UI.Xaml.TriggerBase[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(args[0]));
			return -1L;
		}
		/// <summary>
		/// The add_ wrappers subscribe the delegate behind args[0] to one event. Each returns the
		/// registration token from add_, wrapped as a handle. The caller has to keep that token,
		/// since it is what a later remove_ for the same event takes.
		/// </summary>
		public static unsafe long AddDoubleTappedHandler(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_DoubleTapped((global::Windows.UI.Xaml.Input.DoubleTappedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// The drag events share the DragEventHandler delegate type, so one delegate handle can be
		/// subscribed to enter, leave, over and drop alike.
		/// </summary>
		public static unsafe long AddDragEnterHandler(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_DragEnter((global::Windows.UI.Xaml.DragEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddDragLeaveHandler(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_DragLeave((global::Windows.UI.Xaml.DragEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddDragOverHandler(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_DragOver((global::Windows.UI.Xaml.DragEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddDropHandler(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_Drop((global::Windows.UI.Xaml.DragEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// GotFocus takes a plain RoutedEventHandler, unlike the input events, which have their own
		/// delegate types.
		/// </summary>
		public static unsafe long AddGotFocusHandler(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_GotFocus((global::Windows.UI.Xaml.RoutedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddHoldingHandler(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_Holding((global::Windows.UI.Xaml.Input.HoldingEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// Key events take KeyEventHandler; the token is returned the same way as for the other
		/// add_ wrappers.
		/// </summary>
		public static unsafe long AddKeyDownHandler(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_KeyDown((global::Windows.UI.Xaml.Input.KeyEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddKeyUpHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_KeyUp((global::Windows.UI.Xaml.Input.KeyEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddLostFocusHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_LostFocus((global::Windows.UI.Xaml.RoutedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// Each manipulation event expects its own delegate type. A handler built for one
		/// manipulation event makes the cast throw if passed to another.
		/// </summary>
		public static unsafe long AddManipulationCompletedHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_ManipulationCompleted((global::Windows.UI.Xaml.Input.ManipulationCompletedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddManipulationDeltaHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_ManipulationDelta((global::Windows.UI.Xaml.Input.ManipulationDeltaEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddManipulationInertiaStartingHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_ManipulationInertiaStarting((global::Windows.UI.Xaml.Input.ManipulationInertiaStartingEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddManipulationStartedHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_ManipulationStarted((global::Windows.UI.Xaml.Input.ManipulationStartedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddManipulationStartingHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_ManipulationStarting((global::Windows.UI.Xaml.Input.ManipulationStartingEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// All pointer events take PointerEventHandler, so one delegate handle can be subscribed to
		/// any of them.
		/// </summary>
		public static unsafe long AddPointerCanceledHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerCanceled((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddPointerCaptureLostHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerCaptureLost((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddPointerEnteredHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerEntered((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddPointerExitedHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerExited((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddPointerMovedHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerMoved((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddPointerPressedHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerPressed((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddPointerReleasedHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerReleased((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddPointerWheelChangedHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_PointerWheelChanged((global::Windows.UI.Xaml.Input.PointerEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// RightTapped and Tapped each need their own delegate type, unlike the shared pointer
		/// handler above.
		/// </summary>
		public static unsafe long AddRightTappedHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_RightTapped((global::Windows.UI.Xaml.Input.RightTappedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		public static unsafe long AddTappedHandler2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_Tapped((global::Windows.UI.Xaml.Input.TappedEventHandler)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// args[0] is a RoutedEvent identifier handle, such as one from GetKeyDownEvent, and
		/// args[1] the handler object. The third value is read as one byte from the start of slot
		/// args + 2, so only that byte decides: nonzero means true and 0 means false. That bool
		/// goes to AddHandler's handledEventsToo parameter, which also calls the handler for events
		/// already marked handled.
		/// </summary>
		public static unsafe long AddRoutedEventHandler(long instance, long* args)
		{
			((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AddHandler((global::Windows.UI.Xaml.RoutedEvent)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), *(sbyte*)(args + 2) != 0);
			return -1L;
		}
		/// <summary>
		/// Unlike the other arguments, args[0] is not a handle but the address of a Rect. It is
		/// dereferenced and copied into the Arrange call, so the caller's memory at that address
		/// must hold a valid Rect for the length of the call.
		/// </summary>
		public static unsafe long ArrangeElement2(long instance, long* args)
		{
			((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Arrange(*(global::Windows.Foundation.Rect*)args[0]);
			return -1L;
		}
		public static unsafe long CancelDirectManipulations2(long instance, long* args)
		{
			// Returns CancelDirectManipulations' bool result wrapped as a handle, not as a raw 0
			// or 1.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CancelDirectManipulations());
		}
		public static unsafe long CapturePointerToElement(long instance, long* args)
		{
			// args[0] must resolve to an Input.Pointer. The bool from CapturePointer, telling
			// whether capture succeeded, is returned as a handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CapturePointer((global::Windows.UI.Xaml.Input.Pointer)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
		}
		/// <summary>
		/// Reads the element's AllowDrop value; GetAllowDropProperty returns the matching static
		/// identifier.
		/// </summary>
		public static unsafe long GetAllowDrop2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AllowDrop);
		}
		/// <summary>
		/// Dependency property identifiers are static, so these getters ignore both instance and
		/// args. The handle can be used wherever a DependencyProperty object is expected.
		/// </summary>
		public static unsafe long GetAllowDropProperty(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.AllowDropProperty);
		}
		/// <summary>
		/// Wraps the element's current CacheMode object; its static identifier comes from
		/// GetCacheModeProperty.
		/// </summary>
		public static unsafe long GetCacheMode2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CacheMode);
		}
		public static unsafe long GetCacheModeProperty(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.CacheModeProperty);
		}
		/// <summary>
		/// Returns the element's Clip geometry as a handle.
		/// </summary>
		public static unsafe long GetClip2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clip);
		}
		public static unsafe long GetClipProperty(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.ClipProperty);
		}
		/// <summary>
		/// CompositeMode is an enum value, wrapped as a handle like the other results.
		/// </summary>
		public static unsafe long GetCompositeMode2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompositeMode);
		}
		public static unsafe long GetCompositeModeProperty(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.CompositeModeProperty);
		}
		/// <summary>
		/// DesiredSize is a Size struct holding the size from the element's last measure pass. It
		/// goes back as a handle rather than as raw numbers.
		/// </summary>
		public static unsafe long GetDesiredSize2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DesiredSize);
		}
		/// <summary>
		/// Routed event identifiers are static and ignore both parameters. Their handles are what
		/// AddRoutedEventHandler expects in args[0].
		/// </summary>
		public static unsafe long GetDoubleTappedEvent(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.DoubleTappedEvent);
		}
		public static unsafe long GetDragEnterEvent(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.DragEnterEvent);
		}
		public static unsafe long GetDragLeaveEvent(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.DragLeaveEvent);
		}
		public static unsafe long GetDragOverEvent(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.DragOverEvent);
		}
		public static unsafe long GetDropEvent(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.DropEvent);
		}
		public static unsafe long GetHoldingEvent(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.HoldingEvent);
		}
		/// <summary>
		/// The IsDoubleTapEnabled, IsHitTestVisible, IsHoldingEnabled, IsRightTapEnabled and
		/// IsTapEnabled getters below each pair with a static identifier getter right after them.
		/// </summary>
		public static unsafe long GetIsDoubleTapEnabled2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsDoubleTapEnabled);
		}
		public static unsafe long GetIsDoubleTapEnabledProperty(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.IsDoubleTapEnabledProperty);
		}
		public static unsafe long GetIsHitTestVisible2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsHitTestVisible);
		}
		public static unsafe long GetIsHitTestVisibleProperty(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.IsHitTestVisibleProperty);
		}
		public static unsafe long GetIsHoldingEnabled2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsHoldingEnabled);
		}
		public static unsafe long GetIsHoldingEnabledProperty(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.IsHoldingEnabledProperty);
		}
		public static unsafe long GetIsRightTapEnabled2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsRightTapEnabled);
		}
		public static unsafe long GetIsRightTapEnabledProperty(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.IsRightTapEnabledProperty);
		}
		public static unsafe long GetIsTapEnabled2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsTapEnabled);
		}
		public static unsafe long GetIsTapEnabledProperty(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.IsTapEnabledProperty);
		}
		/// <summary>
		/// KeyDownEvent and KeyUpEvent name the same events that AddKeyDownHandler and
		/// AddKeyUpHandler2 subscribe to directly.
		/// </summary>
		public static unsafe long GetKeyDownEvent(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.KeyDownEvent);
		}
		public static unsafe long GetKeyUpEvent(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.KeyUpEvent);
		}
		/// <summary>
		/// The manipulation event identifiers allow subscribing through AddRoutedEventHandler
		/// instead of the typed add_ wrappers above.
		/// </summary>
		public static unsafe long GetManipulationCompletedEvent(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.ManipulationCompletedEvent);
		}
		public static unsafe long GetManipulationDeltaEvent(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.ManipulationDeltaEvent);
		}
		public static unsafe long GetManipulationInertiaStartingEvent(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.ManipulationInertiaStartingEvent);
		}
		/// <summary>
		/// ManipulationMode is a flags enum. Its value is wrapped as a handle rather than returned
		/// as its numeric bits.
		/// </summary>
		public static unsafe long GetManipulationMode2(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.UI.Xaml.UIElement)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ManipulationMode);
		}
		public static unsafe long GetManipulationModeProperty(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.ManipulationModeProperty);
		}
		/// <summary>
		/// Returns the static ManipulationStarted routed event identifier; instance and args are
		/// not read.
		/// </summary>
		public static unsafe long GetManipulationStartedEvent(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(global::Windows.UI.Xaml.UIElement.ManipulationStartedEvent);
		}
	}
}
