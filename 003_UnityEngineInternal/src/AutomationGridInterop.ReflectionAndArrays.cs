/*
 * Exposes reflection over properties and types, System.Random, and System.Array operations as flat
 * entry points that share one calling shape: a long handle for the target object and a pointer to
 * a run of 8-byte argument slots. Each method resolves handles with
 * GCHandledObjects.GCHandleToObject, casts where a specific type is needed, makes a single
 * framework call and wraps any result into a handle with ObjectToGCHandle. Arguments of type
 * object[], int[] or Type[] are fetched with GCHandleToPinnedArrayObject, while an Array being
 * operated on comes through GCHandleToObject. Methods whose framework call returns nothing hand
 * back the plain value -1L instead of a handle. These methods keep no state of their own, so they
 * can be called in any order.
 */
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine.Internal
{
	public static partial class AutomationGridInterop
	{
		/// <summary>
		/// The target arrives as instance and further inputs are read from args, one 8-byte slot
		/// per argument; here args is not read. If the handle resolves to something other than a
		/// PropertyInfo the cast throws InvalidCastException, and if it resolves to null the member
		/// access throws NullReferenceException.
		/// </summary>
		public unsafe static long PropertyCanWrite(long instance, long* args)
		{
			// CanWrite is false for a property without a set accessor; the bool goes back as a
			// handle rather than as a raw 0 or 1, so the caller has to resolve it.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((PropertyInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanWrite);
		}

		public unsafe static long PropertyIsSpecialName(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((PropertyInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSpecialName);
		}

		public unsafe static long GetPropertyType(long instance, long* args)
		{
			// The Type result is itself a handle, so it can be passed back into entry points that
			// take a Type argument, such as the second operand of TypeInfoIsSubclassOf.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((PropertyInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PropertyType);
		}

		public unsafe static long GetPropertyConstantValue(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((PropertyInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetConstantValue());
		}

		public unsafe static long PropertyGetHashCode(long instance, long* args)
		{
			// This is the hash code of the PropertyInfo object, not of the property's current
			// value on any instance.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((PropertyInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
		}

		public unsafe static long GetPropertyIndexParameters(long instance, long* args)
		{
			// The ParameterInfo array is empty for an ordinary property and non-empty for an
			// indexer, which tells the caller whether to use InvokePropertyGetValue or its Indexed
			// variant.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((PropertyInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetIndexParameters());
		}

		public unsafe static long InvokePropertyGetValue(long instance, long* args)
		{
			// Slot 0 holds the handle of the object whose property is read; for a static property
			// that handle should resolve to null.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((PropertyInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetValue(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
		}

		public unsafe static long InvokePropertyGetValueIndexed(long instance, long* args)
		{
			// Slot 0 is the target object and slot 1 a pinned object[] of index values; for an
			// indexer this[int i], passing {2} reads the element at position 2.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((PropertyInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetValue(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), (object[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(args[1])));
		}

		/// <summary>
		/// Slot 0 is the target object and slot 1 the new value, matching the argument order of
		/// PropertyInfo.SetValue(obj, value).
		/// </summary>
		public unsafe static long InvokePropertySetValue(long instance, long* args)
		{
			((PropertyInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetValue(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]));
			// SetValue has no result, so -1L is returned directly; it does not come from
			// ObjectToGCHandle and is only a marker that the call finished.
			return -1L;
		}

		/// <summary>
		/// Slot 0 is the target, slot 1 the new value and slot 2 a pinned object[] of index values,
		/// the same order PropertyInfo.SetValue(obj, value, index) takes.
		/// </summary>
		public unsafe static long InvokePropertySetValueIndexed(long instance, long* args)
		{
			((PropertyInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetValue(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), (object[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(args[2]));
			return -1L;
		}

		/// <summary>
		/// From here on instance must resolve to a TypeInfo; AsType returns the Type view of the
		/// same type for callers that need a Type handle.
		/// </summary>
		public unsafe static long TypeInfoAsType(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AsType());
		}

		public unsafe static long TypeInfoAssembly(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Assembly);
		}

		public unsafe static long TypeInfoAssemblyQualifiedName(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AssemblyQualifiedName);
		}

		public unsafe static long TypeInfoAttributes(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Attributes);
		}

		public unsafe static long TypeInfoBaseType(long instance, long* args)
		{
			// BaseType is null for System.Object and for interfaces, so ObjectToGCHandle receives
			// null in those cases.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).BaseType);
		}

		public unsafe static long TypeInfoContainsGenericParameters(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContainsGenericParameters);
		}

		public unsafe static long TypeInfoDeclaredEvents(long instance, long* args)
		{
			// The Declared* members list only what the type itself declares, not what it inherits;
			// each result is an enumerable wrapped as one handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeclaredEvents);
		}

		public unsafe static long TypeInfoDeclaredFields(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeclaredFields);
		}

		public unsafe static long TypeInfoDeclaredNestedTypes(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeclaredNestedTypes);
		}

		public unsafe static long TypeInfoDeclaredProperties(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeclaredProperties);
		}

		public unsafe static long TypeInfoFullName(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FullName);
		}

		public unsafe static long TypeInfoGenericParameterAttributes(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GenericParameterAttributes);
		}

		public unsafe static long TypeInfoGenericParameterPosition(long instance, long* args)
		{
			// GenericParameterPosition throws InvalidOperationException unless the type is a
			// generic parameter, so TypeInfoIsGenericParameter should be checked first.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GenericParameterPosition);
		}

		public unsafe static long TypeInfoGenericTypeArguments(long instance, long* args)
		{
			// For List<int> this yields {int}; for the open definition List<> it yields an empty
			// array.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GenericTypeArguments);
		}

		public unsafe static long TypeInfoGenericTypeParameters(long instance, long* args)
		{
			// For the open definition List<> this yields {T}; for a constructed type such as
			// List<int> it yields an empty array.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GenericTypeParameters);
		}

		public unsafe static long TypeInfoGuid(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GUID);
		}

		public unsafe static long TypeInfoHasElementType(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasElementType);
		}

		public unsafe static long TypeInfoImplementedInterfaces(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ImplementedInterfaces);
		}

		public unsafe static long TypeInfoIsAbstract(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsAbstract);
		}

		public unsafe static long TypeInfoIsAnsiClass(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsAnsiClass);
		}

		public unsafe static long TypeInfoIsArray(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsArray);
		}

		public unsafe static long TypeInfoIsAutoClass(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsAutoClass);
		}

		public unsafe static long TypeInfoIsAutoLayout(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsAutoLayout);
		}

		public unsafe static long TypeInfoIsByRef(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsByRef);
		}

		public unsafe static long TypeInfoIsClass(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsClass);
		}

		public unsafe static long TypeInfoIsEnum(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsEnum);
		}

		public unsafe static long TypeInfoIsExplicitLayout(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsExplicitLayout);
		}

		public unsafe static long TypeInfoIsGenericParameter(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsGenericParameter);
		}

		public unsafe static long TypeInfoIsGenericType(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsGenericType);
		}

		public unsafe static long TypeInfoIsGenericTypeDefinition(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsGenericTypeDefinition);
		}

		public unsafe static long TypeInfoIsImport(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsImport);
		}

		public unsafe static long TypeInfoIsInterface(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsInterface);
		}

		public unsafe static long TypeInfoIsLayoutSequential(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsLayoutSequential);
		}

		public unsafe static long TypeInfoIsMarshalByRef(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsMarshalByRef);
		}

		public unsafe static long TypeInfoIsNested(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsNested);
		}

		public unsafe static long TypeInfoIsNestedAssembly(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsNestedAssembly);
		}

		public unsafe static long TypeInfoIsNestedFamilyAndAssembly(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsNestedFamANDAssem);
		}

		public unsafe static long TypeInfoIsNestedFamily(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsNestedFamily);
		}

		public unsafe static long TypeInfoIsNestedFamilyOrAssembly(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsNestedFamORAssem);
		}

		public unsafe static long TypeInfoIsNestedPrivate(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsNestedPrivate);
		}

		public unsafe static long TypeInfoIsNestedPublic(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsNestedPublic);
		}

		public unsafe static long TypeInfoIsNotPublic(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsNotPublic);
		}

		public unsafe static long TypeInfoIsPointer(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsPointer);
		}

		public unsafe static long TypeInfoIsPrimitive(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsPrimitive);
		}

		public unsafe static long TypeInfoIsPublic(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsPublic);
		}

		public unsafe static long TypeInfoIsSealed(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSealed);
		}

		public unsafe static long TypeInfoIsSerializable(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSerializable);
		}

		public unsafe static long TypeInfoIsSpecialName(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSpecialName);
		}

		public unsafe static long TypeInfoIsUnicodeClass(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsUnicodeClass);
		}

		public unsafe static long TypeInfoIsValueType(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsValueType);
		}

		public unsafe static long TypeInfoIsVisible(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsVisible);
		}

		public unsafe static long TypeInfoNamespace(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Namespace);
		}

		public unsafe static long TypeInfoGetArrayRank(long instance, long* args)
		{
			// GetArrayRank gives 1 for int[] and 2 for int[,]; it throws ArgumentException when
			// the type is not an array.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetArrayRank());
		}

		public unsafe static long TypeInfoGetElementType(long instance, long* args)
		{
			// For int[] this returns int; for a type that is not an array, pointer or by-ref type
			// it returns null.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetElementType());
		}

		public unsafe static long TypeInfoGetGenericParameterConstraints(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetGenericParameterConstraints());
		}

		public unsafe static long TypeInfoGetGenericTypeDefinition(long instance, long* args)
		{
			// List<int> maps to List<>; a non-generic type makes GetGenericTypeDefinition throw
			// InvalidOperationException.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetGenericTypeDefinition());
		}

		public unsafe static long TypeInfoIsAssignableFrom(long instance, long* args)
		{
			// The argument is cast to TypeInfo here, while TypeInfoIsSubclassOf casts its argument
			// to Type, so each needs a handle of the matching kind or the cast throws
			// InvalidCastException. IsAssignableFrom is true for the same type and for implemented
			// interfaces, whereas IsSubclassOf is false for both.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsAssignableFrom((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
		}

		public unsafe static long TypeInfoIsSubclassOf(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsSubclassOf((Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args)));
		}

		public unsafe static long TypeInfoMakeArrayType(long instance, long* args)
		{
			// The parameterless overload makes a single-dimension zero-based array type such as
			// int[], which differs from the int[*] type that TypeInfoMakeArrayTypeRanked produces
			// for rank 1.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakeArrayType());
		}

		public unsafe static long TypeInfoMakeArrayTypeRanked(long instance, long* args)
		{
			// *(int*)args reads only the first four bytes of slot 0, so the caller must store the
			// rank at the start of the slot.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakeArrayType(*(int*)args));
		}

		public unsafe static long TypeInfoMakeByRefType(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakeByRefType());
		}

		public unsafe static long TypeInfoMakeGenericType(long instance, long* args)
		{
			// The pinned Type[] in slot 0 must hold one type per generic parameter; Dictionary<,>
			// needs two, and a different count makes MakeGenericType throw ArgumentException.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakeGenericType((Type[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)args)));
		}

		public unsafe static long TypeInfoMakePointerType(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TypeInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MakePointerType());
		}

		/// <summary>
		/// Each call advances the state of the same System.Random instance, so repeated calls on
		/// one handle walk one sequence; System.Random is not thread-safe.
		/// </summary>
		public unsafe static long RandomNext(long instance, long* args)
		{
			// Next() returns a value from 0 up to but not including int.MaxValue.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Random)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Next());
		}

		public unsafe static long RandomNextWithMax(long instance, long* args)
		{
			// The bound is exclusive: a max of 6 yields 0 to 5, a max of 0 yields 0, and a
			// negative max throws ArgumentOutOfRangeException.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Random)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Next(*(int*)args));
		}

		public unsafe static long RandomNextWithRange(long instance, long* args)
		{
			// Because args is a long pointer, args + 1 moves a whole 8-byte slot before the int is
			// read. Next(1, 7) yields 1 to 6, and a minimum above the maximum throws
			// ArgumentOutOfRangeException.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Random)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Next(*(int*)args, *(int*)(args + 1)));
		}

		public unsafe static long ArrayBinarySearch(long instance, long* args)
		{
			// The array is read from slot 0, not from instance, and must already be sorted. A miss
			// returns the bitwise complement of the insertion point: searching 4 in {1,3,5} gives
			// ~2, which is -3. That int comes back wrapped in a handle, unlike the raw -1L of
			// methods with no result.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Array.BinarySearch((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
		}

		public unsafe static long ArrayBinarySearchWithComparer(long instance, long* args)
		{
			// The IComparer sits in slot 2; a null comparer makes the search use each element's
			// IComparable implementation.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Array.BinarySearch((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), (IComparer)WinRTBridge.GCHandledObjects.GCHandleToObject(args[2])));
		}

		public unsafe static long ArrayBinarySearchRange(long instance, long* args)
		{
			// Slots are array, start index, length and value. In {1,3,5,7} with start 1 and length
			// 2 only {3,5} is searched, and a hit reports its index in the whole array.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Array.BinarySearch((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), *(int*)(args + 1), *(int*)(args + 2), WinRTBridge.GCHandledObjects.GCHandleToObject(args[3])));
		}

		public unsafe static long ArrayBinarySearchRangeWithComparer(long instance, long* args)
		{
			// Same layout as ArrayBinarySearchRange with the IComparer added in slot 4.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Array.BinarySearch((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), *(int*)(args + 1), *(int*)(args + 2), WinRTBridge.GCHandledObjects.GCHandleToObject(args[3]), (IComparer)WinRTBridge.GCHandledObjects.GCHandleToObject(args[4])));
		}

		public unsafe static long ArrayClear(long instance, long* args)
		{
			// Clear resets length elements from the start index to their default: 0, false or
			// null.
			Array.Clear((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), *(int*)(args + 1), *(int*)(args + 2));
			return -1L;
		}

		public unsafe static long ArrayClone(long instance, long* args)
		{
			// Clone is shallow, so a cloned array of references points at the same element objects
			// as the original.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clone());
		}

		public unsafe static long ArrayConstrainedCopy(long instance, long* args)
		{
			// Slots are source, source index, destination, destination index and length.
			// ConstrainedCopy either copies every element or leaves the destination unchanged, and
			// it throws ArrayTypeMismatchException when the copy would need downcasting, boxing or
			// unboxing.
			Array.ConstrainedCopy((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), *(int*)(args + 1), (Array)WinRTBridge.GCHandledObjects.GCHandleToObject(args[2]), *(int*)(args + 3), *(int*)(args + 4));
			return -1L;
		}

		public unsafe static long ArrayCopy(long instance, long* args)
		{
			// Copies the first length elements from the array in slot 0 into the array in slot 1,
			// both starting at index 0.
			Array.Copy((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), (Array)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), *(int*)(args + 2));
			return -1L;
		}

		public unsafe static long ArrayCopyRanged(long instance, long* args)
		{
			// Same slot order as ArrayConstrainedCopy; when source and destination are the same
			// array, Array.Copy treats overlapping ranges as if copied through a temporary buffer.
			Array.Copy((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), *(int*)(args + 1), (Array)WinRTBridge.GCHandledObjects.GCHandleToObject(args[2]), *(int*)(args + 3), *(int*)(args + 4));
			return -1L;
		}

		/// <summary>
		/// Here the source is instance and slot 1 gives the starting index in the destination:
		/// copying three elements into an array of length 5 at index 2 fills positions 2 to 4.
		/// </summary>
		public unsafe static long ArrayCopyTo(long instance, long* args)
		{
			((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyTo((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), *(int*)(args + 1));
			return -1L;
		}

		public unsafe static long ArrayCreateInstance(long instance, long* args)
		{
			// Slot 1 holds one length per dimension: element type int with {2,3} makes a 2 by 3
			// array.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Array.CreateInstance((Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), (int[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(args[1])));
		}

		public unsafe static long ArrayCreateInstanceMultiDim(long instance, long* args)
		{
			// Slot 2 adds a lower bound per dimension; lengths {5} with lower bounds {1} give
			// indices 1 to 5, and such an array is not an ordinary T[] vector.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Array.CreateInstance((Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), (int[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(args[1]), (int[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(args[2])));
		}

		public unsafe static long ArrayLength(long instance, long* args)
		{
			// Length counts elements across all dimensions, so a 2 by 3 array reports 6.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Length);
		}

		public unsafe static long ArrayRank(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Rank);
		}

		public unsafe static long ArrayGetEnumerator(long instance, long* args)
		{
			// The enumerator comes back as a handle and visits every element, in row-major order
			// for a multi-dimensional array.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetEnumerator());
		}

		public unsafe static long ArrayGetLength(long instance, long* args)
		{
			// The dimension number is zero-based: for a 2 by 3 array, dimension 1 reports 3.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetLength(*(int*)args));
		}

		public unsafe static long ArrayGetLowerBound(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetLowerBound(*(int*)args));
		}

		public unsafe static long ArrayGetUpperBound(long instance, long* args)
		{
			// The upper bound is lower bound plus length minus one, so lengths {5} with lower
			// bound {1} give 5.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetUpperBound(*(int*)args));
		}

		public unsafe static long ArrayGetValue(long instance, long* args)
		{
			// The pinned int[] gives one index per dimension; {1,2} reads element [1,2] of a
			// two-dimensional array.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetValue((int[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)args)));
		}

		public unsafe static long ArrayIndexOf(long instance, long* args)
		{
			// IndexOf compares with Equals and on a miss returns the lower bound minus one, which
			// is -1 for a zero-based array; that -1 is wrapped in a handle and is not the bare -1L
			// used as the no-result marker.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Array.IndexOf((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
		}

		public unsafe static long ArrayIndexOfStart(long instance, long* args)
		{
			// The search runs from the start index in slot 2 to the end of the array.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Array.IndexOf((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), *(int*)(args + 2)));
		}

		public unsafe static long ArrayIndexOfRange(long instance, long* args)
		{
			// Slot 3 limits the search to that many elements counted forward from the start index.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Array.IndexOf((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), *(int*)(args + 2), *(int*)(args + 3)));
		}

		/// <summary>
		/// Initialize runs the parameterless constructor of each element only for value-type arrays
		/// whose element type has one; other arrays are left as they are.
		/// </summary>
		public unsafe static long ArrayInitialize(long instance, long* args)
		{
			((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Initialize();
			return -1L;
		}

		public unsafe static long ArrayLastIndexOf(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Array.LastIndexOf((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
		}

		public unsafe static long ArrayLastIndexOfStart(long instance, long* args)
		{
			// The search runs backward from the start index: looking for 1 in {1,2,1,2} from index
			// 1 finds 0.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Array.LastIndexOf((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), *(int*)(args + 2)));
		}

		public unsafe static long ArrayLastIndexOfRange(long instance, long* args)
		{
			// Slot 3 counts elements backward from the start index, so start 3 with count 2 covers
			// indices 2 and 3.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Array.LastIndexOf((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), *(int*)(args + 2), *(int*)(args + 3)));
		}

		public unsafe static long ArrayReverse(long instance, long* args)
		{
			// Reverse works in place on the array from slot 0.
			Array.Reverse((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args));
			return -1L;
		}

		public unsafe static long ArrayReverseRange(long instance, long* args)
		{
			// Slot 1 is the start index and slot 2 the length: reversing {1,2,3,4,5} from 1 for 3
			// gives {1,4,3,2,5}.
			Array.Reverse((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), *(int*)(args + 1), *(int*)(args + 2));
			return -1L;
		}

		/// <summary>
		/// The new value is in slot 0 and the pinned index array in slot 1; a value that cannot be
		/// cast to the element type makes SetValue throw InvalidCastException.
		/// </summary>
		public unsafe static long ArraySetValue(long instance, long* args)
		{
			((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetValue(WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args), (int[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(args[1]));
			return -1L;
		}
	}
}
