/*
 * Holds the static settings the Dropbox upload code reads: API hosts and paths, the OAuth
 * authorize URL, the app folder, a timeout, buffer sizes and a retry limit. OAUTH_URL and
 * FOLDER_NAME are built once, when the type is first used, from the values of the fields declared
 * before them. The serialization hooks are empty. The bridge methods turn a GC handle back into
 * the Dropbox instance and call the matching method.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using System.Net.Sockets;
using Boo.Lang;


[System.Serializable]
public class Dropbox : MonoBehaviour, IUnitySerializable
{
	public Dropbox()
	{
	}
	[System.NonSerialized]
	public static string TOKEN_HOST = "www.dropbox.com";
	[System.NonSerialized]
	public static string TOKEN_PATH = "/1/oauth2/authorize";
	[System.NonSerialized]
	public static string API_HOST = "api.dropbox.com";
	[System.NonSerialized]
	public static string API_CONTENT_HOST = "api-content.dropbox.com";
	[System.NonSerialized]
	public static string API_PATH = "/1/";
	[System.NonSerialized]
	public static string CLIENT_ID = "YOUR_DROPBOX_APP_KEY";
	[System.NonSerialized]
	public static string REDIRECT_URI = "http://localhost";
	[System.NonSerialized]
	public static string DISPATCH_URI = "http://localhost";
	/// <summary>
	/// Built once in static initializer order from the fields above, so later assigning CLIENT_ID
	/// or REDIRECT_URI does not change this URL; response_type=token asks for the access token to
	/// come back on the redirect.
	/// </summary>
	[System.NonSerialized]
	public static string OAUTH_URL = "https://" + Dropbox.TOKEN_HOST + Dropbox.TOKEN_PATH + "?response_type=token" + "&client_id=" + Dropbox.CLIENT_ID + "&redirect_uri=" + Dropbox.REDIRECT_URI;
	/// <summary>
	/// Takes SettingsPane.APPNAME as it is when this type initializes.
	/// </summary>
	[System.NonSerialized]
	public static string FOLDER_NAME = "/Apps/" + SettingsPane.APPNAME;
	/// <summary>
	/// DropboxUploader passes this as the timeout argument of SSLConnect.
	/// </summary>
	[System.NonSerialized]
	public static int TIMEOUT = 20000;
	/// <summary>
	/// DropboxUploader passes this and LUMPSIZE as the last two arguments of Http.Request.
	/// </summary>
	[System.NonSerialized]
	public static int MAX_RESPONSE = 65536;
	[System.NonSerialized]
	public static int LUMPSIZE = 16384;
	/// <summary>
	/// Bounds the upload loop to attempts numbered 0, 1 and 2.
	/// </summary>
	[System.NonSerialized]
	public static int MAX_RETRIES = 3;
	public virtual void Main()
	{
	}
	public virtual void Unity_Serialize(int depth)
	{
	}
	public virtual void Unity_Deserialize(int depth)
	{
	}
	public virtual void Unity_RemapPPtrs(int depth)
	{
	}
	protected internal Dropbox(UIntPtr dummy) : base(dummy)
	{
	}
	
	
	/// <summary>
	/// The instance is a GC handle resolved back to the object; -1 is returned because Main yields
	/// no value.
	/// </summary>
	public static unsafe Int64 MainBridge(Int64 instance, Int64* args)
	{		
		((Dropbox) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Main();
		return -1;
	}
	
	
	/// <summary>
	/// args points at 64-bit slots, and the first slot is read as the int depth.
	/// </summary>
	public static unsafe Int64 DeserializeBridge(Int64 instance, Int64* args)
	{		
		((Dropbox) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(((int) (*((int*) (args + 0)))));
		return -1;
	}
	
	
	public static unsafe Int64 RemapPPtrsBridge(Int64 instance, Int64* args)
	{		
		((Dropbox) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(((int) (*((int*) (args + 0)))));
		return -1;
	}
	
	
	public static unsafe Int64 SerializeBridge(Int64 instance, Int64* args)
	{		
		((Dropbox) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(((int) (*((int*) (args + 0)))));
		return -1;
	}
}
