/*
 * Uploads a set of build plates, one zipped geometry file each, to a remote asset service over
 * hand-built HTTP/1.1 requests. It runs in one of two modes chosen by isSpark, which differ in
 * endpoints, auth headers and whether an upload server must be looked up first. SendBuildPlates
 * drives the job on the caller's thread: it creates one asset, uploads a thumbnail, then for each
 * plate waits for geometry from the geometer pool, uploads it and hands the returned file ids to
 * the attacher pool to link to the asset. The haveServer event, the base cancel event and
 * geomReady coordinate these threads. Nested state and retry classes share plate progress with the
 * predicates that CreateAsset and UploadFile call before each attempt, and static Entry methods
 * expose members through GC handles.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using MiniJSON;
using CompilerGenerated;
using WinRTBridge;

/// <summary>
/// Builds on BaseUploader, whose http, token, cancel, geomReady, geomData, fileAdder and geometer
/// members it uses; its Unity serialization hooks are all empty.
/// </summary>
[System.Serializable]
public class AutodeskUploader : BaseUploader, IUnitySerializable
	{
		/// <summary>
		/// Fixed at construction; picks the endpoint constants, the auth headers in AuthLines,
		/// whether SendBuildPlates may refresh the token, and whether an upload server must be
		/// fetched before uploading.
		/// </summary>
		private bool isSpark;

		/// <summary>
		/// Host used for every request's Host header and for all connections except the file
		/// upload, which goes to uploadServer.
		/// </summary>
		private string api_host;

		private int api_port;

		private string api_path;

		private string client_id;

		/// <summary>
		/// Never sent as stored; it passes through NetUtils.Muddle with false before going into the
		/// refresh request body.
		/// </summary>
		private string client_secret;

		/// <summary>
		/// A null value makes RefreshAccessToken give up at once; it is replaced with a new value
		/// after each successful refresh.
		/// </summary>
		private string refreshToken;

		private Http uploadHttp;

		/// <summary>
		/// Host that UploadFile connects to: api_host when isSpark is set, otherwise null until
		/// GetUploadServer sets it to empty and then to the server it gets back.
		/// </summary>
		private string uploadServer;

		/// <summary>
		/// Manual-reset event that GetUploadServer sets when its lookup ends, whether it found a
		/// server or not; it is reset at the start of each SendBuildPlates run and by Cancel.
		/// </summary>
		private ManualResetEvent haveServer;

		private string assetID;

		/// <summary>
		/// Thumbnail payload, together with its name and content type below, uploaded once per run
		/// by UploadThumbnail.
		/// </summary>
		private byte[] imageBytes;

		private string imageName;

		private string imageContentType;

		/// <summary>
		/// Pool that runs GetUploadServer and the AttachSourceFiles tasks; SendBuildPlates waits
		/// for its queue to empty before reporting completion.
		/// </summary>
		private SimplePool attacher;

		/// <summary>
		/// Connection shared by the AttachSourceFiles tasks; SendBuildPlates creates a new one each
		/// run and Cancel closes it and sets it to null.
		/// </summary>
		private Http attachHttp;

		/// <summary>
		/// Only stores settings and builds the pools and event; no network work or thread start
		/// happens until SendBuildPlates.
		/// </summary>
		public AutodeskUploader(bool isSpark, Http http, string assetName, List<ArchiveEntry[]> plates, string[] plateNames, float partSize, string token, string refreshToken, byte[] imageBytes, string imageName, string imageContentType) : base(http, assetName, plates, plateNames, partSize, token, Autodesk.LIBNAME)
		{
			// Starts unsignaled so anything waiting for the upload server blocks until a lookup
			// has finished.
			this.haveServer = new ManualResetEvent(false);
			this.refreshToken = refreshToken;
			this.imageBytes = imageBytes;
			this.imageName = imageName;
			this.imageContentType = imageContentType;
			// The three pools are created here but only started in SendBuildPlates.
			this.attacher = new SimplePool(1);
			this.fileAdder = new SimplePool(1);
			this.geometer = new SimplePool(1);
			this.isSpark = isSpark;
			if (!isSpark)
			{
				// Both modes use port 80; only the host, path and client credentials differ
				// between the two constant sets.
				this.api_host = Autodesk.A123D_API_HOST;
				this.api_port = 80;
				this.api_path = Autodesk.A123D_API_PATH;
				this.client_id = Autodesk.A123D_AFC_CODE;
				this.client_secret = Autodesk.A123D_CLIENT_SECRET;
			}
			else
			{
				this.api_host = Autodesk.SPARK_API_HOST;
				this.api_port = 80;
				this.api_path = Autodesk.SPARK_API_PATH;
				this.client_id = Autodesk.SPARK_CLIENT_ID;
				this.client_secret = Autodesk.SPARK_CLIENT_SECRET;
			}
		}

		/// <summary>
		/// Returns the token in its stored form, without the NetUtils.Muddle call that AuthLines
		/// applies before sending it.
		/// </summary>
		public virtual string AuthToken
		{
			get
			{
				return this.token;
			}
		}

		public virtual bool IsSpark
		{
			get
			{
				return this.isSpark;
			}
		}

		/// <summary>
		/// Lets a caller read back the refresh token, which RefreshAccessToken may have replaced
		/// during a run.
		/// </summary>
		public virtual string RefreshToken
		{
			get
			{
				return this.refreshToken;
			}
		}

		/// <summary>
		/// Cancels base work first, then drops queued attacher tasks and the attach connection, and
		/// resets haveServer so a later run waits for a new server lookup.
		/// </summary>
		public override void Cancel()
		{
			base.Cancel();
			this.attacher.CancelTasks();
			if (!RuntimeServices.EqualityOperator(this.attachHttp, null))
			{
				// The connection is set to null here, which is why SendBuildPlates builds a new
				// attachHttp at the start of every run.
				this.attachHttp.Close();
				this.attachHttp = null;
			}
			((EventWaitHandle)this.haveServer).Reset();
		}

		/// <summary>
		/// Stops the attacher's threads before base Close, so no attach task is still using the
		/// connection when the base uploader shuts down.
		/// </summary>
		public override void Close()
		{
			this.attacher.StopThreads(true);
			base.Close();
		}

		/// <summary>
		/// Runs the whole upload synchronously: after login and pool start, geometry for plate 0 is
		/// built while the asset is created and the thumbnail is uploaded. Each plate's upload then
		/// overlaps the geometry build of the next plate and the attach request of the previous
		/// one.
		/// </summary>
		public override void SendBuildPlates()
		{
			int numPlates;
			int current;
			// Shared with the CreateAssetRetry and UploadRetry predicates, so their progress
			// messages show the plate being worked on.
			BuildPlateState state = new BuildPlateState();
			((EventWaitHandle)base.cancel).Reset();
			((EventWaitHandle)this.haveServer).Reset();
			// Clears a cancel flag left on the shared connection by an earlier run.
			this.http.cancel = false;
			this.http.userMsg = "Logging in to " + Autodesk.LIBNAME + "(" + ( this.isSpark ? "Spark" : "123DApp" ) + ")";
			// In isSpark mode, with no token yet, a refresh must succeed first; on failure the
			// method returns before any pool is started, with http holding the error.
			if (this.isSpark && this.token == null && !this.RefreshAccessToken())
			{
				return;
			}
			((SimplePool)this.fileAdder).Start(null);
			((SimplePool)this.attacher).Start(null);
			((SimplePool)this.geometer).Start(null);
			// A new connection is needed because Cancel closes and nulls the previous one.
			this.attachHttp = new Http();
			((SimplePool)this.geometer).EnqueueTask(0, new ListenerCallback(this.CreateGeometry));
			if (this.isSpark)
			{
				// In isSpark mode the API host itself takes uploads, so no lookup is queued and
				// haveServer is never waited on.
				this.uploadServer = this.api_host;
			}
			else
			{
				// Null marks the server as not yet known until GetUploadServer runs on the
				// attacher pool.
				this.uploadServer = null;
				((SimplePool)this.attacher).EnqueueTask(0, new ListenerCallback(this.GetUploadServer));
			}
			numPlates = this.plates.Count;
			state.PlateCount = this.plates.Count;
			state.PlateIndex = 0;
			state.PlateHttp = new Http();
			// The predicate reads state.PlateHttp, the same connection passed to CreateAsset, so
			// it sees the status of the attempt just made.
			RetryPredicate retryFunc = new RetryPredicate(new CreateAssetRetry(this, state).Invoke);
			// Passing 0 as the parent leaves out the parent_asset_id parameter.
			current = this.CreateAsset(state.PlateHttp, this.creationName, 0, retryFunc);
			// A result of 0 means creation failed; the method then ends without uploading plates,
			// draining the attacher or resetting connections, leaving CreateAsset's message in
			// http.
			if (current != 0)
			{
				// Runs on this thread before any plate is sent; in non-isSpark mode it blocks
				// until the upload server lookup finishes or the run is cancelled.
				this.UploadThumbnail(current);
                int num = 0;
                // Holds the file-id list returned for each successfully uploaded plate, indexed by
                // plate.
                string[] array = new string[numPlates];
                state.PlateIndex = 0;
                // Stops early on cancel, leaving PlateIndex below numPlates, which the
                // partial-upload log below reports.
                while (state.PlateIndex < numPlates && !((BaseUploader)this).IsCanceling())
                {
                    this.http.userMsg = "Preparing build plate " + (state.PlateIndex + 1) + " of " + numPlates;
                    string value = this.PlateFileName(state.PlateIndex);
                    int asset_id = current;
                    SimpleThreadPool.Log("Waiting for geometry ...");
                    // WaitAny returns the index of the handle that fired, so 1 means cancel was
                    // signalled before this plate's geometry was ready.
                    if (WaitHandle.WaitAny(new ManualResetEvent[]
				    {
				    base.geomReady,
				    base.cancel
				    }) == 1)
                    break;
                    ((EventWaitHandle)base.geomReady).Reset();
                    // Only non-isSpark runs depend on the lookup; a cancel while waiting leaves
                    // the loop the same way as for geometry.
                    if (!this.isSpark)
                    {
                        SimpleThreadPool.Log("Waiting for upload server ...");
                        if (WaitHandle.WaitAny(new ManualResetEvent[] { this.haveServer, base.cancel }) == 1)
                            break;
                        // After haveServer fires, null means no lookup result was stored, and the
                        // run ends here with a failure message.
                        if (this.uploadServer == null)
                        {
                            this.http.userMsg = "Failed to obtain an upload server.";
                            return;
                        }
                    }
                    MultipartBuilder multipartBuilder = new MultipartBuilder();
                    // The plate is sent as a form with a zip file part and a software field;
                    // geomData is cleared right after so the next geometry task has an empty slot
                    // to fill.
                    multipartBuilder.AddFile("file", value, "application/zip", this.geomData);
                    multipartBuilder.AddForm("software", "87");
                    this.geomData = null;
                    // End returns the total body size, which feeds the progress goal and the
                    // UploadRetry message.
                    state.PlateByteCount = multipartBuilder.End();
                    SimpleThreadPool.Log("Uploading " + value + ", " + state.PlateByteCount + " bytes");
                    this.http.requestBytesGoal = state.PlateByteCount;
                    // Queues the next plate's geometry before this upload starts so both run at
                    // once; the last plate queues none.
                    if (state.PlateIndex < numPlates - 1)
                    {
                        ((SimplePool)this.geometer).EnqueueTask(state.PlateIndex + 1, new ListenerCallback(this.CreateGeometry));
                    }
                    // Returns a comma-separated file-id list on success, or null after all
                    // attempts failed or the predicate stopped retries.
                    string text = this.UploadFile(this.http, multipartBuilder, value, new RetryPredicate(new UploadRetry(this, state).Invoke));
                    if (text != null)
                    {
                        // Linking the ids to the asset runs on the attacher pool, so the next
                        // plate can start without waiting for the attach request.
                        if (!((BaseUploader)this).IsCanceling())
                        {
                            Debug.Log("Enqueuing attachment");
                            ((SimplePool)this.attacher).EnqueueTask(new object[]
                            {
					asset_id,
					text
                            }, new ListenerCallback(this.AttachSourceFiles));
                        }
                        array[state.PlateIndex] = text;
                        // Clears the progress goal and adds the bytes sent to the running total
                        // shown in the final message.
                        http.requestBytesGoal = -1;
                        num += http.requestBytes;
                    }
                    else if (http.statusCode >= 400 && http.statusCode <= 499)
                        return;
                    // A failed upload with a status outside 400-499 still reaches this point, so
                    // that plate is skipped and the loop moves on; a 4xx failure returned above.
                    state.PlateIndex++;
                }
                // Close drops what the attacher has not taken yet, so its queue is left to empty
                // first, unless the upload is cancelled.
                while (this.attacher.NumTasks() > 0 && !base.cancel.WaitOne(10)) { }
                // 499 is written to the status so a cancelled run reads as a client-side failure.
                if (((BaseUploader)this).IsCanceling())
                {
                    http.statusCode = 499;
                    http.userMsg = "Upload cancelled by user";
                }
                else
                    this.http.userMsg = creationName + " uploaded to " + Autodesk.LIBNAME + ", " + NetUtils.FormatBytes(num) + ".";
                // Logs how many plates were handled before a cancel, for example 2/5.
                if (state.PlateIndex < numPlates)
                    SimpleThreadPool.Log("Partial upload, " + state.PlateIndex + "/" + numPlates);
                // Both connections are reset only on this path, after the asset was created.
                state.PlateHttp.Reset();
                this.http.Reset();
			}
		}

		/// <summary>
		/// Posts a new asset and returns its integer id, or 0 on failure with a message left in
		/// http. Each attempt first asks retryFunc, then reconnects if needed and sends the
		/// request; only a 201 with an asset_id ends the loop with a result.
		/// </summary>
		private int CreateAsset(Http httpConn, string assetName, int parentAsset, RetryPredicate retryFunc)
		{
			// Declared outside the loop so a response parsed in one attempt stays visible to the
			// status checks after the try block.
			Dictionary<string, object> dictionary = default(Dictionary<string, object>);
			for (int i = 0; i < Autodesk.MAX_RETRIES && !((BaseUploader)this).IsCanceling(); i++)
			{
				try
				{
					// The predicate is asked before every attempt, including attempt 0; returning
					// false ends the loop and falls through to the final failure message.
					if (retryFunc != null && !retryFunc.Invoke(i))
					{
						break;
					}
					SimpleThreadPool.Log("Creating asset, attempt " + i);
					// The connection is reused across attempts and only reopened once it has no
					// open connection.
					if (RuntimeServices.EqualityOperator(httpConn.connection, null))
					{
						httpConn.Connect(this.api_host, this.api_port, Autodesk.TIMEOUT);
					}
					// Description and tags are URL-escaped since they go into the query string of
					// the request line.
					string value = WWW.EscapeURL(((BaseUploader)this).GetDescription());
					string value2 = WWW.EscapeURL(SettingsPane.APPNAME);
					// A positive parent adds its id to the query; for example 42 gives
					// &parent_asset_id=42, while 0 or less adds nothing.
					string text = (parentAsset <= 0) ? string.Empty : ("&parent_asset_id=" + parentAsset);
					// The request has no body; all asset fields travel in the query, and
					// media_type_id is only sent when isSpark is not set.
					dictionary = NetUtils.RESTRequest(httpConn, "POST " + this.api_path + "/assets?title=" + WWW.EscapeURL(assetName) + ( this.isSpark ? string.Empty : "&media_type_id=25" ) + "&description=" + value + "&tags=" + value2 + "&publish=" + Autodesk.PUBLISH_ASSET + "&software=87&progress_status=1" + text + " HTTP/1.1\r\n" + "User-Agent: " + SettingsPane.APPNAME + " App 1.0\r\n" + "Host: " + this.api_host + "\r\n" + this.AuthLines() + "Content-Type: application/json\r\n" + "\r\n", Autodesk.MAX_RESPONSE);
				}
				catch (Exception ex)
				{
					// After an exception the code below still runs and copies httpConn's current
					// status into http.
					SimpleThreadPool.Log("Exception Creating Asset: " + ex);
					((BaseUploader)this).http.exception = ex;
					http.statusCode = -1;
				}
				SimpleThreadPool.Log("Create Asset status: " + httpConn.Status(string.Empty, string.Empty, string.Empty));
				((BaseUploader)this).http.statusCode = httpConn.statusCode;
				((BaseUploader)this).http.statusLine = httpConn.statusLine;
				// Any status except 201 counts as a failed attempt; 401 is handled on its own,
				// while every other failure retries.
				if (httpConn.statusCode != 201)
				{
					if (httpConn.statusCode == 401)
					{
						// In isSpark mode a 401 triggers one token refresh; on success the status
						// is cleared to 0 so the predicate, which stops on 4xx, lets the next
						// attempt run.
						if (isSpark)
						{
							SimpleThreadPool.Log("Invalid token or folder not found, trying to fix, status: " + httpConn.Status(string.Empty, string.Empty, string.Empty));
							if (this.RefreshAccessToken())
							{
								httpConn.statusCode = 0;
								// The retry after a refresh uses up one of the MAX_RETRIES
								// attempts.
								continue;
							}
						}
						((BaseUploader)this).http.userMsg = "Authentication needed" + httpConn.Status(" (", ").", ".");
						// A 401 that cannot be fixed ends creation at once rather than retrying.
						return 0;
					}
					((BaseUploader)this).http.userMsg = "Asset creation failed" + httpConn.Status(" (", ")", string.Empty + ", retrying " + ((i <= 1) ? string.Empty : "again"));
					SimpleThreadPool.Log(((BaseUploader)this).http.userMsg);
					continue;
				}
				// Reached only on 201; a null response or a cancel during the request goes on to
				// the next attempt, and the loop header stops it on cancel.
				if (!RuntimeServices.EqualityOperator(dictionary, null) && httpConn.statusCode == 201 && !((BaseUploader)this).IsCanceling())
				{
					if (!dictionary.ContainsKey("asset_id"))
					{
						((BaseUploader)this).http.exception = new Exception(Autodesk.LIBNAME + " returned no Asset ID for new Asset.");
						return 0;
					}
					SimpleThreadPool.Log("Created asset: " + dictionary["asset_id"]);
					// The asset_id value is unboxed as an int; this is the id later used for
					// thumbnails and attachments.
					return RuntimeServices.UnboxInt32(dictionary["asset_id"]);
				}
			}
			((BaseUploader)this).http.userMsg = "Failed to create Asset" + ((BaseUploader)this).http.Status(" (", ")", string.Empty) + ". Try again later.";
			return 0;
		}

		/// <summary>
		/// Sends one multipart body to the upload server and returns the file_id values from the
		/// JSON reply joined by commas, or null if no attempt got a usable 200 reply. Exceptions
		/// are caught per attempt, marked with status -1, and retried.
		/// </summary>
		private string UploadFile(Http httpConn, MultipartBuilder multi, string fileName, RetryPredicate retryFunc)
		{
			for (int i = 0; i < Autodesk.MAX_RETRIES && !((BaseUploader)this).IsCanceling(); i++)
			{
				SimpleThreadPool.Log("Uploading " + fileName + ", attempt " + i);
				try
				{
					// The predicate sees the status left by the previous attempt, which lets it
					// stop retrying after a 4xx.
					if (retryFunc != null && !retryFunc.Invoke(i))
					{
						break;
					}
					if (RuntimeServices.EqualityOperator(httpConn.connection, null))
					{
						// Connects to uploadServer, not api_host, while the Host header below
						// still names api_host.
						httpConn.Connect(this.uploadServer, this.api_port, Autodesk.TIMEOUT);
					}
					// Content-Length comes from the builder's TotalBytes so the header matches the
					// body written next.
					httpConn.SendMessage("POST " + api_path + "/files/upload HTTP/1.1\r\n" + "User-Agent: " + SettingsPane.APPAGENT + "\r\n" + "Host: " + api_host + "\r\n" + AuthLines() + "Content-Type: multipart/form-data; boundary=" + multi.Boundary + "\r\n" + "Content-Length: " + multi.TotalBytes() + "\r\n" + "\r\n");
					multi.Write(httpConn);
					httpConn.Flush();
					// Both receive limits are MAX_RESPONSE.
					httpConn.Receive(Autodesk.MAX_RESPONSE, Autodesk.MAX_RESPONSE);
					Encoding uTF = Encoding.UTF8;
					byte[] responseData = httpConn.responseData;
					int num = 0;
					// The whole response is decoded and logged before the status is checked, so
					// failed replies show up in the log too.
					string @string = uTF.GetString(responseData, num, responseData.Length);
					SimpleThreadPool.Log("Raw receive: " + @string);
					SimpleThreadPool.Log("Upload file status: " + httpConn.Status(string.Empty, string.Empty, string.Empty));
					// Only 200 counts as success here; any other status goes on to the next
					// attempt.
					if (httpConn.statusCode != 200)
					{
						SimpleThreadPool.Log("Error uploading " + fileName + ", status: " + httpConn.Status(string.Empty, string.Empty, string.Empty));
						continue;
					}
					if (httpConn.responseData == null)
					{
						throw new Exception("No data in UploadFile response");
					}
					Encoding uTF2 = Encoding.UTF8;
					var responseData2 = httpConn.responseData;
					int num2 = 0;
					string string2 = uTF2.GetString(responseData2, num2, responseData2.Length);
					Dictionary<string, object> dictionary = Json.Deserialize(string2) as Dictionary<string, object>;
					// A missing files key throws, which the catch below turns into status -1 and
					// another attempt.
					if (!dictionary.ContainsKey("files"))
					{
						throw new Exception("Autodesk's response has no 'files' attribute");
					}
					List<object> list = dictionary["files"] as List<object>;
					string text = string.Empty;
					// Ids are joined with a comma only between entries: file_ids 11 and 12 give
					// "11,12", and an empty files list gives an empty string.
					for (int j = 0; j < list.Count; j++)
					{
						Dictionary<string, object> dictionary2 = list[j] as Dictionary<string, object>;
						if (!dictionary2.ContainsKey("file_id"))
						{
							throw new Exception("An Autodesk files entry has no 'file_id' attribute");
						}
						text += ((!(text != string.Empty)) ? string.Empty : ",") + dictionary2["file_id"];
					}
					return text;
				}
				catch (Exception exception)
				{
					// The failure is recorded on the connection passed in, so a predicate reading
					// that connection sees -1, which is outside 400-499 and lets retries go on.
					httpConn.exception = exception;
					httpConn.statusCode = -1;
					SimpleThreadPool.Log("Exception during upload of " + fileName + ": " + exception);
				}
			}
			return null;
		}

		/// <summary>
		/// Runs on the attacher pool in non-isSpark mode and asks the API for the host that file
		/// uploads must go to. Whatever happens, it ends by setting haveServer so the plate loop
		/// and the thumbnail upload stop waiting.
		/// </summary>
		private void GetUploadServer(object task)
		{
			// Set to empty before the lookup so the field is no longer null once this task has
			// started.
			this.uploadServer = string.Empty;
			Http http = new Http();
			try
			{
				SimpleThreadPool.Log("Getting an upload server");
				// Each attempt opens a new connection; a non-200 status just moves to the next
				// attempt.
				for (int i = 0; i < Autodesk.MAX_RETRIES && !((BaseUploader)this).IsCanceling(); i++)
				{
					Dictionary<string, object> dictionary = NetUtils.RESTRequest(http.Connect(this.api_host, this.api_port, Autodesk.TIMEOUT), "GET " + this.api_path + "/server/upload HTTP/1.1\r\n" + "User-Agent: " + SettingsPane.APPAGENT + "\r\n" + "Host: " + this.api_host + "\r\n" + this.AuthLines() + "Content-Type: application/json\r\n" + "\r\n", Autodesk.MAX_RESPONSE);
					SimpleThreadPool.Log("GetUploadStatus: " + http.Status(string.Empty, string.Empty, string.Empty));
					if (http.statusCode == 200)
					{
						if (http.responseData == null)
						{
							throw new Exception("No data in Autodesk's GetUploadServer response");
						}
						if (!dictionary.ContainsKey("server"))
						{
							throw new Exception("Autodesk's response has no 'server' attribute");
						}
						// A found server ends the loop; the value is coerced to a string before
						// being stored.
						this.uploadServer = (string)RuntimeServices.Coerce(dictionary["server"], typeof(string));
						SimpleThreadPool.Log("Got upload server: " + this.uploadServer);
						break;
					}
				}
			}
			catch (Exception ex)
			{
				// An exception ends all remaining attempts, since the catch is outside the loop.
				SimpleThreadPool.Log("Exception getting or connecting to upload server: " + ex);
			}
			// The connection is closed and the event set on every path, including after an
			// exception.
			http.Close();
			((EventWaitHandle)this.haveServer).Set();
		}

		/// <summary>
		/// Links the file ids of one uploaded plate to the asset as previews. The task is an object
		/// array of the boxed asset id and the comma-separated id list that SendBuildPlates queues,
		/// and the request repeats until the service answers 201 or the attempts run out.
		/// </summary>
		protected virtual void AttachSourceFiles(object t)
		{
			object[] array = t as object[];
			int num = RuntimeServices.UnboxInt32(array[0]);
			string text = RuntimeServices.Coerce(array[1], typeof(string)) as string;
			// An exception in one attempt is logged and the next attempt runs; a non-201 status
			// also retries.
			for (int i = 0; i < Autodesk.MAX_RETRIES && !((BaseUploader)this).IsCanceling(); i++)
			{
				try
				{
					// The shared attachHttp stays open between tasks and is only reconnected when
					// it has no open connection.
					if (RuntimeServices.EqualityOperator(this.attachHttp.connection, null))
					{
						this.attachHttp.Connect(this.api_host, this.api_port, Autodesk.TIMEOUT);
					}
					SimpleThreadPool.Log("Attaching file ID list " + text + " to asset " + num);
					NetUtils.RESTRequest(this.attachHttp, "POST " + this.api_path + "/assets/" + num + "/previews?file_ids=" + text + " HTTP/1.1\r\n" + "User-Agent: " + SettingsPane.APPAGENT + "\r\n" + "Host: " + this.api_host + "\r\n" + this.AuthLines() + "Content-Type: application/json\r\n" + "\r\n", Autodesk.MAX_RESPONSE);
					SimpleThreadPool.Log("Asset model/preview file attach status: " + this.attachHttp.Status(string.Empty, string.Empty, string.Empty));
					if (this.attachHttp.statusCode == 201)
					{
						break;
					}
				}
				catch (Exception ex)
				{
					SimpleThreadPool.Log("Exception attaching asset source files: " + ex);
				}
			}
		}

		/// <summary>
		/// Uploads the thumbnail image and marks it as the asset's primary thumbnail; the task is
		/// the boxed asset id. It uses its own connection so it does not disturb the plate uploads.
		/// </summary>
		protected virtual void UploadThumbnail(object task)
		{
			ThumbnailState state = new ThumbnailState();
			SimpleThreadPool.Log("UploadThumbnail");
			int num = RuntimeServices.UnboxInt32(task);
			state.ThumbnailHttp = new Http();
			// Non-isSpark runs must wait for the upload server; a cancel, index 1, returns before
			// anything is sent.
			if (!this.isSpark && WaitHandle.WaitAny(new ManualResetEvent[]
			{
				this.haveServer,
				base.cancel
			}) == 1)
			{
				return;
			}
			try
			{
				MultipartBuilder multipartBuilder = new MultipartBuilder();
				multipartBuilder.AddFile("file", this.imageName, this.imageContentType, this.imageBytes);
				multipartBuilder.AddForm("software", "87");
				// The body size returned by End is not needed here because UploadFile takes
				// Content-Length from the builder.
				multipartBuilder.End();
				SimpleThreadPool.Log("Uploading thumbnail image " + this.imageName + ", " + Extensions.get_length(this.imageBytes) + " bytes, ct: " + this.imageContentType);
				// ThumbnailRetry stops retries once this connection holds a 4xx status.
				string text = this.UploadFile(state.ThumbnailHttp, multipartBuilder, this.imageName, new RetryPredicate(new ThumbnailRetry(state).Invoke));
				// Reset before the attach loop below reconnects the same object.
				state.ThumbnailHttp.Reset();
				if (text == null)
				{
					return;
				}
				// The reply must hold exactly one id; a list such as "11,12" makes int.Parse
				// throw, and the catch below ends the thumbnail step.
				int num2 = int.Parse(text);
				SimpleThreadPool.Log("Attaching image to asset " + num);
				for (int i = 0; i < Autodesk.MAX_RETRIES && !((BaseUploader)this).IsCanceling(); i++)
				{
					// Connects again on every attempt rather than reusing a connection.
					state.ThumbnailHttp.Connect(this.api_host, this.api_port, Autodesk.TIMEOUT);
					// The thumbnail list is a JSON array escaped into the query string; id 77 with
					// name thumb.png gives an entry with "id": 77 and "caption": "thumb.png".
					string value = WWW.EscapeURL("[{\"id\": " + num2 + ", \"caption\": \"" + this.imageName + "\", \"is_primary\": true, \"description\" : \"Thumbnail\"}]");
					NetUtils.RESTRequest(state.ThumbnailHttp, "POST " + this.api_path + "/assets/" + num + "/thumbnails?thumbnails=" + value + " HTTP/1.1\r\n" + "User-Agent: " + SettingsPane.APPAGENT + "\r\n" + "Host: " + this.api_host + "\r\n" + this.AuthLines() + "Content-Type: application/json\r\n" + "\r\n", Autodesk.MAX_RESPONSE);
					SimpleThreadPool.Log("Attach thumbnail status: " + state.ThumbnailHttp.Status(string.Empty, string.Empty, string.Empty));
					// Only 201 ends the loop; other statuses retry until the attempts run out or
					// the run is cancelled.
					if (state.ThumbnailHttp.statusCode == 201)
					{
						break;
					}
				}
			}
			catch (Exception ex)
			{
				SimpleThreadPool.Log("Exception attaching asset source files: " + ex);
			}
			// Closed on every path that reaches here, including after an exception; the early
			// returns above skip it.
			state.ThumbnailHttp.Close();
		}

		/// <summary>
		/// Appends .zip to the plate's name, so "Plate1" becomes "Plate1.zip"; i must be a valid
		/// index into plateNames.
		/// </summary>
		protected override string PlateFileName(int i)
		{
			return this.plateNames[i] + ".zip";
		}

		/// <summary>
		/// Returns the auth header lines, each ending in CRLF, that are added to every API request.
		/// </summary>
		private string AuthLines()
		{
			// Non-isSpark requests carry two headers, an X-AFC code and an X-Session token;
			// isSpark requests carry a single Bearer header.
			if (!isSpark)
			{
				return "X-AFC: " + Autodesk.A123D_AFC_CODE + "\r\n" + ( "X-Session: " + NetUtils.Muddle(token, false) ) + "\r\n";
			}
			return "Authorization: Bearer " + NetUtils.Muddle(token, false) + "\r\n";
		}

		/// <summary>
		/// Trades the refresh token for a new access token and refresh token, both stored through
		/// NetUtils.Muddle with true. It returns whether any token is held afterwards, not whether
		/// this refresh worked.
		/// </summary>
		private bool RefreshAccessToken()
		{
			// With no refresh token nothing is sent and false is returned, even if an access token
			// is already held.
			if (RuntimeServices.EqualityOperator(this.refreshToken, null))
			{
				SimpleThreadPool.Log("Autodesk::RefreshAccessToken() called but no refresh token provided");
				return false;
			}
			SimpleThreadPool.Log("Refreshing Autodesk Spark token...");
			try
			{
				// Uses the base http connection with a form-encoded body that holds the refresh
				// token, client id, client secret and grant type; the connection is closed right
				// after the reply.
				Dictionary<string, object> dictionary = NetUtils.RESTRequest(((BaseUploader)this).http.Connect(this.api_host, this.api_port, Autodesk.TIMEOUT), "POST " + this.api_path + "/oauth/refreshtoken HTTP/1.1\r\n" + "User-Agent: " + SettingsPane.APPAGENT + "\r\n" + "Host: " + this.api_host + "\r\n" + "Content-Type: application/x-www-form-urlencoded\r\n" + "\r\n", "refresh_token=" + NetUtils.Muddle(this.refreshToken, false) + "&client_id=" + this.client_id + "&client_secret=" + NetUtils.Muddle(this.client_secret, false) + "&grant_type=refresh_token", Autodesk.MAX_RESPONSE);
				SimpleThreadPool.Log("Got AD refresh reply? " + !RuntimeServices.EqualityOperator(dictionary, null) + ", status: " + ((BaseUploader)this).http.statusCode);
				((BaseUploader)this).http.Close();
				if (!RuntimeServices.EqualityOperator(dictionary, null))
				{
					// Both tokens are replaced only on a 200 reply that holds both keys; a reply
					// missing either throws into the catch below.
					if (this.http.statusCode == 200)
					{
						if (!dictionary.ContainsKey("access_token") || !dictionary.ContainsKey("refresh_token"))
						{
							throw new Exception("Autodesk token refresh reply is missing 'access_token' or 'refresh_token' parameter");
						}
						this.token = NetUtils.Muddle((string)RuntimeServices.Coerce(dictionary["access_token"], typeof(string)), true);
						this.refreshToken = NetUtils.Muddle((string)RuntimeServices.Coerce(dictionary["refresh_token"], typeof(string)), true);
						SimpleThreadPool.Log("Spark refresh token updated");
					}
					else
					{
						// A reply with Error set to "Invalid Refresh Token" sets status 403 and
						// returns false at once.
						if (dictionary.ContainsKey("Error") && RuntimeServices.EqualityOperator(dictionary["Error"], "Invalid Refresh Token"))
						{
							((BaseUploader)this).http.statusCode = 403;
							((BaseUploader)this).http.statusLine = "Authentication needed";
							return false;
						}
						((BaseUploader)this).http.userMsg = "Error while authenticating" + ((BaseUploader)this).http.Status(" (", ").", ".");
					}
				}
			}
			catch (Exception ex)
			{
				SimpleThreadPool.Log("Exception during Autodesk Spark token refresh: " + ex);
				((BaseUploader)this).http.userMsg = "Server error while authenticating.";
			}
			// An older access token still held makes this true after a failed refresh, for example
			// after a 500 reply.
			return this.token != null;
		}

		/// <summary>
		/// The Unity serialization hooks are empty, so no state of this uploader is written or read
		/// through them.
		/// </summary>
		public override void Unity_Serialize(int depth)
		{
		}

		public override void Unity_Deserialize(int depth)
		{
		}

		public override void Unity_RemapPPtrs(int depth)
		{
		}

		/// <summary>
		/// Passes the pointer straight to the base constructor; no fields are set, so the mode,
		/// endpoints and pools stay unset.
		/// </summary>
		protected internal AutodeskUploader(UIntPtr dummy) : base(dummy)
		{
		}

		/// <summary>
		/// Each static Entry method turns the instance handle back into the object, reads its
		/// arguments from the args slots, calls the member, and returns -1 for void members or a
		/// handle to the result.
		/// </summary>
		public static unsafe long AttachSourceFilesEntry(long instance, long* args)
		{
			((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).AttachSourceFiles(GCHandledObjects.GCHandleToObject(*args));
			return -1L;
		}

		public static unsafe long AuthLinesEntry(long instance, long* args)
		{
			string str = ((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).AuthLines();
			return GCHandledObjects.ObjectToGCHandle(str);
		}

		public static unsafe long CancelEntry(long instance, long* args)
		{
			((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).Cancel();
			return -1L;
		}

		public static unsafe long CloseEntry(long instance, long* args)
		{
			((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).Close();
			return -1L;
		}

		public static unsafe long CreateAssetEntry(long instance, long* args)
		{
			// Slot 0 holds a handle to the Http, slot 1 a pointer to a UTF-16 string, slot 2 the
			// int parent id read in place, and slot 3 a handle to the predicate.
			int num = ((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).CreateAsset((Http)GCHandledObjects.GCHandleToObject(*args), Marshal.PtrToStringUni((IntPtr)args[1]), *(int*)(args + 2), (RetryPredicate)GCHandledObjects.GCHandleToObject(args[3]));
			return GCHandledObjects.ObjectToGCHandle(num);
		}

		public static unsafe long AuthTokenGetEntry(long instance, long* args)
		{
			string authToken = ((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).AuthToken;
			return GCHandledObjects.ObjectToGCHandle(authToken);
		}

		public static unsafe long IsSparkGetEntry(long instance, long* args)
		{
			bool isSpark = ((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).IsSpark;
			return GCHandledObjects.ObjectToGCHandle(isSpark);
		}

		public static unsafe long RefreshTokenGetEntry(long instance, long* args)
		{
			string refreshToken = ((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).RefreshToken;
			return GCHandledObjects.ObjectToGCHandle(refreshToken);
		}

		public static unsafe long GetUploadServerEntry(long instance, long* args)
		{
			((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).GetUploadServer(GCHandledObjects.GCHandleToObject(*args));
			return -1L;
		}

		public static unsafe long PlateFileNameEntry(long instance, long* args)
		{
			// The plate index is read as an int directly from the first args slot.
			string str = ((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).PlateFileName(*(int*)args);
			return GCHandledObjects.ObjectToGCHandle(str);
		}

		public static unsafe long RefreshAccessTokenEntry(long instance, long* args)
		{
			bool flag = ((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).RefreshAccessToken();
			return GCHandledObjects.ObjectToGCHandle(flag);
		}

		public static unsafe long SendBuildPlatesEntry(long instance, long* args)
		{
			((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).SendBuildPlates();
			return -1L;
		}

		public static unsafe long UnityDeserializeEntry(long instance, long* args)
		{
			((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
			return -1L;
		}

		public static unsafe long UnityRemapPPtrsEntry(long instance, long* args)
		{
			((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
			return -1L;
		}

		public static unsafe long UnitySerializeEntry(long instance, long* args)
		{
			((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
			return -1L;
		}

		public static unsafe long UploadFileEntry(long instance, long* args)
		{
			string str = ((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).UploadFile((Http)GCHandledObjects.GCHandleToObject(*args), (MultipartBuilder)GCHandledObjects.GCHandleToObject(args[1]), Marshal.PtrToStringUni((IntPtr)args[2]), (RetryPredicate)GCHandledObjects.GCHandleToObject(args[3]));
			return GCHandledObjects.ObjectToGCHandle(str);
		}

		public static unsafe long UploadThumbnailEntry(long instance, long* args)
		{
			((AutodeskUploader)GCHandledObjects.GCHandleToObject(instance)).UploadThumbnail(GCHandledObjects.GCHandleToObject(*args));
			return -1L;
		}

		/// <summary>
		/// Progress of the current run, shared by reference between SendBuildPlates and its retry
		/// predicates.
		/// </summary>
		[System.Serializable]
		internal class BuildPlateState : IUnitySerializable
		{
			/// <summary>
			/// PlateCount and PlateIndex give the "n of m" in progress messages, where PlateIndex
			/// is zero-based, so the first plate prints as 1.
			/// </summary>
			internal int PlateCount;

			internal int PlateIndex;

			/// <summary>
			/// Connection used for asset creation; CreateAssetRetry reads its status between
			/// attempts.
			/// </summary>
			internal Http PlateHttp;

			/// <summary>
			/// Body size of the plate being sent, shown by UploadRetry in its first-attempt
			/// message.
			/// </summary>
			internal int PlateByteCount;

			public BuildPlateState()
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

			protected internal BuildPlateState(UIntPtr dummy)
			{
			}

			public static unsafe long UnityDeserializeEntry(long instance, long* args)
			{
				((BuildPlateState)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
				return -1L;
			}

			public static unsafe long UnityRemapPPtrsEntry(long instance, long* args)
			{
				((BuildPlateState)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
				return -1L;
			}

			public static unsafe long UnitySerializeEntry(long instance, long* args)
			{
				((BuildPlateState)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
				return -1L;
			}
		}

		/// <summary>
		/// Holds the thumbnail connection so ThumbnailRetry can read its status between attempts.
		/// </summary>
		[System.Serializable]
		internal class ThumbnailState : IUnitySerializable
		{
			internal Http ThumbnailHttp;

			public ThumbnailState()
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

			protected internal ThumbnailState(UIntPtr dummy)
			{
			}

			public static unsafe long UnityDeserializeEntry(long instance, long* args)
			{
				((ThumbnailState)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
				return -1L;
			}

			public static unsafe long UnityRemapPPtrsEntry(long instance, long* args)
			{
				((ThumbnailState)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
				return -1L;
			}

			public static unsafe long UnitySerializeEntry(long instance, long* args)
			{
				((ThumbnailState)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
				return -1L;
			}
		}

		/// <summary>
		/// Retry predicate for CreateAsset; it writes progress messages to the owner's http and
		/// decides whether another attempt may run.
		/// </summary>
		[System.Serializable]
		internal class CreateAssetRetry : IUnitySerializable
		{
			internal AutodeskUploader Owner;
			internal BuildPlateState PlateState;

			public CreateAssetRetry(AutodeskUploader a, BuildPlateState b)
			{
				Owner = a;
				PlateState = b;
			}

			public bool Invoke(int attempt)
			{
				// The first attempt always runs and reports, for example, "Creating Asset 1 of 3"
				// when PlateIndex is 0 and three plates are queued.
				if (attempt == 0)
				{
					Owner.http.userMsg = "Creating Asset " + (PlateState.PlateIndex + 1) + " of " + PlateState.PlateCount;
					return true;
				}
				// A 4xx left by the previous attempt stops further tries; CreateAsset clears the
				// status to 0 after a successful token refresh so this check does not fire.
				if (PlateState.PlateHttp.statusCode >= 400 && PlateState.PlateHttp.statusCode <= 499)
				{
					Owner.http.userMsg = "Asset creation failed" + PlateState.PlateHttp.Status(" (", ")", string.Empty);
					return false;
				}
				// Later attempts retry with a message; attempt 2 onward adds "again" to it.
				Owner.http.userMsg = "Creation of Asset " + (PlateState.PlateIndex + 1) + " failed" + PlateState.PlateHttp.Status(" (", ")", string.Empty) + ", retrying " + (attempt > 1 ? " again " : string.Empty);
				return true;
			}

			/// <summary>
			/// Stores nothing, so Owner and PlateState stay null and Invoke must not be called on
			/// an instance built this way.
			/// </summary>
			public CreateAssetRetry(IUnitySerializable self)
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

			protected internal CreateAssetRetry(UIntPtr dummy)
			{
			}

			public static unsafe long InvokeEntry(long instance, long* args)
			{
				bool flag = ((CreateAssetRetry)GCHandledObjects.GCHandleToObject(instance)).Invoke(*(int*)args);
				return GCHandledObjects.ObjectToGCHandle(flag);
			}

			public static unsafe long UnityDeserializeEntry(long instance, long* args)
			{
				((CreateAssetRetry)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
				return -1L;
			}

			public static unsafe long UnityRemapPPtrsEntry(long instance, long* args)
			{
				((CreateAssetRetry)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
				return -1L;
			}

			public static unsafe long UnitySerializeEntry(long instance, long* args)
			{
				((CreateAssetRetry)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
				return -1L;
			}
		}

		/// <summary>
		/// Retry predicate for plate uploads; it reads the owner's shared http, which is the
		/// connection SendBuildPlates passes to UploadFile.
		/// </summary>
		[System.Serializable]
		internal class UploadRetry : IUnitySerializable
		{
			internal AutodeskUploader Owner;
			internal BuildPlateState PlateState;

			public UploadRetry(AutodeskUploader a, BuildPlateState b)
			{
				Owner = a;
				PlateState = b;
			}

			public bool Invoke(int attempt)
			{
				// The 4xx check comes before the attempt-0 case, so it applies to every attempt,
				// using whatever status the shared connection holds at that moment.
				if (Owner.http.statusCode >= 400 && Owner.http.statusCode <= 499)
				{
					Owner.http.userMsg = "Upload failed" + Owner.http.Status(" (", ")", string.Empty);
					return false;
				}
				// The first attempt shows the plate number and body size, such as "Uploading build
				// plate 2 of 4" followed by the formatted byte count.
				if (attempt == 0)
				{
					Owner.http.userMsg = "Uploading build plate " + (PlateState.PlateIndex + 1) + " of " + PlateState.PlateCount +
					" (" + NetUtils.FormatBytes(PlateState.PlateByteCount) + ")";
					return true;
				}
				// Statuses outside 400-499, including -1 after an exception, allow another
				// attempt.
				Owner.http.userMsg = "Upload of plate " + (PlateState.PlateIndex + 1) + " failed" + Owner.http.Status(" (", ")", string.Empty) + ", retrying " + (attempt > 1 ? " again " : string.Empty);
				return true;
			}

			public UploadRetry(IUnitySerializable self)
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

			protected internal UploadRetry(UIntPtr dummy)
			{
			}

			public static unsafe long InvokeEntry(long instance, long* args)
			{
				bool flag = ((UploadRetry)GCHandledObjects.GCHandleToObject(instance)).Invoke(*(int*)args);
				return GCHandledObjects.ObjectToGCHandle(flag);
			}

			public static unsafe long UnityDeserializeEntry(long instance, long* args)
			{
				((UploadRetry)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
				return -1L;
			}

			public static unsafe long UnityRemapPPtrsEntry(long instance, long* args)
			{
				((UploadRetry)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
				return -1L;
			}

			public static unsafe long UnitySerializeEntry(long instance, long* args)
			{
				((UploadRetry)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
				return -1L;
			}
		}

		/// <summary>
		/// Retry predicate for the thumbnail upload; unlike the other two it writes no messages.
		/// </summary>
		[System.Serializable]
		internal class ThumbnailRetry : IUnitySerializable
		{
			internal ThumbnailState ThumbnailState;

			public ThumbnailRetry(ThumbnailState a)
			{
				ThumbnailState = a;
			}

			/// <summary>
			/// Returns false only when the last status was 400 to 499: 404 stops retries, while
			/// 500, -1 or 0 let them go on.
			/// </summary>
			public bool Invoke(int attempt)
			{
				bool flag = ThumbnailState.ThumbnailHttp.statusCode >= 400;
				if (flag)
				{
					flag = ThumbnailState.ThumbnailHttp.statusCode <= 499;
				}
				bool result;
				result = !flag;
				return result;
			}

			public ThumbnailRetry(IUnitySerializable self)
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

			protected internal ThumbnailRetry(UIntPtr dummy)
			{
			}

			/// <summary>
			/// The attempt number is read as an int from the first args slot and the bool result is
			/// returned as a handle.
			/// </summary>
			public static unsafe long InvokeEntry(long instance, long* args)
			{
				bool flag = ((ThumbnailRetry)GCHandledObjects.GCHandleToObject(instance)).Invoke(*(int*)args);
				return GCHandledObjects.ObjectToGCHandle(flag);
			}

			public static unsafe long UnityDeserializeEntry(long instance, long* args)
			{
				((ThumbnailRetry)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
				return -1L;
			}

			public static unsafe long UnityRemapPPtrsEntry(long instance, long* args)
			{
				((ThumbnailRetry)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
				return -1L;
			}

			public static unsafe long UnitySerializeEntry(long instance, long* args)
			{
				((ThumbnailRetry)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
				return -1L;
			}
		}
	}
