/*
 * Coroutine that uploads the serialized state and then each structure file to serverURL as form
 * posts, each under the field "upload". Each request is awaited before the next one starts. A
 * failed upload is only logged and never stops the remaining uploads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using UnityEngine.UI;

[Serializable]
public class SaveBackup : MonoBehaviour
{

	public SaveBackup()
	{
	}

	protected internal SaveBackup(System.UIntPtr dummy) : base(dummy)
	{
	}

	public static IEnumerator UploadToServer(string serverURL)
	{
		string stateData = FileControl.GetSerializedStateData();
		Debug.Log("Uploading state data");
		WWWForm form = new WWWForm();
		form.AddBinaryData("upload", Encoding.UTF8.GetBytes(stateData), "localstate", "application/octet-stream");
		WWW request = new WWW(serverURL, form);
		// This waits for the request only when the enumerator is driven by Unity's coroutine
		// scheduler, for example through StartCoroutine.
		yield return request;
		if (!string.IsNullOrEmpty(request.error)) {
			Debug.Log("Failed to upload: " + request.error);
		} else {
			MonoBehaviour.print("Upload complete");
		}
		string[] structureData = FileControl.GetSerializedStructureData();
		string[] fileNames = FileControl.GetFileNames();
		for (int index = 0; index < structureData.Length; index++) {
			Debug.Log("Uploading structureData data " + index);
			form = new WWWForm();
			// fileNames is indexed in step with structureData, so the two arrays must have the
			// same order and at least as many names as entries.
			form.AddBinaryData("upload", Encoding.UTF8.GetBytes(structureData[index]), fileNames[index], "application/octet-stream");
			request = new WWW(serverURL, form);
			yield return request;
			if (!string.IsNullOrEmpty(request.error)) {
				Debug.Log("Failed to upload: " + request.error);
			} else {
				MonoBehaviour.print("Upload complete");
			}
		}
	}

	public virtual void Main()
	{
	}
}
