/*
 * Runs the detail-selection overlay: an enter button and a draggable magnifying glass that picks a
 * bot part under its centre. Hit routes a touch to the button or, while the glass is active, to
 * the glass. Move drags the glass, and End either asks StateControl for pre-detail mode or, when
 * the glass is released, for detail mode with the part found by Update. EnterPreDetail,
 * ExitPreDetail, EnterDetail and ExitDetail switch the glass on and off as modes change.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class DetailGUI : UnityEngine.MonoBehaviour
{
	private float buttonSize = 0.125f;

	private float glassSize = 0.3125f;

	public ButtonPane enterButton;

	public GUITexture magnifyingGlass;

	private bool glassActive;

	private Finger enterButtonFinger;

	private Finger glassFinger;

	private Vector2 glassFingerOffset;

	private float glassRadius = 0.2f;

	private PartControl selectedPart;

	private PartControl lastSelectedPart;

	public virtual void Start()
	{
		// Placing the texture at the viewport origin makes pixelInset an absolute screen-pixel
		// rectangle, which the centring and clamping below rely on.
		Vector3 position = magnifyingGlass.transform.position;
		position.x = 0;
		position.y = 0;
		magnifyingGlass.transform.position = position;
		float width = glassSize * Util.screen.width;
		Rect glassInset = magnifyingGlass.pixelInset;
		glassInset.width = width;
		glassInset.height = glassInset.width;
		glassInset.x = (Util.screen.width / 2) - (glassInset.width / 2);
		glassInset.y = (Util.screen.height / 2) - (glassInset.height / 2);
		magnifyingGlass.pixelInset = glassInset;
		magnifyingGlass.enabled = false;
	}

	public virtual void Update()
	{
		if (glassActive)
		{
			Vector2 vector = new Vector2(magnifyingGlass.pixelInset.x + (magnifyingGlass.pixelInset.width / 2), magnifyingGlass.pixelInset.y + (magnifyingGlass.pixelInset.height / 2));
			// An exact hit at the glass centre wins, and otherwise a part within glassRadius of
			// that point is looked up.
			selectedPart = Util.GetPartControlAtScreenPoint(vector);
			if (selectedPart == null)
			{
				selectedPart = Util.GetPartControlAtScreenSphere(vector, glassRadius);
			}
			// Focus is reset every frame before refocusing, so only the current selection stays
			// highlighted.
			StateControl.activeBotControl.ResetFocus();
			if (selectedPart != null)
			{
				StateControl.activeBotControl.FocusPart(selectedPart, 1);
				// lastSelectedPart is not cleared when nothing is selected, so moving off a part
				// and back onto the same one plays no sound.
				if (selectedPart != lastSelectedPart)
				{
					StateControl.guiAudio.Play("magnifying_glass_object_select");
					lastSelectedPart = selectedPart;
				}
			}
			else
			{
				StateControl.activeBotControl.UnfocusAll(1);
			}
		}
	}

	public virtual void OnEnable()
	{
		enterButton.open = true;
	}

	public virtual void OnDisable()
	{
		enterButton.open = false;
	}

	public virtual bool Hit(Finger finger)
	{
		if (enterButton.Hit(finger.position))
		{
			enterButtonFinger = finger;
			return true;
		}
		if (glassActive && magnifyingGlass.HitTest(finger.position))
		{
			glassFinger = finger;
			// Storing the offset from the finger to the glass's corner lets the glass follow the
			// drag without jumping to the touch point.
			glassFingerOffset = new Vector2(magnifyingGlass.pixelInset.x - finger.position.x, magnifyingGlass.pixelInset.y - finger.position.y);
			return true;
		}
		return false;
	}

	public virtual void Move(Finger finger)
	{
		if (finger == glassFinger)
		{
			Vector2 vector = new Vector2(magnifyingGlass.pixelInset.width / 2, magnifyingGlass.pixelInset.height / 2);
			Rect glassInset = magnifyingGlass.pixelInset;
			// Clamping keeps the glass centre on screen: with a 1024-px-wide screen and a 320-px
			// glass, x stays between -160 and 864.
			float x = Mathf.Clamp(finger.position.x + glassFingerOffset.x, -vector.x, Util.screen.width - vector.x);
			glassInset.x = x;
			float y = Mathf.Clamp(finger.position.y + glassFingerOffset.y, -vector.y, Util.screen.height - vector.y);
			glassInset.y = y;
			magnifyingGlass.pixelInset = glassInset;
		}
	}

	public virtual bool End(Finger finger)
	{
		if (finger == enterButtonFinger && enterButton.Hit(finger.position))
		{
			if (StateControl.mode != Modes.PREDETAIL)
			{
				StateControl.EnterPreDetailMode();
			}
		}
		else if (finger == glassFinger)
		{
			glassFinger = null;
			if (selectedPart != null)
			{
				StateControl.EnterDetailMode(selectedPart);
			}
		}
		// Always claims the touch, whether or not it triggered anything.
		return true;
	}

	public virtual void EnterPreDetail()
	{
		glassActive = true;
		magnifyingGlass.enabled = true;
		enterButton.open = false;
		Rect glassInset = magnifyingGlass.pixelInset;
		// Each entry into pre-detail recentres the glass, discarding where it was last dragged.
		float x = Util.screen.width / 2 - glassInset.width / 2;
		glassInset.x = x;
		float y = Util.screen.height / 2 - glassInset.height / 2;
		glassInset.y = y;
		magnifyingGlass.pixelInset = glassInset;
		StateControl.guiAudio.Play("magnifying_glass_on");
	}

	public virtual void ExitPreDetail()
	{
		glassActive = false;
		magnifyingGlass.enabled = false;
		enterButton.open = true;
		StateControl.activeBotControl.ResetFocus();
		StateControl.guiAudio.Play("magnifying_glass_off");
	}

	public virtual void EnterDetail()
	{
		glassActive = false;
		magnifyingGlass.enabled = false;
	}

	public virtual void ExitDetail()
	{
		glassActive = true;
		magnifyingGlass.enabled = true;
	}
}
