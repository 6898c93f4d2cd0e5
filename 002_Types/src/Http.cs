using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LegacySystem.Net.Sockets;

/// This class provides super-basic HTTP/1.1 client functionality.
[Serializable]
public class Http
{
	/// The socket connection used for the requests
	[NonSerialized]
	public TcpClient connection;
	
	/// <summary>
	/// Both streams are null whenever no connection is open, because Close() disposes and clears
	/// them.
	/// </summary>
	public Stream instream;
	public Stream outstream;

	/// Bytes per request - DO NOT MODIFY, call Reset() instead
	public int requestBytes;
	
	/// Bytes per response - DO NOT MODIFY, call Reset() instead
	public int responseBytes;
	
	/// Current in-progress (or last received) request contents
	public byte[] responseData;

	/// The status code from the response headline.	
	public int statusCode;
	
	/// The status line from the response headline.
	public string statusLine;
	
	/// A dictionary of response headers.
	public Dictionary<string,string> headers;
	
	/// Set to true to cancel an ongoing request
	public bool cancel;
	
	/// Set to true (default) to close the connection when the server asks for it
	public bool autoClose = true;
	
	/// The expected number of bytes to be sent for a request - these are hints for more detailed progress tracking
	public int requestBytesGoal = -1, responseBytesGoal = -1;
	
	/// An exception that may be thrown in a background thread
	public Exception exception;
	
	/// A user-visible status message
	public string userMsg;
	string collector = string.Empty;
	
	/// Create a connectionless instance
	public Http() {}

	protected internal Http(System.UIntPtr dummy) {}
	
	/// Create an instance using an existing connection
	public Http(TcpClient s, int timeout)
	{
		connection = s;
		instream = connection.GetInputStream();
		outstream = connection.GetOutputStream();
	}
	
	public Http(string host, int port, int timeout) { Connect(host,port,timeout); }
	public Http(string host, int port, int timeout, string head, byte[] data) {SendMessage(host, port,timeout, head, data, NetUtils.LUMPSIZE); }
	/// <summary>
	/// The request body goes out in NetUtils.LUMPSIZE lumps, and the response is capped at maxLen
	/// bytes.
	/// </summary>
	public Http(string host, int port, int timeout, string head, byte[] data, int maxLen) { Request(host, port, timeout, head,data, NetUtils.LUMPSIZE, maxLen); }
	
	/// Send an HTTP request to an existing connection without reading a response
	public virtual void SendMessage(string head, byte[] data, int lumpSize)
	{
		SimpleThreadPool.Log("Raw header:\r\n"+head);
		// This zeroes requestBytes but keeps responseBytes. Status, headers and response data from
		// the previous exchange are dropped.
		ResetProtocol(true,false);
		byte[] bytes = Encoding.UTF8.GetBytes(head);
		SendData(bytes);
		if (data != null)
			SendData(data, lumpSize);
		// Flush even when there is no body, so the header alone reaches the server.
		outstream.Flush();
	}
	public virtual void SendMessage(string head, byte[] data) { SendMessage(head, data, -1); }
	
	public virtual void SendMessage(string msg, int lumpSize) { SendMessage(msg,null,lumpSize); }
	
	public virtual void SendMessage(string msg) { SendMessage(msg,null,-1); }
	
	/// Connect and send an HTTP request without reading a response
	public virtual void SendMessage(string host, int port, int timeout, string head, byte[] data, int lumpSize)
	{
		Connect(host,port,timeout);
		if (outstream != null)
			SendMessage(head,data,lumpSize);
	}
	
	public virtual void SendMessage(string host, int port, int timeout, string head) { SendMessage(host,port,timeout,head,null,NetUtils.CHUNKSIZE); }
		
	/// Send an HTTP request to an existing connection and read a response 
	public virtual byte[] Request(string head, byte[] data, int lumpSize, int maxLen)
	{
		SendMessage(head,data,lumpSize);
		Receive(maxLen,NetUtils.CHUNKSIZE);
		return responseData;
	}

	public virtual byte[] Request(string head, int maxLen) { return Request(head, null, NetUtils.CHUNKSIZE, maxLen); }
	
