/*
 * A Unity component that serves files to HTTP clients from a name-to-handler map. Start fills the
 * map from text assets. StartServer opens a listener whose callback wraps each accepted client in
 * an Http request and queues it for a pool of worker threads. Each worker runs RequestHandler,
 * which reads a GET line, looks up the trimmed path and hands the request to the matching
 * Transmitter, or answers 404, or 503 while disabled. The map is shared between these threads and
 * is only touched under serverFilesLock.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

using LegacySystem.Net.Sockets;

using UnityEngine;
using CompilerGenerated;

#pragma warning disable 414
[Serializable]
public class WebServer : MonoBehaviour
{
	[Serializable]
	public class FileTransmitter : Transmitter
	{
		/// <summary>
		/// Raw asset bytes. Handle sends them as they are or decodes them as UTF-8 text.
		/// </summary>
		byte[] data;
		/// <summary>
		/// Marker-to-replacement pairs shared by every FileTransmitter and applied to each HTML
		/// response. mapStringsLock guards them because requests run on worker threads.
		/// </summary>
		[NonSerialized]
		static Dictionary<string, string> mapStrings = new Dictionary<string,string>();
		[NonSerialized]
		static Mutex mapStringsLock = new Mutex();
		public FileTransmitter(byte[] data)
		{
			this.data = data;
		}
		protected internal FileTransmitter(System.UIntPtr dummy) : base(dummy)
		{
		}
		/// <summary>
		/// The extension is the text after the last dot, lowercased. "logo.PNG" gives "png", which
		/// is sent as image/png. An empty name (the root page) or a trailing dot gives an empty
		/// extension, so the file takes the HTML path with substitutions. A name with no dot uses
		/// the whole name as its extension, so "readme" is sent as application/readme.
		/// </summary>
		public override void Handle(Http request, string fileName)
		{
			string[] bits = fileName.ToLower().Split(new char[] {'.'});
			string extension = null;
			if (bits.Length > 0)
					extension = bits[bits.Length-1];
			if (!String.IsNullOrEmpty(extension) && extension != "html")
			{
	      		request.SendMessage ("HTTP/1.1 200 OK\r\n" +
	                        "Content-Type: " + GetMimeType(extension) + "\r\n" +
			                    "Content-Length: " + data.Length + "\r\n" +
	                        "connection: close\r\n\r\n", data);
			}
			else
			{
				string textFile = Encoding.UTF8.GetString (data, 0, data.Length);
				mapStringsLock.WaitOne();
				// Markers are replaced in dictionary enumeration order. If a replacement contains
				// another marker, the result depends on that order.
				foreach (string key in mapStrings.Keys)
				{
					textFile = textFile.Replace(key, mapStrings[key]);
				}
				mapStringsLock.ReleaseMutex();
				byte[] textBuffer = Encoding.UTF8.GetBytes (textFile);
	      		request.SendMessage ("HTTP/1.1 200 OK\r\n" +
	                        "Content-Type: text/html\r\n" +
			                    "Content-Length: " + textBuffer.Length + "\r\n" +
	                        "connection: close\r\n\r\n", textBuffer);
			}
		}
		/// <summary>
		/// Takes effect for HTML responses sent after this call. A marker that is already set is
		/// overwritten, not duplicated.
		/// </summary>
		public static void SetSubstitution (String marker, String replacement)
		{
			mapStringsLock.WaitOne ();
			mapStrings[marker] = replacement;
			mapStringsLock.ReleaseMutex ();
		}
	}

	/// <summary>
	/// Resources folder loaded by Start.
	/// </summary>
	public string siteFiles = "SiteFiles";
	protected SimplePool threadPool;
	protected WrapListenerRT listener;

	/// <summary>
	/// Keys are request paths with leading and trailing slashes removed. The empty key serves the
	/// root page.
	/// </summary>
	Dictionary<String, Transmitter> serverFiles = new Dictionary<string,Transmitter>();
	Mutex serverFilesLock = new Mutex();

	bool isDisabled = false;

	[NonSerialized]
	public static string DISABLED_MSG = "<HTML><BODY><h1>" + SettingsPane.APPNAME + "'s Web Server was Halted</h1>\n" +
		"<h3>Please start the Web server again (touch the round green button on the 3D Printing bar).</h3></BODY></HTML>";

	// Protocol:
	// - must open socket connection on specified port
	// - must handle GET requests to get files out of the respective site files folder (leading "/" must be ignored)
	// - can handle requests for remote file manipulation for special plugin files

	public virtual void SetFile(string fileName, Transmitter handler)
	{
		serverFilesLock.WaitOne();
		serverFiles[fileName] = handler;
		serverFilesLock.ReleaseMutex();
	}
	public virtual void RemoveFile(string fileName)
	{
		serverFilesLock.WaitOne();
		serverFiles.Remove (fileName);
		serverFilesLock.ReleaseMutex();
	}
	
	/// <summary>
	/// Matches are collected first and removed afterwards, because removing entries from a
	/// Dictionary while enumerating its keys throws InvalidOperationException.
	/// </summary>
	public virtual void RemoveAllFilesMatching(FileFilter pred)
	{
		List<string> toRemove = new List<string>();
		serverFilesLock.WaitOne();
		foreach (string name in serverFiles.Keys)
		{
			if (pred(name, serverFiles[name]))
				toRemove.Add(name);
		}
		foreach (string name in toRemove)
		{
			serverFiles.Remove(name);
			GCHack.Free();
		}
		serverFilesLock.ReleaseMutex();
	}
		
	public virtual void Start()
	{
		TextAsset[] files = Resources.LoadAll<TextAsset>(siteFiles);
		if (files.Length == 0)
			Debug.Log ("Warning: no files found in web server resource folder: " + siteFiles);
		for (int i=0; i<files.Length; ++i)
		{
			string path = files[i].name;
				FileTransmitter tx = new FileTransmitter(files[i].bytes);
			serverFiles[path] = tx;
			// A request for "/" trims to the empty string, so it finds this same transmitter.
			if (path.ToLower() == "index.html")
				serverFiles[String.Empty] = tx;
		}
	}
	
	// The network port to listen to.
	public virtual bool StartServer(object prt, int numWorkers)
	{
		// The conversion happens outside the try, so a value Convert.ToInt32 rejects throws to the
		// caller.
		int port = Convert.ToInt32(prt);
		isDisabled = false;
		// If a listener already exists, the call returns true without rebinding, and the port and
		// numWorkers arguments are ignored.
		if (listener == null)
		{
			Debug.Log ("No listener, starting Web Server on port " + port);
			string localIP = NetUtils.LocalIPAddress();
			if (localIP == null)
			{
				Debug.Log("No network, not starting WebServer");
				return false;
			}
			try
			{
				if (listener != null)
				{
					listener.Close();
				}
				listener = new WrapListenerRT(localIP, port, ConnectionCallbackAdapter.Adapt(new ListenerCallback(ListenerHandler)));
			}

			catch (Exception ex)
			{
				Debug.Log ("WebServer failed to bind or listen to port " + port + ": " + ex);
				return false;
			}
			
			StartThreads(numWorkers);
		}
		return true;
	}
	
	
	public virtual bool IsServerRunning()
	{
		return listener != null;
	}
	
	public virtual bool disabled
	{
		get { return isDisabled; }
		set { isDisabled = value; }
	}
		
	/// <summary>
	/// The listener is closed before the pool is stopped, so no new clients are queued to a pool
	/// that is going away. IsServerRunning reports false afterwards.
	/// </summary>
	public virtual void StopServer(bool waitForWorkers)
	{
		if (listener != null)
		{
			Debug.Log ("Shutting down webserver ...");
	        listener.Close();		
			listener = null;
			threadPool.StopThreads(waitForWorkers);
			threadPool = null;
			Debug.Log ("WebServer shutdown complete.");
		}
	}
	
	protected virtual void StartThreads(int numWorkers)
	{
		threadPool = new SimplePool(numWorkers);
		threadPool.Start (new ListenerCallback(RequestHandler));
	}
	
	/// <summary>
	/// Runs on the listener's callback and only queues work. The Http wrapper is read and answered
	/// later on a worker thread.
	/// </summary>
	protected virtual void ListenerHandler(System.Object s)
	{
		TcpClient lstnr = (TcpClient) s;
		if (lstnr != null)
		{
			SimpleThreadPool.Log ("Enqueueing request for worker");
			
			threadPool.EnqueueTask (new Http(lstnr, 20000));
			
		} else
			SimpleThreadPool.Log ("Unexpected: no socket in ListenerHandler");
	}
	
	protected virtual void RequestHandler(System.Object task)
	{
		try
		{
			Http request = (Http) task;
			// A disabled server keeps accepting connections but answers 503 without reading the
			// request line.
			if (isDisabled)
			{
				SimpleThreadPool.Log ("WebServer: Server Halted.");
				byte[] notFoundBuffer = Encoding.UTF8.GetBytes (DISABLED_MSG);
         		request.SendMessage ("HTTP/1.1 503 Server was halted by user\r\n" +
		                        "Content-Type: text/html\r\n" +
		                        "Content-Length: "+notFoundBuffer.Length+"\r\n" +
		                        "connection: close\r\n\r\n", notFoundBuffer);
			}
			else
			{
				// heads[1] is the requested path. Trimming turns "/css/site.css/" into
				// "css/site.css". A query string stays part of the key, so "/index.html?x=1" gets
				// a 404.
				string[] heads = Http.ParseHeadline (request.ReadLine(), new string[] {"GET"});
		        request.ReadHeaders ();
				string fileName = heads[1].Trim (new char[]{'/','\\'});
				Transmitter handler = null;
				// The lock is held only for the lookup, so a slow handler does not block SetFile
				// or RemoveFile.
				serverFilesLock.WaitOne();
				bool found = serverFiles.TryGetValue(fileName, out handler);				
				serverFilesLock.ReleaseMutex();
				if (found)
				{
					SimpleThreadPool.Log ("Handling request for " + fileName);
					handler.Handle(request, fileName);
				} else
				{
					SimpleThreadPool.Log ("WebServer File not found: " + fileName);
					byte[] notFoundBuffer = Encoding.UTF8.GetBytes ("<HTML><BODY><h1>File " + HtmlEscape(fileName) + " not found</h1>\n" +
						"<h3>You might want to try reloading this page.</h3></BODY></HTML>");
		            request.SendMessage ("HTTP/1.1 404 File not found\r\n" +
		                        "Content-Type: text/html\r\n" +
		                        "Content-Length: "+notFoundBuffer.Length+"\r\n" +
		                        "connection: close\r\n\r\n", notFoundBuffer);
				}
			}
			request.Close ();
		}
		catch (Exception e)
		{
			// Any failure, including a malformed request line, is logged and its connection closed,
			// so one bad request does not end the worker.
			SimpleThreadPool.Log ("Exception processing request: " + e);
			Http failed = task as Http;
			if (failed != null)
			{
				try { failed.Close (); }
				catch (Exception) {}
			}
		}
	}
	
	/// <summary>
	/// The file name comes from the client, so it is escaped before being placed in the 404 page.
	/// For example, "&lt;b&gt;" becomes "&amp;lt;b&amp;gt;". The builder starts at the input length
	/// and grows as entities are added.
	/// </summary>
	private static string HtmlEscape (string text)
	{
		StringBuilder sb = new StringBuilder(text.Length);
		foreach (char c in text)
		{
			switch (c)
			{
			case '&': sb.Append("&amp;"); break;
			case '<': sb.Append("&lt;"); break;
			case '>': sb.Append("&gt;"); break;
			case '"': sb.Append("&quot;"); break;
			case '\'': sb.Append("&#39;"); break;
			default: sb.Append(c); break;
			}
		}
		return sb.ToString();
	}

	/// <summary>
	/// Only html, txt and css map to text types, and jpg, gif and png to image types. Any other
	/// extension becomes application/ plus the extension, so "js" gives "application/js".
	/// </summary>
	public static string GetMimeType (string extension)
	{
		if (extension == "html" || extension == "txt" || extension == "css")
			return "text/" + extension;
		return ((extension == "jpg" || extension == "gif" || extension == "png") ? "image/" : "application/") + extension;
	}

	public WebServer()
	{
	}

	protected internal WebServer(System.UIntPtr dummy) : base(dummy)
	{
	}
}
