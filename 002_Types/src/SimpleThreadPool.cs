/*
 * Collects log messages from any thread and writes them out on the thread that calls Update. Log
 * appends under serverLogsLock and raises serverLogsPending. When that flag is set, Update drains
 * the queue into Debug.Log and into the optional hook set by SetLogHook.
 */
using UnityEngine;
using Boo.Lang;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System;



using WinRTBridge;
using CompilerGenerated;

[Serializable]
public class SimpleThreadPool : MonoBehaviour {
	[NonSerialized]
	static Queue<string> serverLogs = new Queue<string>();
	[NonSerialized]
	static Mutex serverLogsLock = new Mutex(false);
	[NonSerialized]
	static bool serverLogsPending = false;
	[NonSerialized]
	static CallbackHandler serverLogsHook;

	public static void Log(string msg) {
		serverLogsLock.WaitOne();
		serverLogs.Enqueue(msg);
		serverLogsPending = true;
		serverLogsLock.ReleaseMutex();
	}

	virtual public bool Update() {
		// Reading the flag without the lock lets Update skip the mutex when nothing is queued.
		if (serverLogsPending) {
			serverLogsLock.WaitOne();
			while (serverLogs.Count > 0) {
				var msg = serverLogs.Dequeue();
				Debug.Log(msg);
				if (serverLogsHook != null) {
					serverLogsHook(msg);
				}
			}
			serverLogsPending = false;
			serverLogsLock.ReleaseMutex();
		}

		return false;
	}

	public static void SetLogHook(CallbackHandler f) {
		serverLogsHook = f;
	}

	virtual public void Main() {
	}

	public SimpleThreadPool() {
	}

	protected internal SimpleThreadPool(System.UIntPtr dummy) : base(dummy) {
	}

#pragma warning disable 414
}
