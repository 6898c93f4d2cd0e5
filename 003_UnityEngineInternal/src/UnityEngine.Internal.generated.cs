namespace UnityEngine.Internal
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
#if MISSING_PLUGIN_TYPES // Facebook.Reflection / Prime31.WinPhoneStore are defined by no part of the project (README)
    using Facebook.Reflection;
#endif
    using UnityEngine;
    using WinRTBridge;

    public static partial class AutomationGridInterop
    {
        /// <summary>
        /// Build is -1 for a version made from only major and minor, e.g. 1.2, and that int is
        /// wrapped in a handle. Every entry point here casts the resolved object, so a handle to
        /// another type throws InvalidCastException. A null object passes the cast but throws on
        /// the member call.
        /// </summary>
        public static unsafe long VersionBuild(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Build); }
        public static unsafe long VersionMajor(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Major); }
        public static unsafe long VersionMinor(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Minor); }
        /// <summary>
        /// Revision is -1 when the version has fewer than four components, e.g. 1.2.3.
        /// </summary>
        public static unsafe long VersionRevision(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Revision); }
        /// <summary>
        /// Equal versions give equal hash codes, but equal hash codes do not prove the versions are
        /// equal.
        /// </summary>
        public static unsafe long VersionGetHashCode(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode()); }
        /// <summary>
        /// These operators are static, so the instance handle is unused. The left operand's handle
        /// is in the first 8-byte slot of args and the right operand's is at byte offset 8.
        /// Version's == is null-aware, so two handles to null compare equal instead of throwing.
        /// </summary>
        public static unsafe long VersionEqualityOp(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)) == ((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8)))); }
        public static unsafe long VersionGreaterThan(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)) > ((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8)))); }
        public static unsafe long VersionGreaterThanOrEqual(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)) >= ((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8)))); }
        public static unsafe long VersionInequality(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)) != ((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8)))); }
        public static unsafe long VersionLessThan(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)) < ((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8)))); }
        public static unsafe long VersionLessThanOrEqual(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)) <= ((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8)))); }
        public static unsafe long VersionToString(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString()); }
        public static unsafe long VersionToStringWithFieldCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString(*(int*)args)); }
        /// <summary>
        /// The target array handle is in the first 8-byte slot of args and the start index is in
        /// the second, read as a 32-bit int from that slot's first four bytes. The array needs room
        /// for Count items from that index, or CopyTo throws. Nothing is returned, so the bare -1
        /// marks no result.
        /// </summary>
        public static unsafe long CollectionCopyTo(long instance, long* args) { ((ICollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyTo((System.Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(int*)((IntPtr)args + 8)); return -1; }
        public static unsafe long CollectionCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        /// <summary>
        /// When this is false, callers that share the collection across threads lock on the object
        /// from CollectionSyncRoot.
        /// </summary>
        public static unsafe long CollectionIsSynchronized(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSynchronized); }
        public static unsafe long CollectionSyncRoot(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SyncRoot); }
        /// <summary>
        /// The instance is the comparer and both operands are read from args. The result is
        /// negative, zero or positive, e.g. -1 when the first sorts before the second, and comes
        /// back as a handle to that int.
        /// </summary>
        public static unsafe long ComparerCompare(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IComparer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Compare(WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8)))); }
        /// <summary>
        /// Add throws when the key is already present or is null. DictionarySetItem is the entry
        /// point that overwrites an existing key.
        /// </summary>
        public static unsafe long DictionaryAdd(long instance, long* args) { ((IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Add(WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8))); return -1; }
        public static unsafe long DictionaryClear2(long instance, long* args) { ((IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        /// <summary>
        /// Contains checks keys only, not values.
        /// </summary>
        public static unsafe long DictionaryContains(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Contains(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        public static unsafe long DictionaryIsFixedSize(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsFixedSize); }
        public static unsafe long DictionaryIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        /// <summary>
        /// For the non-generic IDictionary indexer, a missing key yields null rather than throwing,
        /// and that null is what gets passed to ObjectToGCHandle.
        /// </summary>
        public static unsafe long DictionaryGetItem(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[WinRTBridge.GCHandledObjects.GCHandleToObject(*args)]); }
        public static unsafe long DictionaryKeys(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Keys); }
        public static unsafe long DictionaryValues(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Values); }
        /// <summary>
        /// The enumerator yields DictionaryEntry values; read them through the DictionaryEnumerator
        /// entry points on the returned handle.
        /// </summary>
        public static unsafe long DictionaryGetEnumerator(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetEnumerator()); }
        /// <summary>
        /// Removing a key that is not present leaves the dictionary unchanged, so the call cannot
        /// signal whether anything was removed.
        /// </summary>
        public static unsafe long DictionaryRemove(long instance, long* args) { ((IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Remove(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)); return -1; }
        /// <summary>
        /// Unlike DictionaryAdd, this adds the key when absent and replaces its value when present,
        /// so repeating the call with the same key does not throw.
        /// </summary>
        public static unsafe long DictionarySetItem(long instance, long* args) { ((IDictionary)WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[WinRTBridge.GCHandledObjects.GCHandleToObject(*args)] = WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8)); return -1; }
        /// <summary>
        /// Entry, Key and Value are only valid after EnumeratorMoveNext has returned true for this
        /// enumerator and before it returns false. Outside that window they throw
        /// InvalidOperationException.
        /// </summary>
        public static unsafe long DictionaryEnumeratorEntry(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IDictionaryEnumerator)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Entry); }
        public static unsafe long DictionaryEnumeratorKey(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IDictionaryEnumerator)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Key); }
        public static unsafe long DictionaryEnumeratorValue(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IDictionaryEnumerator)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Value); }
        public static unsafe long EnumerableGetEnumerator(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IEnumerable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetEnumerator()); }
        /// <summary>
        /// Current is only defined after a MoveNext that returned true. A change to the source
        /// collection invalidates the enumerator.
        /// </summary>
        public static unsafe long EnumeratorCurrent(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IEnumerator)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Current); }
        /// <summary>
        /// The bool comes back as a handle, so the caller must resolve it to learn whether an
        /// element is available; false means the end has been reached.
        /// </summary>
        public static unsafe long EnumeratorMoveNext(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IEnumerator)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MoveNext()); }
        /// <summary>
        /// Reset puts the enumerator before the first element, so EnumeratorMoveNext must run again
        /// before EnumeratorCurrent. Iterator-based enumerators throw NotSupportedException here.
        /// </summary>
        public static unsafe long EnumeratorReset(long instance, long* args) { ((IEnumerator)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reset(); return -1; }
        public static unsafe long EqualityComparerEquals(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IEqualityComparer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8)))); }
        /// <summary>
        /// Objects that this comparer's Equals treats as equal must give the same hash code.
        /// </summary>
        public static unsafe long EqualityComparerGetHashCode(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IEqualityComparer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        /// <summary>
        /// IList.Add reports the new item's index, or -1 when the item was not added. That -1 goes
        /// through ObjectToGCHandle, so the caller gets a handle to the number, not the bare -1
        /// that entry points without a result return.
        /// </summary>
        public static unsafe long ListAdd(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IList)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Add(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        public static unsafe long ListClear(long instance, long* args) { ((IList)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long ListContains(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IList)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Contains(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        public static unsafe long ListIsFixedSize(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IList)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsFixedSize); }
        public static unsafe long ListIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IList)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        /// <summary>
        /// The index is read as a 32-bit int from the first slot and must be in 0 to Count - 1.
        /// </summary>
        public static unsafe long ListGetItem(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IList)WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[*(int*)args]); }
        /// <summary>
        /// IndexOf gives -1 when the item is absent. It is wrapped in a handle like any other
        /// result, so it can't be confused with the no-result -1.
        /// </summary>
        public static unsafe long ListIndexOf(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IList)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IndexOf(WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        /// <summary>
        /// The index comes from the first slot as a 32-bit int and the item handle from byte offset
        /// 8. An index equal to Count appends, and later items shift up by one.
        /// </summary>
        public static unsafe long ListInsert(long instance, long* args) { ((IList)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Insert(*(int*)args, WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8))); return -1; }
        /// <summary>
        /// Only the first match is removed, and an absent item leaves the list unchanged.
        /// </summary>
        public static unsafe long ListRemove(long instance, long* args) { ((IList)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Remove(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)); return -1; }
        /// <summary>
        /// Items after the index shift down by one, so an index kept from before this call may now
        /// point at a different item.
        /// </summary>
        public static unsafe long ListRemoveAt(long instance, long* args) { ((IList)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args); return -1; }
        /// <summary>
        /// This replaces the item at an existing index; unlike ListInsert, an index equal to Count
        /// throws.
        /// </summary>
        public static unsafe long ListSetItem(long instance, long* args) { ((IList)WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[*(int*)args] = WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8)); return -1; }
        /// <summary>
        /// The other object is in the first slot and the comparer handle is at byte offset 8. The
        /// comparer is applied to the elements, not to the two objects as a whole.
        /// </summary>
        public static unsafe long StructuralComparableCompareTo(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStructuralComparable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompareTo(WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (IComparer)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8)))); }
        public static unsafe long StructuralEquatableEquals(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStructuralEquatable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (IEqualityComparer)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((IntPtr)args + 8)))); }
        /// <summary>
        /// Here the comparer is in the first slot, since there is no second operand.
        /// </summary>
        public static unsafe long StructuralEquatableGetHashCode(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IStructuralEquatable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode((IEqualityComparer)WinRTBridge.GCHandledObjects.GCHandleToObject(*args))); }
        /// <summary>
        /// Each element is an array, so Count counts arrays, not the ArchiveEntry items inside
        /// them. The generic collection type is invariant, so a handle to a collection of single
        /// ArchiveEntry values fails this cast.
        /// </summary>
        public static unsafe long ArchiveEntriesClear(long instance, long* args) { ((ICollection<ArchiveEntry[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long ArchiveEntriesCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<ArchiveEntry[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        /// <summary>
        /// When this is true, the matching Clear entry point throws NotSupportedException.
        /// </summary>
        public static unsafe long ArchiveEntriesIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<ArchiveEntry[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        public static unsafe long DrawerItemsClear(long instance, long* args) { ((ICollection<DrawerItem[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long DrawerItemsCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<DrawerItem[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long DrawerItemsIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<DrawerItem[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        public static unsafe long CarsClear(long instance, long* args) { ((ICollection<FerrisWheel.Car>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long CarsCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<FerrisWheel.Car>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long CarsIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<FerrisWheel.Car>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        public static unsafe long EntryInfosClear(long instance, long* args) { ((ICollection<MiniJSON.Json.EntryInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long EntryInfosCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<MiniJSON.Json.EntryInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long EntryInfosIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<MiniJSON.Json.EntryInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        public static unsafe long MeshInstancesClear(long instance, long* args) { ((ICollection<MeshSubsetCombineUtility.MeshInstance>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long MeshInstancesCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<MeshSubsetCombineUtility.MeshInstance>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long MeshInstancesIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<MeshSubsetCombineUtility.MeshInstance>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        public static unsafe long SubMeshInstancesClear(long instance, long* args) { ((ICollection<MeshSubsetCombineUtility.SubMeshInstance>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long SubMeshInstancesCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<MeshSubsetCombineUtility.SubMeshInstance>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long SubMeshInstancesIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<MeshSubsetCombineUtility.SubMeshInstance>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        public static unsafe long PartControlsClear(long instance, long* args) { ((ICollection<PartControl>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long PartControlsCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<PartControl>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long PartControlsIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<PartControl>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        public static unsafe long PartIndexPairsClear(long instance, long* args) { ((ICollection<PartIndexPair>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long PartIndexPairsCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<PartIndexPair>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long PartIndexPairsIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<PartIndexPair>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        public static unsafe long PiecePlacesClear(long instance, long* args) { ((ICollection<PiecePlace[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long PiecePlacesCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<PiecePlace[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long PiecePlacesIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<PiecePlace[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        /// <summary>
        /// A dictionary with int keys and string values also fits this cast, since it is a
        /// collection of its pairs. Count then counts pairs, e.g. 3 for three keys.
        /// </summary>
        public static unsafe long IntStringPairsClear(long instance, long* args) { ((ICollection<KeyValuePair<int, string>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long IntStringPairsCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<int, string>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long IntStringPairsIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<int, string>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        /// <summary>
        /// Keys and values must be typed as object here; a collection of pairs with narrower types
        /// does not pass this cast.
        /// </summary>
        public static unsafe long ObjectPairsClear(long instance, long* args) { ((ICollection<KeyValuePair<object, object>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long ObjectPairsCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<object, object>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long ObjectPairsIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<object, object>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        /// <summary>
        /// The MetroStore and WinPhoneStore license and listing types share names but are distinct
        /// types. A handle to one store's collection fails the cast in the other store's entry
        /// points.
        /// </summary>
        public static unsafe long MetroLicensesClear(long instance, long* args) { ((ICollection<KeyValuePair<string, Prime31.MetroStore.ProductLicense>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long MetroLicensesCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, Prime31.MetroStore.ProductLicense>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long MetroLicensesIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, Prime31.MetroStore.ProductLicense>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        public static unsafe long MetroListingsClear(long instance, long* args) { ((ICollection<KeyValuePair<string, Prime31.MetroStore.ProductListing>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long MetroListingsCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, Prime31.MetroStore.ProductListing>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long MetroListingsIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, Prime31.MetroStore.ProductListing>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
#if MISSING_PLUGIN_TYPES // Facebook.Reflection / Prime31.WinPhoneStore are defined by no part of the project (README)
        public static unsafe long PhoneLicensesClear(long instance, long* args) { ((ICollection<KeyValuePair<string, Prime31.WinPhoneStore.ProductLicense>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long PhoneLicensesCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, Prime31.WinPhoneStore.ProductLicense>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long PhoneLicensesIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, Prime31.WinPhoneStore.ProductLicense>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        public static unsafe long PhoneListingsClear(long instance, long* args) { ((ICollection<KeyValuePair<string, Prime31.WinPhoneStore.ProductListing>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long PhoneListingsCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, Prime31.WinPhoneStore.ProductListing>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long PhoneListingsIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, Prime31.WinPhoneStore.ProductListing>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
        public static unsafe long GetDelegatePairsClear(long instance, long* args) { ((ICollection<KeyValuePair<string, ReflectionUtils.GetDelegate>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long GetDelegatePairsCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, ReflectionUtils.GetDelegate>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long GetDelegatePairsIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, ReflectionUtils.GetDelegate>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
#endif
        public static unsafe long ActionPairsClear(long instance, long* args) { ((ICollection<KeyValuePair<string, System.Action<object>>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
        public static unsafe long ActionPairsCount(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, System.Action<object>>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long ActionPairsIsReadOnly(long instance, long* args) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, System.Action<object>>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly); }
#if MISSING_PLUGIN_TYPES // Facebook.Reflection / Prime31.WinPhoneStore are defined by no part of the project (README)
        /// <summary>
        /// Each value is itself a pair of a Type and a setter delegate.
        /// </summary>
        public static unsafe long SetDelegatePairsClear(long instance, long* args) { ((ICollection<KeyValuePair<string, KeyValuePair<Type, ReflectionUtils.SetDelegate>>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear(); return -1; }
#endif
    }
}
