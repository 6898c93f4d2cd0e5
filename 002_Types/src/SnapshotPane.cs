/*
 * Captures the editor camera's view as a PNG in a "Snapshots" folder under the app's persistent
 * data path, shows it in a pane, and lets the user share it or save it to the pictures library
 * through the Windows plugin. Open is a coroutine that takes a 1024x768 capture, writes it to disk
 * and records its file name. Hit then sends taps on the share or save button to the plugin on the
 * UI thread, using that recorded name. Each button has a busy flag and a cached idle texture.
 * ResetImages, the return of app focus and the plugin callbacks use these to put each button back
 * to its normal look.
 */
using System;
using Boo.Lang.Runtime;
using Prime31;
using UnityEngine;
using UnityEngine.Windows;
using WindowsStorePlugin;
using Object = UnityEngine.Object;
using Path = System.IO.Path;

[Serializable]
public class SnapshotPane : SlidePane
{
	public SnapshotPane()
	{
		this.uploadThread = new SimplePool(1);
		this.TWITTER_HASHTAG = "madewithtinkerplay";
		this.TWITTER_HANDLE = "ExampleHandle";
	}

	protected internal SnapshotPane(System.UIntPtr dummy) : base(dummy)
	{
	}

	public override void Start()
	{
		// shareButton is swapped for shareWindowsButton before the textures are cached, so
		// shareTex holds the Windows button's idle texture. The share button is visible only to
		// users over thirteen.
		shareButton = shareWindowsButton;
		this.fbTex = (Texture2D) fbButton.texture;
		this.mailTex = (Texture2D) mailButton.texture;
		this.twitterTex = (Texture2D) twitterButton.texture;
		this.saveTex = (Texture2D) saveButton.texture;
		this.shareTex = (Texture2D) shareButton.texture;
		((Component) twitterButton).gameObject.SetActive(false);
		((Component) fbButton).gameObject.SetActive(false);
		((Component) mailButton).gameObject.SetActive(false);
		((Component) shareButton).gameObject.SetActive(SettingsPane.UserIsOverThirteen());
        // Base start-up runs after the buttons have been set up and hidden.
        base.Start();
	}

	public virtual void ResetImages()
	{
		// Each flag is cleared only when it is set, so calling this again does nothing more.
		// Finishing a save also ends the global transition and unloads unused assets.
		if (this.sharing)
		{
			this.sharing = false;
			shareButton.texture = this.shareTex;
		}
		if (this.emailing)
		{
			this.emailing = false;
			mailButton.texture = this.mailTex;
		}
		if (this.saving)
		{
			this.saving = false;
			saveButton.texture = this.saveTex;
			StateControl.transition = false;
			Resources.UnloadUnusedAssets();
			Debug.Log("Done saving");
		}
	}

	/// <summary>
	/// Unity calls this when the app gains or loses focus. Regaining focus after the Windows share
	/// UI restores the buttons.
	/// </summary>
	public virtual void OnApplicationFocus(bool focusStatus)
	{
		if (focusStatus)
		{
			ResetImages();
		}
	}

	public override void Update()
	{
		base.Update();
		((Component) shareButton).gameObject.SetActive(SettingsPane.UserIsOverThirteen());
		// Example with Screen.width 1000 and buttons 200 wide: when the share button is hidden,
		// save is centred at x 400. Otherwise share goes to 500-100-50 = 350 and save to
		// 500-100+50 = 450, each moved by 5% of the screen width.
		if (!SettingsPane.UserIsOverThirteen())
		{
			var targetX = Screen.width * 0.5f -
			              saveButton.pixelInset.width * 0.5f;
			var rect = saveButton.pixelInset;
			rect.x = targetX;
			saveButton.pixelInset = rect;
		}
		else
		{
			var shareTargetX = Screen.width * 0.5f -
			              shareButton.pixelInset.width * 0.5f -
			              Screen.width * 0.05f;
			var shareRect = shareButton.pixelInset;
			shareRect.x = shareTargetX;
			shareButton.pixelInset = shareRect;

	
			var saveTargetX = Screen.width * 0.5f -
			              saveButton.pixelInset.width * 0.5f +
			              Screen.width * 0.05f;
			var saveRect = saveButton.pixelInset;
			saveRect.x = saveTargetX;
			saveButton.pixelInset = saveRect;
		}
		if (this.latestCodeUploaded != null)
		{
			this.latestCodeUploaded = this.latestError = null;
		}
		// The transition ends once the open pane's curve has reached 1 at the current time.
		// tookShot is cleared whenever this test fails, including while the pane is still moving.
		if (this.open && !RuntimeServices.EqualityOperator((object) this.paneRect, (object) null) && !(((Curve) this.paneRect).Position(Time.time) < 1f))
		{
			StateControl.transition = false;
		}
		else
		{
			this.tookShot = false;
		}
		// Hit sets saveImg, and clearing it here starts exactly one TakeSnapShot per save tap.
		if (this.saveImg)
		{
			StartCoroutine(TakeSnapShot());
			this.saveImg = false;
		}
	}

