/*
 * Drives a sliding pane that, once fully open, captures an image of the current build, saves it
 * and the structure data locally under a generated code, and shows the code and image. Update
 * watches the inherited open flag and pane curve. Each opening clears the texts, and the capture
 * runs once per opening, guarded by tookShot, which resets whenever the pane is not fully open.
 * Serialization writes the inherited SlidePane fields first, then this pane's own references and
 * flag.
 */
using System;
using UnityEngine.Serialization;
using UnityEngine;
using System.Text;
using System.IO;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityScript;

[Serializable]
public class GameSnapshotPane : SlidePane, IUnitySerializable
{
	public GUITexture snapshot;
	
	public GUIText codeText;
	
	public GUIText statusText;
	
	public bool tookShot;
	
	/// <summary>
	/// Result read by Update: non-null means a result is waiting, and empty means failure, with
	/// latestError giving the message.
	/// </summary>
	private string latestCodeUploaded;
	
	private string latestError;
	
	private SimplePool uploadThread = new SimplePool(1);
	
	/// <summary>
	/// Value of open on the previous frame, used to detect the closed-to-open change.
	/// </summary>
	private bool GPlastOpen;
	
	public override void Start()
	{
		base.Start();
	}
	
	public override void Update()
	{
		base.Update();
		// True only on the frame open turns on, so each reopening clears the previous code and
		// status.
		if(GPlastOpen != open && open)
		{
			statusText.text = string.Empty;
			codeText.text = string.Empty;
		}
		GPlastOpen = open;
		// Both fields are set back to null after use, so one result updates the status text only
		// once.
		if(latestCodeUploaded != null)
		{
			if(latestCodeUploaded != string.Empty)
			{
				statusText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Copy your code and enter to win a 3D printed Modio.\n","Access your creation at\n"),"http://showcase.example/"),latestCodeUploaded),".png");
			}
			else if(latestError != null)
			{
				statusText.text = latestError;
			}
			latestCodeUploaded = (string) null;
			latestError = (string) null;
		}
		// The capture waits until the pane's curve reaches 1 at the current time, not just until
		// open is set.
		if(open
			&& paneRect != null
			&& ((Curve) paneRect).Position(Time.time) >= 1)
		{
			if(tookShot == false)
			{
				// Renders from the editor camera's position and rotation at 512x384 with only the
				// Grid and Default layers; & 31 keeps each shift within 0..31, and with Default at
				// layer 0 and, say, Grid at 8, the mask is 1 | 256 = 257.
				Texture2D snapshotTex = SnapshotCamera.TakeSnapshot(((Component) StateControl.editorCamera).transform.position,((Component) StateControl.editorCamera).transform.rotation,0.8f,512,384,(1 << (LayerMask.NameToLayer("Grid") & 31)) | (1 << (LayerMask.NameToLayer("Default") & 31)), null);
				string code = CodeGenerator.GetCode(6);
				codeText.text = code;
				// Files go to persistentDataPath/Snapshots/<code>.png and
				// persistentDataPath/Structures/<code>.txt, so the image and its structure share
				// one code.
				string folder = Path.Combine(Application.persistentDataPath, "Snapshots");
				string filePath = Path.Combine(folder,RuntimeServices.op_Addition(code,".png"));
				byte[] bytes = snapshotTex.EncodeToPNG();
				// Writing fails when the folder does not exist yet; the catch creates it and
				// retries once, and a second failure propagates out of Update.
				try
				{
					UnityEngine.Windows.File.WriteAllBytes(filePath, bytes);
				}
				catch(Exception ex)
				{
					UnityEngine.Windows.Directory.CreateDirectory(folder);
					UnityEngine.Windows.File.WriteAllBytes(filePath, bytes);
				}

				string folderS = Path.Combine(Application.persistentDataPath, "Structures");
				string filePathS = Path.Combine(folderS,RuntimeServices.op_Addition(code,".txt"));
				// Structure data for the active bot's model, turned into JSON text; this same
				// string is saved to disk and passed to Upload.
				string data = MiniJSON.Json.Serialize(StructureLoader.GetStructureData(StateControl.activeBotControl.modelID));
				TextWriter outStream = null;
				try
				{
					outStream = LegacySystem.IO.File.CreateText(filePathS);
				}
				catch(Exception ex)
				{
					LegacySystem.IO.Directory.CreateDirectory(folderS);
					outStream = LegacySystem.IO.File.CreateText(filePathS);
				}
				// Dispose flushes and closes the writer; without it the text may never reach the
				// file.
				outStream.Write(data);
				outStream.Dispose();
				snapshot.texture = snapshotTex;
				// Set before the next frame so later frames with the pane still open skip the
				// capture.
				tookShot = true;
				statusText.text = "     Uploading your image, please wait ...";
				// Clears any older result so Update leaves the upload message in place until a new
				// result arrives.
				latestCodeUploaded = (string) null;

				// The structure text goes under a struct/ prefix with a null code, and only the
				// image upload carries the code.
				Upload(RuntimeServices.op_Addition(RuntimeServices.op_Addition("struct/", code), ".txt"), (string) null, "text/plain", Encoding.UTF8.GetBytes(data));
				Upload(RuntimeServices.op_Addition(code, ".png"), code, "image/png", bytes);
			}
		}
		else
		{
			// Resetting here lets the next full opening take a fresh snapshot.
			tookShot = false;
		}
	}
	
