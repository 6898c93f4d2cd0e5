/*
 * Holds the fixed settings for talking to Google Drive: the OAuth and API hosts and paths, the
 * app's client credentials and scope, the name and description of the app's root folder, and the
 * limits that the uploader passes to its connections. Every value is a public static string or int
 * shared by all instances, so it is set once per process rather than per component.
 */
using UnityEngine;

[System.Serializable]
public class GoogleDrive : MonoBehaviour
{
	[System.NonSerialized]
	public static string TOKEN_HOST = "accounts.google.com";
	[System.NonSerialized]
	public static string CODE_PATH = "/o/oauth2/auth";
	[System.NonSerialized]
	public static string TOKEN_PATH = "/o/oauth2/token";
	[System.NonSerialized]
	public static string API_HOST = "www.googleapis.com";
	[System.NonSerialized]
	public static string API_PATH = "/drive/v2";

	[System.NonSerialized]
	public static string CLIENT_ID = "YOUR_GOOGLE_CLIENT_ID.apps.googleusercontent.com";
	[System.NonSerialized]
	public static string CLIENT_SECRET = "YOUR_GOOGLE_CLIENT_SECRET";
	[System.NonSerialized]
	public static string REDIRECT_URI = "http://localhost";
	[System.NonSerialized]
	public static string SCOPE = "https://www.googleapis.com/auth/drive.file";
	[System.NonSerialized]
	public static string OAUTH_USE_URI = REDIRECT_URI;
	[System.NonSerialized]
	public static string OAUTH_URL = "https://" + TOKEN_HOST + CODE_PATH + "?response_type=code&client_id=" +
			CLIENT_ID + "&redirect_uri=" + OAUTH_USE_URI + "&scope=" + SCOPE;
	[System.NonSerialized]
	public static string FOLDER_NAME = SettingsPane.APPNAME;
	[System.NonSerialized]
	public static string ROOT_FOLDER_DESCR = "Models uploaded by " + SettingsPane.APPNAME + " + App (" + SettingsPane.APPURL + ").";
	[System.NonSerialized]
	public static int TIMEOUT = 20000;
	[System.NonSerialized]
	public static int MAX_RESPONSE = 65536;
	[System.NonSerialized]
	public static int LUMPSIZE = 65536;
	/// <summary>
	/// UploadFile runs at most this many attempts per file, numbered 0, 1 and 2, and a token
	/// refresh after a 401 or 404 uses up one of them.
	/// </summary>
	[System.NonSerialized]
	public static int MAX_RETRIES = 3;
}
