/*
 * Uploads build plates to the remote API at Makerbot.API_HOST. SendBuildPlates runs on its own
 * thread: it creates a private Thing, then sends each plate's geometry to it as a file. Three
 * one-thread pools work alongside it: geometer builds each plate's geometry, fileAdder requests an
 * upload form for each file, and finesser moves the Thing into a collection and attaches the
 * optional image. The upload loop overlaps these steps by waiting on fileReady and geomReady,
 * copying the shared form fields into locals, and then queuing work for the next plate before it
 * uploads the current one.
 */
using System;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using MiniJSON;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class MakerbotUploader : BaseUploader {
/// <summary>
/// baseThingName keeps the name passed to the constructor, and thingName is rebuilt from it on each
/// SendBuildPlates call.
/// </summary>
private string thingName,baseThingName,username;
private byte[] imageBytes=null;
private string imageName,imageContentType;
/// <summary>
/// collectionID is kept between uploads, so once MoveToCollection finds the collection it does not
/// list the collections again.
/// </summary>
private object thingID,collectionID=null;
/// <summary>
/// Counts SendBuildPlates calls so that each repeat upload gets a letter suffix on its name.
/// </summary>
private int numTimesCreated=0;

/// <summary>
/// These fields are handed from the fileAdder thread to the upload loop; fileReady tells the loop
/// that a new set is in place.
/// </summary>
private SimplePool finesser;
private MultipartBuilder fileMulti;
private string fileActionURL,fileFinalizeURL;
private ManualResetEvent fileReady;

public MakerbotUploader(Http http,string thingName,List<ArchiveEntry[]> plates,string[]
 plateNames,float partSize,List<byte[]> manifests,string username,string token,byte[] imageBytes,string imageName,string imageContentType)
  : base(http,thingName,plates,plateNames,partSize,token,Makerbot.LIBNAME ) {
	// Starts unsignalled so the upload loop blocks until the first AddThingFileToThing finishes.
	fileReady=new ManualResetEvent(false);
	
	this.thingName=baseThingName=thingName;
	this.manifests=manifests;
	this.username=username;
	this.imageBytes=imageBytes;
	this.imageName=imageName;
	this.imageContentType=imageContentType;
	// Each pool has one thread, so each pool runs its tasks one at a time, in the order they were
	// queued.
	finesser=new SimplePool(1);
	fileAdder=new SimplePool(1);
	geometer=new SimplePool(1);
	includeManifest=true;
}
/// <summary>
/// Besides the base cancel, clears a pending fileReady signal and drops the finesser tasks that are
/// still queued.
/// </summary>
public override void Cancel() {
	base.Cancel();
	fileReady.Reset();
	finesser.CancelTasks();
}
public override void Close() {
	base.Close();
	finesser.StopThreads(false);
}

override public void SendBuildPlates() { // thread
	SimpleThreadPool.Log("Entering SendBuildPlates");
	cancel.Reset();
	http.cancel=false;
	fileAdder.Start(null);
	finesser.Start(null);
	geometer.Start(null);
	int plate=0;
	int platesA=0;
	// Geometry for plate 0 starts being built while the Thing is being created, so it is ready
	// sooner.
	geometer.EnqueueTask(plate,CreateGeometry);

	if(numTimesCreated>0) {
		// 97 is the character code of 'a'. The first call adds no suffix, the second call (count
		// 1) appends 'b', and the third appends 'c'.
		thingName=baseThingName+ Convert.ToChar(97+numTimesCreated);
	}
	thingID=null;
	numTimesCreated++;
	
	// Create the Thing
	http.userMsg = "Logging in to "+Makerbot.LIBNAME;
	Https httpConn = new Https();
	// Reuses one connection object for every attempt; Connect is called again at the start of each
	// try.
	for (int retries = 0; retries < Makerbot.MAX_RETRIES; retries++) {
		if (IsCanceling()) {
			break;
		}
		Dictionary<string,object> response = null;
		try {
			httpConn.Connect(Makerbot.API_HOST, 443, Makerbot.TIMEOUT-1);
			if (retries == 0) {
				http.userMsg = "Creating Thing "+thingName;
			}
			SimpleThreadPool.Log("Creating thing, attempt "+retries);
			response = NetUtils.JSONRequest(httpConn,
						"POST /things/"+"?access_token="+
						    NetUtils.Muddle(token,false)+
						    " HTTP/1.1\r\n"+
							"User-Agent: "+SettingsPane.APPAGENT+"\r\n"+
						    "Host: "+Makerbot.API_HOST+"\r\n"+
						    "\r\n",
						new Hashtable {
							{"name",thingName},
							{"license","cc-nc-sa"},
							{"is_public","0"},
							{"category","Construction Toys"},
							{"description",GetDescription()},
							{"tags",new[] {SettingsPane.APPNAME,"creation"}}
						},
						Makerbot.MAX_RESPONSE);
		} catch (Exception thingException) {
			SimpleThreadPool.Log("Exception Creating Thing: "+thingException);
			httpConn.exception = thingException;
			// A status of -1 marks a thrown request, so the check below treats it like any other
			// failed status.
			httpConn.statusCode = -1;
		}
		if (httpConn.statusCode != 200) {
			SimpleThreadPool.Log("Thing creation error. StatusCode: "+
					     httpConn.statusCode+", line: "+httpConn.statusLine);
			// For example, attempt 0 or 1 reads "retrying " and attempt 2 reads "retrying again".
			http.userMsg = "Creation failed" + httpConn.Status(" (", ")",
					 ", retrying "+(retries <= 1?"":"again"));
		} else {
			// A 200 response with a null body, or one that arrives during cancellation, exits the
			// loop with thingID still null.
			if (response != null && httpConn.statusCode == 200 && !IsCanceling()) {
				thingID = response.ContainsKey("id")?response["id"]:null;
				if (thingID==null) {
					http.exception = new Exception(Makerbot.LIBNAME+" returned no ID for the new Thing.");
					// A 200 response without an id counts as a failed attempt and posts the
					// creation again.
					continue;
				}
			}
			break;
		}
	}
	// Closed, not reset: a failed creation's status is still read below.
	httpConn.Close();

	if (thingID != null) {
		// The collection move and the image upload run on the finesser thread, side by side with
		// the plate uploads.
		finesser.EnqueueTask(()=>{MoveToCollection(thingID);});
		finesser.EnqueueTask(()=>{AddImageToThing();});
		platesA=plates.Count;
		string firstFileName=PlateFileName(plate);
		fileAdder.EnqueueTask(firstFileName,AddThingFileToThing);
		// Upload the files one-by-one
		int uploaded=0;
		for (plate = 0; plate < platesA && !IsCanceling(); plate++) { // for each build plate
			http.userMsg = "Preparing build plate " + (plate+1) + " of " + platesA; // preparing plate
			string fileName=PlateFileName(plate);

			// wait for AddThingFileToThing to complete
			if(WaitHandle.WaitAny(
				  new[] {fileReady,cancel})==1) {
				break;
			}
			// Reset here, before the next add is queued, so the next wait blocks for that add
			// rather than passing on this signal.
			fileReady.Reset();
			// A null form means AddFileToThing gave up, and this stops the whole loop, not just
			// this plate.
			if(fileMulti==null)
				break; // don't bother uploading a failed one
			// The fields are copied and fileMulti is cleared before the next AddThingFileToThing
			// is queued below, so that task cannot overwrite them while this plate is still using
			// them.
			MultipartBuilder localFileMulti=fileMulti;
			string localFileActionURL=fileActionURL;
			string localFileFinalizeURL=fileFinalizeURL;
			fileMulti=null;
			
			// wait for geomReady
			if(WaitHandle.WaitAny(
				  new[] {geomReady,cancel})==1) {
				break;
			}
			geomReady.Reset();
			// The geometry is added as the file part after the form fields. End closes the form
			// and returns its size, and that size becomes the progress goal.
			localFileMulti.AddFile("file", fileName, "application/octet-stream", geomData);
			int bytes=localFileMulti.End();
			geomData=null; // free the memory

			// Queued only after the current plate's form and geometry have been taken, so the
			// shared geomData and fileMulti can be refilled while this plate uploads.
			if(plate < platesA-1) {
				// start adding the next one
				fileAdder.EnqueueTask(PlateFileName(plate+1),AddThingFileToThing);
				// start preparing the next geom
				geometer.EnqueueTask(plate+1,CreateGeometry);
			}
			
			// now wait for UploadFile to complete
			http.requestBytesGoal=bytes; // upload status
			// The lambda runs before each attempt. It writes the progress message, and on a retry
			// it returns false after a 4xx status, which stops UploadFile.
			if(!UploadFile(http, localFileActionURL, localFileMulti, fileName, (attempt) => {
						if (attempt == 0) {
							http.userMsg = "Uploading build plate " + (plate + 1) + " of "+plates.Count+ 
								" (" + NetUtils.FormatBytes(bytes) + ")";
						} else {
							if (http.statusCode >= 400 && http.statusCode <= 499) { // Client error, don't retry
								http.userMsg = "Upload failed" + http.Status(" (", ")", "");
								return false;
							}
							http.userMsg = "Upload of plate " + (plate + 1) + " failed" + http.Status(" (", ")", "") +
								", retrying " + (attempt <= 1 ? "" : " again ");
						}
						return true;
					})) {
				// A failed upload skips finalization but still moves on to the next plate, whose
				// form and geometry are already queued.
				continue;
			}
			if (IsCanceling()) {
				break;
			}
			// Successfully completed file upload
			http.requestBytesGoal=-1;
			// Adds up the bytes sent for the final summary message.
			uploaded+=http.requestBytes;
			
			FinalizeFileUpload(fileName,localFileFinalizeURL);
		} /* upload each file loop*/
		// Close drops what the finesser has not taken yet, so its queue is left to empty first,
		// unless the upload is cancelled.
		while (finesser.NumTasks() > 0 && !cancel.WaitOne(10)) { }
		if (IsCanceling()) {
			// 499 marks a user cancel for whatever reads http after this method returns.
			http.statusCode = 499;
			http.userMsg = "Upload cancelled by user";
		} else {
			http.userMsg = thingName + " uploaded to " + Makerbot.LIBNAME_SHORT + ", " + NetUtils.FormatBytes(uploaded) + ".";
		}
	} else {
		http.userMsg = "Failed to create Thing" + httpConn.Status(" (", ")", "") +
			". Try again later.";
		SimpleThreadPool.Log(http.userMsg);
	}
	// When Thing creation fails, platesA stays 0, so no partial upload is logged.
	if (plate < platesA) {
		SimpleThreadPool.Log("Partial upload, "+plate+"/"+platesA);
	}
	http.Reset();
	// A refused creation leaves its status for the realizer: 401/403 asks to connect again.
	if (thingID == null) http.statusCode = httpConn.statusCode;
}

/// <summary>
/// Runs on the finesser thread. The GET step is skipped once collectionID is known; the POST step
/// then adds the Thing to that collection.
/// </summary>
private void MoveToCollection(object thingID) { // finesse thread
	// Move to collection
	int retry;
	Https https = null;
	for (retry = 0; retry < Makerbot.MAX_RETRIES && !IsCanceling(); retry++) {
		try {
			SimpleThreadPool.Log("Moving thing "+thingID+" to collection "+Makerbot.COLLECTION_NAME);
			https = new Https(Makerbot.API_HOST, 443, Makerbot.TIMEOUT-2);
			Dictionary<string,object> hash = null;
			// If the collection list has no entry named COLLECTION_NAME, collectionID stays null,
			// the message below is logged, and the next attempt fetches the list again.
			if (collectionID == null) {
				hash = NetUtils.JSONRequest(https,
					"GET " +
					"/users/"+username+"/collections"+
							"?access_token="+NetUtils.Muddle(token,false)+"&filter=app"+" HTTP/1.1\r\n"+
							"User-Agent: "+SettingsPane.APPAGENT+"\r\n"+
							"Host: "+Makerbot.API_HOST+"\r\n"+
							"\r\n",
					Makerbot.MAX_RESPONSE);
				if (hash != null && https.statusCode == 200) {
					try {  // look for printer collection
						// Expects the response parser to store a top-level JSON array under the
						// key "array", with each element a dictionary holding "name" and "id".
						List<object> list = (List<object>) hash["array"];
						int count=list.Count;
						for(int i=0;i<count;i++){
							var obj=list[i];
							Dictionary<string,object> thing = (Dictionary<string,object>) obj;
							if(object.Equals(thing["name"],Makerbot.COLLECTION_NAME)) {
								collectionID = thing["id"]; // found it
								SimpleThreadPool.Log("Found "+Makerbot.COLLECTION_NAME+" Collection, ID: "+collectionID);
								break;
							}
						}
					} catch (Exception e) {
						SimpleThreadPool.Log("Malformed Collections list: "+e); 
						continue;
					}
				} else {
					SimpleThreadPool.Log("Attempt "+retry+" failed to get collections"+
						https.Status(" (", ").", "."));
					continue;
				}
			}
			if (collectionID != null && ! IsCanceling()) {
				// Reconnects the same Https object for the POST after the GET used it.
				https.Connect(Makerbot.API_HOST,443,Makerbot.TIMEOUT*2);
				hash = NetUtils.JSONRequest(https,
					"POST " +
					"/collections/" + collectionID + "/thing/" + thingID+
					"?access_token=" + NetUtils.Muddle(token,false)+"&filter=app" +
					" HTTP/1.1\r\n"+
					"User-Agent: "+SettingsPane.APPAGENT+"\r\n"+
					"Host: "+Makerbot.API_HOST+"\r\n"+
					"\r\n",
					Makerbot.MAX_RESPONSE);
				if (hash != null && https.statusCode ==  200) {
					SimpleThreadPool.Log("Succeeded in adding "+thingID+" to collection");
					https.Reset();
					return;
				}
				SimpleThreadPool.Log("Attempt "+retry+", error adding to collection"+
					https.Status(" (", ").", "."));
				continue;
			}
			SimpleThreadPool.Log("Thing could not be moved to a collection.");
		} catch (Exception e) {
			SimpleThreadPool.Log("Attempt "+retry+", exception handling collections: "+e);
			continue;
		}
	}
	// Reached only when every attempt failed or the upload was cancelled; each successful path
	// returns earlier.
	if (https != null) {
		SimpleThreadPool.Log("Failed to add "+thingID+" to collection"+
				https.Status(" (", ").", "."));
		https.Reset();
	}
}
/// <summary>
/// Runs on the fileAdder thread. It takes the file name as object because the pool's task passes an
/// object argument.
/// </summary>
private void AddThingFileToThing(object fileName) {
	// fileReady is set whether or not the add succeeds; a failure leaves fileMulti null.
	fileMulti=null; // don't upload the previous attempt's file
	object[] vals=AddFileToThing((string)fileName);
	if(vals!=null) {
		fileMulti=(MultipartBuilder)vals[0];
		fileActionURL=(string) vals[1];
		fileFinalizeURL=(string) vals[2];
	}
	fileReady.Set();
}
private void AddImageToThing() { // finesse thread
	if(imageBytes == null) {
		return;
	}
	// The image goes through the same add, upload and finalize steps as a plate, but on its own
	// connection and with no retry callback.
	object[] vals=AddFileToThing(imageName);
	if(vals!=null) {
		MultipartBuilder multi=(MultipartBuilder)vals[0];
		string actionURL=(string) vals[1];
		string finalizeURL=(string) vals[2];
		// Perform the multi-part form
		multi.AddFile("file", imageName, imageContentType, imageBytes);
		multi.End();
		Https httpS = new Https();
		if (UploadFile(httpS, actionURL, multi, imageName,null)) {
			httpS.Reset();
			FinalizeFileUpload(imageName,finalizeURL);
		} else {
			httpS.Reset();
		}
	}
}

/// <summary>
/// Asks the API for an upload form for a file on the Thing, trying up to 3 times. On success it
/// returns the form builder, the "action" upload URL and the "success_action_redirect" finalize
/// URL. It returns null after cancellation or when every attempt fails.
/// </summary>
private object[] AddFileToThing(string fileName) {
	// Add file to thing
	Https httpC=null;
	for (int retry = 0; retry < 3; retry++) {
		if (IsCanceling()) {
			break;
		}
		List<MiniJSON.Json.EntryInfo> metaParts;
		Dictionary<string,object> fields;
		object actionURLRaw, finalizeURLRaw;
		try {
			// Add a media file to a thing
			metaParts=new List<MiniJSON.Json.EntryInfo>();
			httpC = new Https(Makerbot.API_HOST, 443, Makerbot.TIMEOUT * 2-1);
			Dictionary<string,object> response = NetUtils.JSONRequest(httpC,
				"POST " +
				"/things/" + thingID + "/files" +
				"?access_token=" + NetUtils.Muddle(token,false) +
					" HTTP/1.1\r\n"+
					"User-Agent: "+SettingsPane.APPAGENT+"\r\n"+
					"Host: "+Makerbot.API_HOST+"\r\n"+
					"\r\n",
				new Hashtable {
				    {"filename", fileName}
				},
				Makerbot.MAX_RESPONSE, metaParts);
			// A missing key or a cast failure below throws and is caught, so it costs one attempt
			// just as a null response does.
			if (response == null) {
				SimpleThreadPool.Log("Attempt "+retry+" failed to Add file, trying again");
				continue;
			}
			actionURLRaw = response["action"];
			fields = (Dictionary<string,object>) response["fields"];
			finalizeURLRaw = fields["success_action_redirect"];
		} catch (Exception e) {
			SimpleThreadPool.Log("Exception in File Add: "+e);
			continue;
		}
		SimpleThreadPool.Log("Added file "+fileName+", got finalizeURL "+finalizeURLRaw);
		httpC.Reset();
		if (IsCanceling()) {
			return null;
		}
		var multi=new MultipartBuilder();
		// the caller adds the file part itself
		// Copy the form fields into the form
		int count=metaParts.Count;
		for(int i=0;i<count;i++){
			// metaParts lists every JSON entry the parser saw. Only entries whose parent is the
			// "fields" object become form fields, in the order they were parsed.
			if(metaParts[i].parent==fields) {
				var metaPart=metaParts[i];
				multi.AddForm(metaPart.key,(string) metaPart.value);
			}
		}
		return new[] { multi, actionURLRaw, finalizeURLRaw }; // Success
	}
	SimpleThreadPool.Log("Adding file to Thing failed even after retries");
	if(httpC!=null)
		httpC.Reset();
	return null;
}

private void FinalizeFileUpload(string fileName,string finalizeURL) {
	SimpleThreadPool.Log("Connecting to finalize: "+fileName);
	// Element 1 is used as the host and element 2 as the path of the finalize request.
	string[] urlParts = NetUtils.ParseURL(finalizeURL);
	Https httpF = new Https();
	try {
		httpF.Request(urlParts[1], 443, Makerbot.TIMEOUT-4, "POST " +
	    		urlParts[2]+ "?access_token=" + NetUtils.Muddle(token,false) + " HTTP/1.1\r\n"+
	    		"User-Agent: "+SettingsPane.APPAGENT+"\r\n"+
	    		"Host: "+urlParts[1]+"\r\n"+
	    		"Content-Type: application/json\r\n" +
	    		"\r\n", null, 0, Makerbot.MAX_RESPONSE);
	} catch (Exception ex) {
		SimpleThreadPool.Log("Exception in finalize: "+ex);
		httpF.statusCode = -1;
	}
	if (httpF.statusCode == 200) {
		SimpleThreadPool.Log("Finalized "+fileName+", via "+urlParts[2]);
	} else {
		// The result is only logged; an upload whose finalization fails still counts as uploaded.
		SimpleThreadPool.Log("Finalization of "+fileName+", via "+urlParts[2]+" failed, but nobody cares");
	}
	httpF.Reset();
}
/// <summary>
/// Posts the multipart form to the host taken from URL, trying up to MAX_RETRIES times. Only a 303
/// response with a location header counts as success. A thrown exception sets the status to -1,
/// which leads to the next attempt.
/// </summary>
private bool UploadFile(Http httpConn, string URL, MultipartBuilder multi, string fileName, RetryPredicate retryFunc) {
	for (int retry = 0; retry < Makerbot.MAX_RETRIES; retry++) {
		if (IsCanceling()) {
			break;
		}
		SimpleThreadPool.Log("Uploading "+fileName+", attempt "+retry);
		try {
			// The callback gets the attempt number and can stop the retries by returning false.
			if(retryFunc!=null && !retryFunc(retry)) {
				break;
			}
			string[] parts = NetUtils.ParseURL(URL);
			string uri = parts[1];
			httpConn.SSLConnect(uri, 443, Makerbot.TIMEOUT-5);
			//  Send the headers
			httpConn.SendMessage("POST / HTTP/1.1\r\n" +
					     "User-Agent: "+SettingsPane.APPAGENT+"\r\n" +
					     "Host: " + uri + "\r\n"+
					     "Content-Type: multipart/form-data; boundary=" +
					     multi.Boundary + "\r\n"+
					     "Content-Length: " + multi.TotalBytes() +
					     "\r\n"+
					     "\r\n");
			multi.Write(httpConn);
			httpConn.Flush();
			httpConn.ReceiveHeaders();
		} catch (Exception e) {
			httpConn.exception = e;
			httpConn.statusCode = -1;
			SimpleThreadPool.Log("Exception during upload of "+fileName+": "+e);
		}
		if (httpConn.statusCode != 303 || !httpConn.headers.ContainsKey("location")) {
			SimpleThreadPool.Log("Error uploading "+fileName+", status: "+httpConn.Status("", "", ""));
			continue;
		}
		httpConn.Close();
		return true;
	}
	httpConn.Close();
	return false;
}
protected override string PlateFileName(int i) {
	// For example, a plate named "base" is uploaded as "base.thing".
	return plateNames[i]+".thing";
}
}
