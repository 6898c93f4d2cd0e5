/*
 * Lets a caller that holds managed objects only as long handles reach the members of the
 * System.Dynamic binding types. Apart from the static DynamicMetaObject.Create wrapper, each
 * method follows the same steps. It resolves the instance handle to the typed target with
 * WinRTBridge.GCHandledObjects.GCHandleToObject. It reads any further inputs from consecutive long
 * slots starting at args, sending array inputs through GCHandleToPinnedArrayObject instead. It
 * makes one call or property read on the target and returns the result as the long produced by
 * ObjectToGCHandle. The methods share no state and need no call order, and a handle returned by
 * one, such as a DynamicMetaObject from a Bind, can be passed as the instance or an argument of
 * another.
 */
using System;
using System.Dynamic;
using System.Linq.Expressions;
using System.Collections.ObjectModel;

namespace UnityEngine.Internal
{
    public static partial class AutomationGridInterop
    {

        /// <summary>
        ///  Get: CallInfo.ArgumentNames
        ///  Target type: CallInfo
        /// </summary>
        public unsafe static long GetArgumentNames(long instance, long* args)
        {
            // The explicit cast throws InvalidCastException if the handle resolves to an object
            // that is not a CallInfo. This getter needs only the instance handle, so nothing is
            // read through args.
            System.Dynamic.CallInfo nativeTarget = (System.Dynamic.CallInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // ArgumentNames holds the names given to named arguments of the dynamic call, and it
            // is empty when every argument was positional.
            object result = (object)nativeTarget.ArgumentNames;
            // The collection goes back as a handle, so the caller enumerates the names by
            // resolving that handle through the same GCHandledObjects helpers.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: CallInfo
        /// </summary>
        public unsafe static long GetCallInfoHashCode(long instance, long* args)
        {
            System.Dynamic.CallInfo nativeTarget = (System.Dynamic.CallInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // GetHashCode yields an int, and the cast to object boxes it, so the returned handle
            // refers to a boxed Int32 rather than to the CallInfo.
            object result = (object)nativeTarget.GetHashCode();
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: ConvertBinder
        /// </summary>
        public unsafe static long BindConvertBinder(long instance, long* args)
        {
            // The instance handle must resolve to a ConvertBinder or a subclass of it; any other
            // object makes the cast throw InvalidCastException.
            System.Dynamic.ConvertBinder nativeTarget = (System.Dynamic.ConvertBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Slot 0 holds the target meta object and slot 1 holds the argument array, so args
            // must point at two readable longs.
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // args + 1 moves one long, eight bytes, past args. Array inputs go through
            // GCHandleToPinnedArrayObject rather than GCHandleToObject, so this slot must hold a
            // handle of the kind that method accepts.
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // For a ConvertBinder, Bind asks the target meta object to BindConvert. A plain
            // DynamicMetaObject answers by calling back into FallbackConvert. The result is a
            // DynamicMetaObject that carries the conversion expression and its restrictions.
            object result = (object)nativeTarget.Bind(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: ConvertBinder
        /// </summary>
        public unsafe static long FallbackConvertTarget(long instance, long* args)
        {
            System.Dynamic.ConvertBinder nativeTarget = (System.Dynamic.ConvertBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Only slot 0 is read here: the meta object whose own dynamic logic did not perform
            // the conversion.
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // The one-argument FallbackConvert forwards to the two-argument overload with a null
            // error suggestion, so the concrete binder decides both the success result and the
            // failure result.
            object result = (object)nativeTarget.FallbackConvert(p0);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: ConvertBinder
        /// </summary>
        public unsafe static long FallbackConvertWithSuggestion(long instance, long* args)
        {
            System.Dynamic.ConvertBinder nativeTarget = (System.Dynamic.ConvertBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // Slot 1 is the error suggestion, a meta object the binder may return when it cannot
            // convert the target itself, in place of one that throws.
            System.Dynamic.DynamicMetaObject p1 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1));
            object result = (object)nativeTarget.FallbackConvert(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: ConvertBinder.Explicit
        ///  Target type: ConvertBinder
        /// </summary>
        public unsafe static long GetConvertExplicit(long instance, long* args)
        {
            System.Dynamic.ConvertBinder nativeTarget = (System.Dynamic.ConvertBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Explicit is true for an explicit cast and false for an implicit conversion. The cast
            // boxes the bool, so the handle refers to a boxed Boolean.
            object result = (object)nativeTarget.Explicit;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: ConvertBinder.ReturnType
        ///  Target type: ConvertBinder
        /// </summary>
        public unsafe static long GetConvertReturnType(long instance, long* args)
        {
            System.Dynamic.ConvertBinder nativeTarget = (System.Dynamic.ConvertBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // On ConvertBinder, ReturnType gives the same Type as the Type property read by
            // GetConvertType.
            object result = (object)nativeTarget.ReturnType;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: ConvertBinder.Type
        ///  Target type: ConvertBinder
        /// </summary>
        public unsafe static long GetConvertType(long instance, long* args)
        {
            System.Dynamic.ConvertBinder nativeTarget = (System.Dynamic.ConvertBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Type is the destination type of the conversion, returned as a System.Type handle.
            object result = (object)nativeTarget.Type;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: CreateInstanceBinder
        /// </summary>
        public unsafe static long BindCreateInstanceBinder(long instance, long* args)
        {
            System.Dynamic.CreateInstanceBinder nativeTarget = (System.Dynamic.CreateInstanceBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Slot layout: args[0] is the meta object for the type being constructed, and args[1]
            // is the array of constructor argument meta objects.
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // Bind forwards to the target's BindCreateInstance with the argument array. A plain
            // meta object falls back to this binder's FallbackCreateInstance.
            object result = (object)nativeTarget.Bind(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: CreateInstanceBinder
        /// </summary>
        public unsafe static long FallbackCreateInstanceArgs(long instance, long* args)
        {
            System.Dynamic.CreateInstanceBinder nativeTarget = (System.Dynamic.CreateInstanceBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // The array slot is resolved with GCHandleToPinnedArrayObject, like every
            // DynamicMetaObject[] input in these wrappers.
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // This two-argument form forwards to the three-argument overload with a null error
            // suggestion.
            object result = (object)nativeTarget.FallbackCreateInstance(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: CreateInstanceBinder
        /// </summary>
        public unsafe static long FallbackCreateInstanceWithSuggestion(long instance, long* args)
        {
            System.Dynamic.CreateInstanceBinder nativeTarget = (System.Dynamic.CreateInstanceBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // args + 2 is sixteen bytes past args, so the suggestion is the third slot. For slots
            // [h0, h1, h2], h0 becomes p0, h1 is resolved as an array into p1, and h2 becomes p2.
            System.Dynamic.DynamicMetaObject p2 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 2));
            object result = (object)nativeTarget.FallbackCreateInstance(p0, p1, p2);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: CreateInstanceBinder.CallInfo
        ///  Target type: CreateInstanceBinder
        /// </summary>
        public unsafe static long GetCreateInstanceCallInfo(long instance, long* args)
        {
            System.Dynamic.CreateInstanceBinder nativeTarget = (System.Dynamic.CreateInstanceBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // CallInfo records the argument count and names for the constructor call. Its handle
            // can be passed as the instance to GetArgumentNames or GetCallInfoHashCode above.
            object result = (object)nativeTarget.CallInfo;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: CreateInstanceBinder.ReturnType
        ///  Target type: CreateInstanceBinder
        /// </summary>
        public unsafe static long GetCreateInstanceReturnType(long instance, long* args)
        {
            System.Dynamic.CreateInstanceBinder nativeTarget = (System.Dynamic.CreateInstanceBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // For CreateInstanceBinder, ReturnType is typeof(object), because the created instance
            // comes back untyped.
            object result = (object)nativeTarget.ReturnType;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DeleteIndexBinder
        /// </summary>
        public unsafe static long BindDeleteIndexBinder(long instance, long* args)
        {
            System.Dynamic.DeleteIndexBinder nativeTarget = (System.Dynamic.DeleteIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // args[0] is the meta object for the collection, and args[1] is the array of index
            // meta objects.
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // Bind hands the index array to the target's BindDeleteIndex, which falls back to
            // FallbackDeleteIndex on a plain meta object.
            object result = (object)nativeTarget.Bind(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DeleteIndexBinder
        /// </summary>
        public unsafe static long FallbackDeleteIndexArgs(long instance, long* args)
        {
            System.Dynamic.DeleteIndexBinder nativeTarget = (System.Dynamic.DeleteIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // This overload forwards to the three-argument FallbackDeleteIndex with a null
            // suggestion.
            object result = (object)nativeTarget.FallbackDeleteIndex(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DeleteIndexBinder
        /// </summary>
        public unsafe static long FallbackDeleteIndexWithSuggestion(long instance, long* args)
        {
            System.Dynamic.DeleteIndexBinder nativeTarget = (System.Dynamic.DeleteIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // The third slot carries the error suggestion and follows the same layout as
            // FallbackCreateInstanceWithSuggestion.
            System.Dynamic.DynamicMetaObject p2 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 2));
            object result = (object)nativeTarget.FallbackDeleteIndex(p0, p1, p2);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: DeleteIndexBinder.CallInfo
        ///  Target type: DeleteIndexBinder
        /// </summary>
        public unsafe static long GetDeleteIndexCallInfo(long instance, long* args)
        {
            System.Dynamic.DeleteIndexBinder nativeTarget = (System.Dynamic.DeleteIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // This CallInfo describes the index arguments only; the target collection is not
            // counted in it.
            object result = (object)nativeTarget.CallInfo;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: DeleteIndexBinder.ReturnType
        ///  Target type: DeleteIndexBinder
        /// </summary>
        public unsafe static long GetDeleteIndexReturnType(long instance, long* args)
        {
            System.Dynamic.DeleteIndexBinder nativeTarget = (System.Dynamic.DeleteIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // ReturnType is typeof(void) here because deleting an index produces no value. The
            // handle still refers to a real Type object.
            object result = (object)nativeTarget.ReturnType;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DeleteMemberBinder
        /// </summary>
        public unsafe static long BindDeleteMemberBinder(long instance, long* args)
        {
            System.Dynamic.DeleteMemberBinder nativeTarget = (System.Dynamic.DeleteMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // The slot layout matches the other Bind wrappers, with the target in slot 0 and an
            // array in slot 1, so callers can build args the same way for every binder.
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // Bind routes to the target's BindDeleteMember. The member to remove comes from the
            // binder's Name, not from the array.
            object result = (object)nativeTarget.Bind(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DeleteMemberBinder
        /// </summary>
        public unsafe static long FallbackDeleteMemberTarget(long instance, long* args)
        {
            System.Dynamic.DeleteMemberBinder nativeTarget = (System.Dynamic.DeleteMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Slot 0 is the object whose member deletion could not be done by its own dynamic
            // logic.
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // Without a suggestion, FallbackDeleteMember forwards to the two-argument overload
            // with null.
            object result = (object)nativeTarget.FallbackDeleteMember(p0);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DeleteMemberBinder
        /// </summary>
        public unsafe static long FallbackDeleteMemberWithSuggestion(long instance, long* args)
        {
            System.Dynamic.DeleteMemberBinder nativeTarget = (System.Dynamic.DeleteMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // Slot 1 is the meta object to return if the binder cannot delete the member itself.
            System.Dynamic.DynamicMetaObject p1 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1));
            object result = (object)nativeTarget.FallbackDeleteMember(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: DeleteMemberBinder.IgnoreCase
        ///  Target type: DeleteMemberBinder
        /// </summary>
        public unsafe static long GetDeleteMemberIgnoreCase(long instance, long* args)
        {
            System.Dynamic.DeleteMemberBinder nativeTarget = (System.Dynamic.DeleteMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // IgnoreCase is true when member names match regardless of letter case. The handle
            // refers to the boxed bool.
            object result = (object)nativeTarget.IgnoreCase;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: DeleteMemberBinder.Name
        ///  Target type: DeleteMemberBinder
        /// </summary>
        public unsafe static long GetDeleteMemberName(long instance, long* args)
        {
            System.Dynamic.DeleteMemberBinder nativeTarget = (System.Dynamic.DeleteMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Name is the member to delete, returned as a string handle.
            object result = (object)nativeTarget.Name;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: DeleteMemberBinder.ReturnType
        ///  Target type: DeleteMemberBinder
        /// </summary>
        public unsafe static long GetDeleteMemberReturnType(long instance, long* args)
        {
            System.Dynamic.DeleteMemberBinder nativeTarget = (System.Dynamic.DeleteMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Like the index case, deleting a member yields typeof(void) as the ReturnType.
            object result = (object)nativeTarget.ReturnType;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long BindBinaryOperationOnMetaObject(long instance, long* args)
        {
            // From here on, the roles are reversed compared with the binder wrappers above:
            // instance is the meta object, and args[0] is the binder that describes the operation.
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.BinaryOperationBinder p0 = (System.Dynamic.BinaryOperationBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // Slot 1 is the right-hand operand, while the instance meta object is the left-hand
            // operand.
            System.Dynamic.DynamicMetaObject p1 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1));
            // On a plain DynamicMetaObject, BindBinaryOperation calls
            // binder.FallbackBinaryOperation. Meta objects produced by IDynamicMetaObjectProvider
            // implementations may bind it their own way.
            object result = (object)nativeTarget.BindBinaryOperation(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long BindConvertOnMetaObject(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Only the binder slot is read, because a conversion has no operands other than the
            // instance.
            System.Dynamic.ConvertBinder p0 = (System.Dynamic.ConvertBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // The base BindConvert calls binder.FallbackConvert with this meta object as the
            // target.
            object result = (object)nativeTarget.BindConvert(p0);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long BindCreateInstanceOnMetaObject(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.CreateInstanceBinder p0 = (System.Dynamic.CreateInstanceBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // Slot 1 holds the constructor arguments, excluding the instance that stands for the
            // type being created.
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // The result is the meta object the binding produced, returned as a new handle.
            object result = (object)nativeTarget.BindCreateInstance(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long BindDeleteIndexOnMetaObject(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DeleteIndexBinder p0 = (System.Dynamic.DeleteIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // Slot 1 holds the index meta objects that identify the element to delete.
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            object result = (object)nativeTarget.BindDeleteIndex(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long BindDeleteMemberOnMetaObject(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DeleteMemberBinder p0 = (System.Dynamic.DeleteMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // The binder alone names the member, so only one slot is read.
            object result = (object)nativeTarget.BindDeleteMember(p0);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long BindGetIndexOnMetaObject(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.GetIndexBinder p0 = (System.Dynamic.GetIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // Slot 1 holds the index meta objects, one for each index in the access.
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // On the base class, BindGetIndex calls binder.FallbackGetIndex with this meta object
            // and the index array.
            object result = (object)nativeTarget.BindGetIndex(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long BindGetMemberOnMetaObject(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.GetMemberBinder p0 = (System.Dynamic.GetMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // The member name and case rule come from the GetMemberBinder in slot 0, so no
            // argument array is needed.
            object result = (object)nativeTarget.BindGetMember(p0);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long BindInvokeOnMetaObject(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.InvokeBinder p0 = (System.Dynamic.InvokeBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // Slot 1 holds the call arguments. The instance itself is the callee, so it is not in
            // the array.
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            object result = (object)nativeTarget.BindInvoke(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long BindInvokeMemberOnMetaObject(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.InvokeMemberBinder p0 = (System.Dynamic.InvokeMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // The InvokeMemberBinder supplies the method name, and slot 1 holds only the
            // arguments, without the target.
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            object result = (object)nativeTarget.BindInvokeMember(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long BindSetIndexOnMetaObject(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.SetIndexBinder p0 = (System.Dynamic.SetIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // Three slots: the binder in slot 0, the index array in slot 1, and in slot 2 the meta
            // object for the value being stored.
            System.Dynamic.DynamicMetaObject p2 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 2));
            object result = (object)nativeTarget.BindSetIndex(p0, p1, p2);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long BindSetMemberOnMetaObject(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.SetMemberBinder p0 = (System.Dynamic.SetMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // Slot 1 is the value to assign to the member named by the SetMemberBinder.
            System.Dynamic.DynamicMetaObject p1 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1));
            object result = (object)nativeTarget.BindSetMember(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long BindUnaryOperationOnMetaObject(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.UnaryOperationBinder p0 = (System.Dynamic.UnaryOperationBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // A unary operation has only the instance as its operand, so slot 0 is the only slot
            // read.
            object result = (object)nativeTarget.BindUnaryOperation(p0);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Call: DynamicMetaObject.Create(System.Object, System.Linq.Expressions.Expression)
        /// </summary>
        public unsafe static long CreateMetaObjectFromValue(long instance, long* args)
        {
            // Static wrapper: the instance parameter is never read. Slot 0 is the runtime value,
            // and slot 1 is the expression that stands for that value in the tree.
            System.Object p0 = (System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Linq.Expressions.Expression p1 = (System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1));
            // When the value implements IDynamicMetaObjectProvider, Create returns that provider's
            // own meta object. Otherwise it returns a plain DynamicMetaObject that holds the value
            // with empty restrictions.
            object result = (object)System.Dynamic.DynamicMetaObject.Create(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: DynamicMetaObject.Expression
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long GetMetaObjectExpression(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Expression is the tree node that represents this meta object's value in a generated
            // rule.
            object result = (object)nativeTarget.Expression;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: DynamicMetaObject.HasValue
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long GetMetaObjectHasValue(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // HasValue is boxed as a bool. When it is false, both Value and RuntimeType read as
            // null.
            object result = (object)nativeTarget.HasValue;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: DynamicMetaObject.LimitType
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long GetMetaObjectLimitType(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // LimitType is RuntimeType when a value is present and otherwise the static Type of
            // Expression. For example, a string held as object gives String, while an absent value
            // gives Expression.Type.
            object result = (object)nativeTarget.LimitType;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: DynamicMetaObject.Restrictions
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long GetMetaObjectRestrictions(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Restrictions are the tests that must hold for a rule built from this meta object to
            // be valid.
            object result = (object)nativeTarget.Restrictions;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: DynamicMetaObject.RuntimeType
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long GetMetaObjectRuntimeType(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // RuntimeType is the value's GetType() result. It is null when HasValue is false, and
            // it is also null when the value itself is null.
            object result = (object)nativeTarget.RuntimeType;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: DynamicMetaObject.Value
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long GetMetaObjectValue(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // A null Value can mean either a null value or no value at all. Read HasValue through
            // GetMetaObjectHasValue to tell the two cases apart.
            object result = (object)nativeTarget.Value;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObject
        /// </summary>
        public unsafe static long GetMetaObjectDynamicMemberNames(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObject nativeTarget = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // The result is an IEnumerable of strings, and the base DynamicMetaObject returns an
            // empty sequence. The handle refers to the sequence object as returned, whether or not
            // it has been enumerated.
            object result = (object)nativeTarget.GetDynamicMemberNames();
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObjectBinder
        /// </summary>
        public unsafe static long BindDynamicMetaObjectBinder(long instance, long* args)
        {
            // The cast goes only to the abstract DynamicMetaObjectBinder, so this wrapper accepts
            // a handle to any concrete binder. The typed Bind wrappers above reach the same
            // virtual method.
            System.Dynamic.DynamicMetaObjectBinder nativeTarget = (System.Dynamic.DynamicMetaObjectBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            object result = (object)nativeTarget.Bind(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObjectBinder
        /// </summary>
        public unsafe static long BindWithLabelTarget(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObjectBinder nativeTarget = (System.Dynamic.DynamicMetaObjectBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // This is the CallSiteBinder form of Bind. Slot 0 is an object array of runtime
            // argument values, with the target first.
            System.Object[] p0 = (System.Object[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args);
            // Slot 1 is the read-only collection of parameter expressions that stand for those
            // values, listed in the same order as the values.
            System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.ParameterExpression> p1 = (System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.ParameterExpression>)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1));
            // Slot 2 is the label the produced rule jumps to when it returns its result.
            System.Linq.Expressions.LabelTarget p2 = (System.Linq.Expressions.LabelTarget)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 2));
            // The result is an Expression, not a DynamicMetaObject. It is the rule built by
            // binding these values, with the restrictions turned into the test that guards the
            // rule.
            object result = (object)nativeTarget.Bind(p0, p1, p2);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObjectBinder
        /// </summary>
        public unsafe static long DeferArgs(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObjectBinder nativeTarget = (System.Dynamic.DynamicMetaObjectBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // The single array holds every meta object, with the target at index 0.
            System.Dynamic.DynamicMetaObject[] p0 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args);
            // Defer returns a meta object whose expression is a dynamic call back through this
            // same binder. It serves where binding has to wait until the runtime values are known.
            object result = (object)nativeTarget.Defer(p0);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObjectBinder
        /// </summary>
        public unsafe static long DeferTargetArgs(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObjectBinder nativeTarget = (System.Dynamic.DynamicMetaObjectBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // This overload takes the target in slot 0 separately from the remaining meta objects
            // in slot 1.
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            object result = (object)nativeTarget.Defer(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: DynamicMetaObjectBinder.ReturnType
        ///  Target type: DynamicMetaObjectBinder
        /// </summary>
        public unsafe static long GetMetaObjectBinderReturnType(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObjectBinder nativeTarget = (System.Dynamic.DynamicMetaObjectBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // The base ReturnType is typeof(object), and subclasses narrow it, for example to
            // typeof(void) for the delete binders.
            object result = (object)nativeTarget.ReturnType;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicMetaObjectBinder
        /// </summary>
        public unsafe static long GetUpdateExpression2(long instance, long* args)
        {
            System.Dynamic.DynamicMetaObjectBinder nativeTarget = (System.Dynamic.DynamicMetaObjectBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Slot 0 is the Type the update expression must have so that it fits where it is
            // placed in a rule.
            System.Type p0 = (System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // GetUpdateExpression builds an expression that, when it is reached in a rule, makes
            // the call site rebind instead of returning a value.
            object result = (object)nativeTarget.GetUpdateExpression(p0);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicObject
        /// </summary>
        public unsafe static long GetDynamicObjectMemberNames(long instance, long* args)
        {
            // The base DynamicObject returns an empty sequence, and subclasses override it to list
            // their dynamic members.
            System.Dynamic.DynamicObject nativeTarget = (System.Dynamic.DynamicObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            object result = (object)nativeTarget.GetDynamicMemberNames();
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicObject
        /// </summary>
        public unsafe static long GetDynamicObjectMetaObject(long instance, long* args)
        {
            System.Dynamic.DynamicObject nativeTarget = (System.Dynamic.DynamicObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Slot 0 is the expression that represents this DynamicObject inside the rule being
            // built.
            System.Linq.Expressions.Expression p0 = (System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // The returned meta object routes each Bind call to the matching Try override on the
            // DynamicObject and falls back to the binder when that override is absent or returns
            // false.
            object result = (object)nativeTarget.GetMetaObject(p0);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicObject
        /// </summary>
        public unsafe static long TryDeleteIndexOnDynamicObject(long instance, long* args)
        {
            System.Dynamic.DynamicObject nativeTarget = (System.Dynamic.DynamicObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DeleteIndexBinder p0 = (System.Dynamic.DeleteIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // This array holds plain index values, not meta objects, because the Try methods of
            // DynamicObject work on runtime values.
            System.Object[] p1 = (System.Object[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // The base TryDeleteIndex returns false. The handle refers to a boxed bool that says
            // whether the deletion was handled.
            object result = (object)nativeTarget.TryDeleteIndex(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicObject
        /// </summary>
        public unsafe static long TryDeleteMemberOnDynamicObject(long instance, long* args)
        {
            System.Dynamic.DynamicObject nativeTarget = (System.Dynamic.DynamicObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DeleteMemberBinder p0 = (System.Dynamic.DeleteMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // The result is a boxed bool, and it is false unless a subclass handles the deletion.
            object result = (object)nativeTarget.TryDeleteMember(p0);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicObject
        /// </summary>
        public unsafe static long TrySetIndexOnDynamicObject(long instance, long* args)
        {
            System.Dynamic.DynamicObject nativeTarget = (System.Dynamic.DynamicObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.SetIndexBinder p0 = (System.Dynamic.SetIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Object[] p1 = (System.Object[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // Slot 2 is the value to store at the indexes held in slot 1.
            System.Object p2 = (System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 2));
            // TrySetIndex reports success as a bool, which is boxed before it becomes a handle.
            // The base implementation returns false.
            object result = (object)nativeTarget.TrySetIndex(p0, p1, p2);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: DynamicObject
        /// </summary>
        public unsafe static long TrySetMemberOnDynamicObject(long instance, long* args)
        {
            System.Dynamic.DynamicObject nativeTarget = (System.Dynamic.DynamicObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.SetMemberBinder p0 = (System.Dynamic.SetMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // Slot 1 is the new member value, and the member name comes from the SetMemberBinder
            // in slot 0.
            System.Object p1 = (System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1));
            // A false result, which the base class always gives, means the assignment was not
            // handled by this object.
            object result = (object)nativeTarget.TrySetMember(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: GetIndexBinder
        /// </summary>
        public unsafe static long BindGetIndexBinder(long instance, long* args)
        {
            System.Dynamic.GetIndexBinder nativeTarget = (System.Dynamic.GetIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // The slot layout matches the other Bind wrappers: the collection meta object in slot
            // 0 and the index meta objects in slot 1.
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // Bind forwards to the target's BindGetIndex, which falls back to FallbackGetIndex on
            // a plain meta object.
            object result = (object)nativeTarget.Bind(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: GetIndexBinder
        /// </summary>
        public unsafe static long FallbackGetIndexArgs(long instance, long* args)
        {
            System.Dynamic.GetIndexBinder nativeTarget = (System.Dynamic.GetIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // This overload forwards to the three-argument FallbackGetIndex with a null
            // suggestion.
            object result = (object)nativeTarget.FallbackGetIndex(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: GetIndexBinder
        /// </summary>
        public unsafe static long FallbackGetIndexWithSuggestion(long instance, long* args)
        {
            System.Dynamic.GetIndexBinder nativeTarget = (System.Dynamic.GetIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // Slot 2 is the error suggestion, read after the index array in slot 1.
            System.Dynamic.DynamicMetaObject p2 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 2));
            object result = (object)nativeTarget.FallbackGetIndex(p0, p1, p2);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: GetIndexBinder.CallInfo
        ///  Target type: GetIndexBinder
        /// </summary>
        public unsafe static long GetGetIndexCallInfo(long instance, long* args)
        {
            System.Dynamic.GetIndexBinder nativeTarget = (System.Dynamic.GetIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // CallInfo counts and names the index arguments of the read.
            object result = (object)nativeTarget.CallInfo;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: GetIndexBinder.ReturnType
        ///  Target type: GetIndexBinder
        /// </summary>
        public unsafe static long GetGetIndexReturnType(long instance, long* args)
        {
            System.Dynamic.GetIndexBinder nativeTarget = (System.Dynamic.GetIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // ReturnType is typeof(object) for an index read.
            object result = (object)nativeTarget.ReturnType;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: GetMemberBinder
        /// </summary>
        public unsafe static long BindGetMemberBinder(long instance, long* args)
        {
            System.Dynamic.GetMemberBinder nativeTarget = (System.Dynamic.GetMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // The array slot is read here as it is in every Bind wrapper, even though a member
            // read needs only the target and the binder's Name.
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // Bind routes to the target's BindGetMember, which falls back to FallbackGetMember on
            // a plain meta object.
            object result = (object)nativeTarget.Bind(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: GetMemberBinder
        /// </summary>
        public unsafe static long FallbackGetMemberTarget(long instance, long* args)
        {
            System.Dynamic.GetMemberBinder nativeTarget = (System.Dynamic.GetMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // The one-argument overload forwards with a null error suggestion.
            object result = (object)nativeTarget.FallbackGetMember(p0);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: GetMemberBinder
        /// </summary>
        public unsafe static long FallbackGetMemberWithSuggestion(long instance, long* args)
        {
            System.Dynamic.GetMemberBinder nativeTarget = (System.Dynamic.GetMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Dynamic.DynamicMetaObject p1 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 1));
            // Slot 1 is the meta object returned when the member cannot be found, used in place of
            // a thrown error.
            object result = (object)nativeTarget.FallbackGetMember(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: GetMemberBinder.IgnoreCase
        ///  Target type: GetMemberBinder
        /// </summary>
        public unsafe static long GetGetMemberIgnoreCase(long instance, long* args)
        {
            System.Dynamic.GetMemberBinder nativeTarget = (System.Dynamic.GetMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // IgnoreCase is boxed as a bool, and true means name lookup disregards letter case.
            object result = (object)nativeTarget.IgnoreCase;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: GetMemberBinder.Name
        ///  Target type: GetMemberBinder
        /// </summary>
        public unsafe static long GetGetMemberName(long instance, long* args)
        {
            System.Dynamic.GetMemberBinder nativeTarget = (System.Dynamic.GetMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Name is the member to read, returned as a string handle.
            object result = (object)nativeTarget.Name;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: GetMemberBinder.ReturnType
        ///  Target type: GetMemberBinder
        /// </summary>
        public unsafe static long GetGetMemberReturnType(long instance, long* args)
        {
            System.Dynamic.GetMemberBinder nativeTarget = (System.Dynamic.GetMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // For GetMemberBinder, ReturnType is typeof(object).
            object result = (object)nativeTarget.ReturnType;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: IDynamicMetaObjectProvider
        /// </summary>
        public unsafe static long GetProviderMetaObject(long instance, long* args)
        {
            // The cast goes through the interface, so the handle may refer to a DynamicObject, an
            // ExpandoObject or any other provider.
            System.Dynamic.IDynamicMetaObjectProvider nativeTarget = (System.Dynamic.IDynamicMetaObjectProvider)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Linq.Expressions.Expression p0 = (System.Linq.Expressions.Expression)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            // Each provider decides which meta object it returns for the expression in slot 0.
            object result = (object)nativeTarget.GetMetaObject(p0);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: InvokeBinder
        /// </summary>
        public unsafe static long BindInvokeBinder(long instance, long* args)
        {
            System.Dynamic.InvokeBinder nativeTarget = (System.Dynamic.InvokeBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Slot 0 is the callable target, and slot 1 holds the call arguments without the
            // target.
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // Bind forwards to the target's BindInvoke, which falls back to FallbackInvoke on a
            // plain meta object.
            object result = (object)nativeTarget.Bind(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: InvokeBinder
        /// </summary>
        public unsafe static long FallbackInvokeArgs(long instance, long* args)
        {
            System.Dynamic.InvokeBinder nativeTarget = (System.Dynamic.InvokeBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // Without a suggestion, this overload passes null as the third argument of
            // FallbackInvoke.
            object result = (object)nativeTarget.FallbackInvoke(p0, p1);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Target type: InvokeBinder
        /// </summary>
        public unsafe static long FallbackInvokeWithSuggestion(long instance, long* args)
        {
            System.Dynamic.InvokeBinder nativeTarget = (System.Dynamic.InvokeBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Dynamic.DynamicMetaObject p0 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
            System.Dynamic.DynamicMetaObject[] p1 = (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1));
            // The third slot is the error suggestion, matching the layout of the other
            // WithSuggestion wrappers.
            System.Dynamic.DynamicMetaObject p2 = (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(args + 2));
            object result = (object)nativeTarget.FallbackInvoke(p0, p1, p2);
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }

        /// <summary>
        ///  Get: InvokeBinder.CallInfo
        ///  Target type: InvokeBinder
        /// </summary>
        public unsafe static long GetInvokeCallInfo(long instance, long* args)
        {
            System.Dynamic.InvokeBinder nativeTarget = (System.Dynamic.InvokeBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // CallInfo counts and names the invocation arguments. Its handle works as the instance
            // for GetArgumentNames.
            object result = (object)nativeTarget.CallInfo;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(result);
        }
    }
}