	public virtual void Upload(string filename, string code, string contentType, byte[] data)
	{
		Debug.Log("GameSnapshot Upload Disabled");
	}
	
	public override void Main()
	{
		return;
	}
	
	
	/// <summary>
	/// Writes the inherited SlidePane fields first in a fixed order, with enums as Int32 and each
	/// bool followed by Align; Unity_Deserialize must read in exactly this order.
	/// </summary>
	public override void Unity_Serialize(int depth)
	{
		SerializedStateWriter.Instance.WriteSingle(expandTime);
		SerializedStateWriter.Instance.WriteSingle(anchorTime);
		SerializedStateWriter.Instance.WriteSingle(paneFadeTime);
		SerializedStateWriter.Instance.WriteSingle(elemFadeTime);
		SerializedStateWriter.Instance.WriteInt32(vertAnchor);
		SerializedStateWriter.Instance.WriteInt32(horizAnchor);
		SerializedStateWriter.Instance.WriteInt32(vertExpand);
		SerializedStateWriter.Instance.WriteInt32(horizExpand);
		SerializedStateWriter.Instance.WriteBoolean(open);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteBoolean(elemsVisible);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteInt32(virtualHeight);
		SerializedStateWriter.Instance.WriteInt32(virtualWidth);
		SerializedStateWriter.Instance.WriteInt32(verticalMargin);
		SerializedStateWriter.Instance.WriteInt32(horizontalMargin);
		SerializedStateWriter.Instance.WriteBoolean(useOverlay);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteInt32(minPhysHeight);
		SerializedStateWriter.Instance.WriteInt32(minPhysWidth);
		SerializedStateWriter.Instance.WriteSingle(maxHeight);
		SerializedStateWriter.Instance.WriteSingle(maxWidth);
		SerializedStateWriter.Instance.WriteInt32((int) scaleOrigin);
		SerializedStateWriter.Instance.WriteInt32((int) paneAspect);
		SerializedStateWriter.Instance.WriteInt32((int) childAspect);
		if(depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(snapshot);
		}
		if(depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(codeText);
		}
		if(depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(statusText);
		}
		SerializedStateWriter.Instance.WriteBoolean(tookShot);
		SerializedStateWriter.Instance.Align();
	}
	
	public override void Unity_Deserialize(int depth)
	{
		expandTime = SerializedStateReader.Instance.ReadSingle();
		anchorTime = SerializedStateReader.Instance.ReadSingle();
		paneFadeTime = SerializedStateReader.Instance.ReadSingle();
		elemFadeTime = SerializedStateReader.Instance.ReadSingle();
		vertAnchor = SerializedStateReader.Instance.ReadInt32();
		horizAnchor = SerializedStateReader.Instance.ReadInt32();
		vertExpand = SerializedStateReader.Instance.ReadInt32();
		horizExpand = SerializedStateReader.Instance.ReadInt32();
		open = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		elemsVisible = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		virtualHeight = SerializedStateReader.Instance.ReadInt32();
		virtualWidth = SerializedStateReader.Instance.ReadInt32();
		verticalMargin = SerializedStateReader.Instance.ReadInt32();
		horizontalMargin = SerializedStateReader.Instance.ReadInt32();
		useOverlay = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		minPhysHeight = SerializedStateReader.Instance.ReadInt32();
		minPhysWidth = SerializedStateReader.Instance.ReadInt32();
		maxHeight = SerializedStateReader.Instance.ReadSingle();
		maxWidth = SerializedStateReader.Instance.ReadSingle();
		scaleOrigin = (SlidePane.ScaleOrigin) SerializedStateReader.Instance.ReadInt32();
		paneAspect = (SlidePane.AspectRatio)SerializedStateReader.Instance.ReadInt32();
		childAspect = (SlidePane.AspectRatio)SerializedStateReader.Instance.ReadInt32();
		if(depth <= 7)
		{
			snapshot = SerializedStateReader.Instance.ReadUnityEngineObject() as GUITexture;
		}
		if(depth <= 7)
		{
			codeText = SerializedStateReader.Instance.ReadUnityEngineObject() as GUIText;
		}
		if(depth <= 7)
		{
			statusText = SerializedStateReader.Instance.ReadUnityEngineObject() as GUIText;
		}
		tookShot = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
	}
	
	/// <summary>
	/// Only the three component references need remapping; the object casts skip Unity's null
	/// override, so only truly null fields are left alone.
	/// </summary>
	public override void Unity_RemapPPtrs(int depth)
	{
		if((object) snapshot != null)
		{
			snapshot = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(snapshot) as GUITexture;
		}
		if((object) codeText != null)
		{
			codeText = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(codeText) as GUIText;
		}
		if((object) statusText != null)
		{
			statusText = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(statusText) as GUIText;
		}
	}
}
