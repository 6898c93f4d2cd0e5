/*
 * Adds a secure-connection variant of Http. Its constructors and Connect route to the base class's
 * SSLConnect, SendMessage or Request. It writes and reads the inherited request and response
 * fields through Unity's serialized-state writer and reader. Static entry points turn a GC handle
 * and a raw argument array back into managed calls on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using UnityEngine;
using UnityEngine.Serialization;
using Boo.Lang.Runtime;
using WinRTBridge;

[System.Serializable]
public class Https : Http, IUnitySerializable {
	public Https() {
	}

	/// <summary>
	/// Opens the secured connection as part of construction; the Http that SSLConnect returns is
	/// not stored here.
	/// </summary>
	public Https(string host, int port, int timeout) {
		base.SSLConnect(host, port, timeout);
	}

	/// <summary>
	/// Sends head and data in one step, passing NetUtils.LUMPSIZE through to the base SendMessage.
	/// </summary>
	public Https(string host, int port, int timeout, string head, byte[] data) {
		base.SendMessage(host, port, timeout, head, data, NetUtils.LUMPSIZE);
	}

	/// <summary>
	/// Same as the previous constructor, but goes through Request, which also receives maxLen.
	/// </summary>
	public Https(string host, int port, int timeout, string head, byte[] data, int maxLen) {
		base.Request(host, port, timeout, head, data, NetUtils.LUMPSIZE, maxLen);
	}

	/// <summary>
	/// A caller holding an Http reference to this instance gets SSLConnect rather than the base
	/// implementation when it calls Connect.
	/// </summary>
	public override Http Connect(string host, int port, int timeout) {
		return base.SSLConnect(host, port, timeout);
	}

	/// <summary>
	/// The order of writes here is the stored format, and Unity_Deserialize must read the same
	/// sequence. responseData is written only when depth is at most 7, so deeper nesting leaves the
	/// byte array out. The Align calls after the byte array and after each boolean must be mirrored
	/// on the reader side.
	/// </summary>
	public virtual void Unity_Serialize(int depth) {
		SerializedStateWriter.Instance.WriteInt32(requestBytes);
		SerializedStateWriter.Instance.WriteInt32(responseBytes);
		if (depth <= 7) {
			SerializedStateWriter.Instance.WriteArrayOfByte(responseData);
		}
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteInt32(statusCode);
		SerializedStateWriter.Instance.WriteString(statusLine);
		SerializedStateWriter.Instance.WriteBoolean(cancel);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteBoolean(autoClose);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteInt32(requestBytesGoal);
		SerializedStateWriter.Instance.WriteInt32(responseBytesGoal);
		SerializedStateWriter.Instance.WriteString(userMsg);
	}

	/// <summary>
	/// Mirrors Unity_Serialize field for field, including the depth check on responseData and every
	/// Align. Changing one side without the other shifts every later value.
	/// </summary>
	public virtual void Unity_Deserialize(int depth) {
		requestBytes = SerializedStateReader.Instance.ReadInt32();
		responseBytes = SerializedStateReader.Instance.ReadInt32();
		if (depth <= 7) {
			responseData = SerializedStateReader.Instance.ReadArrayOfByte() as byte[];
		}
		SerializedStateReader.Instance.Align();
		statusCode = SerializedStateReader.Instance.ReadInt32();
		statusLine = SerializedStateReader.Instance.ReadString() as string;
		cancel = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		autoClose = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		requestBytesGoal = SerializedStateReader.Instance.ReadInt32();
		responseBytesGoal = SerializedStateReader.Instance.ReadInt32();
		userMsg = SerializedStateReader.Instance.ReadString() as string;
	}

	public virtual void Unity_RemapPPtrs(int depth) {
	}

	protected internal Https(nuint dummy): base(dummy) {
	}

	/// <summary>
	/// args holds 64-bit slots. Slot 0 points to a UTF-16 host string, and slots 1 and 2 are read
	/// as the port and timeout ints. The resulting Http is handed back as a new GC handle.
	/// </summary>
	public static unsafe long ConnectNative(long instance, long* args) {
		var self = (Https)GCHandledObjects.GCHandleToObject(instance);
		var host = Marshal.PtrToStringUni(*(IntPtr*)args);
		var result = self.Connect(host, *(int*)(args + 1), *(int*)(args + 2));
		return GCHandledObjects.ObjectToGCHandle(result);
	}

	/// <summary>
	/// Reads depth from the first slot and returns -1 because there is no result to hand back.
	/// </summary>
	public static unsafe long DeserializeNative(long instance, long* args) {
		var self = (Https)GCHandledObjects.GCHandleToObject(instance);
		self.Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public static unsafe long RemapPPtrsNative(long instance, long* args) {
		var self = (Https)GCHandledObjects.GCHandleToObject(instance);
		self.Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public static unsafe long SerializeNative(long instance, long* args) {
		var self = (Https)GCHandledObjects.GCHandleToObject(instance);
		self.Unity_Serialize(*(int*)args);
		return -1L;
	}
}
