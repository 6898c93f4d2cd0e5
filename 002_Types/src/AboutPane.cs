using System;
using UnityEngine;

/*
   This pane is meant most for the about panel, but could be extended to function for other panels.
*/

[Serializable]
public class AboutPane : SlidePane
{
	// For scrolling
	public GUIStyle textStyle;
	public float inertia = 0.5f;
	public string textString = "";
	public string iosTextString = "";
	public string androidTextString = "";
	public string windowsTextString = "";

	// For the privacy tab
	public string privacyText = "";
	public bool privacyChecked;
	public Texture checkedImage;
	public Texture uncheckedImage;
	public SettingsPane settings;

	private Vector2 scrollPosition;
	private GUITexture textBox;
	private GUITexture privacyTextBox;
	private GUITexture privacyCheckbox;
	private SlidePane privacyCheckSlide;

	private Finger fingerOne;
	private float velocity;



	/// <summary>
	/// Picks the help text for the running platform. On any other platform, textString keeps its
	/// serialized value.
	/// </summary>
	public override void Start() {
		if (Application.platform == RuntimePlatform.Android) {
			textString = androidTextString;
		}
		else if (Application.platform == RuntimePlatform.IPhonePlayer) {
			textString = iosTextString;
		}
		else if (Application.platform == RuntimePlatform.WindowsPlayer
			|| Application.platform == RuntimePlatform.MetroPlayerX86
			|| Application.platform == RuntimePlatform.MetroPlayerX64
			|| Application.platform == RuntimePlatform.MetroPlayerARM) {
			textString = windowsTextString;
		}

		// Touch registration is done explicitly below, so that this pane is placed after
		// GUIController in touchControl.
		registerForTouch = false;
		base.Start();

		StateControl.touchControl.AddAfter(typeof(GUIController), this);

		if (settings) {
			privacyChecked = settings.analyticsOn;
		}
		else {
			Debug.Log("No SettingsPane, can't load/save analytics settings");
		}

		// Find an element that is a text box.
		foreach (GUIElement guiObj in elemSize.Keys) {
			if (guiObj.GetComponent<GUITexture>() != null) {
				if (guiObj.name == "TextBox") {
					textBox = guiObj as GUITexture;
					textBox.gameObject.SetActive(false);	//Must be off for scroll context
				}
				if (guiObj.name == "PrivacyTextBox") {
					privacyTextBox = guiObj as GUITexture;
					privacyTextBox.gameObject.SetActive(false);	//Must be off for scroll context

				}
				if (guiObj.name == "PrivacyCheckbox") {
					privacyCheckbox = guiObj as GUITexture;
					privacyCheckSlide = (guiObj.gameObject.GetComponent(typeof(SlidePane)) as SlidePane);
				}
			}
		}
	} // Start

	public virtual void OnGUI() {
		if (textBox && enabled && open) {
			Rect r = textBox.pixelInset;
			// pixelInset counts y from the bottom and GUI counts from the top. For example, with a
			// screen height of 800, y 100 and height 200, the top edge is 800-100-200 = 500.
			r.y = Util.screen.height - r.y - r.height;
			textStyle.fixedWidth = r.width*0.95f;
			textStyle.fontSize = (int)(12*FontSizeFactor);
			// Text alpha follows elemAlpha, so the text fades along with the pane.
			textStyle.normal.textColor = new Color(0,0,0,elemAlpha.V());
			GUILayout.BeginArea(r);
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUIStyle.none, GUIStyle.none);
			GUILayout.Label(textString, textStyle);
			GUILayout.EndScrollView();
			GUILayout.EndArea();

			r = privacyTextBox.pixelInset;
			r.y = Util.screen.height - r.y - r.height;
			string labelText = privacyText.Replace("@@@APPNAME@@@", SettingsPane.APPNAME);
			GUI.Label(r, labelText, textStyle);

			// Dealing with the checkbox.
			privacyCheckbox.texture = privacyChecked ? checkedImage : uncheckedImage;
		}

		// Kept outside the check above, so the checkbox also follows the pane when it closes.
		if (privacyCheckSlide != null) {
			privacyCheckSlide.open = open;
		}
	} // OnGUI


	public override void Update() {
		base.Update();

		if (privacyCheckSlide != null) {
			privacyCheckSlide.Update();
		}

		// Coasts after release. Each frame velocity is multiplied by inertia, so at 0.5 a value of
		// 8 goes 4, 2, 1 and so on, and is zeroed once it drops below 0.01.
		if (fingerOne == null && velocity != 0) {
			scrollPosition += new Vector2(0, velocity*Time.deltaTime);
			velocity *= inertia;
			if (Mathf.Abs(velocity) < 0.01f) {
				velocity = 0;
			}
		}
	}


	public override bool Touch(Finger finger, int catchOrder) {
		// Only a touch offered first (catchOrder 0) to an open pane is handled.
		if (catchOrder > 0 || !enabled || !open) {
			return false;
		}

		// Any new touch stops coasting.
		velocity = 0;
		
		// If touch is outside the bounds of this panel, close this panel.
		if (!guiTexture.HitTest(finger.position)) {
			open = false;
		}
		// It is in the bounds of this panel, test the checkbox.
		else if (privacyCheckbox.HitTest(finger.position)) {
			privacyChecked = !privacyChecked;
			if (!privacyChecked) {
				// The switch-off event is logged before logging is disabled, so it is still
				// recorded.
				Mixpanel.LogAnalyticsCollectionSwitched(MixpanelDataCollectionSwitch.DATA_COLLECTION_OFF);

				// Disable all future logging immediately
				Mixpanel.LoggingEnabled = false;
				if (settings) {
					settings.showLicenseOnUpdate = false;
					settings.SaveSettings();
				}
			}
			else {
				// Logging is enabled before the switch-on event, so that event is recorded too.
				Mixpanel.LoggingEnabled = true;
				Mixpanel.LogAnalyticsCollectionSwitched(MixpanelDataCollectionSwitch.DATA_COLLECTION_ON);
			}

			if (settings) {
				settings.analyticsOn = privacyChecked;
				settings.SaveSettings();
			}
		}
		// Do the scrolling, if no other finger.
		else if (fingerOne == null) {
			fingerOne = finger;
		}

		return true;
	}


	public override bool Move(Finger finger, int catchOrder) {
		// Only do things with the first finger detected, ignore others.
		if (fingerOne != null) {
			float fingerMove = finger.deltaPosition.y;
			scrollPosition += new Vector2(0, fingerMove);
			// Blends 25% of the new sample (scaled by 40) with 75% of the old velocity. A 2px move
			// from 0 gives 20.
			velocity = fingerMove*40f*0.25f + velocity*0.75f;
		}

		return true;
	}

	public override bool Stationary(Finger finger, int catchOrder) {
		return true;
	}

	public override bool End(Finger finger, int catchOrder) {
		// Only the tracked finger's end releases scrolling.
		if (fingerOne != null && finger.fingerId == fingerOne.fingerId) {
			fingerOne = null;
		}
		return true;
	}

	// Cancel means end.
	public override bool Cancel(Finger finger, int catchOrder) {
		// A cancelled touch releases scrolling the same way an ended one does.
		return End(finger, catchOrder);
	}

	public AboutPane() {
	}

	protected internal AboutPane(System.UIntPtr dummy) : base(dummy) {
	}
}
