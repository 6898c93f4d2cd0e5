/*
 * Drives the construction-mode overlay: a square exit button pinned to the top-left corner and a
 * square reference image pinned to the top-right that slides in and out. Start sizes both from the
 * screen width. EnterConstruction and ExitConstruction toggle visibility and request the slide.
 * Update advances the slide each frame from the referenceOpen flag and a shared timer.
 */
using System;
using UnityEngine;

[Serializable]
public class ConstructionGUI : UnityEngine.MonoBehaviour
{
	private float bgSize = 0.21484f;

	private float refSize = 0.18f;

	private float cornerSize = 0.078125f;

	private float paddingTop = 0.024414f;

	private float paddingLeft = 0.161133f;

	private float fontSize = 0.03125f;

	private Finger buttonFinger;

	public GUITexture exitButton;

	public GUITexture reference;

	public Texture2D referenceImage;

	private bool guiActive;

	public bool referenceOpen;

	private bool referenceOpenStart;

	private float referenceTimer;

	private Vector3 referencePosOut;

	private Vector3 referencePosIn;

	private float closeTime = 0.4f;

	private float openTime = 0.48f;

	public virtual void Start()
	{
		float height = this.cornerSize * Util.screen.width;
		Rect exitInset = exitButton.pixelInset;
		exitInset.width = height;
		exitInset.height = exitInset.width;
		exitInset.x = 0;
		exitInset.y = Util.screen.height - exitInset.height;
		exitButton.pixelInset = exitInset;
		reference.texture = referenceImage;
		float width = refSize * Util.screen.width;
		Rect referenceInset = reference.pixelInset;
		referenceInset.width = width;
		referenceInset.height = referenceInset.width;
		referenceInset.x = Util.screen.width - referenceInset.width;
		referenceInset.y = Util.screen.height - referenceInset.height;
		reference.pixelInset = referenceInset;
		// referencePosOut is the on-screen resting spot, while referencePosIn is offset by a full
		// panel size, which places the panel just beyond the top-right corner.
		referencePosOut = new Vector3(reference.pixelInset.x, reference.pixelInset.y, 0);
		referencePosIn = referencePosOut + new Vector3(reference.pixelInset.width, reference.pixelInset.height, 0);
		// Keeps the exit button hidden until EnterConstruction runs.
		if (!guiActive)
		{
			exitButton.enabled = false;
		}
	}

	public virtual void Update()
	{
		// When opening, the panel moves from referencePosIn to referencePosOut over openTime
		// seconds, and closing reverses the path over closeTime.
		Vector3 vector = ((!referenceOpen) ? referencePosOut : referencePosIn);
		Vector3 vector2 = ((!referenceOpen) ? referencePosIn : referencePosOut);
		float num = ((!referenceOpen) ? closeTime : openTime);
		if (referenceTimer < num)
		{
			referenceTimer += Time.deltaTime;
			// Clamping the timer to the duration keeps the Lerp fraction at exactly 1 once the
			// slide finishes.
			referenceTimer = ((!(referenceTimer <= num)) ? num : referenceTimer);
		}
		Vector3 vector3 = Vector3.Lerp(vector, vector2, referenceTimer / num);
		Rect referenceInset = reference.pixelInset;
		referenceInset.x = vector3.x;
		referenceInset.y = vector3.y;
		reference.pixelInset = referenceInset;
	}

	public virtual void EnterConstruction()
	{
		exitButton.enabled = true;
		reference.enabled = true;
		OpenReference();
		guiActive = true;
	}

	public virtual void ExitConstruction()
	{
		exitButton.enabled = false;
		reference.enabled = false;
		CloseReference();
		guiActive = false;
	}

	public virtual void OpenReference()
	{
		// Only a state change resets the timer, so repeated calls do not restart a slide already
		// in progress.
		if (!referenceOpen)
		{
			referenceOpen = true;
			referenceOpenStart = false;
			referenceTimer = 0;
		}
	}

	public virtual void CloseReference()
	{
		if (referenceOpen)
		{
			referenceOpen = false;
			referenceTimer = 0;
		}
	}

	public virtual bool Hit(Finger finger)
	{
		return false;
	}

	public virtual bool End(Finger finger)
	{
		if (finger == buttonFinger && exitButton.HitTest(finger.position))
		{
			return true;
		}
		return false;
	}

	public virtual void SetReference(Texture2D image)
	{
		reference.texture = image;
	}
}
