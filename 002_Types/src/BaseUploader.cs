using System;
using System.Collections.Generic;
using System.Threading;
using CompilerGenerated;
using UnityEngine;

/// <summary>
/// What the cloud uploaders share: the build plates to send (one zip archive each, built on the
/// geometer pool while the previous plate uploads), cancelling, and the progress and result
/// messages in http.userMsg. The default SendBuildPlates uploads each plate as one file through
/// UploadFile, which a service overrides.
/// </summary>
[Serializable]
public class BaseUploader : Uploader, IUnitySerializable
{
	/// <summary>
	/// The connection whose status and messages the realizer shows; its statusCode is left as the
	/// last request's, so the realizer can tell an expired sign-in (401/403) from a cancel (499).
	/// </summary>
	public Http http;
	protected string creationName;
	protected List<ArchiveEntry[]> plates;
	protected string[] plateNames;
	protected float partSize;
	/// <summary>
	/// The access token in its NetUtils.Muddle(…, true) form.
	/// </summary>
	protected string token;
	protected string libName;
	/// <summary>
	/// One manifest.json per plate, added to the plate's archive when includeManifest is set.
	/// </summary>
	protected List<byte[]> manifests;
	protected bool includeManifest;
	protected SimplePool fileAdder = new SimplePool(1);
	protected SimplePool geometer = new SimplePool(1);
	/// <summary>
	/// Set while cancelling; a worker waits on it together with what it is waiting for.
	/// </summary>
	protected ManualResetEvent cancel = new ManualResetEvent(false);
	/// <summary>
	/// Set by CreateGeometry when geomData holds the plate it was asked for (null if it failed).
	/// </summary>
	protected ManualResetEvent geomReady = new ManualResetEvent(false);
	protected byte[] geomData;
	/// <summary>
	/// Counts cancels, so an archive still being built when its upload was cancelled is not taken
	/// for a plate of the next upload.
	/// </summary>
	private int cancels;

	public BaseUploader(Http http, string creationName, List<ArchiveEntry[]> plates, string[] plateNames, float partSize, string token, string libName)
	{
		this.http = http;
		this.creationName = creationName;
		this.plates = plates;
		this.plateNames = plateNames;
		this.partSize = partSize;
		this.token = token;
		this.libName = libName;
	}

	public BaseUploader(IUnitySerializable self)
	{
	}

	protected internal BaseUploader(UIntPtr dummy)
	{
	}

	/// <summary>
	/// Runs on an upload thread. Plate i+1's archive is built while plate i uploads. A plate that
	/// still fails after its retries is skipped, unless IsTerminalError says no later upload can
	/// succeed; a cancel stops at once and leaves status 499.
	/// </summary>
	public virtual void SendBuildPlates()
	{
		cancel.Reset();
		geomReady.Reset();
		geomData = null;
		http.cancel = false;
		int numPlates = plates.Count;
		int sent = 0;
		int uploaded = 0;
		bool stopped = false;
		if (numPlates > 0)
			geometer.EnqueueTask(0, new ListenerCallback(CreateGeometry));
		for (int plate = 0; plate < numPlates && !IsCanceling(); plate++)
		{
			http.userMsg = "Preparing build plate " + (plate + 1) + " of " + numPlates;
			if (WaitHandle.WaitAny(new ManualResetEvent[] { geomReady, cancel }) == 1)
				break;
			geomReady.Reset();
			byte[] data = geomData;
			geomData = null;
			if (plate < numPlates - 1)
				geometer.EnqueueTask(plate + 1, new ListenerCallback(CreateGeometry));
			if (data == null)
			{
				if (!IsCanceling())
					SimpleThreadPool.Log("No archive for build plate " + (plate + 1) + ", skipped");
				continue;
			}
			int current = plate;
			http.requestBytesGoal = data.Length;
			bool ok = UploadFile(http, data, PlateFileName(plate), delegate(int attempt)
			{
				if (attempt == 0)
				{
					http.userMsg = "Uploading build plate " + (current + 1) + " of " + numPlates + " (" + NetUtils.FormatBytes(data.Length) + ")";
					return true;
				}
				if (IsTerminalError())
					return false;
				http.userMsg = "Upload of plate " + (current + 1) + " failed" + http.Status(" (", ")", string.Empty) + ", retrying" + (attempt > 1 ? " again" : string.Empty);
				return true;
			});
			http.requestBytesGoal = -1;
			if (ok)
			{
				sent++;
				uploaded += data.Length;
			}
			else if (!IsCanceling() && IsTerminalError())
			{
				stopped = true;
				break;
			}
		}
		if (IsCanceling())
		{
			http.statusCode = 499;
			http.userMsg = "Upload cancelled by user";
		}
		else if (sent == numPlates)
		{
			http.userMsg = creationName + " uploaded to " + libName + ", " + NetUtils.FormatBytes(uploaded) + ".";
		}
		else if (!stopped)
		{
			http.userMsg = (numPlates - sent) + " of " + numPlates + " build plates could not be uploaded to " + libName + http.Status(" (", ")", string.Empty) + ".";
		}
		if (sent < numPlates)
			SimpleThreadPool.Log("Partial upload, " + sent + "/" + numPlates);
	}