	public virtual void ShowAlertOnImageSaved(bool result)
	{
	}

	public virtual System.Collections.IEnumerator TakeSnapShot()
	{
		// Waiting for the end of the frame makes the capture happen after the current frame has
		// rendered.
		yield return new WaitForEndOfFrame();
		Material skyboxMaterial = null;
		// The skybox material is passed only while the skybox camera object is active; otherwise
		// it stays null.
		if (this.skyboxCamera.activeSelf)
		{
			skyboxMaterial = (skyboxCamera.GetComponent("Skybox") as Skybox).material;
		}
		var photo =
			(Texture2D)
			SnapshotCamera.TakeSnapshot(((Component) StateControl.editorCamera).transform.position,
				((Component) StateControl.editorCamera).transform.rotation, 1f, Screen.width, Screen.height,
				1 << LayerMask.NameToLayer("Grid") | 1 << LayerMask.NameToLayer("Default") |
				1 << LayerMask.NameToLayer("Extends"), skyboxMaterial);
		// This screen-sized capture gets its own name but does not change postFileName, so share
		// and save still use the file written by Open.
		var photoCode = CodeGenerator.GetCode(6);
		var folder = Path.Combine(Application.persistentDataPath, "Snapshots");
		var path = Path.Combine(folder, photoCode + ".png");
		var bytes = photo.EncodeToPNG();
		if (!Directory.Exists(folder))
		{
			Directory.CreateDirectory(folder);
		}
		File.WriteAllBytes(path, bytes);
		// The texture is destroyed once its PNG bytes have been written.
		Object.Destroy(photo);
	}

	public virtual void Upload(string filename, string code, string contentType, byte[] data)
	{
	}

	public virtual System.Collections.IEnumerator Open()
	{
		this.opening = true;
		StateControl.Flash();
		StateControl.guiAudio.Play("camera");
		// After the flash and camera sound, the coroutine waits 0.35 s and then for the end of the
		// frame before capturing.
		yield return (YieldInstruction) new WaitForSeconds(0.35f);
		yield return (YieldInstruction) new WaitForEndOfFrame();
		Material skyboxMaterial = null;
		if (this.skyboxCamera.activeSelf)
		{
			skyboxMaterial = (skyboxCamera.GetComponent("Skybox") as Skybox).material;
		}
		Texture x =SnapshotCamera.TakeSnapshot(((Component) StateControl.editorCamera).transform.position,
			((Component) StateControl.editorCamera).transform.rotation, 1f, 1024, 768,
			1 << LayerMask.NameToLayer("Grid") | 1 << LayerMask.NameToLayer("Default") |
			1 << LayerMask.NameToLayer("Extends"), skyboxMaterial);
		
		var photoCode = CodeGenerator.GetCode(6);
		var folder = Path.Combine(Application.persistentDataPath, "Snapshots");
		var path = Path.Combine(folder, photoCode + ".png");
		// The full path and the bare name are kept; CallWinUI and CallWinSave build "Snapshots\\"
		// plus the bare name.
		this.postFile = path;
		this.postFileName = photoCode + ".png";
		var bytes = ((Texture2D) x).EncodeToPNG();
		if (!Directory.Exists(folder))
		{
			Directory.CreateDirectory(folder);
		}
		File.WriteAllBytes(path, bytes);
		
		// This texture is shown in the pane, so unlike the one in TakeSnapShot it is not
		// destroyed.
		snapshot.texture = x;
		tookShot = true;
		open = true;
		opening = false;
	}

	public virtual void Close()
	{
		open = false;
		// Closing also ends every touch that TouchControl is tracking.
		TouchControl.instance.EndAll();
	}

	/// <summary>
	/// Logs the error when there is one, and otherwise logs the result object.
	/// </summary>
	public virtual void completionHandler(string error, object result)
	{
		if (error != null)
		{
			Debug.LogError(error);
		}
		else
		{
			Prime31.Utils.logObject(result);
		}
	}

