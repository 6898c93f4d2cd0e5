/*
 * Exposes members of the .NET dynamic binders (InvokeBinder, InvokeMemberBinder, SetIndexBinder,
 * SetMemberBinder, UnaryOperationBinder, CallSiteBinder), of Stream, StreamReader, StreamWriter,
 * TextReader and TextWriter, and of BinaryExpression as static entry points that all share one
 * flat signature. All but GetCallSiteUpdateLabel turn the instance handle back into an object with
 * GCHandleToObject, cast it to the member's declaring type, read any arguments from the args
 * buffer, call the member once and hand any result back through ObjectToGCHandle. Arguments sit in
 * consecutive 8-byte slots, so slot i is at args + 8*i. Object and array arguments are handles,
 * small values are stored in the slot itself, and Decimal and CancellationToken arguments are
 * reached through an address held in the slot. Members with no return value give the constant -1
 * instead of a handle, and the entry points keep no state between calls.
 */
namespace UnityEngine.Internal
{
	public static partial class AutomationGridInterop
	{
		/// <summary>
		/// Reads ReturnType of an InvokeBinder. Like every property getter here, it never
		/// dereferences args, so any pointer may be passed for it.
		/// </summary>
		public static unsafe System.Int64 GetInvokeBinderReturnType(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.InvokeBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReturnType);
		}
		/// <summary>
		/// Calls the two-argument Bind. Slot 0 is the target meta-object handle, and slot 1 is a
		/// handle to a DynamicMetaObject array, resolved with GCHandleToPinnedArrayObject rather
		/// than GCHandleToObject. The DynamicMetaObject that Bind returns comes back as a new
		/// handle. BindSetIndex2, BindSetMember2 and BindUnaryOperation2 use the same two-slot
		/// layout.
		/// </summary>
		public static unsafe System.Int64 BindInvokeMember2(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.InvokeMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Bind((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(System.Int64*)((System.IntPtr)(args) + 8*1))));
		}
		/// <summary>
		/// Casts the handle to InvokeMemberBinder, not InvokeBinder, and calls the three-argument
		/// FallbackInvoke: slot 0 is the target, slot 1 the argument array and slot 2 the
		/// error-suggestion meta-object. If the handle resolves to a binder of another type, the
		/// cast throws InvalidCastException before anything is read from args.
		/// </summary>
		public static unsafe System.Int64 FallbackInvokeWithArgs(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.InvokeMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FallbackInvoke((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(System.Int64*)((System.IntPtr)(args) + 8*1)), (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(System.Int64*)((System.IntPtr)(args) + 8*2))));
		}
		/// <summary>
		/// Selects the two-argument FallbackInvokeMember overload. The target comes from slot 0 and
		/// the argument array from slot 1. No error suggestion is passed, so slot 2 is never read
		/// and a two-slot buffer is enough.
		/// </summary>
		public static unsafe System.Int64 FallbackInvokeMemberNoTarget(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.InvokeMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FallbackInvokeMember((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(System.Int64*)((System.IntPtr)(args) + 8*1))));
		}
		/// <summary>
		/// Makes the same call as the entry point above, plus an error-suggestion handle from slot
		/// 2 at byte offset 16. That extra argument selects the three-argument FallbackInvokeMember
		/// overload.
		/// </summary>
		public static unsafe System.Int64 FallbackInvokeMemberWithTarget(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.InvokeMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FallbackInvokeMember((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(System.Int64*)((System.IntPtr)(args) + 8*1)), (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(System.Int64*)((System.IntPtr)(args) + 8*2))));
		}
		/// <summary>
		/// These getters read CallInfo, IgnoreCase, Name and ReturnType of an InvokeMemberBinder.
		/// Scalar results such as IgnoreCase also pass through ObjectToGCHandle, so callers receive
		/// whatever that returns for the value, not a raw bool.
		/// </summary>
		public static unsafe System.Int64 GetInvokeMemberCallInfo(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.InvokeMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CallInfo);
		}
		public static unsafe System.Int64 GetInvokeMemberIgnoreCase(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.InvokeMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IgnoreCase);
		}
		public static unsafe System.Int64 GetInvokeMemberName(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.InvokeMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name);
		}
		public static unsafe System.Int64 GetInvokeMemberReturnType(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.InvokeMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReturnType);
		}
		/// <summary>
		/// SetIndexBinder.Bind uses the shared two-slot layout: the target is in slot 0 and the
		/// argument meta-object array is in slot 1.
		/// </summary>
		public static unsafe System.Int64 BindSetIndex2(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.SetIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Bind((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(System.Int64*)((System.IntPtr)(args) + 8*1))));
		}
		/// <summary>
		/// Calls the three-argument FallbackSetIndex. Slot 0 is the target, slot 1 holds the index
		/// meta-objects as an array handle, and slot 2 holds the value being assigned.
		/// </summary>
		public static unsafe System.Int64 FallbackSetIndexWithValue(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.SetIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FallbackSetIndex((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(System.Int64*)((System.IntPtr)(args) + 8*1)), (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(System.Int64*)((System.IntPtr)(args) + 8*2))));
		}
		/// <summary>
		/// Adds slot 3, the error-suggestion meta-object, for the four-argument overload. The
		/// buffer must therefore hold at least four slots (32 bytes), because slot 3 is read at
		/// byte offset 24.
		/// </summary>
		public static unsafe System.Int64 FallbackSetIndexWithSuggestion(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.SetIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FallbackSetIndex((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(System.Int64*)((System.IntPtr)(args) + 8*1)), (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(System.Int64*)((System.IntPtr)(args) + 8*2)), (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(System.Int64*)((System.IntPtr)(args) + 8*3))));
		}
		/// <summary>
		/// Returns CallInfo and ReturnType of a SetIndexBinder as handles; args is not read.
		/// </summary>
		public static unsafe System.Int64 GetSetIndexCallInfo(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.SetIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CallInfo);
		}
		public static unsafe System.Int64 GetSetIndexReturnType(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.SetIndexBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReturnType);
		}
		/// <summary>
		/// SetMemberBinder.Bind uses the same two-slot layout as BindInvokeMember2.
		/// </summary>
		public static unsafe System.Int64 BindSetMember2(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.SetMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Bind((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(System.Int64*)((System.IntPtr)(args) + 8*1))));
		}
		/// <summary>
		/// Unlike FallbackSetIndex, FallbackSetMember takes no array. Slot 0 is the target and slot
		/// 1 the value meta-object, and both are plain handles read with GCHandleToObject.
		/// </summary>
		public static unsafe System.Int64 FallbackSetMemberWithValue(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.SetMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FallbackSetMember((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(System.Int64*)((System.IntPtr)(args) + 8*1))));
		}
		/// <summary>
		/// Calls the three-argument overload with the target, the value, and then the error
		/// suggestion from slot 2 at byte offset 16.
		/// </summary>
		public static unsafe System.Int64 FallbackSetMemberWithSuggestion(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.SetMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FallbackSetMember((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(System.Int64*)((System.IntPtr)(args) + 8*1)), (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(System.Int64*)((System.IntPtr)(args) + 8*2))));
		}
		/// <summary>
		/// These are the IgnoreCase, Name and ReturnType getters of a SetMemberBinder. Each returns
		/// a handle and ignores args.
		/// </summary>
		public static unsafe System.Int64 GetSetMemberIgnoreCase(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.SetMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IgnoreCase);
		}
		public static unsafe System.Int64 GetSetMemberName(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.SetMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name);
		}
		public static unsafe System.Int64 GetSetMemberReturnType(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.SetMemberBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReturnType);
		}
		/// <summary>
		/// UnaryOperationBinder.Bind takes the target from slot 0 and a meta-object array from slot
		/// 1.
		/// </summary>
		public static unsafe System.Int64 BindUnaryOperation2(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.UnaryOperationBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Bind((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Dynamic.DynamicMetaObject[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(System.Int64*)((System.IntPtr)(args) + 8*1))));
		}
		/// <summary>
		/// Calls the one-argument FallbackUnaryOperation, so only slot 0, the target, is read.
		/// </summary>
		public static unsafe System.Int64 FallbackUnaryOperation2(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.UnaryOperationBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FallbackUnaryOperation((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}
		/// <summary>
		/// Calls the two-argument overload, with the target from slot 0 and the error suggestion
		/// from slot 1.
		/// </summary>
		public static unsafe System.Int64 FallbackUnaryOperationWithSuggestion(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.UnaryOperationBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FallbackUnaryOperation((System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Dynamic.DynamicMetaObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*(System.Int64*)((System.IntPtr)(args) + 8*1))));
		}
		/// <summary>
		/// Operation is an ExpressionType value. It is returned through ObjectToGCHandle like every
		/// other result, not as a raw integer in the Int64 return.
		/// </summary>
		public static unsafe System.Int64 GetUnaryOperation(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.UnaryOperationBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Operation);
		}
		public static unsafe System.Int64 GetUnaryOperationReturnType(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Dynamic.UnaryOperationBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReturnType);
		}
		/// <summary>
		/// Calls CallSiteBinder.Bind, whose arguments differ from the meta-object binders. Slot 0
		/// is an object array handle resolved with GCHandleToPinnedArrayObject, slot 1 is a
		/// ReadOnlyCollection of ParameterExpression, and slot 2 is the LabelTarget to return
		/// through. The Expression that Bind builds is returned as a handle.
		/// </summary>
		public static unsafe System.Int64 BindCallSite(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Runtime.CompilerServices.CallSiteBinder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Bind((System.Object[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), (System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.ParameterExpression>)WinRTBridge.GCHandledObjects.GCHandleToObject(*(System.Int64*)((System.IntPtr)(args) + 8*1)), (System.Linq.Expressions.LabelTarget)WinRTBridge.GCHandledObjects.GCHandleToObject(*(System.Int64*)((System.IntPtr)(args) + 8*2))));
		}
		/// <summary>
		/// Reads the static CallSiteBinder.UpdateLabel. Neither instance nor args is used, so any
		/// values may be passed for both.
		/// </summary>
		public static unsafe System.Int64 GetCallSiteUpdateLabel(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Runtime.CompilerServices.CallSiteBinder.UpdateLabel);
		}
		/// <summary>
		/// Runs a synchronous CopyTo from the instance stream into the stream in slot 0, using the
		/// default buffer size. The call blocks until the copy ends; only then is -1 returned.
		/// </summary>
		public static unsafe System.Int64 CopyStreamTo(System.Int64 instance, System.Int64* args)
		{
			((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyTo((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
			return (System.Int64)(-1);
		}
		/// <summary>
		/// The buffer size comes from slot 1, read as an Int32 from the first four bytes of that
		/// 8-byte slot, so the upper four bytes are ignored. CopyTo rejects a size of zero or less
		/// with ArgumentOutOfRangeException. Nothing here catches that exception, so it reaches the
		/// caller.
		/// </summary>
		public static unsafe System.Int64 CopyStreamToWithBufferSize(System.Int64 instance, System.Int64* args)
		{
			((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyTo((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Int32)(*(System.Int32*)((System.IntPtr)(args) + 8*1)));
			return (System.Int64)(-1);
		}
		/// <summary>
		/// Starts CopyToAsync and returns a handle to the Task at once. The copy may still be
		/// running, so both streams must stay open until that task completes.
		/// </summary>
		public static unsafe System.Int64 CopyStreamToAsync(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyToAsync((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}
		public static unsafe System.Int64 CopyStreamToAsyncWithBufferSize(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyToAsync((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Int32)(*(System.Int32*)((System.IntPtr)(args) + 8*1))));
		}
		/// <summary>
		/// Slot 1 is the buffer size, read as an Int32. Slot 2 does not hold the token itself but
		/// its address: an IntPtr is read from the slot and dereferenced as a CancellationToken.
		/// The memory at that address must therefore be valid while this call runs.
		/// </summary>
		public static unsafe System.Int64 CopyStreamToAsyncWithCancellation(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyToAsync((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Int32)(*(System.Int32*)((System.IntPtr)(args) + 8*1)), (System.Threading.CancellationToken)(*(System.Threading.CancellationToken*)(*(System.IntPtr*)((System.IntPtr)(args) + 8*2)))));
		}
		/// <summary>
		/// Disposes the stream. Later calls through the same handle reach a disposed stream,
		/// because nothing here releases or invalidates the handle.
		/// </summary>
		public static unsafe System.Int64 DisposeStream(System.Int64 instance, System.Int64* args)
		{
			((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dispose();
			return (System.Int64)(-1);
		}
		/// <summary>
		/// The synchronous Flush returns -1 after flushing. The two FlushAsync forms below return
		/// the Task handle without waiting for it.
		/// </summary>
		public static unsafe System.Int64 FlushStream(System.Int64 instance, System.Int64* args)
		{
			((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Flush();
			return (System.Int64)(-1);
		}
		public static unsafe System.Int64 FlushStreamAsync(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FlushAsync());
		}
		/// <summary>
		/// Slot 0 holds an address of a CancellationToken rather than the token itself, with the
		/// same indirection as CopyStreamToAsyncWithCancellation.
		/// </summary>
		public static unsafe System.Int64 FlushStreamAsyncWithCancellation(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FlushAsync((System.Threading.CancellationToken)(*(System.Threading.CancellationToken*)(*(System.IntPtr*)args))));
		}
		/// <summary>
		/// These are the capability getters CanRead, CanSeek, CanTimeout and CanWrite. Check them
		/// before calling Length, Position, Seek or the timeout members, because a stream that
		/// lacks the matching capability answers those by throwing.
		/// </summary>
		public static unsafe System.Int64 GetStreamCanRead(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanRead);
		}
		public static unsafe System.Int64 GetStreamCanSeek(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanSeek);
		}
		public static unsafe System.Int64 GetStreamCanTimeout(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanTimeout);
		}
		public static unsafe System.Int64 GetStreamCanWrite(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanWrite);
		}
		/// <summary>
		/// Length is a long. Even though the return type is Int64, it is still passed through
		/// ObjectToGCHandle rather than returned directly.
		/// </summary>
		public static unsafe System.Int64 GetStreamLength(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Length);
		}
		public static unsafe System.Int64 GetStreamPosition(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Position);
		}
		/// <summary>
		/// Read and write timeouts are in milliseconds. The base Stream throws on these getters
		/// when CanTimeout is false.
		/// </summary>
		public static unsafe System.Int64 GetStreamReadTimeout(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadTimeout);
		}
		public static unsafe System.Int64 GetStreamWriteTimeout(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WriteTimeout);
		}
		/// <summary>
		/// ReadByte returns -1 at end of stream. That -1 reaches the caller through
		/// ObjectToGCHandle like any other result, not as the bare -1 that the void wrappers
		/// return.
		/// </summary>
		public static unsafe System.Int64 ReadStreamByte(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadByte());
		}
		/// <summary>
		/// The offset is the whole 8-byte slot 0. The origin is slot 1, read as an Int32 and cast
		/// to SeekOrigin, where 0 is Begin, 1 is Current and 2 is End. For example, slot 0 = -10
		/// with slot 1 = 2 seeks ten bytes before the end, and the new position is returned as a
		/// handle.
		/// </summary>
		public static unsafe System.Int64 SeekStream(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Seek((System.Int64)(*args), (System.IO.SeekOrigin)(*(System.Int32*)((System.IntPtr)(args) + 8*1))));
		}
		/// <summary>
		/// Position is read as a whole Int64 from slot 0, with no conversion.
		/// </summary>
		public static unsafe System.Int64 SetStreamPosition(System.Int64 instance, System.Int64* args)
		{
			((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Position	= (System.Int64)(*args);
			return (System.Int64)(-1);
		}
		/// <summary>
		/// The timeout setters read an Int32 from the first four bytes of slot 0, in milliseconds.
		/// </summary>
		public static unsafe System.Int64 SetStreamReadTimeout(System.Int64 instance, System.Int64* args)
		{
			((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadTimeout	= (System.Int32)(*(System.Int32*)args);
			return (System.Int64)(-1);
		}
		public static unsafe System.Int64 SetStreamWriteTimeout(System.Int64 instance, System.Int64* args)
		{
			((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WriteTimeout	= (System.Int32)(*(System.Int32*)args);
			return (System.Int64)(-1);
		}
		/// <summary>
		/// SetLength takes an Int64 from slot 0. A smaller value truncates the stream and a larger
		/// one extends it, provided the stream supports both writing and seeking.
		/// </summary>
		public static unsafe System.Int64 SetStreamLength(System.Int64 instance, System.Int64* args)
		{
			((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetLength((System.Int64)(*args));
			return (System.Int64)(-1);
		}
		/// <summary>
		/// Drops the characters the reader has already buffered. Call this after moving the base
		/// stream's position, so that later reads start from the new position instead of returning
		/// stale buffered text.
		/// </summary>
		public static unsafe System.Int64 DiscardStreamReaderBufferedData(System.Int64 instance, System.Int64* args)
		{
			((System.IO.StreamReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DiscardBufferedData();
			return (System.Int64)(-1);
		}
		/// <summary>
		/// BaseStream returns the underlying stream as a new handle. That stream can then be driven
		/// through the Stream entry points above, sharing its position with this reader.
		/// </summary>
		public static unsafe System.Int64 GetStreamReaderBaseStream(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.StreamReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).BaseStream);
		}
		/// <summary>
		/// EndOfStream may have to read from the base stream to fill the buffer before it can
		/// answer, so it can block on a slow stream.
		/// </summary>
		public static unsafe System.Int64 GetStreamReaderEndOfStream(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.StreamReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).EndOfStream);
		}
		/// <summary>
		/// Peek and Read return -1 when no character is available. ReadLine and ReadToEnd return
		/// strings, and ReadLine gives null at end of input; a null is passed to ObjectToGCHandle
		/// as it is.
		/// </summary>
		public static unsafe System.Int64 PeekStreamReader(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.StreamReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Peek());
		}
		public static unsafe System.Int64 ReadStreamReaderChar(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.StreamReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Read());
		}
		public static unsafe System.Int64 ReadStreamReaderLine(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.StreamReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadLine());
		}
		/// <summary>
		/// The async readers return a Task handle immediately. Starting another read on the same
		/// StreamReader before that task finishes makes it throw InvalidOperationException.
		/// </summary>
		public static unsafe System.Int64 ReadStreamReaderLineAsync(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.StreamReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadLineAsync());
		}
		public static unsafe System.Int64 ReadStreamReaderToEnd(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.StreamReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadToEnd());
		}
		public static unsafe System.Int64 ReadStreamReaderToEndAsync(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.StreamReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadToEndAsync());
		}
		/// <summary>
		/// Flushes the writer's buffered characters into its base stream and then flushes that
		/// stream, returning -1.
		/// </summary>
		public static unsafe System.Int64 FlushStreamWriter(System.Int64 instance, System.Int64* args)
		{
			((System.IO.StreamWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Flush();
			return (System.Int64)(-1);
		}
		public static unsafe System.Int64 FlushStreamWriterAsync(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.StreamWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FlushAsync());
		}
		/// <summary>
		/// These return the AutoFlush flag and the base stream as handles. When AutoFlush is true,
		/// each Write call flushes the writer.
		/// </summary>
		public static unsafe System.Int64 GetStreamWriterAutoFlush(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.StreamWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AutoFlush);
		}
		public static unsafe System.Int64 GetStreamWriterBaseStream(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.StreamWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).BaseStream);
		}
		/// <summary>
		/// Reads only the first byte of slot 0, as a signed byte, and any nonzero value sets
		/// AutoFlush to true. For example, 1 or 0xFF (read as -1) both give true, and only 0 gives
		/// false. WriteTextWriterBool and WriteTextWriterLineBool decode a bool the same way.
		/// </summary>
		public static unsafe System.Int64 SetStreamWriterAutoFlush(System.Int64 instance, System.Int64* args)
		{
			((System.IO.StreamWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AutoFlush	= *(System.SByte*)args != 0;
			return (System.Int64)(-1);
		}
		/// <summary>
		/// WriteLineAsync with no arguments writes only the line terminator and returns the Task
		/// handle.
		/// </summary>
		public static unsafe System.Int64 WriteStreamWriterLineAsync(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.StreamWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WriteLineAsync());
		}
		/// <summary>
		/// The TextReader entry points mirror the StreamReader ones but cast to the base class, so
		/// any TextReader is accepted. Dispose returns -1 and leaves the handle in place.
		/// </summary>
		public static unsafe System.Int64 DisposeTextReader(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dispose();
			return (System.Int64)(-1);
		}
		public static unsafe System.Int64 PeekTextReader(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.TextReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Peek());
		}
		public static unsafe System.Int64 ReadTextReaderChar(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.TextReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Read());
		}
		public static unsafe System.Int64 ReadTextReaderLine(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.TextReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadLine());
		}
		public static unsafe System.Int64 ReadTextReaderLineAsync(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.TextReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadLineAsync());
		}
		public static unsafe System.Int64 ReadTextReaderToEnd(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.TextReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadToEnd());
		}
		public static unsafe System.Int64 ReadTextReaderToEndAsync(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.TextReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadToEndAsync());
		}
		/// <summary>
		/// Dispose, Flush and FlushAsync work on any TextWriter. The first two return -1;
		/// FlushAsync returns the Task handle without waiting.
		/// </summary>
		public static unsafe System.Int64 DisposeTextWriter(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dispose();
			return (System.Int64)(-1);
		}
		public static unsafe System.Int64 FlushTextWriter(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Flush();
			return (System.Int64)(-1);
		}
		public static unsafe System.Int64 FlushTextWriterAsync(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FlushAsync());
		}
		/// <summary>
		/// FormatProvider decides the culture used when the numeric Write and WriteLine overloads
		/// below turn values into text.
		/// </summary>
		public static unsafe System.Int64 GetTextWriterFormatProvider(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FormatProvider);
		}
		/// <summary>
		/// NewLine is the terminator that every WriteLine overload appends.
		/// </summary>
		public static unsafe System.Int64 GetTextWriterNewLine(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NewLine);
		}
		public static unsafe System.Int64 WriteTextWriterBool(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Write(*(System.SByte*)args != 0);
			return (System.Int64)(-1);
		}
		/// <summary>
		/// A decimal is 16 bytes and cannot fit in an 8-byte slot, so slot 0 holds its address and
		/// the value is read from there.
		/// </summary>
		public static unsafe System.Int64 WriteTextWriterDecimal(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Write((System.Decimal)(*(System.Decimal*)(*(System.IntPtr*)args)));
			return (System.Int64)(-1);
		}
		/// <summary>
		/// A double fills the whole 8-byte slot; its bits are reinterpreted in place, not converted
		/// from an integer.
		/// </summary>
		public static unsafe System.Int64 WriteTextWriterDouble(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Write((System.Double)(*(System.Double*)args));
			return (System.Int64)(-1);
		}
		/// <summary>
		/// Reads an Int32 from the first four bytes of slot 0; the upper bytes are ignored.
		/// </summary>
		public static unsafe System.Int64 WriteTextWriterInt(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Write((System.Int32)(*(System.Int32*)args));
			return (System.Int64)(-1);
		}
		/// <summary>
		/// The whole slot is the long value.
		/// </summary>
		public static unsafe System.Int64 WriteTextWriterLong(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Write((System.Int64)(*args));
			return (System.Int64)(-1);
		}
		/// <summary>
		/// Slot 0 is a handle. Write(object) writes the object's ToString text, and nothing at all
		/// if the object is null.
		/// </summary>
		public static unsafe System.Int64 WriteTextWriterObject(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Write((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
			return (System.Int64)(-1);
		}
		/// <summary>
		/// A float uses the first four bytes of the slot, reinterpreted as float bits.
		/// </summary>
		public static unsafe System.Int64 WriteTextWriterFloat(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Write((System.Single)(*(System.Single*)args));
			return (System.Int64)(-1);
		}
		/// <summary>
		/// Each WriteLine variant below decodes slot 0 exactly as the matching Write variant above
		/// and then appends NewLine. The argumentless form writes NewLine alone.
		/// </summary>
		public static unsafe System.Int64 WriteTextWriterLine(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WriteLine();
			return (System.Int64)(-1);
		}
		public static unsafe System.Int64 WriteTextWriterLineBool(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WriteLine(*(System.SByte*)args != 0);
			return (System.Int64)(-1);
		}
		/// <summary>
		/// As in WriteTextWriterDecimal, the decimal is reached through the address stored in slot
		/// 0.
		/// </summary>
		public static unsafe System.Int64 WriteTextWriterLineDecimal(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WriteLine((System.Decimal)(*(System.Decimal*)(*(System.IntPtr*)args)));
			return (System.Int64)(-1);
		}
		public static unsafe System.Int64 WriteTextWriterLineDouble(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WriteLine((System.Double)(*(System.Double*)args));
			return (System.Int64)(-1);
		}
		public static unsafe System.Int64 WriteTextWriterLineInt(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WriteLine((System.Int32)(*(System.Int32*)args));
			return (System.Int64)(-1);
		}
		public static unsafe System.Int64 WriteTextWriterLineLong(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WriteLine((System.Int64)(*args));
			return (System.Int64)(-1);
		}
		public static unsafe System.Int64 WriteTextWriterLineObject(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WriteLine((System.Object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
			return (System.Int64)(-1);
		}
		public static unsafe System.Int64 WriteTextWriterLineFloat(System.Int64 instance, System.Int64* args)
		{
			((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WriteLine((System.Single)(*(System.Single*)args));
			return (System.Int64)(-1);
		}
		/// <summary>
		/// Writes NewLine asynchronously and returns the Task handle at once.
		/// </summary>
		public static unsafe System.Int64 WriteTextWriterLineAsync(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.IO.TextWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WriteLineAsync());
		}
		/// <summary>
		/// CanReduce reports whether Reduce yields a different node.
		/// </summary>
		public static unsafe System.Int64 GetBinaryExpressionCanReduce(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.BinaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanReduce);
		}
		/// <summary>
		/// Conversion is the lambda used for coalescing or compound assignment and may be null. A
		/// null is handed to ObjectToGCHandle as it is.
		/// </summary>
		public static unsafe System.Int64 GetBinaryExpressionConversion(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.BinaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Conversion);
		}
		/// <summary>
		/// IsLifted and IsLiftedToNull describe how the operator is lifted over nullable operands.
		/// </summary>
		public static unsafe System.Int64 GetBinaryExpressionIsLifted(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.BinaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsLifted);
		}
		public static unsafe System.Int64 GetBinaryExpressionIsLiftedToNull(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.BinaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsLiftedToNull);
		}
		/// <summary>
		/// Left and Right return the two operand expressions as new handles.
		/// </summary>
		public static unsafe System.Int64 GetBinaryExpressionLeft(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.BinaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Left);
		}
		public static unsafe System.Int64 GetBinaryExpressionRight(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.BinaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Right);
		}
		/// <summary>
		/// Reduce returns a simpler node when CanReduce is true and the same node otherwise,
		/// wrapped as a new handle either way.
		/// </summary>
		public static unsafe System.Int64 ReduceBinaryExpression(System.Int64 instance, System.Int64* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Linq.Expressions.BinaryExpression)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reduce());
		}
	}
}
