/*
 * Builds a multipart body as an ordered list of header and data byte pairs, keeping a running byte
 * count so the total length is known before anything is sent. Add methods append parts, and End
 * appends the closing delimiter and returns the final length. Write then streams each stored pair
 * to an Http connection in list order, so it sends only what was added before it runs. The
 * serialization methods do nothing, and static wrappers resolve GC handles for native callers.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using UnityEngine;
using UnityEngine.Serialization;
using Boo.Lang.Runtime;
using WinRTBridge;


[System.Serializable]
public class MultipartBuilder : IUnitySerializable {
	/// <summary>
	/// Each entry pairs the encoded header with its payload; the entry added by End has null data.
	/// </summary>
	private List<KeyValuePair<byte[],byte[]>> parts;
	private string boundary;
	/// <summary>
	/// Sum of header and data lengths of every entry, including the ending once End has run.
	/// </summary>
	private int totalBytes;

	public MultipartBuilder() {
		this.parts = new List<KeyValuePair<byte[],byte[]>>();
		var rand = new System.Random();
		// The boundary is three non-negative random integers joined as text, so it contains only
		// digits; for example, 12, 345 and 6789 give "123456789".
		this.boundary = string.Empty + rand.Next().ToString() + rand.Next().ToString() + rand.Next().ToString();
	}

	public virtual string Boundary {
		get {
			return this.boundary;
		}
	}

	public virtual void AddForm(string name, string value) {
		AddPart("Content-Disposition: form-data; name=\"" + name + "\"", System.Text.Encoding.UTF8.GetBytes(value));
	}

	public virtual void AddFile(string name, string fileName, string contentType, byte[] data) {
		// The CRLF inside the header string puts Content-Type on its own header line below
		// Content-Disposition.
		AddPart("Content-Disposition: form-data; name=\"" + name + "\"; filename=\"" + fileName + "\"\r\n" + "Content-Type: " + contentType, data);
	}

	public virtual void AddAttachment(string fileName, byte[] data) {
		AddPart("Content-Disposition: attachment; filename=\"" + fileName + "\"", data);
	}

	public virtual void AddRelated(string contentType, byte[] data) {
		AddPart("Content-Type: " + contentType, data);
	}

	/// <summary>
	/// The first part opens with "--boundary" and CRLF. Later parts prepend another CRLF so the
	/// previous payload ends before the next delimiter. With boundary 42, the second part's header
	/// begins "\r\n--42\r\n". The blank line after headerStr separates the headers from the
	/// payload.
	/// </summary>
	public virtual void AddPart(string headerStr, byte[] data) {
		var delim = "--" + this.boundary + "\r\n";
		if (this.parts.Count > 0) {
			delim = "\r\n" + delim;
		}
		var header = System.Text.Encoding.UTF8.GetBytes(delim + headerStr + "\r\n\r\n");
		this.parts.Add(new KeyValuePair<byte[],byte[]>(header, data));
		this.totalBytes += header.Length;
		this.totalBytes += data.Length;
	}

	/// <summary>
	/// Returns the byte count including "\r\n--boundary--". Calling End twice appends a second
	/// ending and counts it again.
	/// </summary>
	public virtual int End() {
		var ending = System.Text.Encoding.UTF8.GetBytes("\r\n--" + this.boundary + "--");
		this.parts.Add(new KeyValuePair<byte[],byte[]>(ending, null));
		this.totalBytes += ending.Length;
		return this.totalBytes;
	}

	public virtual int TotalBytes() {
		return this.totalBytes;
	}

	/// <summary>
	/// Headers are sent whole, and payloads go through the overload that also takes
	/// NetUtils.LUMPSIZE. The null check skips the data slot of the ending entry.
	/// </summary>
	public virtual void Write(Http http) {
		for (var i = 0; i < this.parts.Count; i++) {
			var part = this.parts[i];
			var part_header = part.Key;
			var part_data = part.Value;
			http.SendData(part_header);
			if (part_data != null) {
				http.SendData(part_data, NetUtils.LUMPSIZE);
			}
		}
	}

	public virtual void Unity_Serialize(int depth) {
	}

	public virtual void Unity_Deserialize(int depth) {
	}

	public virtual void Unity_RemapPPtrs(int depth) {
	}

	protected internal MultipartBuilder(nuint dummy) {
	}

	public static unsafe long AddFormNative(long instance, long* args) {
		var self = (MultipartBuilder)GCHandledObjects.GCHandleToObject(instance);
		var name = Marshal.PtrToStringUni(*(IntPtr*)args);
		var value = Marshal.PtrToStringUni(*(IntPtr*)(args + 1));
		self.AddForm(name, value);
		return -1L;
	}

	public static unsafe long EndNative(long instance, long* args) {
		var self = (MultipartBuilder)GCHandledObjects.GCHandleToObject(instance);
		// End's int result is wrapped in a GC handle for the native caller.
		return GCHandledObjects.ObjectToGCHandle(self.End());
	}

	public static unsafe long GetBoundaryNative(long instance, long* args) {
		var self = (MultipartBuilder)GCHandledObjects.GCHandleToObject(instance);
		return GCHandledObjects.ObjectToGCHandle(self.Boundary);
	}

	public static unsafe long TotalBytesNative(long instance, long* args) {
		var self = (MultipartBuilder)GCHandledObjects.GCHandleToObject(instance);
		return GCHandledObjects.ObjectToGCHandle(self.TotalBytes());
	}

	public static unsafe long DeserializeNative(long instance, long* args) {
		var self = (MultipartBuilder)GCHandledObjects.GCHandleToObject(instance);
		self.Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public static unsafe long RemapPPtrsNative(long instance, long* args) {
		var self = (MultipartBuilder)GCHandledObjects.GCHandleToObject(instance);
		self.Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public static unsafe long SerializeNative(long instance, long* args) {
		var self = (MultipartBuilder)GCHandledObjects.GCHandleToObject(instance);
		self.Unity_Serialize(*(int*)args);
		return -1L;
	}

	public static unsafe long WriteNative(long instance, long* args) {
		var self = (MultipartBuilder)GCHandledObjects.GCHandleToObject(instance);
		// The first argument slot is a GC handle that resolves to the target Http.
		self.Write((Http)GCHandledObjects.GCHandleToObject(*args));
		return -1L;
	}
}
