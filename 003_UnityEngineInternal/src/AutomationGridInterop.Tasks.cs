/*
 * Exposes System.Threading task, wait-handle, awaiter and decoder operations as flat static entry
 * points that take a receiver handle and a pointer to argument slots, and return a handle. Each
 * method turns `instance` back into its receiver with GCHandleToObject, reads its arguments from
 * consecutive 64-bit slots of `args`, calls one framework member, and passes any result to
 * ObjectToGCHandle so the caller gets a handle back. Reference arguments arrive as handles, arrays
 * as handles read through GCHandleToPinnedArrayObject, TimeSpan and CancellationToken as the
 * address of the struct stored in a slot, and ints, enums and bools in the first bytes of a slot.
 * Wrappers of calls with no result return -1 instead, and wrappers of static framework members
 * ignore `instance`.
 */
namespace UnityEngine.Internal
{
    public static partial class AutomationGridInterop
    {
        /// <summary>
        /// Runs the static WaitHandle.WaitAny over the handle array in slot 0 with a timeout, so
        /// `instance` is never read. The int that comes back is the index of the signaled handle,
        /// or WaitHandle.WaitTimeout (258) when the time runs out, and that int is what gets
        /// wrapped in a handle.
        /// </summary>
        public static unsafe long WaitAnyTimeout(long instance, long* args)
        {
            // Slot 1 holds an address, not the TimeSpan itself: the slot is read as an IntPtr,
            // cast to TimeSpan*, and element 0 is copied out, so the struct must stay valid at
            // that address until this call has read it.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.WaitHandle.WaitAny((System.Threading.WaitHandle[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), (System.TimeSpan) ((System.TimeSpan*) *((System.IntPtr*)(args + 1)))[0]));
        }

