/*
 * Uploads a creation's build plates to Google Drive as zip files. SendBuildPlates makes sure a
 * token and an app root folder exist, either found by a title query or newly created. It then
 * creates a folder for the creation under that root and stores its id in fileParentID before
 * handing off to the base class. CreateFolder reuses UploadFile by swapping the shared fields
 * contentType, fileParentID and uploadFileDescription, which UploadFile reads into its JSON
 * metadata. GetToken swaps the refresh token for a new access token when none is held, or when an
 * upload returns 401 or 404.
 */
using System;
using System.Collections.Generic;
using System.Text;

using UnityEngine;
using MiniJSON;

[System.Serializable]
public class GoogleDriveUploader : BaseUploader
{
	/// <summary>
	/// contentType, uploadFileDescription and fileParentID are read by every UploadFile call; only
	/// CreateFolder changes them, and only for the length of its own upload.
	/// </summary>
	private string contentType;
	private string uploadFileDescription;
	private string refreshToken;
	private string rootFolderID;
	private string fileParentID;

	public GoogleDriveUploader(Http http, string creationName, List<ArchiveEntry[]> plates, string[] plateNames,
			float partSize, string token, string refreshToken, string rootFolderID)
		: base(http, creationName, plates, plateNames, partSize, token, "Google Drive")
	{
		contentType = "application/zip";
		uploadFileDescription = string.Empty;
		this.refreshToken = refreshToken;
		this.rootFolderID = rootFolderID;
	}

