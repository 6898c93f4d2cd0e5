/*
 * Lets code outside managed memory call members of core .NET types: Array, Attribute, Enum,
 * IAsyncResult, IComparable, IDisposable, IFormatProvider, object, string, Type, Uri, ValueType
 * and Version. Each entry point gets a handle for the receiver and a pointer to a block of 8-byte
 * argument slots. It turns object handles back into managed objects through
 * WinRTBridge.GCHandledObjects, casts them to the expected type and makes one call. It returns
 * whatever ObjectToGCHandle produces for the result, or -1 when the call has no result. The class
 * keeps no state, so the caller must fill the slots in the order and with the kinds each method
 * reads.
 */
namespace UnityEngine
{
    namespace Internal
    {
        unsafe public static partial class AutomationGridInterop
        {
            /// <summary>
            /// Slot 0 holds a handle to the array, and instance is never read. Array.Sort orders
            /// the elements by their own IComparable. If an element lacks it, Array.Sort throws
            /// InvalidOperationException, and nothing here catches it. Like DisposableDispose, the
            /// sort entry points return -1 instead of a handle because Array.Sort has no result.
            /// </summary>
            public static long SortArray(long instance, long* args)
            {
                System.Array.Sort((System.Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args));
                return -1L;
            }
            /// <summary>
            /// Slot 1 holds a handle to an IComparer. If that comparer resolves to null, Array.Sort
            /// falls back to each element's own IComparable ordering, as in SortArray.
            /// </summary>
            public static long SortArrayWithComparer(long instance, long* args)
            {
                System.Array.Sort((System.Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), (System.Collections.IComparer)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 1)));
                return -1L;
            }
            /// <summary>
            /// Slot 1 is the start index and slot 2 the count. Because args + 1 moves ahead a whole
            /// long, each int is read from the first four bytes of its own 8-byte slot. For
            /// example, index 2 with length 3 sorts elements 2, 3 and 4 and leaves the rest in
            /// place. A range that runs past the end of the array throws ArgumentException.
            /// </summary>
            public static long SortArrayRange(long instance, long* args)
            {
                System.Array.Sort((System.Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), *(int*)(args + 1), *(int*)(args + 2));
                return -1L;
            }
            /// <summary>
            /// Uses the same layout as SortArrayRange, with a fourth slot for the IComparer handle,
            /// so the comparer comes after both ints rather than right after the array.
            /// </summary>
            public static long SortArrayRangeWithComparer(long instance, long* args)
            {
                System.Array.Sort((System.Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), *(int*)(args + 1), *(int*)(args + 2), (System.Collections.IComparer)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 3)));
                return -1L;
            }
            /// <summary>
            /// Instance entry points like this one resolve instance as the receiver and cast it. A
            /// handle to an object of another type throws InvalidCastException, and a null receiver
            /// throws NullReferenceException at the call. The bool from Equals goes through
            /// ObjectToGCHandle like any other result, not back as a raw value.
            /// </summary>
            public static long AttributeEquals(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Attribute)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long AttributeHashCode(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Attribute)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
            }
            /// <summary>
            /// Enum.CompareTo throws ArgumentException when slot 0 resolves to an enum of a
            /// different type, instead of returning an ordering.
            /// </summary>
            public static long EnumCompareTo(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Enum)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompareTo(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            /// <summary>
            /// Unlike CompareTo, Equals returns false without throwing for an enum of another type,
            /// even when the numbers match.
            /// </summary>
            public static long EnumEquals(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Enum)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long EnumHashCode(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Enum)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
            }
            /// <summary>
            /// The static enum helpers take the enum Type from slot 0 and ignore instance. GetName
            /// returns null when the value in slot 1 matches no named constant.
            /// </summary>
            public static long EnumGetName(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Enum.GetName((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 1))));
            }
            public static long EnumGetNames(long instance, long* args)
            {
                // The names come back as a string[] created by the call, so the handle refers to a
                // new array each time.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Enum.GetNames((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long EnumGetUnderlyingType(long instance, long* args)
            {
                // For an enum declared without a base type, this yields System.Int32.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Enum.GetUnderlyingType((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long EnumGetValues(long instance, long* args)
            {
                // Returns an Array of the enum's own type, holding every defined constant, ordered
                // by the unsigned magnitude of their values.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Enum.GetValues((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            /// <summary>
            /// For a value of 1 | 4 = 5, HasFlag of 4 is true and HasFlag of 2 is false. HasFlag of
            /// a zero value is true for any receiver. An argument of a different enum type throws
            /// ArgumentException.
            /// </summary>
            public static long EnumHasFlag(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Enum)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasFlag((System.Enum)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long EnumIsDefined(long instance, long* args)
            {
                // Slot 1 may be a name string or a value of the enum's underlying type. Any other
                // type throws ArgumentException rather than returning false.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Enum.IsDefined((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 1))));
            }
            public static long EnumToObject(long instance, long* args)
            {
                // Converts the integral value in slot 1 to the enum type in slot 0, even when no
                // named constant has that value. For example, 7 on an enum whose constants are 1
                // and 2 still gives an enum holding 7.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Enum.ToObject((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 1))));
            }
            public static long EnumToText(long instance, long* args)
            {
                // Returns the constant's name. For a [Flags] enum it returns the matching names
                // joined by commas, and for a value with no name it returns the number as text.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Enum)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString());
            }
            public static long AsyncResultState(long instance, long* args)
            {
                // The four IAsyncResult entry points only read state. The receiver may be any
                // object implementing that interface, and the cast decides which one is accepted.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IAsyncResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AsyncState);
            }
            public static long AsyncResultWaitHandle(long instance, long* args)
            {
                // The WaitHandle is itself passed to ObjectToGCHandle, so the caller gets a handle
                // to that object rather than to a native wait primitive.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IAsyncResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AsyncWaitHandle);
            }
            public static long AsyncResultCompletedSynchronously(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IAsyncResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompletedSynchronously);
            }
            public static long AsyncResultIsCompleted(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IAsyncResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsCompleted);
            }
            public static long ComparableCompareTo(long instance, long* args)
            {
                // Uses the non-generic IComparable, so the argument arrives as an object. Many
                // implementations throw ArgumentException when it is not of the receiver's own
                // type.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IComparable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompareTo(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            /// <summary>
            /// The receiver stays reachable through its handle after Dispose. Releasing that handle
            /// is up to the caller.
            /// </summary>
            public static long DisposableDispose(long instance, long* args)
            {
                ((System.IDisposable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dispose();
                return -1L;
            }
            public static long FormatProviderGetFormat(long instance, long* args)
            {
                // GetFormat returns null when the provider has nothing for the requested Type.
                // That null result still goes through ObjectToGCHandle.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IFormatProvider)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFormat((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long ObjectEquals(long instance, long* args)
            {
                // Static object.Equals checks nulls first: two nulls give true, and one null gives
                // false. Otherwise it calls the first object's Equals with the second, so slot
                // order can matter for asymmetric Equals overrides.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(object.Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 1))));
            }
            public static long ObjectReferenceEquals(long instance, long* args)
            {
                // Compares identity only and ignores any Equals override, so two equal but
                // distinct strings give false.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(object.ReferenceEquals(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 1))));
            }
            public static long StringConcatEnumerable(long instance, long* args)
            {
                // The cast to IEnumerable<string> selects that Concat overload. Null elements are
                // joined as empty text.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(string.Concat((System.Collections.Generic.IEnumerable<string>)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long StringConcatObject(long instance, long* args)
            {
                // Concat of one object returns that object's ToString, or an empty string when it
                // is null.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(string.Concat(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long StringConcatObjectArray(long instance, long* args)
            {
                // Slot 0 is resolved with GCHandleToPinnedArrayObject, as are all the typed array
                // arguments here (object[], string[], Type[]). SortArray, by contrast, resolves
                // its System.Array with GCHandleToObject.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(string.Concat((object[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)args)));
            }
            public static long StringConcatStringArray(long instance, long* args)
            {
                // The string[] cast selects the string overload of Concat, which joins the
                // elements directly and treats nulls as empty.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(string.Concat((string[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)args)));
            }
            public static long StringConcatTwo(long instance, long* args)
            {
                // Both slots go through the object overload, so each value is turned into text
                // first. For example, "a" and 1 give "a1".
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(string.Concat(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 1))));
            }
            public static long StringConcatThree(long instance, long* args)
            {
                // Slots 0, 1 and 2 are joined in that order, and nulls become empty text.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(string.Concat(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 1)), WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 2))));
            }
            public static long StringEquals(long instance, long* args)
            {
                // Uses string.Equals(object), an ordinal comparison that is false when slot 0
                // resolves to something other than a string.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long StringLength(long instance, long* args)
            {
                // Length counts UTF-16 code units, so a character outside the Basic Multilingual
                // Plane counts as 2.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Length);
            }
            public static long StringHashCode(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
            }
            public static long StringPadLeft(long instance, long* args)
            {
                // The int in slot 0 is the total width, padded with spaces. For example, "ab" with
                // width 5 gives "   ab". A width no greater than the length leaves the text
                // unchanged, and a negative width throws ArgumentOutOfRangeException.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PadLeft(*(int*)args));
            }
            public static long StringPadRight(long instance, long* args)
            {
                // Mirrors StringPadLeft but adds the spaces after the text, so "ab" with width 5
                // gives "ab   ".
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PadRight(*(int*)args));
            }
            public static long StringRemoveFrom(long instance, long* args)
            {
                // Keeps everything before the index in slot 0. For example, "abcdef" with 3 gives
                // "abc". An index past the end throws ArgumentOutOfRangeException.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Remove(*(int*)args));
            }
            public static long StringRemoveRange(long instance, long* args)
            {
                // Slot 0 is the start and slot 1 the count of characters to drop. For example,
                // "abcdef" with 1 and 2 gives "adef".
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Remove(*(int*)args, *(int*)(args + 1)));
            }
            public static long StringSplit(long instance, long* args)
            {
                // Slot 0 is a handle to the separator array, and slot 1 an int cast to
                // StringSplitOptions. For example, "a,,b" split on "," gives {"a","","b"} with
                // None and {"a","b"} with RemoveEmptyEntries. A null or empty separator array
                // splits on whitespace.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Split((string[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)args), (System.StringSplitOptions)(*(int*)(args + 1))));
            }
            public static long StringSplitWithCount(long instance, long* args)
            {
                // The maximum count in slot 1 sits between the separators and the options. For
                // example, "a,b,c" with count 2 gives {"a","b,c"}, because the last piece keeps
                // the remaining separators.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Split((string[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)args), *(int*)(args + 1), (System.StringSplitOptions)(*(int*)(args + 2))));
            }
            public static long StringSubstringFrom(long instance, long* args)
            {
                // For example, "abcdef" from 2 gives "cdef". A start equal to the length gives an
                // empty string, and a start past the end throws.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Substring(*(int*)args));
            }
            public static long StringSubstringRange(long instance, long* args)
            {
                // Slot 0 is the start and slot 1 the length. For example, "abcdef" with 2 and 3
                // gives "cde".
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Substring(*(int*)args, *(int*)(args + 1)));
            }
            public static long StringToLower(long instance, long* args)
            {
                // ToLower and ToUpper follow the current culture, so results can vary by locale.
                // The Invariant entry points give the same result everywhere.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToLower());
            }
            public static long StringToLowerInvariant(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToLowerInvariant());
            }
            public static long StringToText(long instance, long* args)
            {
                // string.ToString returns the receiver itself, so this yields a handle for the
                // same text.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString());
            }
            public static long StringToUpper(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToUpper());
            }
            public static long StringToUpperInvariant(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToUpperInvariant());
            }
            public static long StringTrim(long instance, long* args)
            {
                // Removes white space from both ends only. Inner spaces are kept.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Trim());
            }
            public static long TypeEquals(long instance, long* args)
            {
                // TypeEquals takes an object argument, while TypeEqualsType casts the argument to
                // Type first so the Equals(Type) overload is chosen.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long TypeEqualsType(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long TypeAssemblyQualifiedName(long instance, long* args)
            {
                // Can be null, for example for a generic type parameter.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AssemblyQualifiedName);
            }
            public static long TypeDeclaringType(long instance, long* args)
            {
                // Null unless the Type is nested inside another type.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeclaringType);
            }
            public static long TypeFullName(long instance, long* args)
            {
                // Can be null, for example for a generic type parameter.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FullName);
            }
            public static long TypeGenericParameterPosition(long instance, long* args)
            {
                // Only valid for a generic parameter, otherwise it throws
                // InvalidOperationException. For Dictionary<TKey,TValue>, TValue gives 1.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GenericParameterPosition);
            }
            public static long TypeGenericTypeArguments(long instance, long* args)
            {
                // Empty for a type that is not a constructed generic. For List<int> it holds one
                // entry, int.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GenericTypeArguments);
            }
            public static long TypeHasElementType(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasElementType);
            }
            public static long TypeIsArray(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsArray);
            }
            public static long TypeIsByRef(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsByRef);
            }
            public static long TypeIsConstructedGenericType(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsConstructedGenericType);
            }
            public static long TypeIsGenericParameter(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsGenericParameter);
            }
            public static long TypeIsNested(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsNested);
            }
            public static long TypeIsPointer(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsPointer);
            }
            public static long TypeName(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name);
            }
            public static long TypeNamespace(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Namespace);
            }
            public static long TypeHandle(long instance, long* args)
            {
                // Returns the RuntimeTypeHandle struct through ObjectToGCHandle.
                // TypeGetTypeFromHandle does not take that handle back.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TypeHandle);
            }
            public static long TypeGetArrayRank(long instance, long* args)
            {
                // For int[,] this gives 2. A Type that is not an array throws ArgumentException.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetArrayRank());
            }
            public static long TypeGetElementType(long instance, long* args)
            {
                // Gives int for int[], and null for a Type that has no element type.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetElementType());
            }
            public static long TypeGetGenericTypeDefinition(long instance, long* args)
            {
                // Throws InvalidOperationException when the receiver is not a generic type.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetGenericTypeDefinition());
            }
            public static long TypeHashCode(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
            }
            public static long TypeGetTypeFromHandle(long instance, long* args)
            {
                // Slot 0 is read as the address of a RuntimeTypeHandle, which is copied and turned
                // back into a Type, rather than being resolved as an object handle.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Type.GetTypeFromHandle(*(System.RuntimeTypeHandle*)(*(long*)args)));
            }
            public static long TypeMakeArrayType(long instance, long* args)
            {
                // The no-argument MakeArrayType gives a one-dimensional zero-based array type such
                // as int[]. This differs from TypeMakeArrayTypeRank with 1, which gives int[*].
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakeArrayType());
            }
            public static long TypeMakeArrayTypeRank(long instance, long* args)
            {
                // The rank comes from slot 0. A rank below 1 throws IndexOutOfRangeException, and
                // 2 on int gives int[,].
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakeArrayType(*(int*)args));
            }
            public static long TypeMakeByRefType(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakeByRefType());
            }
            public static long TypeMakeGenericType(long instance, long* args)
            {
                // The receiver must be a generic type definition, otherwise this throws
                // InvalidOperationException. The Type[] count must match its parameters, otherwise
                // ArgumentException. For example, List<> with {int} gives List<int>.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakeGenericType((System.Type[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)args)));
            }
            public static long TypeMakePointerType(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakePointerType());
            }
            public static long TypeToText(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString());
            }
            public static long UriCompare(long instance, long* args)
            {
                // Static, so instance is unused. Slots 0 and 1 hold Uri handles, and slots 2, 3
                // and 4 hold ints cast to UriComponents, UriFormat and StringComparison. Only the
                // chosen components are compared, and the sign of the int gives the order.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Uri.Compare((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), (System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 1)), (System.UriComponents)(*(int*)(args + 2)), (System.UriFormat)(*(int*)(args + 3)), (System.StringComparison)(*(int*)(args + 4))));
            }
            public static long UriEquals(long instance, long* args)
            {
                // A string argument is parsed as a Uri before comparing. An argument of any other
                // type gives false.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long UriAbsolutePath(long instance, long* args)
            {
                // Many Uri getters, such as AbsolutePath, Host, Port and Query, throw
                // InvalidOperationException for a relative Uri. UriIsAbsoluteUri can be checked
                // first.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AbsolutePath);
            }
            public static long UriAbsoluteUri(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AbsoluteUri);
            }
            public static long UriAuthority(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Authority);
            }
            public static long UriDnsSafeHost(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DnsSafeHost);
            }
            public static long UriFragment(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Fragment);
            }
            public static long UriHost(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Host);
            }
            public static long UriHostNameType(long instance, long* args)
            {
                // Returns a UriHostNameType value, such as Dns or IPv4, through ObjectToGCHandle.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HostNameType);
            }
            public static long UriIsAbsoluteUri(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsAbsoluteUri);
            }
            public static long UriIsDefaultPort(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsDefaultPort);
            }
            public static long UriIsFile(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsFile);
            }
            public static long UriIsLoopback(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsLoopback);
            }
            public static long UriIsUnc(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsUnc);
            }
            public static long UriLocalPath(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LocalPath);
            }
            public static long UriOriginalString(long instance, long* args)
            {
                // OriginalString is exactly the text the Uri was built from. UriToText and
                // UriAbsoluteUri return forms derived from the parsed Uri.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OriginalString);
            }
            public static long UriPathAndQuery(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PathAndQuery);
            }
            public static long UriPort(long instance, long* args)
            {
                // When the text gives no port, this is the scheme's default, for example 443 for
                // https. For a scheme with no default it is -1.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Port);
            }
            public static long UriQuery(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Query);
            }
            public static long UriScheme(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Scheme);
            }
            public static long UriSegments(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Segments);
            }
            public static long UriUserEscaped(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UserEscaped);
            }
            public static long UriUserInfo(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UserInfo);
            }
            public static long UriGetComponents(long instance, long* args)
            {
                // Slot 0 is an int cast to UriComponents and slot 1 an int cast to UriFormat, so
                // several components can be asked for by combining flag bits.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetComponents((System.UriComponents)(*(int*)args), (System.UriFormat)(*(int*)(args + 1))));
            }
            public static long UriHashCode(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
            }
            public static long UriIsBaseOf(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsBaseOf((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long UriIsWellFormedOriginalString(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsWellFormedOriginalString());
            }
            public static long UriMakeRelative(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakeRelativeUri((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long UriEqualityOperator(long instance, long* args)
            {
                // Uses the Uri equality operator on slots 0 and 1, which allows nulls: two nulls
                // are equal, and one null is not.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args) == (System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 1)));
            }
            public static long UriInequalityOperator(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args) != (System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 1)));
            }
            public static long UriToText(long instance, long* args)
            {
                // ToString gives an unescaped, canonical form, which can differ from
                // UriOriginalString.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Uri)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString());
            }
            public static long ValueTypeEquals(long instance, long* args)
            {
                // ValueType.Equals is false unless the argument has exactly the receiver's runtime
                // type, and then compares the fields by value.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.ValueType)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long ValueTypeHashCode(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.ValueType)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
            }
            public static long ValueTypeToText(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.ValueType)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString());
            }
            public static long VersionCompareTo(long instance, long* args)
            {
                // The cast picks CompareTo(Version). A null argument counts as smaller, so the
                // result is positive. Parts compare as numbers, so 1.2 against 1.10 is negative.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompareTo((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long VersionEqualsObject(long instance, long* args)
            {
                // VersionEqualsObject passes the argument as an object, while VersionEqualsVersion
                // casts it to Version so the typed Equals overload is used.
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
            public static long VersionEqualsVersion(long instance, long* args)
            {
                return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals((System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
            }
        }
    }
}