	/// <summary>
	/// Stops the upload: the current transfer fails at its next lump, waits on cancel end, and
	/// queued archive and file tasks are dropped.
	/// </summary>
	public virtual void Cancel()
	{
		Interlocked.Increment(ref cancels);
		cancel.Set();
		if (http != null)
			http.cancel = true;
		geometer.CancelTasks();
		fileAdder.CancelTasks();
	}

	public virtual bool IsCanceling()
	{
		return cancel.WaitOne(0);
	}

	/// <summary>
	/// Ends the worker threads without waiting for them: one may be waiting for the main thread to
	/// make a part's mesh, and Close is called from the main thread.
	/// </summary>
	public virtual void Close()
	{
		geometer.StopThreads(false);
		fileAdder.StopThreads(false);
	}

	/// <summary>
	/// The asset, thing or folder description sent with the upload. It holds no quotes, so it
	/// can go into JSON as it is.
	/// </summary>
	public virtual string GetDescription()
	{
		int count = plates == null ? 0 : plates.Count;
		return creationName + ": " + count + " build plate" + (count == 1 ? string.Empty : "s") + " of parts at " + (int)Math.Round(partSize * 100) + "% size, made with the " + SettingsPane.APPNAME + " App (" + SettingsPane.APPURL + ").";
	}

	/// <summary>
	/// Sends one file. A service that uploads plates through the default SendBuildPlates overrides
	/// this; the others use their own requests, so here the upload is refused.
	/// </summary>
	protected virtual bool UploadFile(Http httpConn, byte[] data, string fileName, RetryPredicate retryFunc)
	{
		httpConn.userMsg = libName + " takes no plain file upload of " + fileName;
		SimpleThreadPool.Log(httpConn.userMsg);
		return false;
	}

	/// <summary>
	/// For example, the plate name "Base" gives "Base.zip".
	/// </summary>
	protected virtual string PlateFileName(int i)
	{
		return plateNames[i] + ".zip";
	}

	/// <summary>
	/// True when the last status means that trying again can't help: a client error (4xx). Sets a
	/// message saying so.
	/// </summary>
	protected virtual bool IsTerminalError()
	{
		if (http.statusCode >= 400 && http.statusCode <= 499)
		{
			http.userMsg = "Upload to " + libName + " failed" + http.Status(" (", ")", string.Empty) + ".";
			return true;
		}
		return false;
	}

	/// <summary>
	/// A geometer task: builds the zip archive of plate (a boxed int) into geomData, with the
	/// plate's manifest.json when includeManifest is set, then sets geomReady. geomData is null if
	/// the build failed; after a cancel during the build nothing is set.
	/// </summary>
	protected virtual void CreateGeometry(object plate)
	{
		int i = Convert.ToInt32(plate);
		int cancelsBefore = Volatile.Read(ref cancels);
		byte[] data = null;
		try
		{
			Dictionary<string, byte[]> extras = null;
			if (includeManifest && manifests != null && i < manifests.Count)
				extras = new Dictionary<string, byte[]> { { "manifest.json", manifests[i] } };
			data = new ArchiveStreamer(plates[i], extras).GetArchive();
		}
		catch (Exception e)
		{
			SimpleThreadPool.Log("Exception building the archive of plate " + (i + 1) + ": " + e);
		}
		if (cancelsBefore != Volatile.Read(ref cancels))
			return;
		geomData = data;
		geomReady.Set();
	}

	/// <summary>
	/// An uploader lives for one export and keeps no serialized state.
	/// </summary>
	public virtual void Unity_Serialize(int depth)
	{
	}

	public virtual void Unity_Deserialize(int depth)
	{
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
	}
}
