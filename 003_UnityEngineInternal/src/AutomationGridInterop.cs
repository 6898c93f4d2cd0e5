/*
 * Lets a caller that holds objects only as long handles drive a fixed set of managed operations:
 * housekeeping on generic List, Dictionary and Stack objects, event-argument getters, and members
 * of the dynamic binding types. Every wrapper has the same shape: it resolves the instance handle
 * with WinRTBridge.GCHandledObjects.GCHandleToObject, casts the result to the one type it serves,
 * and calls a single member. It then returns a handle to the result from ObjectToGCHandle, or -1
 * when that member returns nothing. Extra arguments sit in consecutive long slots behind args:
 * integers are stored there by value, while objects are stored as handles and resolved like the
 * instance. The class keeps no state, so calls may come in any order as long as each handle still
 * resolves to an object of the type being cast to. CanConvert is a separate helper that decides
 * whether one type can stand in for another, using assignability for non-primitive types and a
 * fixed widening table for primitives.
 */
namespace UnityEngine.Internal
{
    using System;
    using System.Reflection;
    using System.Collections;
    using System.Collections.Generic;

    using global::UnityEngine;

    public static partial class AutomationGridInterop
    {
        /// <summary>
        /// Unlike the long-handle wrappers below, this takes its receiver as the IntPtr form of a
        /// System.Runtime.InteropServices.GCHandle and resolves it with GCHandle.FromIntPtr rather
        /// than GCHandledObjects. Despite the parameter name, the target must be a
        /// NativeBindingBase, not a Type. The created object goes back as a GCHandledObjects long
        /// handle, so the input and the output of this method belong to different handle schemes
        /// and the caller has to keep them apart.
        /// </summary>
        public static unsafe long CreateInstance(IntPtr type)
        {
            // If the GCHandle holds some other object, the cast throws InvalidCastException. A
            // null Target passes the cast, and the CreateInstance call on the next line then
            // throws NullReferenceException.
            var _this = (NativeBindingBase)System.Runtime.InteropServices.GCHandle.FromIntPtr(type).Target;
            var __returnValue = _this.CreateInstance();

            // The new object is registered with GCHandledObjects, and from here on the caller
            // refers to it by the returned long.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }

        /// <summary>
        /// Answers whether a value of fromType can be used where toType is expected without an
        /// explicit conversion. Identical types always pass. When either side is not primitive,
        /// TypeInfo.IsAssignableFrom decides, which covers base classes, interfaces and boxing:
        /// Int32 to Object or Int32 to IComparable gives true, while Byte to Decimal gives false
        /// because Decimal is not primitive and is not a base of Byte. The hand-written table below
        /// is consulted only when both sides are primitive.
        /// </summary>
        static bool CanConvert(Type fromType, Type toType)
        {
            // This check comes first so that any type converts to itself, including primitives
            // that have no branch in the table, such as Double, Boolean or IntPtr.
            if (fromType == toType)
            {
                return true;
            }
            TypeInfo fromTypeInfo = fromType.GetTypeInfo();
            TypeInfo toTypeInfo = toType.GetTypeInfo();

            // One non-primitive side is enough to skip the table. Enums, structs, strings and
            // Decimal are therefore never widened numerically here; an enum to its underlying
            // integer type, for example, is judged by assignability alone and returns false.
            if (!fromTypeInfo.IsPrimitive || !toTypeInfo.IsPrimitive)
            {
                return toTypeInfo.IsAssignableFrom(fromTypeInfo);
            }

            // Each branch lists the only targets its source may widen to. A primitive pair that
            // matches no listed target, or a source with no branch at all (Double, Boolean,
            // IntPtr, UIntPtr), falls through to the final false. Example: Int16 to Int32 hits the
            // Int16 branch and returns true, while Int32 to Int16 finds no Int16 in the Int32 list
            // and returns false.
            if (fromType == typeof(System.Byte))
            {
                // Byte may widen to every wider integer type, signed or unsigned, and to Char,
                // Single and Double. SByte is absent, since Byte's range of 0 to 255 does not fit
                // in -128 to 127.
                if (toType == typeof(System.Char)
                || toType == typeof(System.Int16)
                || toType == typeof(System.UInt16)
                || toType == typeof(System.Int32)
                || toType == typeof(System.UInt32)
                || toType == typeof(System.Int64)
                || toType == typeof(System.UInt64)
                || toType == typeof(System.Single)
                || toType == typeof(System.Double))
                {
                    return true;
                }
            }
            else if (fromType == typeof(System.SByte))
            {
                // A signed source widens only to wider signed integers and to the floating types.
                // SByte to UInt16 returns false, since a value such as -1 has no unsigned
                // counterpart.
                if (toType == typeof(System.Int16)
                || toType == typeof(System.Int32)
                || toType == typeof(System.Int64)
                || toType == typeof(System.Single)
                || toType == typeof(System.Double))
                {
                    return true;
                }
            }
            else if (fromType == typeof(System.Char))
            {
                // Char follows the same list as UInt16 and also maps to UInt16 itself. Char to
                // Int16 returns false, because character codes above 32767 would not fit.
                if (toType == typeof(System.UInt16)
                || toType == typeof(System.Int32)
                || toType == typeof(System.UInt32)
                || toType == typeof(System.Int64)
                || toType == typeof(System.UInt64)
                || toType == typeof(System.Single)
                || toType == typeof(System.Double))
                {
                    return true;
                }
            }
            else if (fromType == typeof(System.Int16))
            {
                if (toType == typeof(System.Int32)
                || toType == typeof(System.Int64)
                || toType == typeof(System.Single)
                || toType == typeof(System.Double))
                {
                    return true;
                }
            }
            else if (fromType == typeof(System.UInt16))
            {
                // The UInt16 list has no entry for Char, so UInt16 to Char returns false even
                // though Char to UInt16 returns true.
                if (toType == typeof(System.Int32)
                || toType == typeof(System.UInt32)
                || toType == typeof(System.Int64)
                || toType == typeof(System.UInt64)
                || toType == typeof(System.Single)
                || toType == typeof(System.Double))
                {
                    return true;
                }
            }
            else if (fromType == typeof(System.Int32))
            {
                // A true result here does not promise an exact value. For example, 16777217 as an
                // Int32 is accepted for Single, but Single stores it as 16777216 because it keeps
                // only 24 bits of precision.
                if (toType == typeof(System.Int64)
                || toType == typeof(System.Single)
                || toType == typeof(System.Double))
                {
                    return true;
                }
            }
            else if (fromType == typeof(System.UInt32))
            {
                // UInt32 widens to both 64-bit integer types, since its largest value, 4294967295,
                // fits in Int64 as well as in UInt64.
                if (toType == typeof(System.Int64)
                || toType == typeof(System.UInt64)
                || toType == typeof(System.Single)
                || toType == typeof(System.Double))
                {
                    return true;
                }
            }
            else if (fromType == typeof(System.Int64))
            {
                // Int64 and UInt64 have no wider integer type, so only the two floating types
                // remain as targets.
                if (toType == typeof(System.Single)
                || toType == typeof(System.Double))
                {
                    return true;
                }
            }
            else if (fromType == typeof(System.UInt64))
            {
                if (toType == typeof(System.Single)
                || toType == typeof(System.Double))
                {
                    return true;
                }
            }
            else if (fromType == typeof(System.Single))
            {
                // Single widens only to Double. Double has no branch, so Double to Single returns
                // false.
                if (toType == typeof(System.Double))
                {
                    return true;
                }
            }
            // Reached by any primitive pair that none of the branches above accepted.
            return false;
        }

        /// <summary>
        /// Empties the Dictionary&lt;string, string&gt; behind the handle and does not read args.
        /// Like every wrapper here whose target member returns nothing, it returns -1 in place of a
        /// handle, and that result carries no value.
        /// </summary>
        public static unsafe long DictionaryClear(long instance, long* args)
        {
            // The cast through System.Object resolves the handle first and checks the type
            // afterwards. A handle to any other type, even another Dictionary instantiation,
            // throws InvalidCastException here before anything is changed.
            var _this = (System.Collections.Generic.Dictionary<System.String, System.String>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Clear();

            // -1 is returned whatever size the dictionary had before the call.
            return -1;
        }
        /// <summary>
        /// Count is boxed as an Int32 and returned as a new handle. Integer results therefore
        /// travel back by handle, while integer arguments (see the list wrappers) travel in as raw
        /// slot values.
        /// </summary>
        public static unsafe long DictionaryGetCount(long instance, long* args)
        {
            var _this = (System.Collections.Generic.Dictionary<System.String, System.String>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Count;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        /// <summary>
        /// The same ten list operations repeat below for
        /// List&lt;MeshSubsetCombineUtility.MeshInstance&gt;, SubMeshInstance, Component,
        /// GameObject, ParticleSystem, UICharInfo, UILineInfo and UIVertex; only the element type
        /// in the cast changes. Clear sets Count to 0 but keeps Capacity, so GetCapacity still
        /// reports the old size until TrimExcess or SetCapacity shrinks it.
        /// </summary>
        public static unsafe long MeshInstanceListClear(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Clear();

            return -1;
        }
        /// <summary>
        /// Capacity is the length of the backing array, so it is never less than Count. It is
        /// returned as a handle to a boxed Int32.
        /// </summary>
        public static unsafe long MeshInstanceListGetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Capacity;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        /// <summary>
        /// Count is the number of items actually held, which can be smaller than the value
        /// GetCapacity reports.
        /// </summary>
        public static unsafe long MeshInstanceListGetCount(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Count;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        /// <summary>
        /// Slot 0 holds the index as a raw long. The Int32 cast keeps only the low 32 bits when
        /// overflow checking is off, so 0x100000002 arrives as index 2. List.RemoveAt throws
        /// ArgumentOutOfRangeException for a negative index or one not less than Count, and later
        /// items shift down by one.
        /// </summary>
        public static unsafe long MeshInstanceListRemoveAt(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.RemoveAt(((System.Int32)(*(args + 0))));

            return -1;
        }
        /// <summary>
        /// Slot 0 is the start index and slot 1 the number of items. Example: on a list of five, 1
        /// and 2 remove the items at indexes 1 and 2 and leave three. A range that runs past Count
        /// throws ArgumentException, and a negative index or count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static unsafe long MeshInstanceListRemoveRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.RemoveRange(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        /// <summary>
        /// Reverses the whole list in place without touching Capacity. An empty list or a one-item
        /// list comes out unchanged.
        /// </summary>
        public static unsafe long MeshInstanceListReverse(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Reverse();

            return -1;
        }
        /// <summary>
        /// Reverses count items starting at index, with the index in slot 0 and the count in slot
        /// 1. On [a,b,c,d,e], the arguments 1 and 3 give [a,d,c,b,e]. The same range rules as
        /// RemoveRange apply.
        /// </summary>
        public static unsafe long MeshInstanceListReverseRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Reverse(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        /// <summary>
        /// Setting Capacity below Count throws ArgumentOutOfRangeException. Setting it to the
        /// current value does nothing, and any other allowed value reallocates the backing array
        /// and copies the items across.
        /// </summary>
        public static unsafe long MeshInstanceListSetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Capacity = ((System.Int32)(*(args + 0)));

            return -1;
        }
        /// <summary>
        /// Sorts with the element type's default comparer, so the resulting order depends on how
        /// that type compares itself. If the type implements neither IComparable&lt;T&gt; nor
        /// IComparable, List.Sort can throw InvalidOperationException. The sort is not stable, so
        /// equal items may swap places.
        /// </summary>
        public static unsafe long MeshInstanceListSort(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Sort();

            return -1;
        }
        /// <summary>
        /// List.TrimExcess skips the reallocation when the list already fills most of its array, so
        /// Capacity can stay above Count afterwards. SetCapacity with the current Count forces an
        /// exact fit.
        /// </summary>
        public static unsafe long MeshInstanceListTrimExcess(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.TrimExcess();

            return -1;
        }
        /// <summary>
        /// The same ten operations for List&lt;MeshSubsetCombineUtility.SubMeshInstance&gt;. A
        /// handle to a MeshInstance list does not pass this cast, so each list must be paired with
        /// the wrapper for its own element type.
        /// </summary>
        public static unsafe long SubMeshInstanceListClear(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Clear();

            return -1;
        }
        public static unsafe long SubMeshInstanceListGetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Capacity;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        /// <summary>
        /// Returns a handle to a new boxed Int32 on every call, so two calls yield two handles even
        /// when the count has not changed.
        /// </summary>
        public static unsafe long SubMeshInstanceListGetCount(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Count;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        public static unsafe long SubMeshInstanceListRemoveAt(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // The index is read as a raw value from slot 0, not resolved as a handle, unlike the
            // object arguments of the binder wrappers further down.
            _this.RemoveAt(((System.Int32)(*(args + 0))));

            return -1;
        }
        public static unsafe long SubMeshInstanceListRemoveRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // The two slots are read by position: swapping them turns removing 2 items at index 5
            // into removing 5 items at index 2.
            _this.RemoveRange(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        public static unsafe long SubMeshInstanceListReverse(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Reverse();

            return -1;
        }
        public static unsafe long SubMeshInstanceListReverseRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Reverse(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        public static unsafe long SubMeshInstanceListSetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // The requested size comes straight from slot 0 and is not checked here. A value below
            // Count is rejected by List itself with ArgumentOutOfRangeException.
            _this.Capacity = ((System.Int32)(*(args + 0)));

            return -1;
        }
        public static unsafe long SubMeshInstanceListSort(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Sort();

            return -1;
        }
        public static unsafe long SubMeshInstanceListTrimExcess(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.TrimExcess();

            return -1;
        }
        /// <summary>
        /// The same ten operations for List&lt;UnityEngine.Component&gt;. Removing or clearing
        /// items only drops references from the list; these calls do not destroy the components
        /// themselves.
        /// </summary>
        public static unsafe long ComponentListClear(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.Component>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Clear();

            return -1;
        }
        public static unsafe long ComponentListGetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.Component>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Capacity;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        public static unsafe long ComponentListGetCount(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.Component>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Count;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        public static unsafe long ComponentListRemoveAt(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.Component>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.RemoveAt(((System.Int32)(*(args + 0))));

            return -1;
        }
        public static unsafe long ComponentListRemoveRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.Component>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // As with every RemoveRange wrapper, the list is left unchanged when the range check
            // throws.
            _this.RemoveRange(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        public static unsafe long ComponentListReverse(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.Component>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Reverse();

            return -1;
        }
        public static unsafe long ComponentListReverseRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.Component>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // For Reverse(index, count), index plus count may equal Count but must not exceed it.
            // On a list of four, 2 and 2 reverse the last two items.
            _this.Reverse(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        public static unsafe long ComponentListSetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.Component>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Capacity = ((System.Int32)(*(args + 0)));

            return -1;
        }
        public static unsafe long ComponentListSort(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.Component>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // The order comes from the default comparer for Component, whatever comparison that
            // type supplies.
            _this.Sort();

            return -1;
        }
        public static unsafe long ComponentListTrimExcess(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.Component>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.TrimExcess();

            return -1;
        }
        /// <summary>
        /// The same ten operations for List&lt;UnityEngine.GameObject&gt;. As with the Component
        /// list, clearing or removing only detaches references from the list and leaves the objects
        /// themselves alone.
        /// </summary>
        public static unsafe long GameObjectListClear(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.GameObject>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Clear();

            return -1;
        }
        public static unsafe long GameObjectListGetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.GameObject>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Capacity;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        public static unsafe long GameObjectListGetCount(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.GameObject>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Count;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        public static unsafe long GameObjectListRemoveAt(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.GameObject>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // RemoveAt on a GameObject list with three items accepts indexes 0 to 2 only; index 3
            // throws ArgumentOutOfRangeException.
            _this.RemoveAt(((System.Int32)(*(args + 0))));

            return -1;
        }
        public static unsafe long GameObjectListRemoveRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.GameObject>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.RemoveRange(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        public static unsafe long GameObjectListReverse(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.GameObject>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Reverse();

            return -1;
        }
        public static unsafe long GameObjectListReverseRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.GameObject>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Reverse(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        public static unsafe long GameObjectListSetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.GameObject>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // A capacity equal to Count followed by GetCapacity returns that same Count. This is
            // the exact-fit alternative to TrimExcess.
            _this.Capacity = ((System.Int32)(*(args + 0)));

            return -1;
        }
        public static unsafe long GameObjectListSort(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.GameObject>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Sort();

            return -1;
        }
        public static unsafe long GameObjectListTrimExcess(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.GameObject>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.TrimExcess();

            return -1;
        }
        /// <summary>
        /// The same ten operations for List&lt;UnityEngine.ParticleSystem&gt;. The list holds
        /// references only, so these calls change list membership and order but never the particle
        /// systems.
        /// </summary>
        public static unsafe long ParticleSystemListClear(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.ParticleSystem>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Clear();

            return -1;
        }
        public static unsafe long ParticleSystemListGetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.ParticleSystem>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Capacity;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        public static unsafe long ParticleSystemListGetCount(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.ParticleSystem>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Count;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        public static unsafe long ParticleSystemListRemoveAt(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.ParticleSystem>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.RemoveAt(((System.Int32)(*(args + 0))));

            return -1;
        }
        public static unsafe long ParticleSystemListRemoveRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.ParticleSystem>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // On a list of four, 0 and 4 empty the list just as Clear would, and Capacity is kept
            // in both cases.
            _this.RemoveRange(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        public static unsafe long ParticleSystemListReverse(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.ParticleSystem>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Reverse();

            return -1;
        }
        public static unsafe long ParticleSystemListReverseRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.ParticleSystem>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Reverse(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        public static unsafe long ParticleSystemListSetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.ParticleSystem>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Capacity = ((System.Int32)(*(args + 0)));

            return -1;
        }
        public static unsafe long ParticleSystemListSort(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.ParticleSystem>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Sort();

            return -1;
        }
        public static unsafe long ParticleSystemListTrimExcess(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.ParticleSystem>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.TrimExcess();

            return -1;
        }
        /// <summary>
        /// The same ten operations for List&lt;UnityEngine.UICharInfo&gt;, with the element type
        /// fixed by the cast.
        /// </summary>
        public static unsafe long UICharInfoListClear(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UICharInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Clear();

            return -1;
        }
        public static unsafe long UICharInfoListGetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UICharInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Capacity;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        public static unsafe long UICharInfoListGetCount(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UICharInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // An empty list returns a handle to a boxed 0, not -1, so a count result is never
            // confused with the no-value result of the void wrappers.
            var __returnValue = _this.Count;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        public static unsafe long UICharInfoListRemoveAt(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UICharInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.RemoveAt(((System.Int32)(*(args + 0))));

            return -1;
        }
        public static unsafe long UICharInfoListRemoveRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UICharInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.RemoveRange(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        public static unsafe long UICharInfoListReverse(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UICharInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Reverse();

            return -1;
        }
        public static unsafe long UICharInfoListReverseRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UICharInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Reverse(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        public static unsafe long UICharInfoListSetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UICharInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Capacity = ((System.Int32)(*(args + 0)));

            return -1;
        }
        public static unsafe long UICharInfoListSort(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UICharInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Sort();

            return -1;
        }
        public static unsafe long UICharInfoListTrimExcess(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UICharInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.TrimExcess();

            return -1;
        }
        /// <summary>
        /// The same ten operations for List&lt;UnityEngine.UILineInfo&gt;.
        /// </summary>
        public static unsafe long UILineInfoListClear(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UILineInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Clear();

            return -1;
        }
        public static unsafe long UILineInfoListGetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UILineInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Capacity;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        public static unsafe long UILineInfoListGetCount(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UILineInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Count;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        public static unsafe long UILineInfoListRemoveAt(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UILineInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.RemoveAt(((System.Int32)(*(args + 0))));

            return -1;
        }
        public static unsafe long UILineInfoListRemoveRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UILineInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.RemoveRange(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        public static unsafe long UILineInfoListReverse(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UILineInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Reverse();

            return -1;
        }
        public static unsafe long UILineInfoListReverseRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UILineInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // A count of 0 or 1 is accepted and leaves the list as it was, as long as index is
            // within 0 to Count.
            _this.Reverse(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        public static unsafe long UILineInfoListSetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UILineInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Capacity = ((System.Int32)(*(args + 0)));

            return -1;
        }
        public static unsafe long UILineInfoListSort(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UILineInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Sort();

            return -1;
        }
        public static unsafe long UILineInfoListTrimExcess(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UILineInfo>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.TrimExcess();

            return -1;
        }
        /// <summary>
        /// The same ten operations for List&lt;UnityEngine.UIVertex&gt;, the last of the list
        /// blocks.
        /// </summary>
        public static unsafe long UIVertexListClear(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UIVertex>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Clear();

            return -1;
        }
        public static unsafe long UIVertexListGetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UIVertex>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Capacity;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        public static unsafe long UIVertexListGetCount(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UIVertex>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Count;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        public static unsafe long UIVertexListRemoveAt(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UIVertex>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.RemoveAt(((System.Int32)(*(args + 0))));

            return -1;
        }
        public static unsafe long UIVertexListRemoveRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UIVertex>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.RemoveRange(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        public static unsafe long UIVertexListReverse(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UIVertex>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Reverse();

            return -1;
        }
        public static unsafe long UIVertexListReverseRange(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UIVertex>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Reverse(((System.Int32)(*(args + 0))), ((System.Int32)(*(args + 1))));

            return -1;
        }
        public static unsafe long UIVertexListSetCapacity(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UIVertex>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Capacity = ((System.Int32)(*(args + 0)));

            return -1;
        }
        public static unsafe long UIVertexListSort(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UIVertex>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // As with the other list types, the resulting order depends entirely on the default
            // comparer for UIVertex.
            _this.Sort();

            return -1;
        }
        public static unsafe long UIVertexListTrimExcess(long instance, long* args)
        {
            var _this = (System.Collections.Generic.List<UnityEngine.UIVertex>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.TrimExcess();

            return -1;
        }
        /// <summary>
        /// The Stack&lt;object&gt; wrappers cover Clear, Count and TrimExcess. Clear drops every
        /// item but keeps the allocated storage until TrimExcess releases it.
        /// </summary>
        public static unsafe long ObjectStackClear(long instance, long* args)
        {
            var _this = (System.Collections.Generic.Stack<System.Object>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.Clear();

            return -1;
        }
        public static unsafe long ObjectStackGetCount(long instance, long* args)
        {
            var _this = (System.Collections.Generic.Stack<System.Object>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Count;

            // The count is boxed as an Int32, matching the list and dictionary count getters, so
            // callers can read every count result the same way.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        public static unsafe long ObjectStackTrimExcess(long instance, long* args)
        {
            var _this = (System.Collections.Generic.Stack<System.Object>)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            _this.TrimExcess();

            return -1;
        }
        /// <summary>
        /// Cancelled is a bool and goes to ObjectToGCHandle without an Int32 cast. The handle
        /// therefore refers to a boxed Boolean rather than an integer.
        /// </summary>
        public static unsafe long AsyncCompletedGetCancelled(long instance, long* args)
        {
            var _this = (System.ComponentModel.AsyncCompletedEventArgs)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Cancelled;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        /// <summary>
        /// Returns a handle to the Exception recorded for the operation. When the operation
        /// finished without error the property is null, and that null is what gets passed to
        /// ObjectToGCHandle.
        /// </summary>
        public static unsafe long AsyncCompletedGetError(long instance, long* args)
        {
            var _this = (System.ComponentModel.AsyncCompletedEventArgs)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Error;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        /// <summary>
        /// UserState is whatever object the operation was started with, returned unchanged. It may
        /// be null.
        /// </summary>
        public static unsafe long AsyncCompletedGetUserState(long instance, long* args)
        {
            var _this = (System.ComponentModel.AsyncCompletedEventArgs)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.UserState;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        /// <summary>
        /// ProgressPercentage is an int copied from the event arguments and returned as a handle to
        /// a boxed Int32, like the count getters.
        /// </summary>
        public static unsafe long ProgressChangedGetPercentage(long instance, long* args)
        {
            var _this = (System.ComponentModel.ProgressChangedEventArgs)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.ProgressPercentage;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
        /// <summary>
        /// ProgressChangedEventArgs has its own UserState, separate from
        /// AsyncCompletedGetUserState, and this wrapper casts the handle to that type.
        /// </summary>
        public static unsafe long ProgressChangedGetUserState(long instance, long* args)
        {
            var _this = (System.ComponentModel.ProgressChangedEventArgs)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.UserState;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        /// <summary>
        /// Slot 0 is a handle to the target DynamicMetaObject. Slot 1 holds the argument array and
        /// is resolved with GCHandleToPinnedArrayObject instead of GCHandleToObject, a different
        /// lookup path from the single-object slots. The DynamicMetaObject produced by Bind comes
        /// back as a handle.
        /// </summary>
        public static unsafe long BinderBindOperation(long instance, long* args)
        {
            var _this = (System.Dynamic.BinaryOperationBinder)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            var __returnValue = _this.Bind(((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 0))), ((System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1))));

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        public static unsafe long BinderFallbackBinaryOperation(long instance, long* args)
        {
            var _this = (System.Dynamic.BinaryOperationBinder)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // Slot 0 is the target and slot 1 the argument operand, both resolved as
            // DynamicMetaObject handles. The two-operand overload leaves the binder to build its
            // own error result when binding fails.
            var __returnValue = _this.FallbackBinaryOperation(((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 0))), ((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1))));

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        public static unsafe long BinderFallbackBinaryOperationWithSuggestion(long instance, long* args)
        {
            var _this = (System.Dynamic.BinaryOperationBinder)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // Same as the previous wrapper, but slot 2 supplies the errorSuggestion
            // DynamicMetaObject that the binder may return in place of its own error result.
            var __returnValue = _this.FallbackBinaryOperation(((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 0))), ((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1))), ((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 2))));

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        public static unsafe long BinderGetOperation(long instance, long* args)
        {
            var _this = (System.Dynamic.BinaryOperationBinder)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // Operation is an ExpressionType value, so the handle refers to a boxed enum, not to
            // an Int32.
            var __returnValue = _this.Operation;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        public static unsafe long BinderGetReturnType(long instance, long* args)
        {
            var _this = (System.Dynamic.BinaryOperationBinder)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // Returns a handle to the Type object describing what this binder's result will be.
            var __returnValue = _this.ReturnType;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        /// <summary>
        /// Static call: the instance parameter is ignored and only slot 0 is read, as a handle to
        /// an IList&lt;DynamicMetaObject&gt;. BindingRestrictions.Combine merges the restrictions
        /// of every object in that list into one set.
        /// </summary>
        public static unsafe long CombineBindingRestrictions(long instance, long* args)
        {
            var __returnValue = global::System.Dynamic.BindingRestrictions.Combine(((System.Collections.Generic.IList<System.Dynamic.DynamicMetaObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 0))));

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        public static unsafe long CreateExpressionRestriction(long instance, long* args)
        {
            // Also static: slot 0 must resolve to a System.Linq.Expressions.Expression, which the
            // new restriction uses as its test.
            var __returnValue = global::System.Dynamic.BindingRestrictions.GetExpressionRestriction(((System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 0))));

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        public static unsafe long CreateInstanceRestriction(long instance, long* args)
        {
            // Static. Slot 0 is the expression to test and slot 1 the object it must be identical
            // to; slot 1 is resolved and passed through untouched, and it may be any type.
            var __returnValue = global::System.Dynamic.BindingRestrictions.GetInstanceRestriction(((System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 0))), ((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1))));

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        public static unsafe long CreateTypeRestriction(long instance, long* args)
        {
            // Static. Slot 1 must resolve to a System.Type, which the restriction checks the
            // expression in slot 0 against.
            var __returnValue = global::System.Dynamic.BindingRestrictions.GetTypeRestriction(((System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 0))), ((global::System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1))));

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        public static unsafe long MergeRestrictions(long instance, long* args)
        {
            var _this = (System.Dynamic.BindingRestrictions)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // The receiver and slot 0 must both be BindingRestrictions. BindingRestrictions
            // objects are immutable, so Merge returns a new set as a new handle and the receiver
            // keeps its old value.
            var __returnValue = _this.Merge(((System.Dynamic.BindingRestrictions)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 0))));

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        public static unsafe long RestrictionsToExpression(long instance, long* args)
        {
            var _this = (System.Dynamic.BindingRestrictions)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // Turns the restriction set into a single Expression that a binder can use as the test
            // guarding its rule.
            var __returnValue = _this.ToExpression();

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        public static unsafe long CallInfoIsEqual(long instance, long* args)
        {
            var _this = (System.Dynamic.CallInfo)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // Slot 0 may hold any object. The bool returned by Equals is boxed and returned as a
            // handle, as in AsyncCompletedGetCancelled.
            var __returnValue = _this.Equals(((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 0))));

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(__returnValue);
        }
        public static unsafe long CallInfoGetArgumentCount(long instance, long* args)
        {
            var _this = (System.Dynamic.CallInfo)((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance));
            // ArgumentCount is boxed as an Int32 before being returned as a handle, like the other
            // integer getters in this class.
            var __returnValue = _this.ArgumentCount;

            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Int32)(__returnValue));
        }
    }
}
