/*
 * Holds public static settings for the Thingiverse login, token and API hosts, along with the
 * names and description of a library and collection, and limits for timeouts, response size and
 * retries.
 */
using UnityEngine;

public class Makerbot : MonoBehaviour
{
	public static string TOKEN_HOST = "www.thingiverse.com";
	public static string LOGIN_PATH = "/login/oauth/authorize";
	public static string TOKEN_PATH = "/login/oauth/access_token";
	public static string API_HOST = "api.thingiverse.com";
	public static int TIMEOUT = 20000;

	public static string LIBNAME = "MakerBot Cloud Library";
	public static string LIBNAME_SHORT = "MakerBot";
	public static string COLLECTION_NAME = "Tinkerplay";
	public static string COLLECTION_DESCR = "Things created using the " + SettingsPane.APPNAME + " App for mobile phones and tablets. Check out the web site at " + SettingsPane.APPURL + ".";
   public static string CLIENT_ID = "YOUR_CLIENT_ID";
   public static string CLIENT_SECRET = "YOUR_CLIENT_SECRET";
   public static string REDIRECT_URI = "http://localhost";
   public static string OAUTH_USE_URI = REDIRECT_URI;
   /// <summary>
   /// Static initializers run in declaration order, so this URL is built once from the fields above
   /// it; later changes to CLIENT_ID or OAUTH_USE_URI do not update it.
   /// </summary>
   public static string OAUTH_URL = "https://" + TOKEN_HOST + LOGIN_PATH + "?client_id=" + CLIENT_ID + "&redirect_uri=" + OAUTH_USE_URI;
	public static int MAX_RESPONSE = 65536;
	public static int MAX_RETRIES = 3;
}