	/// Send an HTTP request and read a response 
	public virtual byte[] Request(string host, int port, int timeout, string head, byte[] data, int lumpSize, int maxLen)
	{
		SendMessage(host,port,timeout,head,data,lumpSize);
		Receive(maxLen,NetUtils.CHUNKSIZE);
		return responseData;
	}

	public virtual byte[] Request(string host, int port, int timeout, string head, int maxLen) { return Request(host,port,timeout,head,null, NetUtils.CHUNKSIZE, maxLen); }

	/// Open a socket connection to a given host and port
	public virtual Http Connect(string host, int port, int timeout)
	{
		// Reset closes any previous connection and zeroes both counters before a new socket is
		// opened.
		Reset();
		try {
			SimpleThreadPool.Log("Connecting to "+host+":"+port);
			connection = new TcpClient();
			connection.Connect(host,port);
			instream = connection.GetInputStream();
			outstream = connection.GetOutputStream();
		}
		catch(Exception e) {
			SimpleThreadPool.Log("Exception connecting: "+e);
			// Release a half-opened socket before rethrowing, leaving the streams null.
			Close();
			throw e;
		}
		return this;
	}
	
	/// Open a SSL encrypted socket connection to a given host and port
	public virtual Http SSLConnect(string host, int port, int timeout)
	{
		Reset();
		try {
			SimpleThreadPool.Log("SSLConnecting to "+host+":"+port);
			connection = new TcpClient(true);
			connection.Connect(host,port);
			instream = connection.GetInputStream();
			outstream = connection.GetOutputStream();
		}
		catch(Exception e) {
			SimpleThreadPool.Log("Exception SSL connecting: "+e);
			Close();
			throw e;
		}
		return this;
	}
	
	/// Send a raw block of data over the connection
	public virtual Http SendData(byte[] data)
	{
		outstream.Write(data,0,data.Length);
		requestBytes += data.Length;
		return this;
	}
	
	/// Send a raw block of data over the connection
	public virtual Http SendData(byte[] data, int lumpSize)
	{
		// A zero or negative lumpSize sends everything in one write.
		if (lumpSize <= 0) return SendData(data);
		int done = 0;
		lumpSize = Mathf.Min(data.Length, lumpSize);
		while (true) {
			int sendBytes = (Mathf.Min(lumpSize, data.Length - done));
			outstream.Write(data, done, sendBytes);
			// Flushing each lump lets requestBytes follow what has gone out and lets cancel stop
			// between lumps. Lumps already written stay sent.
			outstream.Flush();
			done += sendBytes;
			requestBytes += sendBytes;
			if (cancel)
				throw new Exception("Network operation cancelled by request");
			if (done >= data.Length) break;
		}
		
		return this;
	}
	
	/// Send a RFC-2616 3.6 chunked block of data over the connection
	public virtual Http SendDataChunk(byte[] data, int lumpSize)
	{
		if (data != null) {
			// The size line is the hex length plus an empty extension. For example, 300 bytes
			// gives "12C;\r\n", which is 6 bytes.
			byte[] szs = Encoding.UTF8.GetBytes(string.Format("{0:X}", data.Length) + ";\r\n");
			outstream.Write(szs,0,szs.Length);
			requestBytes += szs.Length;
			SendData(data,lumpSize);
			outstream.Write(Encoding.UTF8.GetBytes("\r\n"),0,2);
			requestBytes += 2;
		}
		else { // end chunked sending with 0-length section
			// This is the last chunk followed by the blank line that ends an empty trailer.
			byte[] zero = Encoding.UTF8.GetBytes("0\r\n\r\n");
			outstream.Write(zero,0,zero.Length);
			requestBytes += zero.Length;
		}
		return this;
	}
	
	/// Send a RFC-2616 3.6 chunked block of data over the connection
	public virtual Http SendDataChunk(byte[] data) { return SendDataChunk(data,-1); }
	
	/// Output collector to SimpleThreadPool.Log
	public virtual void Dump() { if (collector != string.Empty) SimpleThreadPool.Log(collector); collector = string.Empty; }
		
	/// Clear the collector
	public virtual void ClearDump() { collector = string.Empty; }
	