	/// <summary>
	/// Returns the new folder's id, or null after the retries fail; it throws if a successful reply
	/// has no body or no "id".
	/// </summary>
	private string CreateFolder(string folderName, string folderParentID, string description)
	{
		// The fields are saved here and put back right after UploadFile, which catches its own
		// exceptions, so later plate uploads again go out as zip files into the creation folder.
		string savedParentID = fileParentID;
		string savedContentType = contentType;
		fileParentID = folderParentID;
		contentType = "application/vnd.google-apps.folder";
		// The trailing comma is needed because this line is placed before the "parents" entry in
		// the metadata JSON.
		uploadFileDescription = "   \"description\" : \"" + description + "\",\r\n";
		// A null body sends only the metadata part, which creates the folder; the predicate stops
		// the retries once IsTerminalError sees, for example, a 401 or a 507.
		bool success = UploadFile(http, null, folderName, delegate(int attempt)
		{
			http.userMsg = "Creating folder " + folderName + " on Google Drive";
			return !IsTerminalError();
		});
		uploadFileDescription = string.Empty;
		fileParentID = savedParentID;
		contentType = savedContentType;
		string result;
		if (success)
		{
			if (http.responseData == null)
				throw new Exception("No data in Google Drive's response");
			string jsonStr = Encoding.UTF8.GetString(http.responseData, 0, http.responseData.Length);
			Dictionary<string, object> values = Json.Deserialize(jsonStr) as Dictionary<string, object>;
			if (!values.ContainsKey("id"))
				throw new Exception("Google Drive's response has no 'id' attribute");
			result = (string)values["id"];
		}
		else
		{
			http.userMsg = "Failed to create folder '" + folderName + "'" + http.Status(" (", ").", ".");
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Returns true once both a token and a root folder id are known; a rootFolderID given to the
	/// constructor skips the lookup.
	/// </summary>
	private bool SetupRootFolder()
	{
		http.userMsg = "Logging in to Google Drive";

		if (token == null && !GetToken())
			return false;
		if (rootFolderID != null)
			return true;

		try
		{
			// With maxResults=1 only the first match is looked at, so if that folder is trashed
			// the loop finds nothing and a new folder is created.
			string query = WWW.EscapeURL("title = '" + GoogleDrive.FOLDER_NAME + "' and mimeType = 'application/vnd.google-apps.folder'" +
					" and 'root' in parents");
			Dictionary<string, object> values = NetUtils.RESTRequest(http.SSLConnect(GoogleDrive.API_HOST, 443, GoogleDrive.TIMEOUT),
					"GET " + GoogleDrive.API_PATH + "/files?q=" + query + "&maxResults=1 HTTP/1.1\r\n" +
					"User-Agent: " + SettingsPane.APPAGENT + "\r\n" +
					"Host: " + GoogleDrive.API_HOST + "\r\n" +
					"Authorization: Bearer " + NetUtils.Muddle(token, false) + "\r\n" + "\r\n",
					GoogleDrive.MAX_RESPONSE);
			SimpleThreadPool.Log("Got list reply? " + (values != null) + ", status: " + http.statusCode);
			// Query failures are only logged, so control falls through to creating the folder.
			if (values != null && http.statusCode == 200 && !IsCanceling() && values.ContainsKey("items"))
			{
				List<object> lst = values["items"] as List<object>;
				foreach (object item in lst)
				{
					Dictionary<string, object> val = item as Dictionary<string, object>;
					if (val.ContainsKey("labels"))
					{
						Dictionary<string, object> labels = val["labels"] as Dictionary<string, object>;
						if (labels.ContainsKey("trashed"))
						{
							bool trashed = Convert.ToBoolean(labels["trashed"]);
							if (trashed)
								continue;
						}
					}
					if (val.ContainsKey("id"))
					{
						rootFolderID = val["id"] as string;
						SimpleThreadPool.Log("Found existing " + GoogleDrive.FOLDER_NAME + " folder");
						return true;
					}
				}
			}
		}
		catch (Exception e)
		{
			SimpleThreadPool.Log("Exception during folder query: " + e);
		}

		if (IsCanceling())
			return false;

		try
		{
			// Creation has its own try block; if it throws, rootFolderID stays null and the method
			// returns false.
			if (rootFolderID == null)
				rootFolderID = CreateFolder(GoogleDrive.FOLDER_NAME, "root", GoogleDrive.ROOT_FOLDER_DESCR);
		}
		catch (Exception e)
		{
			SimpleThreadPool.Log("Exception during root folder creation: " + e);
		}
		return rootFolderID != null;
	}

	/// <summary>
	/// Each attempt builds a multipart/related body, with JSON metadata first and the optional
	/// content second, and POSTs it over a new connection; only status 200 returns true.
	/// </summary>
	protected override bool UploadFile(Http httpConn, byte[] data, string fileName, RetryPredicate retryFunc)
	{
		for (int retry = 0; retry < GoogleDrive.MAX_RETRIES && !IsCanceling(); retry++)
		{
			SimpleThreadPool.Log("Uploading " + fileName + " type " + contentType + ", attempt " + retry);
			try
			{
				if (retryFunc != null && !retryFunc(retry))
					break;

				MultipartBuilder multipart = new MultipartBuilder();
				multipart.AddRelated("application/json",
					Encoding.UTF8.GetBytes("{\r\n" +
							"   \"title\": \"" + fileName + "\",\r\n" +
							"   \"mimeType\" : \"" + contentType + "\",\r\n" +
							uploadFileDescription +
							"   \"parents\" : [{\"id\" : \"" + fileParentID + "\"}]\r\n" +
							"}\r\n"));
				if (data != null)
					multipart.AddRelated(contentType, data);
				int contentLength = multipart.End();

				httpConn.ClearDump();
				httpConn.SSLConnect(GoogleDrive.API_HOST, 443, GoogleDrive.TIMEOUT);
				httpConn.SendMessage("POST /upload" + GoogleDrive.API_PATH + "/files?uploadType=multipart HTTP/1.1\r\n" +
						"User-Agent: " + SettingsPane.APPAGENT + "\r\n" +
						"Host: " + GoogleDrive.API_HOST + "\r\n" +
						"Connection: close\r\n" +
						"Authorization: Bearer " + NetUtils.Muddle(token, false) + "\r\n" +
						"Accept: application/json\r\n" +
						"Content-Type: multipart/related; boundary=" + multipart.Boundary + "\r\n" +
						"Content-Length: " + multipart.TotalBytes() + "\r\n" + "\r\n");
				multipart.Write(httpConn);
				httpConn.Flush();
				httpConn.Receive(GoogleDrive.MAX_RESPONSE, GoogleDrive.MAX_RESPONSE);
				// After a refresh, statusCode is reset to 0 so the next call to the retry
				// predicate does not treat the old 401 as terminal; continue skips the error log
				// below.
				if (httpConn.statusCode == 401 || httpConn.statusCode == 404)		// 401 is invalid auth token, 404 means folder not found
				{
					SimpleThreadPool.Log("Invalid token or folder not found, trying to fix, status: " + httpConn.Status(string.Empty, string.Empty, string.Empty));
					if (GetToken())
					{
						httpConn.statusCode = 0;
						continue;
					}
				}
			}
			catch (Exception e)
			{
				// A cancel is reported as status 499 with a user message instead of keeping the
				// exception.
				if (IsCanceling())
				{
					httpConn.userMsg = "Google Drive Upload cancelled by user";
					httpConn.statusCode = 499;
				}
				else
				{
					httpConn.exception = e;
					SimpleThreadPool.Log("Exception during GDrive upload of " + fileName + ": " + e);
				}
			}
			// Any other status, including other 2xx codes, is logged and the loop tries again.
			if (httpConn.statusCode != 200)
			{
				SimpleThreadPool.Log("Error uploading " + fileName + ", status: " + httpConn.Status(string.Empty, string.Empty, string.Empty));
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

	protected override string PlateFileName(int i)
	{
		return plateNames[i] + ".zip";
	}

	/// <summary>
	/// When the refresh fails, token keeps its old value, so a caller that already held a token
	/// still gets true.
	/// </summary>
	private bool GetToken()
	{
		if (refreshToken == null)
		{
			SimpleThreadPool.Log("GoogleDrive::GetToken called but no refreshToken provided");
			return false;
		}
		SimpleThreadPool.Log("Refreshing token...");
		try
		{
			Dictionary<string, object> values = NetUtils.RESTRequest(http.SSLConnect(GoogleDrive.TOKEN_HOST, 443, GoogleDrive.TIMEOUT),
					"POST " + GoogleDrive.TOKEN_PATH + " HTTP/1.1\r\n" +
					"User-Agent: " + SettingsPane.APPAGENT + "\r\n" +
					"Host: " + GoogleDrive.TOKEN_HOST + "\r\n" +
					"Content-Type: application/x-www-form-urlencoded\r\n" + "\r\n",
					"refresh_token=" + NetUtils.Muddle(refreshToken, false) + "&client_id=" + GoogleDrive.CLIENT_ID +
					"&client_secret=" + NetUtils.Muddle(GoogleDrive.CLIENT_SECRET, false) + "&grant_type=refresh_token",
					GoogleDrive.MAX_RESPONSE);
			SimpleThreadPool.Log("Got GD refresh reply? " + (values != null) + ", status: " + http.statusCode);
			// The connection is closed before the reply is checked, since RESTRequest has already
			// returned the parsed values.
			http.Close();
			if (values != null && http.statusCode == 200)
			{
				if (!values.ContainsKey("access_token"))
					throw new Exception("Google Drive token refresh reply is missing 'access_token' parameter");
				// The token is stored through Muddle(..., true), and every Authorization header
				// passes it through Muddle(..., false); keep that pairing.
				token = NetUtils.Muddle((string)values["access_token"], true);
			}
			else
			{
				http.userMsg = "Error while authenticating" + http.Status(" (", ").", ".");
			}
		}
		catch (Exception e)
		{
			SimpleThreadPool.Log("Exception during Google Drive token refresh: " + e);
			http.userMsg = "Internal error while authenticating.";
		}

		return token != null;
	}

	/// <summary>
	/// The order matters: the root folder id must exist before the creation folder can be made, and
	/// fileParentID must be set before the base class uploads plates.
	/// </summary>
	public override void SendBuildPlates()
	{
		if (!SetupRootFolder())
			return;
		string parentID = CreateFolder(creationName, rootFolderID, GetDescription());
		if (parentID != null)
		{
			fileParentID = parentID;
			base.SendBuildPlates();
		}
	}

	/// <summary>
	/// These getters expose the current token and root folder id, which GetToken or SetupRootFolder
	/// may have replaced.
	/// </summary>
	public virtual string Token
	{
		get { return token; }
	}

	public virtual string RootFolderID
	{
		get { return rootFolderID; }
	}

	/// <summary>
	/// Both 401 and 507 end retrying and set a message for the user; other codes fall back to the
	/// base rule.
	/// </summary>
	protected override bool IsTerminalError()
	{
		if (http.statusCode == 401)
		{
			http.userMsg = "Google Drive authentication failed.";
			return true;
		}
		else if (http.statusCode == 507)
		{
			http.userMsg = "Insufficient Google Drive storage available.";
			return true;
		}
		else
		{
			return base.IsTerminalError();
		}
	}
}
