/*
 * Collects log lines from SimpleThreadPool's log hook into a queue and sends them from a
 * background thread as numbered plain-text HTTPS PUT requests. Start installs the hook, names a
 * session from the current time and launches the worker. Stop removes the hook, clears uploading
 * and joins the worker. The hook and the worker share the queue under a mutex, along with the
 * uploading, putting and logsPending flags. Only bucket, clientID and logPeriod are serialized.
 */
using System;
using System.Text;
using LegacySystem.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using UnityEngine;
using UnityEngine.Serialization;
using Boo.Lang.Runtime;
using WinRTBridge;
using CompilerGenerated;

[System.Serializable]
public class RemoteLogger : IUnitySerializable {
	public string bucket;
	public string clientID;
	/// <summary>
	/// Milliseconds the worker sleeps between checks of the queue.
	/// </summary>
	public int logPeriod;
	private bool uploading;
	/// <summary>
	/// Set while a batch is being sent, so the hook drops lines produced during the upload.
	/// </summary>
	private bool putting;
	private Queue<string> logs;
	private System.Threading.Mutex logsLock;
	private bool logsPending;
	private string session;
	private int numSent;
	private Thread worker;

	public RemoteLogger() {
		this.bucket = "console.logs.example";
		this.clientID = "DebugLogConsoleClient";
		this.logPeriod = 5000;
		this.logsLock = new System.Threading.Mutex();
	}

	/// <summary>
	/// Returns true when already running or when the worker started. On an exception it resets
	/// uploading and returns false. The queue is recreated on every start, discarding lines left
	/// from a previous run.
	/// </summary>
	public virtual bool Start() {
		if (!this.uploading) {
			Debug.Log("Starting log upload thread ...");
			try {
				this.uploading = true;
				this.logs = new Queue<string>();
				SimpleThreadPool.SetLogHook(new CallbackHandler(LogHook));
				var now = System.DateTime.Now;
				// The session id is MMDD_HHMM_SS; 3 July at 09:05:07 gives "0703_0905_07".
				this.session = now.Month.ToString("D2") + now.Day.ToString("D2") + "_" + now.Hour.ToString("D2") + now.Minute.ToString("D2") + "_" + now.Second.ToString("D2");
				this.numSent = 0;
				this.worker = new Thread(new ParameterizedThreadStart(UploadThread));
				this.worker.Start();
			} catch (System.Exception ex) {
				Debug.Log("Unable to connect to S3: " + ex);
				this.uploading = false;
				return false;
			}
		}
		return true;
	}

	public virtual void Stop() {
		if (this.uploading) {
			SimpleThreadPool.SetLogHook(null);
			this.uploading = false;
			// Join waits for the worker to see uploading cleared. That can take up to one
			// logPeriod of sleep plus any upload already in progress.
			this.worker.Join();
			this.worker = null;
			Debug.Log("Log uploading stopped");
		}
	}

	/// <summary>
	/// Lines that arrive before Start, after Stop or while putting is set are discarded.
	/// </summary>
	private void LogHook(string s) {
		if (this.uploading && !this.putting) {
			this.logsLock.WaitOne();
			this.logs.Enqueue(s);
			this.logsLock.ReleaseMutex();
			this.logsPending = true;
		}
	}