	/// <summary>
	/// Only the share button (for users over thirteen) and the save button act on a tap. Each one
	/// switches to its alt texture, queues a plugin call on the UI thread, and schedules
	/// ResetImages 0.01 s later. The method always returns false.
	/// </summary>
	public virtual bool Hit(Vector2 position)
	{
		if (((GUIElement)this.shareButton).HitTest((Vector3) (Vector2) position) && SettingsPane.UserIsOverThirteen())
		{
			sharing = true;
			shareButton.texture = this.shareAltTex;
			UnityEngine.WSA.Application.InvokeOnUIThread(CallWinUI, false);
			Invoke("ResetImages", 0.01f);
		}
		if (((GUIElement)this.mailButton).HitTest((Vector3) (Vector2) position))
		{
		}
		if (((GUIElement)this.saveButton).HitTest((Vector3) (Vector2) position))
		{
			// Setting saveImg makes Update start TakeSnapShot on the next frame, while the
			// scheduled ResetImages clears saving and the transition.
			StateControl.transition = true;
			this.saving = true;
			this.saveImg = true;
			saveButton.texture = this.saveAltTex;
			Debug.Log("Snapshots\\" + this.postFileName);
			UnityEngine.WSA.Application.InvokeOnUIThread(CallWinSave, false);
			Invoke("ResetImages", 0.01f);
		}
		return false;
	}

	public virtual void CallWinUI()
	{
		WindowsPlugin.Instance.ShowShareUI("Snapshots\\" + this.postFileName);
	}

	public virtual void CallWinSave()
	{
		WindowsPlugin.Instance.CopyToPicturesLibrary("Snapshots\\" + this.postFileName);
		// The confirmation dialog is shown straight after the copy call is made.
		WindowsPlugin.Instance.OKDialog("Saved", "Image saved to photo library.");
	}

	/// <summary>
	/// The plugin result callbacks clear their busy flag and restore the button's idle texture.
	/// </summary>
	public virtual void FacebookFinished(bool result)
	{
		this.facebooking = false;
		fbButton.texture = this.fbTex;
	}

	public virtual void MailFinished(string result)
	{
		this.emailing = false;
		mailButton.texture = this.mailTex;
	}

	public virtual void TwitterPostResult(bool result)
	{
		if (result)
		{
			Debug.Log("Post success");
		}
		else
		{
			Debug.Log("Post failed");
		}
		this.tweeting = false;
		twitterButton.texture = this.twitterTex;
	}

	public virtual void SaveImageSucceededEvent()
	{
	}
	public virtual void SaveImageFailedEventIPhone(string reason)
	{
	}

	/// <summary>
	/// Alert dismissal runs the same save cleanup as ResetImages.
	/// </summary>
	public virtual void AlertCLicked(string button)
	{
		if (this.saving)
		{
			this.saving = false;
			saveButton.texture = this.saveTex;
			StateControl.transition = false;
			Resources.UnloadUnusedAssets();
			Debug.Log("Done saving");
		}
	}

	/// <summary>
	/// Cancelling a prompt and dismissing one restore the mail and Facebook buttons in the same
	/// way.
	/// </summary>
	public virtual void PromptCancelled()
	{
		if (this.emailing)
		{
			this.emailing = false;
			mailButton.texture = this.mailTex;
		}
		if (this.facebooking)
		{
			this.facebooking = false;
			fbButton.texture = this.fbTex;
		}
	}

	public virtual void Dismiss()
	{
		if (this.emailing)
		{
			this.emailing = false;
			mailButton.texture = this.mailTex;
		}
		if (this.facebooking)
		{
			this.facebooking = false;
			fbButton.texture = this.fbTex;
		}
	}

	public virtual void Main()
	{
	}

	/// <summary>
	/// Displays the texture captured by Open.
	/// </summary>
	public GUITexture snapshot;

	public GUITexture fbButton;

	public Texture2D fbAltTex;

	public GUITexture twitterButton;

	public Texture2D twitterAltTex;

	public GUITexture mailButton;

	public Texture2D mailAltTex;

	public GUITexture saveButton;

	public Texture2D saveAltTex;

	public bool tookShot;

	public GUITexture shareButton;
	
	public GUITexture shareWindowsButton;

	public Texture2D shareAltTex;

	public GUITexture saveImage;

	public Animation saveAnim;

	/// <summary>
	/// Its active state decides whether the skybox material is used in captures.
	/// </summary>
	public GameObject skyboxCamera;

	/// <summary>
	/// True from the start of Open until the capture has been written.
	/// </summary>
	public bool opening;

	private string latestCodeUploaded;

	private string latestError;

	private SimplePool uploadThread;

	private string postFile;

	private string postFileName;

	/// <summary>
	/// Cached idle textures, set in Start, that restore the buttons after their alt textures.
	/// </summary>
	private Texture2D fbTex;

	private Texture2D mailTex;

	private Texture2D twitterTex;

	private Texture2D saveTex;

	private Texture2D shareTex;

	private bool facebooking;

	private bool emailing;

	private bool tweeting;

	/// <summary>
	/// Set by a save tap and cleared by ResetImages or AlertCLicked.
	/// </summary>
	private bool saving;

	/// <summary>
	/// A one-shot request that Update consumes to run TakeSnapShot.
	/// </summary>
	private bool saveImg;

	private bool sharing;

	private string TWITTER_HASHTAG;

	private string TWITTER_HANDLE;

}