        /// <summary>
        /// Blocks the calling thread with no timeout until the handle behind `instance` is
        /// signaled, and `args` is not read. When it returns, the wrapped result is true.
        /// </summary>
        public static unsafe long WaitHandleWait(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.WaitHandle) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WaitOne());
        }

        /// <summary>
        /// Same wait as above but bounded by a millisecond timeout.
        /// </summary>
        public static unsafe long WaitHandleWaitMillis(long instance, long* args)
        {
            // Only the first four bytes of slot 0 are read as the int; -1 (Timeout.Infinite) waits
            // forever, 0 just tests the current state, and the wrapped bool is false when the
            // timeout elapsed first.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.WaitHandle) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WaitOne(((int*)args)[0]));
        }

        /// <summary>
        /// Same bounded wait, with the timeout given as a TimeSpan through the address held in slot
        /// 0 rather than as an int.
        /// </summary>
        public static unsafe long WaitHandleWaitTimeSpan(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.WaitHandle) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WaitOne((System.TimeSpan) ((System.TimeSpan*) *((System.IntPtr*) args))[0]));
        }

        /// <summary>
        /// Clears whatever partial character state the decoder has buffered, so the next bytes it
        /// decodes are not joined to earlier input.
        /// </summary>
        public static unsafe long DecoderReset(long instance, long* args)
        {
            ((System.Text.Decoder) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reset();
            // -1 marks that there is no result handle to read; every wrapper of a void call in
            // this class returns it.
            return -1;
        }

        /// <summary>
        /// Registers the delegate from slot 0 as the continuation of the awaiter behind `instance`
        /// through UnsafeOnCompleted, which does not flow the ExecutionContext to the continuation;
        /// the next method is the variant that does. A receiver that does not implement
        /// ICriticalNotifyCompletion fails the cast with InvalidCastException.
        /// </summary>
        public static unsafe long CriticalCompletionOnCompleted(long instance, long* args)
        {
            ((System.Runtime.CompilerServices.ICriticalNotifyCompletion) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UnsafeOnCompleted((System.Action) WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1;
        }

        /// <summary>
        /// Awaiter handles made by TaskGetAwaiter can be the `instance` here or for the method
        /// above, since TaskAwaiter implements both interfaces.
        /// </summary>
        public static unsafe long NotifyCompletionOnCompleted(long instance, long* args)
        {
            ((System.Runtime.CompilerServices.INotifyCompletion) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OnCompleted((System.Action) WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1;
        }

        /// <summary>
        /// The result is a ConfiguredTaskAwaitable struct wrapped as a handle, not a new Task.
        /// </summary>
        public static unsafe long TaskConfigureAwait(long instance, long* args)
        {
            // The flag is the first byte of slot 0 read as an sbyte and any nonzero value counts
            // as true, so 1 and -1 both keep the captured context while 0 lets the continuation
            // resume without returning to it.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ConfigureAwait(*(sbyte*)args != 0));
        }

        /// <summary>
        /// The handle returned is for the new continuation task, not the antecedent from
        /// `instance`. With no options the action runs once the antecedent finishes in any state,
        /// faulted and canceled included, and it receives the antecedent as its argument.
        /// </summary>
        public static unsafe long TaskContinueWithAction(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWith((System.Action<System.Threading.Tasks.Task>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Cancels the continuation if the token from slot 1 is canceled before the antecedent
        /// completes.
        /// </summary>
        public static unsafe long TaskContinueWithActionToken(long instance, long* args)
        {
            // Slot 0 is the action handle and slot 1 the address of a CancellationToken, read the
            // same way as the TimeSpan timeouts.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWith((System.Action<System.Threading.Tasks.Task>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 1)))[0]));
        }

        /// <summary>
        /// Filters when the continuation runs; for example OnlyOnRanToCompletion leaves the
        /// continuation canceled instead of run when the antecedent faults.
        /// </summary>
        public static unsafe long TaskContinueWithActionOptions(long instance, long* args)
        {
            // The options enum is read from the first four bytes of slot 1, yet it still occupies
            // the whole slot.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWith((System.Action<System.Threading.Tasks.Task>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Threading.Tasks.TaskContinuationOptions) ((int*)(args + 1))[0]));
        }

        /// <summary>
        /// The scheduler in slot 1 is an object handle read as a long, unlike the token in other
        /// variants, which is passed by address.
        /// </summary>
        public static unsafe long TaskContinueWithActionScheduler(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWith((System.Action<System.Threading.Tasks.Task>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Threading.Tasks.TaskScheduler) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1])));
        }

        /// <summary>
        /// The state object from slot 1 is handed to the action as its second argument and also
        /// becomes the AsyncState of the continuation task, which TaskAsyncState can read back.
        /// </summary>
        public static unsafe long TaskContinueWithStateAction(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWith((System.Action<System.Threading.Tasks.Task, object>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (object) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1])));
        }

        /// <summary>
        /// Slots are 0 action, 1 state handle, 2 address of the CancellationToken.
        /// </summary>
        public static unsafe long TaskContinueWithStateActionToken(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWith((System.Action<System.Threading.Tasks.Task, object>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (object) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1]), (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 2)))[0]));
        }

        /// <summary>
        /// Slots are 0 action, 1 state handle, 2 continuation options in the slot's first four
        /// bytes.
        /// </summary>
        public static unsafe long TaskContinueWithStateActionOptions(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWith((System.Action<System.Threading.Tasks.Task, object>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (object) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1]), (System.Threading.Tasks.TaskContinuationOptions) ((int*)(args + 2))[0]));
        }

        /// <summary>
        /// Slots are 0 action, 1 state handle, 2 scheduler handle.
        /// </summary>
        public static unsafe long TaskContinueWithStateActionScheduler(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWith((System.Action<System.Threading.Tasks.Task, object>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (object) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1]), (System.Threading.Tasks.TaskScheduler) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[2])));
        }

        /// <summary>
        /// Slots are 0 action, 1 token address, 2 options int, 3 scheduler handle; each argument
        /// takes a full 8-byte slot whatever its size, so the scheduler sits at index 3 even though
        /// the options value before it is only four bytes.
        /// </summary>
        public static unsafe long TaskContinueWithActionTokenOptionsScheduler(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWith((System.Action<System.Threading.Tasks.Task>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 1)))[0], (System.Threading.Tasks.TaskContinuationOptions) ((int*)(args + 2))[0], (System.Threading.Tasks.TaskScheduler) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[3])));
        }

        /// <summary>
        /// The widest overload: slot 0 action, 1 state handle, 2 token address, 3 options int, 4
        /// scheduler handle.
        /// </summary>
        public static unsafe long TaskContinueWithStateFull(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWith((System.Action<System.Threading.Tasks.Task, object>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (object) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1]), (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 2)))[0], (System.Threading.Tasks.TaskContinuationOptions) ((int*)(args + 3))[0], (System.Threading.Tasks.TaskScheduler) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[4])));
        }

        /// <summary>
        /// Produces a task that completes after the given time without blocking; `instance` is
        /// unused because Task.Delay is static.
        /// </summary>
        public static unsafe long TaskDelayMillis(long instance, long* args)
        {
            // The milliseconds come from the first four bytes of slot 0; -1 yields a task that
            // never completes on its own, and any other negative value makes Task.Delay throw
            // ArgumentOutOfRangeException.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.Delay(((int*)args)[0]));
        }

        /// <summary>
        /// Same delay with the duration given as a TimeSpan through the address in slot 0.
        /// </summary>
        public static unsafe long TaskDelayTimeSpan(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.Delay((System.TimeSpan) ((System.TimeSpan*) *((System.IntPtr*) args))[0]));
        }

        /// <summary>
        /// Canceling the token from slot 1 ends the delay task early in the Canceled state.
        /// </summary>
        public static unsafe long TaskDelayMillisToken(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.Delay(((int*)args)[0], (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 1)))[0]));
        }

        /// <summary>
        /// Slot 0 holds the TimeSpan's address and slot 1 the token's address.
        /// </summary>
        public static unsafe long TaskDelayTimeSpanToken(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.Delay((System.TimeSpan) ((System.TimeSpan*) *((System.IntPtr*) args))[0], (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 1)))[0]));
        }

        /// <summary>
        /// AsyncState is the state object given when the task was created, or null when none was
        /// given, as for tasks from Task.Run.
        /// </summary>
        public static unsafe long TaskAsyncState(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AsyncState);
        }

        /// <summary>
        /// Returns the task's TaskCreationOptions flags as the wrapped value.
        /// </summary>
        public static unsafe long TaskCreationOptions(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreationOptions);
        }

        /// <summary>
        /// Exception is null unless the task faulted; when it did, it is an AggregateException
        /// holding the inner failures.
        /// </summary>
        public static unsafe long TaskException(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Exception);
        }

        /// <summary>
        /// Reads the static Task.Factory, so `instance` is ignored; the handle it produces is the
        /// kind of receiver the TaskFactory wrappers further down expect as their `instance`.
        /// </summary>
        public static unsafe long TaskFactoryGet(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.Factory);
        }

        /// <summary>
        /// Id is an int the task receives the first time it is asked for, and it stays the same on
        /// later reads.
        /// </summary>
        public static unsafe long TaskId(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Id);
        }

        /// <summary>
        /// True only for the Canceled final state.
        /// </summary>
        public static unsafe long TaskIsCanceled(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsCanceled);
        }

        /// <summary>
        /// True for any final state, including Faulted and Canceled, so it cannot tell success from
        /// failure on its own.
        /// </summary>
        public static unsafe long TaskIsCompleted(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsCompleted);
        }

        /// <summary>
        /// True when the task ended with an unhandled exception, which TaskException then exposes.
        /// </summary>
        public static unsafe long TaskIsFaulted(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsFaulted);
        }

        /// <summary>
        /// Returns the TaskStatus enum, which separates the three final states that IsCompleted
        /// lumps together.
        /// </summary>
        public static unsafe long TaskStatus(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Status);
        }

        /// <summary>
        /// Wraps the TaskAwaiter struct, whose GetResult rethrows a fault and whose continuations
        /// are registered through the OnCompleted wrappers above.
        /// </summary>
        public static unsafe long TaskGetAwaiter(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAwaiter());
        }

        /// <summary>
        /// Queues the action from slot 0 to the thread pool and returns the task already started,
        /// so it must not be passed to TaskStart or TaskRunSynchronously.
        /// </summary>
        public static unsafe long TaskRunAction(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.Run((System.Action) WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Because the delegate returns a Task, Task.Run returns a proxy that completes when that
        /// inner task completes, not merely when the delegate returns.
        /// </summary>
        public static unsafe long TaskRunFunc(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.Run((System.Func<System.Threading.Tasks.Task>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// If the token from slot 1 is already canceled when the work would begin, the action never
        /// runs and the task ends Canceled.
        /// </summary>
        public static unsafe long TaskRunActionToken(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.Run((System.Action) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 1)))[0]));
        }

        /// <summary>
        /// Same unwrapping as TaskRunFunc, with the token address in slot 1.
        /// </summary>
        public static unsafe long TaskRunFuncToken(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.Run((System.Func<System.Threading.Tasks.Task>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 1)))[0]));
        }

        /// <summary>
        /// Runs the task inline on the calling thread; it throws InvalidOperationException if the
        /// task was already started or is a continuation or promise-style task, so it applies only
        /// to tasks that have not been started.
        /// </summary>
        public static unsafe long TaskRunSynchronously(long instance, long* args)
        {
            ((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RunSynchronously();
            return -1;
        }

        /// <summary>
        /// Same as above, with the scheduler handle in slot 0 used to try running the task inline.
        /// </summary>
        public static unsafe long TaskRunSynchronouslyScheduler(long instance, long* args)
        {
            ((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RunSynchronously((System.Threading.Tasks.TaskScheduler) WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1;
        }

        /// <summary>
        /// Schedules an unstarted task on the current TaskScheduler; a task that has already
        /// started makes this throw InvalidOperationException.
        /// </summary>
        public static unsafe long TaskStart(long instance, long* args)
        {
            ((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
            return -1;
        }

        /// <summary>
        /// Same as above, but on the scheduler whose handle is in slot 0.
        /// </summary>
        public static unsafe long TaskStartScheduler(long instance, long* args)
        {
            ((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start((System.Threading.Tasks.TaskScheduler) WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1;
        }

        /// <summary>
        /// Blocks until the task finishes; no method in this class catches exceptions, so a fault
        /// surfaces here as a thrown AggregateException rather than as a return value.
        /// </summary>
        public static unsafe long TaskWait(long instance, long* args)
        {
            ((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Wait();
            return -1;
        }

        /// <summary>
        /// Bounded wait on the task, with the timeout in the first four bytes of slot 0.
        /// </summary>
        public static unsafe long TaskWaitMillis(long instance, long* args)
        {
            // The wrapped bool is true if the task finished within the timeout and false if it did
            // not; -1 waits without limit.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Wait(((int*)args)[0]));
        }

        /// <summary>
        /// Throws OperationCanceledException if the token from slot 0 is canceled during the wait;
        /// that cancels only the wait, not the task.
        /// </summary>
        public static unsafe long TaskWaitToken(long instance, long* args)
        {
            ((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Wait((System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*) args))[0]);
            return -1;
        }

        /// <summary>
        /// Same timed wait with a TimeSpan read through the address in slot 0.
        /// </summary>
        public static unsafe long TaskWaitTimeSpan(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Wait((System.TimeSpan) ((System.TimeSpan*) *((System.IntPtr*) args))[0]));
        }

        /// <summary>
        /// Slot 0 is the int timeout and slot 1 the token address; the bool is false on timeout,
        /// and cancellation throws instead.
        /// </summary>
        public static unsafe long TaskWaitMillisToken(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.Task) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Wait(((int*)args)[0], (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 1)))[0]));
        }

        /// <summary>
        /// Waits for every task in the array from slot 0 and returns -1; faults from all failed
        /// tasks are gathered into one thrown AggregateException.
        /// </summary>
        public static unsafe long TaskWaitAllArray(long instance, long* args)
        {
            System.Threading.Tasks.Task.WaitAll((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args));
            return -1;
        }

        /// <summary>
        /// The timeout is the first four bytes of slot 1, and the wrapped bool says whether all the
        /// tasks finished in time.
        /// </summary>
        public static unsafe long TaskWaitAllArrayMillis(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.WaitAll((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), ((int*)(args + 1))[0]));
        }

        /// <summary>
        /// The token address is in slot 1; canceling it stops the wait by throwing
        /// OperationCanceledException.
        /// </summary>
        public static unsafe long TaskWaitAllArrayToken(long instance, long* args)
        {
            System.Threading.Tasks.Task.WaitAll((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 1)))[0]);
            return -1;
        }

        /// <summary>
        /// Same as the millisecond variant, with the TimeSpan read through the address in slot 1.
        /// </summary>
        public static unsafe long TaskWaitAllArrayTimeSpan(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.WaitAll((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), (System.TimeSpan) ((System.TimeSpan*) *((System.IntPtr*)(args + 1)))[0]));
        }

        /// <summary>
        /// Slot 1 is the int timeout and slot 2 the token address.
        /// </summary>
        public static unsafe long TaskWaitAllArrayMillisToken(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.WaitAll((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), ((int*)(args + 1))[0], (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 2)))[0]));
        }

        /// <summary>
        /// The wrapped int is the index in the array of the first task found completed; a fault in
        /// that task is not thrown here.
        /// </summary>
        public static unsafe long TaskWaitAnyArray(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.WaitAny((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args)));
        }

        /// <summary>
        /// On timeout the wrapped index is -1; this is a value inside a handle, unlike the bare -1
        /// that void wrappers return.
        /// </summary>
        public static unsafe long TaskWaitAnyArrayMillis(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.WaitAny((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), ((int*)(args + 1))[0]));
        }

        /// <summary>
        /// Canceling the token from slot 1 throws OperationCanceledException instead of returning
        /// an index.
        /// </summary>
        public static unsafe long TaskWaitAnyArrayToken(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.WaitAny((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 1)))[0]));
        }

        /// <summary>
        /// Same as the millisecond variant, with the TimeSpan read through the address in slot 1;
        /// the wrapped index is again -1 on timeout.
        /// </summary>
        public static unsafe long TaskWaitAnyArrayTimeSpan(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.WaitAny((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), (System.TimeSpan) ((System.TimeSpan*) *((System.IntPtr*)(args + 1)))[0]));
        }

        /// <summary>
        /// Slot 1 is the int timeout and slot 2 the token address.
        /// </summary>
        public static unsafe long TaskWaitAnyArrayMillisToken(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.WaitAny((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), ((int*)(args + 1))[0], (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 2)))[0]));
        }

        /// <summary>
        /// Does not block: the returned task completes when every task in the sequence has, and an
        /// empty sequence gives an already completed task.
        /// </summary>
        public static unsafe long TaskWhenAllEnumerable(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.WhenAll((System.Collections.Generic.IEnumerable<System.Threading.Tasks.Task>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Same combination over an array; the array handle is read with
        /// GCHandleToPinnedArrayObject like the other array arguments in this class.
        /// </summary>
        public static unsafe long TaskWhenAllArray(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.WhenAll((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args)));
        }

        /// <summary>
        /// The result is a Task&lt;Task&gt; whose Result is the first task to finish; an empty
        /// sequence makes Task.WhenAny throw ArgumentException.
        /// </summary>
        public static unsafe long TaskWhenAnyEnumerable(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.WhenAny((System.Collections.Generic.IEnumerable<System.Threading.Tasks.Task>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Array form of the same; the tasks are not canceled or waited for beyond the first to
        /// finish.
        /// </summary>
        public static unsafe long TaskWhenAnyArray(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.WhenAny((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args)));
        }

        /// <summary>
        /// Wraps the YieldAwaitable struct; awaiting it always resumes asynchronously, even though
        /// nothing is pending.
        /// </summary>
        public static unsafe long TaskYield(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(System.Threading.Tasks.Task.Yield());
        }

        /// <summary>
        /// The factory comes from `instance`, such as the handle from TaskFactoryGet. Slot 0 is the
        /// task array and slot 1 an action that receives that same array once all of the tasks have
        /// finished.
        /// </summary>
        public static unsafe long TaskFactoryContinueWhenAllAction(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAll((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), (System.Action<System.Threading.Tasks.Task[]>) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1])));
        }

        /// <summary>
        /// Adds the token address in slot 2; canceling it cancels the continuation.
        /// </summary>
        public static unsafe long TaskFactoryContinueWhenAllToken(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAll((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), (System.Action<System.Threading.Tasks.Task[]>) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1]), (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 2)))[0]));
        }

        /// <summary>
        /// Adds the continuation options in the first four bytes of slot 2.
        /// </summary>
        public static unsafe long TaskFactoryContinueWhenAllOptions(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAll((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), (System.Action<System.Threading.Tasks.Task[]>) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1]), (System.Threading.Tasks.TaskContinuationOptions) ((int*)(args + 2))[0]));
        }

        /// <summary>
        /// Slots are 0 tasks, 1 action, 2 token address, 3 options int, 4 scheduler handle.
        /// </summary>
        public static unsafe long TaskFactoryContinueWhenAllFull(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAll((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), (System.Action<System.Threading.Tasks.Task[]>) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1]), (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 2)))[0], (System.Threading.Tasks.TaskContinuationOptions) ((int*)(args + 3))[0], (System.Threading.Tasks.TaskScheduler) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[4])));
        }

        /// <summary>
        /// Here the action receives only the first task to finish, not the whole array.
        /// </summary>
        public static unsafe long TaskFactoryContinueWhenAnyAction(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAny((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), (System.Action<System.Threading.Tasks.Task>) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1])));
        }

        /// <summary>
        /// Token address in slot 2.
        /// </summary>
        public static unsafe long TaskFactoryContinueWhenAnyToken(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAny((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), (System.Action<System.Threading.Tasks.Task>) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1]), (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 2)))[0]));
        }

        /// <summary>
        /// Options in the first four bytes of slot 2.
        /// </summary>
        public static unsafe long TaskFactoryContinueWhenAnyOptions(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAny((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), (System.Action<System.Threading.Tasks.Task>) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1]), (System.Threading.Tasks.TaskContinuationOptions) ((int*)(args + 2))[0]));
        }

        /// <summary>
        /// Same five-slot layout as TaskFactoryContinueWhenAllFull.
        /// </summary>
        public static unsafe long TaskFactoryContinueWhenAnyFull(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAny((System.Threading.Tasks.Task[]) WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args), (System.Action<System.Threading.Tasks.Task>) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1]), (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 2)))[0], (System.Threading.Tasks.TaskContinuationOptions) ((int*)(args + 3))[0], (System.Threading.Tasks.TaskScheduler) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[4])));
        }

        /// <summary>
        /// Adapts an existing IAsyncResult from slot 0: the end method from slot 1 is invoked when
        /// that operation completes, and an exception it throws faults the returned task.
        /// </summary>
        public static unsafe long TaskFactoryFromAsyncResult(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FromAsync((System.IAsyncResult) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Action<System.IAsyncResult>) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1])));
        }

        /// <summary>
        /// Here the begin delegate from slot 0 is called right away with a callback and the state
        /// object from slot 2, and the end delegate from slot 1 finishes the task.
        /// </summary>
        public static unsafe long TaskFactoryFromAsyncBeginEnd(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FromAsync((System.Func<System.AsyncCallback, object, System.IAsyncResult>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Action<System.IAsyncResult>) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1]), (object) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[2])));
        }

        /// <summary>
        /// Adds TaskCreationOptions in the first four bytes of slot 2.
        /// </summary>
        public static unsafe long TaskFactoryFromAsyncOptions(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FromAsync((System.IAsyncResult) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Action<System.IAsyncResult>) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1]), (System.Threading.Tasks.TaskCreationOptions) ((int*)(args + 2))[0]));
        }

        /// <summary>
        /// Begin/end form with slot 2 the state handle and slot 3 the creation options.
        /// </summary>
        public static unsafe long TaskFactoryFromAsyncFull(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FromAsync((System.Func<System.AsyncCallback, object, System.IAsyncResult>) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Action<System.IAsyncResult>) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1]), (object) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[2]), (System.Threading.Tasks.TaskCreationOptions) ((int*)(args + 3))[0]));
        }

        /// <summary>
        /// Slots are 0 IAsyncResult, 1 end method, 2 creation options, 3 handle of the scheduler
        /// that runs the end method.
        /// </summary>
        public static unsafe long TaskFactoryFromAsyncSchedulerOptions(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FromAsync((System.IAsyncResult) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Action<System.IAsyncResult>) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[1]), (System.Threading.Tasks.TaskCreationOptions) ((int*)(args + 2))[0], (System.Threading.Tasks.TaskScheduler) WinRTBridge.GCHandledObjects.GCHandleToObject(((long*)args)[3])));
        }

        /// <summary>
        /// The default token the factory applies to tasks it creates when no token is passed.
        /// </summary>
        public static unsafe long TaskFactoryCancellationToken(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CancellationToken);
        }

        /// <summary>
        /// Default continuation options used by the ContinueWhenAll and ContinueWhenAny overloads
        /// that take none.
        /// </summary>
        public static unsafe long TaskFactoryContinuationOptions(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContinuationOptions);
        }

        /// <summary>
        /// Default creation options for tasks the factory starts.
        /// </summary>
        public static unsafe long TaskFactoryCreationOptions(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CreationOptions);
        }

        /// <summary>
        /// Scheduler is null when the factory has no scheduler of its own, in which case
        /// TaskScheduler.Current is used at each call.
        /// </summary>
        public static unsafe long TaskFactoryScheduler(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Scheduler);
        }

        /// <summary>
        /// Starts the action from slot 0 with the factory's defaults, so its scheduler can differ
        /// from the thread-pool default that TaskRunAction uses.
        /// </summary>
        public static unsafe long TaskFactoryStartNew(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).StartNew((System.Action) WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Same as above with the token address in slot 1; a token that is canceled before start
        /// means the action never runs.
        /// </summary>
        public static unsafe long TaskFactoryStartNewToken(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Threading.Tasks.TaskFactory) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).StartNew((System.Action) WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Threading.CancellationToken) ((System.Threading.CancellationToken*) *((System.IntPtr*)(args + 1)))[0]));
        }
    }
}