	private void UploadThread(object param) {
		SimpleThreadPool.Log("Log uploader thread starting for session: " + this.session);
		var numWaits = 0;
		while (this.uploading) {
			Thread.Sleep(this.logPeriod);
			if (this.logsPending) {
				// Sending is deferred while the queue keeps growing. A batch goes out once the
				// count is unchanged across one sleep, or when 50 or more lines are waiting. For
				// example, counts 3, 7 and 7 on three wakes send on the third, and a count of 60
				// sends at once.
				var temp = (numWaits != this.logs.Count);
				numWaits = this.logs.Count;
				if (temp && this.logs.Count < 50) {
					continue;
				}
				numWaits = 0;
				var sb = new System.Text.StringBuilder();
				// The queue is drained and logsPending cleared while the mutex is held, so lines
				// queued afterwards set the flag again for the next round.
				this.logsLock.WaitOne();
				while (this.logs.Count > 0) {
					sb.Append(this.logs.Dequeue() + "\r\n--------------\r\n");
				}
				this.logsPending = false;
				this.logsLock.ReleaseMutex();
				var data = System.Text.Encoding.UTF8.GetBytes(sb.ToString());
				this.numSent++;
				// The key is the session plus a three-digit batch counter, for example
				// "0703_0905_07_001" for the first batch.
				var key = this.session + "_" + this.numSent.ToString("D3");
				this.putting = true;
				Https https = null;
				// Exceptions are swallowed; the batch already dequeued is not sent again.
				try {
					https = new Https("s3.amazonaws.com", 443, 10000);
					https.Request("PUT /console.logs.example/" + key + " HTTP/1.1\r\n"
						+ "Host: s3.amazonaws.com\r\n"
						+ "Connection: close\r\n"
						+ "Content-Length: " + data.Length + "\r\n"
						+ "Content-Type: text/plain\r\n"
						+ "User-Agent: " + this.clientID + "\r\n"
						+ "x-amz-acl: public-read\r\n"
						+ "\r\n"
						, data, -1, 0x1F400);
				} catch (System.Exception) {
				}
				// Close runs whether or not Request succeeded, as long as the constructor returned
				// an object.
				if (https != null) {
					https.Close();
				}
				this.putting = false;
			}
		}
		SimpleThreadPool.Log("Log uploader thread ending");
	}

	/// <summary>
	/// Only configuration fields are written. Start rebuilds the queue, session, counter and
	/// thread.
	/// </summary>
	public virtual void Unity_Serialize(int depth) {
		SerializedStateWriter.Instance.WriteString(bucket);
		SerializedStateWriter.Instance.WriteString(clientID);
		SerializedStateWriter.Instance.WriteInt32(logPeriod);
	}

	public virtual void Unity_Deserialize(int depth) {
		bucket = SerializedStateReader.Instance.ReadString() as string;
		clientID = SerializedStateReader.Instance.ReadString() as string;
		logPeriod = SerializedStateReader.Instance.ReadInt32();
	}

	public virtual void Unity_RemapPPtrs(int depth) {
	}

	protected internal RemoteLogger(nuint dummy) {
	}

	public static unsafe long LogHookNative(long instance, long* args) {
		var self = (RemoteLogger)GCHandledObjects.GCHandleToObject(instance);
		self.LogHook(Marshal.PtrToStringUni(*(IntPtr*)args));
		return -1L;
	}

	public static unsafe long StartNative(long instance, long* args) {
		var self = (RemoteLogger)GCHandledObjects.GCHandleToObject(instance);
		return GCHandledObjects.ObjectToGCHandle(self.Start());
	}

	public static unsafe long StopNative(long instance, long* args) {
		var self = (RemoteLogger)GCHandledObjects.GCHandleToObject(instance);
		self.Stop();
		return -1L;
	}

	public static unsafe long DeserializeNative(long instance, long* args) {
		var self = (RemoteLogger)GCHandledObjects.GCHandleToObject(instance);
		self.Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public static unsafe long RemapPPtrsNative(long instance, long* args) {
		var self = (RemoteLogger)GCHandledObjects.GCHandleToObject(instance);
		self.Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public static unsafe long SerializeNative(long instance, long* args) {
		var self = (RemoteLogger)GCHandledObjects.GCHandleToObject(instance);
		self.Unity_Serialize(*(int*)args);
		return -1L;
	}

	public static unsafe long UploadThreadNative(long instance, long* args) {
		var self = (RemoteLogger)GCHandledObjects.GCHandleToObject(instance);
		// The argument slot holds a GC handle to the thread parameter, which UploadThread does not
		// use.
		self.UploadThread(GCHandledObjects.GCHandleToObject(*args));
		return -1L;
	}
}
