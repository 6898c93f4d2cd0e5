using UnityEngine;

/// <summary>
/// Settings for the two Autodesk services: 123D (session login through the app's sign-in page)
/// and Spark (OAuth2 authorization code). Secrets and keys are placeholders; the "muddled" ones
/// are passed through NetUtils.Muddle(…, false) before use.
/// </summary>
[System.Serializable]
public class Autodesk : MonoBehaviour
{
	[System.NonSerialized]
	public static string LIBNAME = "Autodesk";
	/// <summary>
	/// 123D sign-in replies come back to the app through this address (URLInvoker dispatches on
	/// it). It must not start with Dropbox.DISPATCH_URI, or Dropbox's handler would take the reply.
	/// </summary>
	[System.NonSerialized]
	public static string REDIRECT_URI = "autodesk-signin://oauth";
	/// <summary>
	/// Spark signs in through the Windows auth broker, whose end URI is http://localhost
	/// (WindowsPlugin.OpenOAuthBroker), so its replies are sent there.
	/// </summary>
	[System.NonSerialized]
	public static string SPARK_REDIRECT_URI = "http://localhost";

	[System.NonSerialized]
	public static string A123D_API_HOST = "api.123dapp.com";
	[System.NonSerialized]
	public static string A123D_API_PATH = "/v1";
	/// <summary>
	/// The app's 123D code, sent as the X-AFC header and as the client id.
	/// </summary>
	[System.NonSerialized]
	public static string A123D_AFC_CODE = "AUTODESK_123D_AFC_CODE";
	[System.NonSerialized]
	public static string A123D_CLIENT_SECRET = "AUTODESK_123D_CLIENT_SECRET";
	[System.NonSerialized]
	public static string A123D_LOGIN_SECRET = "AUTODESK_123D_LOGIN_SECRET";
	/// <summary>
	/// Built once from the fields above (static initializers run in declaration order). The
	/// sign-in page redirects to REDIRECT_URI with a "tokenkey" parameter.
	/// </summary>
	[System.NonSerialized]
	public static string A123D_OAUTH_URL = "https://" + A123D_API_HOST + A123D_API_PATH + "/login?afc=" + A123D_AFC_CODE + "&redirect_uri=" + REDIRECT_URI;

	[System.NonSerialized]
	public static string SPARK_API_HOST = "api.spark.autodesk.com";
	[System.NonSerialized]
	public static string SPARK_API_PATH = "/api/v1";
	[System.NonSerialized]
	public static string SPARK_CLIENT_ID = "AUTODESK_SPARK_CLIENT_ID";
	[System.NonSerialized]
	public static string SPARK_CLIENT_SECRET = "AUTODESK_SPARK_CLIENT_SECRET";
	/// <summary>
	/// The Basic authorization value for exchanging an authorization code for tokens.
	/// </summary>
	[System.NonSerialized]
	public static string SPARK_BASIC_KEY = "AUTODESK_SPARK_BASIC_KEY";
	/// <summary>
	/// The authorization page redirects to SPARK_REDIRECT_URI with a "code" parameter.
	/// </summary>
	[System.NonSerialized]
	public static string SPARK_OAUTH_URL = "https://" + SPARK_API_HOST + SPARK_API_PATH + "/oauth/authorize?response_type=code&client_id=" + SPARK_CLIENT_ID + "&redirect_uri=" + SPARK_REDIRECT_URI;

	/// <summary>
	/// Sent as the "publish" parameter of a new asset; uploaded models stay private.
	/// </summary>
	[System.NonSerialized]
	public static string PUBLISH_ASSET = "false";
	[System.NonSerialized]
	public static int TIMEOUT = 20000;
	[System.NonSerialized]
	public static int MAX_RESPONSE = 65536;
	/// <summary>
	/// Total attempts per request, not extra tries after the first.
	/// </summary>
	[System.NonSerialized]
	public static int MAX_RETRIES = 3;
}