	/// Receive and parse an HTTP response, returns the number of response content bytes received
	public virtual int Receive(int maxLen, int chunkSize)
	{
		Http self = this;
		ReceiveHeaders();
		int length = 0;
		// A missing content-length leaves length at 0, while a present but non-numeric one throws.
		if (headers.ContainsKey("content-length") && !int.TryParse(headers["content-length"], out length))
			throw new Exception("Invalid HTTP content-length: "+headers["content-length"]);
		
		SimpleThreadPool.Log("Received response, status: "+statusCode);
		
		if (headers.ContainsKey("transfer-encoding")) { // chunked mode
			if (headers["transfer-encoding"] != "chunked")
				throw new Exception("Unsupported transfer-encoding: "+headers["transfer-encoding"]);
		
			self.ReceiveChunked(maxLen,chunkSize);
		}
		else { // regular sized transfer
			// Without a content-length, reading goes on until maxLen bytes arrive or the
			// stream ends.
			if (headers.ContainsKey("content-length")) {
				if (length > maxLen)
					throw new Exception("content-length too large (max "+maxLen+")");
				// in the easy single-transfer case, the result is at most maxLen
				maxLen = length;
			}
			if (maxLen > 0) {
				responseData = new byte[maxLen];
				ReceiveData(maxLen,chunkSize);
				Array.Resize(ref responseData, responseBytes);
			}
		}

		// no content data? nullify it for easy-checking
		if (responseBytes == 0) responseData = null;
		
		// Header names are stored lowercase but values are not, so only the value needs lowering
		// here.
		if (autoClose && headers.ContainsKey("connection") && headers["connection"].ToLower() == "close") {
			Close();
		}
		
		return responseBytes;
	} // Receive()
	
	void ReceiveChunked(int maxLen, int chunkSize)
	{
		// Chunks are written straight into this buffer, which is trimmed to responseBytes at the
		// end.
		responseData = new byte[maxLen]; // pre-alloc
		while (true) { // RFC-2616 3.6.1
			string len = ReadLine();
			// An empty line, including an empty read at end of stream, ends the loop without a
			// zero chunk.
			if (len == string.Empty)
				break;
			// Anything after ';' is a chunk extension and is ignored.
			string[] parts = len.Split(";"[0]);
			if (parts.Length == 0)
				throw new Exception("Invalid chunked length line: "+len);
			
			int zlen;
			try {
				zlen = Convert.ToInt32(parts[0], 16);
			} catch (Exception) { // any exception means the conversion failed
				throw new Exception("Invalid chunked length value: "+parts[0]);
			}
			
			if (zlen == 0) {
				// Consume the trailer fields up to the blank line that ends the message.
				// ReadHeaders assigns a new headers dictionary holding only these fields, so the
				// response headers are put back afterwards.
				Dictionary<string,string> responseHeaders = headers;
				ReadHeaders();
				headers = responseHeaders;
				break;
			}

			// Checked before reading so ReceiveData never writes past the maxLen buffer. For
			// example, with maxLen 65536 and 60000 already received, a 0x1000 (4096) chunk reaches
			// 64096 and is accepted.
			if (zlen + responseBytes > maxLen)
				throw new Exception("Chunked response too large (max "+maxLen+")");
			
			int zgot = ReceiveData(zlen,chunkSize);
			if (zgot != zlen)
				throw new Exception("Expected "+zlen+" chunk bytes, got "+zgot);
			
			// Each chunk's data must be followed by CR (13) and LF (10).
			int ch1 = instream.ReadByte();
			int ch2 = instream.ReadByte();
			if (ch1 != 13 || ch2 != 10)
				throw new Exception("Chunk not terminated with a CRLF");
		}
		
		Array.Resize(ref responseData, responseBytes);
	} // ReceiveChunked()
	
	/// Receive and parse headers in an HTTP response, returns the status code
	public virtual int ReceiveHeaders()
	{
		// requestBytes is kept so upload progress stays readable after the response starts.
		ResetProtocol(false,true);
		string headline = ReadLine();
		string[] parts = ParseHeadline(headline, new string[]{"HTTP/1.0","HTTP/1.1","HTTP/1.2"});
       
		// get HTTP status code
		if (!int.TryParse(parts[1],out statusCode))
			throw new Exception("Invalid HTTP response code: "+parts[1]);
		
		statusLine = string.Empty;
		// Rejoin the reason words with single spaces. For example, "HTTP/1.1 404 Not Found" gives
		// "Not Found".
		for (int i=2;i<parts.Length;i++) statusLine += parts[i]+(i != parts.Length-1 ? " " : string.Empty);
		
		// load response headers
		ReadHeaders();
		return statusCode;
	}
	
