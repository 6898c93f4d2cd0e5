/*
 * Uploads each plate's zip archive to Dropbox with an HTTP PUT over SSL, plugging into
 * BaseUploader through overrides for the upload, the remote file name and error classification.
 * UploadFile makes up to Dropbox.MAX_RETRIES attempts. It stops early on cancellation or when the
 * retry predicate declines, and records the outcome in the Http object's statusCode, userMsg and
 * exception. IsTerminalError turns 401 and 507 into user messages before deferring to the base
 * class. The bridges resolve a GC handle to the instance and return results as handles.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Boo.Lang;


[System.Serializable]
public class DropboxUploader : BaseUploader, IUnitySerializable
{
	public DropboxUploader(Http http, string creationName, System.Collections.Generic.List<ArchiveEntry[]> plates, string[] plateNames, float partSize, string token) : base(http, creationName, plates, plateNames, partSize, token, "Dropbox")
	{
	}
	/// <summary>
	/// Returns true only after a status of 200. The connection is closed on both the success and
	/// the failure path.
	/// </summary>
	protected override bool UploadFile(Http httpConn, byte[] data, string fileName, RetryPredicate retryFunc)
	{
		for (int retry = 0;retry < Dropbox.MAX_RETRIES && !IsCanceling();retry++)
		{
			SimpleThreadPool.Log("Uploading " +  fileName + " to Dropbox, attempt " +  retry);
			try
			{
				//' PUT /1/files_put/<path> HTTP/1.1
				//' Host: api-content.dropbox.com
				//' Authorization: Bearer <access_token>
				if (retryFunc != null)
				{
					// Gets the zero-based attempt number. Returning false ends the loop, and the
					// method then returns false.
					if (!retryFunc(retry))
					{
						break; // for
					}
				}
				httpConn.SSLConnect(Dropbox.API_CONTENT_HOST, 443, Dropbox.TIMEOUT);
				// Each attempt opens a fresh SSL connection, and Connection: close ends it after
				// one request. The header block ends with a blank line, then data.Length bytes of
				// the zip follow as the body.
				httpConn.Request("PUT " + Dropbox.API_PATH + "files_put/auto/" + EncodePath(fileName) + " HTTP/1.1\r\n" + "User-Agent: " + SettingsPane.APPAGENT + "\r\n" + "Host: " + Dropbox.API_CONTENT_HOST + "\r\n" + "Connection: close\r\n" + "Authorization: Bearer " + NetUtils.Muddle(token,false) + "\r\n" + "Content-Type: application/zip\r\n" + "Content-Length: "  + data.Length + "\r\n" + "\r\n", data, Dropbox.LUMPSIZE, Dropbox.MAX_RESPONSE);
			}
			catch (Exception e)
			{
				// Reset to -1 so that a failed attempt never keeps a status code from before.
				httpConn.statusCode = -1;
				if (IsCanceling())
				{
					httpConn.userMsg = "Dropbox upload cancelled by user";
					// A cancellation is reported as 499 without storing the exception.
					httpConn.statusCode = 499;
				}
				else
				{
					httpConn.exception = e;
					SimpleThreadPool.Log("Exception during Dropbox upload of " +  fileName + ": " +  e);
				}
			}
			// Any status other than 200 is logged and retried while attempts remain.
			if (httpConn.statusCode != 200)
			{
				SimpleThreadPool.Log("Error uploading " +  fileName + ", status: " +  httpConn.Status(string.Empty, string.Empty, string.Empty));
			}
			else
			{
				httpConn.Close();
				return true;
			}
		}
		httpConn.Close();
		return false;
	}
	/// <summary>
	/// Escapes each segment separately so that '/' stays a folder separator; "My Model/Plate 1.zip"
	/// becomes "My%20Model/Plate%201.zip".
	/// </summary>
	private static string EncodePath(string path)
	{
		string[] parts = path.Split('/');
		for (int i = 0; i < parts.Length; i++)
		{
			parts[i] = Uri.EscapeDataString(parts[i]);
		}
		return string.Join("/", parts);
	}
	protected override string PlateFileName(int i)
	{
		// For creationName "Robot" and plateNames[0] "Base", this gives "Robot/Base.zip".
		return creationName + "/" + plateNames[i] + ".zip";
	}
	protected override bool IsTerminalError()
	{
		// Checks the status left on the http field.
		if (http.statusCode == 401)
		{
			http.userMsg = "Dropbox authentication failed.";
			return true;
		}
		if (http.statusCode == 507)
		{
			http.userMsg = "Insufficient Dropbox storage available.";
			return true;
		}
		return base.IsTerminalError();
	}
	public DropboxUploader(IUnitySerializable self) : base(self)
	{
	}
	public override void Unity_Serialize(int depth)
	{
	}
	public override void Unity_Deserialize(int depth)
	{
	}
	public override void Unity_RemapPPtrs(int depth)
	{
	}
	protected internal DropboxUploader(UIntPtr dummy) : base(dummy)
	{
	}
	
	
	public static unsafe Int64 IsTerminalErrorBridge(Int64 instance, Int64* args)
	{
		// The bool result is boxed and returned as a GC handle.
		return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object) ((DropboxUploader) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsTerminalError());
	}
	
	
	public static unsafe Int64 PlateFileNameBridge(Int64 instance, Int64* args)
	{
		// The first argument slot is read as the int plate index.
		return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object) ((DropboxUploader) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PlateFileName(((int) (*((int*) (args + 0))))));
	}
	
	
	public static unsafe Int64 DeserializeBridge(Int64 instance, Int64* args)
	{		
		((DropboxUploader) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(((int) (*((int*) (args + 0)))));
		return -1;
	}
	
	
	public static unsafe Int64 RemapPPtrsBridge(Int64 instance, Int64* args)
	{		
		((DropboxUploader) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(((int) (*((int*) (args + 0)))));
		return -1;
	}
	
	
	public static unsafe Int64 SerializeBridge(Int64 instance, Int64* args)
	{		
		((DropboxUploader) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(((int) (*((int*) (args + 0)))));
		return -1;
	}
}
