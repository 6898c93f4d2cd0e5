/*
 * Runs queued work items on a fixed set of worker threads. Callers add items with EnqueueTask.
 * Each worker waits on taskReady or stopEvent, takes the oldest item under tasksLock, and calls
 * either the item's own handler or the handler given to Start. StopThreads signals stopEvent,
 * drops every pending item and bumps generation so workers from that start exit, after which Start
 * can create fresh threads. The task list and both events are shared by all workers and guarded by
 * the one mutex.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using UnityEngine;

using WinRTBridge;
using CompilerGenerated;

[Serializable]
public class SimplePool{
	private bool started;
	private LegacySystem.Threading.Thread[] threads;
	private int generation;

	/// <summary>
	/// Each entry pairs a task object (Key) with an optional handler (Value); a null Key marks a
	/// parameterless ShowBacksCallback item.
	/// </summary>
	private List<KeyValuePair<object,object>> tasks;
	private Mutex tasksLock;
	/// <summary>
	/// taskReady is manual-reset: it stays signalled after any enqueue until a worker finds the
	/// list empty and resets it under the lock.
	/// </summary>
	private ManualResetEvent taskReady, stopEvent;

	public SimplePool(int numThreads){
		tasks = new List<KeyValuePair<object,object>>();
		tasksLock = new Mutex(false);
		taskReady = new ManualResetEvent(false);
		stopEvent = new ManualResetEvent(false);

		threads = new LegacySystem.Threading.Thread[numThreads];
	}

	protected internal SimplePool(System.UIntPtr dummy) {
	}

	public virtual bool Started() {
		return started;
	}

	public virtual void Start(ListenerCallback handler) {
		if (!started) {
			stopEvent.Reset();

			// create new thread for each thread in the pool and specify the work function
			for (int i = 0; i < (threads.Length); i++) {
				// Each thread receives the handler as its parameter, used as the fallback when an
				// item carries no handler of its own.
				threads[i] = new LegacySystem.Threading.Thread(WorkerFunc);
				threads[i].Start(handler);
			}

			started = true;
		}
	}

	public virtual void StopThreads(bool waitForWorkers) {
		if (started) {
			stopEvent.Set();
			CancelTasks();

			// WaitAny reports the lowest signalled index, so a worker woken while taskReady is
			// also set sees 0 rather than the stop; comparing against this counter is what ends
			// such a worker.
			generation++;

			// clean up the threads in the thread pool
			for (int i = 0; i < (threads.Length); i++) {
				if (waitForWorkers)
					threads[i].Join();
				// Clearing the slots lets a later Start fill them with new threads.
				threads[i] = null;
			}

			started = false;
		}
	}

	/// <summary>
	/// Unlike the two overloads below, this one does not start the pool when it is stopped.
	/// </summary>
	public virtual void EnqueueTask(object task) {
		tasksLock.WaitOne();
		tasks.Add(new KeyValuePair<object,object>(task, null));
		tasksLock.ReleaseMutex();
		taskReady.Set();
	}

	public virtual void EnqueueTask(object task, ListenerCallback handler) {
		tasksLock.WaitOne();
		tasks.Add(new KeyValuePair<object,object>(task, handler));
		tasksLock.ReleaseMutex();
		taskReady.Set();
		if (!started)
			this.Start(null);
	}
	
	public virtual void EnqueueTask(ShowBacksCallback handler) {
		tasksLock.WaitOne();
		tasks.Add(new KeyValuePair<object,object>(null, handler));
		tasksLock.ReleaseMutex();
		taskReady.Set();
		if (!started)
			this.Start(null);
	}
	
	public virtual int NumTasks() {
		int ret = 0;

		tasksLock.WaitOne();
		ret = tasks.Count;
		tasksLock.ReleaseMutex();

		return ret;
	}

	public virtual void CancelTasks(CompilerGenerated.co pred) {
		tasksLock.WaitOne();
		for (int i = 0; i < tasks.Count; i++) {
			try {
				if (pred(tasks[i].Key)) {
					// Decrementing i keeps the index on the element that shifted down: removing
					// index 1 of [a,b,c] leaves i at 1 after the loop step, pointing at c.
					tasks.RemoveAt(i--);
				}
			} catch (Exception e) {
				// Sometimes (when the task terminates since pred is ran later) remove will give
				// nullreference exception. at this point we just ignore the exception to not
				// take up any error handling time.
			}
		}
		tasksLock.ReleaseMutex();
	}

	public virtual void CancelTask(object task) {
		CancelTasks(delegate(object obj) { return Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj, task); });
	}

	public virtual void CancelTasks() {
		CancelTasks(delegate(object obj) { return true; });
	}

	// thread work function
	private void WorkerFunc(object param) {
		int gen = generation;

		while (true) {
			// stop thread when the stop event is signalled
			if (0 != WaitHandle.WaitAny(new ManualResetEvent[] { taskReady, stopEvent }))
				break;
			else if (generation != gen)
				break;

			tasksLock.WaitOne();
			int numTasks = tasks.Count;
			object task, handler;
			if (numTasks > 0) {
				task = tasks[0].Key;
				handler = tasks[0].Value;

				// remove it from the task list
				tasks.RemoveAt(0);
			}
			else {
				// Empty list: clearing taskReady makes the next WaitAny block until an enqueue or
				// a stop, and holding the lock keeps the count check and the reset together.
				taskReady.Reset();
				tasksLock.ReleaseMutex();
				continue;
			}
			tasksLock.ReleaseMutex();

			if (task == null) {
				// The item's own handler wins; otherwise the handler passed to Start is used.
				ShowBacksCallback h = handler as ShowBacksCallback ?? param as ShowBacksCallback;
				if (h == null) {
					SimpleThreadPool.Log("*** Task has no handler but pool was Start()ed with null for handler. Task not executed");
				}
				else {
					h();
				}
			}
			else {
				ListenerCallback h = handler as ListenerCallback ?? param as ListenerCallback;
				if (h == null) {
					SimpleThreadPool.Log("*** Task has no handler but pool was Start()ed with null for handler. Task not executed");
				}
				else {
					h(task);
				}
			}
		}
	}

	public virtual bool StopSignalled() {
		// A zero timeout makes this a non-blocking poll of whether StopThreads has run since the
		// last Start.
		return stopEvent.WaitOne(0);
	}

#pragma warning disable 414
}