	/// Parse the headline of a response or request, and throw an exception if it's bad
	public static string[] ParseHeadline(string line, string[] firstWords)
	{
		string[] parts = line.Split(" "[0]);
		if (parts.Length < 2)
			throw new Exception("Invalid HTTP headline: "+line);
		
		int i = 0;
		// The loop stops at the first matching version word, so i equals the array length only
		// when none matched.
		for (;i<firstWords.Length && parts[0] != firstWords[i];i++);
			
		if (i == firstWords.Length)
			throw new Exception("Invalid headline start: "+line);
		
		return parts;
	}
	
	/// Read a line ending in CRLF from the response stream
	public virtual string ReadLine()
	{
		String line = string.Empty;
		int b = instream.ReadByte();
    	int prev = 0;	
		while (b != -1)
		{
			if (b == 10 && prev == 13)
				return line.Substring(0,line.Length-1);
			line += System.Convert.ToChar(b);
			prev = b;
			b = instream.ReadByte();
		}
		
		// failure, out of data before end of line, return what we got
		SimpleThreadPool.Log("Unexpected end of stream before line finished: "+line);
		// The caller gets a partial or empty line, and an empty one reads as the end of headers or
		// chunks.
		return line;
	}
	
	/// Read a set of response headers from a response stream
	public virtual void ReadHeaders()
	{
		headers = new Dictionary<string,string>();
		string line = ReadLine();
		string lastHeader = string.Empty;
		while (line != string.Empty)
		{
			// RFC-2616 section 4.2 header continuation support
			if (line.StartsWith(" ") || line.StartsWith("\t")) {
				// Continuation text is appended with no separating space.
				headers[lastHeader] += line.Trim();
				line = ReadLine();
				continue;
			}
			
			int sep = line.IndexOf(":");
			if (sep == -1) {
				SimpleThreadPool.Log("Warning: invalid HTTP header line: "+line);
			}
			else {
				// Names are trimmed and lowercased, and a repeated name keeps only its last value.
				lastHeader = line.Substring(0,sep).Trim().ToLower();
				headers[lastHeader] = line.Substring(sep+1).Trim();
			}
			line = ReadLine();
		}
	}
	
	/// Attempt to read a fixed number of bytes from the stream
	public virtual int ReceiveData(int maxLen, int chunkSize)
	{
		int done = 0;
		while (true) {
			int toRead = Mathf.Min(chunkSize,maxLen - done);
			if (toRead == 0) break;
			// responseBytes is both the progress counter and the write offset into responseData,
			// which is why it must not be changed by hand.
			int read = instream.Read(responseData,responseBytes,toRead);
			responseBytes += read;
			done += read;
			if (cancel)
				throw new Exception("Network operation cancelled by request");
			// A read of zero means the peer closed. The caller compares the returned count with
			// what it asked for.
			if (read == 0) break; // end of stream
		}
		return done;
	}
	public virtual string Status(string pre, string post, string def)
	{
		if (exception != null) return def;
		if (statusLine != null && !NetUtils.STATUSCODES_ONLY)
			return pre+statusCode+" "+statusLine+post;
		// A statusCode of -1 means no headline has been parsed since the last reset.
		return statusCode != -1 ? pre+statusCode+post : def;
	}
	
	public virtual void Flush()
	{
		outstream.Flush();
	}
	
	public virtual void Reset()
	{
		Close();
		ResetProtocol(true,true);
	}
	
	public virtual void Close()
	{
		if (instream != null) instream.Dispose();
		if (outstream != null) outstream.Dispose();
		// Nulling the fields makes a second Close a no-op.
		instream = outstream = null;
		if (connection != null) connection.Close();
		connection = null;
	}
	
	public virtual void ResetProtocol(bool req, bool resp)
	{
		cancel = false;
		if (req) requestBytes = 0;
		if (resp) responseBytes = 0;
		// cancel, status, headers, response data and exception are cleared whatever the flags say.
		responseData = null;
		statusCode = -1;
		statusLine = null;
		headers = null;
		exception = null;
	}
}
