/*
 * Runs a home screen with two horizontal rows of cubes, one for creations and one for blueprints,
 * and moves the camera between that screen and the editor. Touch, Move and End track one finger at
 * a time: they scroll a row horizontally with rubber-band edges and inertia, or drag both rows
 * vertically to switch the active row. Each frame, Update eases the rows toward the camera and
 * runs at most one of three curves: centering, aligning or zooming. When a curve finishes it sets
 * a flag, and the next frame acts on it. Entering goes Center, then EnterCube, then enterEditor;
 * leaving goes ExitEditor, then finishAlign, then ExitCube, then exitEditor.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class SelectorController : Controller
{
	/// <summary>
	/// The two rows. Start sets activeSelector to this row, and after that activeSelector is only
	/// ever assigned one of these two rows.
	/// </summary>
	public Selector creationSelector;

	public Selector blueprintSelector;

	public SelectorGridAnim selectorAnim;

	public Selector activeSelector;

	/// <summary>
	/// Holds activeSelector as it was at the end of the previous Update, so the blueprint buttons
	/// are switched only on the frame the active row changes.
	/// </summary>
	public Selector lastActiveSelector;

	/// <summary>
	/// Row that the current horizontal drag and its inertia move, picked at touch-down; it can
	/// differ from activeSelector near the screen edges.
	/// </summary>
	private Selector fingerSelector;

	/// <summary>
	/// The single finger being tracked, or null when nothing is tracked; Update only eases and
	/// springs the rows back while this is null.
	/// </summary>
	private Finger activeFinger;

	private bool aligning;

	/// <summary>
	/// Rotation and position curves that bring the active bot's camera back to identity and
	/// StateControl.origin after editing; both run for alignTime.
	/// </summary>
	private Curve alignCurveRot;

	private Curve alignCurvePos;

	public float alignTime;

	private bool centering;

	private bool enterAfterCenter;

	/// <summary>
	/// Non-null while a centering animation runs; Touch swallows input during it and its end starts
	/// the zoom into centerIndex.
	/// </summary>
	private Curve centerCurve;

	private int centerIndex;

	public float centerTime;

	public bool zooming;

	/// <summary>
	/// Stays true from EnterCube until ExitCube, so the idle easing and depth fading in Update are
	/// suspended for the whole editing session, not just the zoom.
	/// </summary>
	private bool zoomingIn;

	private Curve zoomCurve;

	public float zoomTime;

	/// <summary>
	/// When set, Update eases the active row so cube lerpIndex sits at x = 0; the next touch clears
	/// it.
	/// </summary>
	private bool centerOnIndex;

	private int lerpIndex;

	/// <summary>
	/// During a drag this acts as an axis lock: it is zero until the first nonzero delta, and then
	/// only x or y is set to ±1.
	/// </summary>
	private Vector3 velocity;

	/// <summary>
	/// Smoothed horizontal drag per move, applied with inertia decay in Update after the finger
	/// lifts.
	/// </summary>
	private float xVelocity;

	/// <summary>
	/// Per-frame decay of xVelocity: 1.0 becomes 0.88, then 0.77, and falls below the 0.01 cutoff
	/// after 37 frames.
	/// </summary>
	private float inertia;

	private float drag;

	private DeltaSample velocitySample;

	/// <summary>
	/// One-frame flags set when a curve ends and consumed near the top of the next Update, so each
	/// transition step runs one frame after the curve that triggered it.
	/// </summary>
	private bool enterEditor;

	private bool exitEditor;

	private bool finishAlign;

	public ButtonPane newButton;

	public ButtonPane deleteButton;

	public Texture2D creationDeleteTexture;

	public ButtonPane copyButton;

	public Texture2D creationCopyTexture;

	public Texture2D blueprintNewTexture;

	/// <summary>
	/// Delete and copy modes exclude each other: the button for one is ignored while the other is
	/// on.
	/// </summary>
	private bool deleting;

	private bool copying;

	/// <summary>
	/// Set when a tap switches rows or starts a blueprint, so that End skips its distance-based row
	/// switch for the same finger.
	/// </summary>
	private bool tapSwap;

	private bool enteringBlueprint;

	private int blueprintID;

	public ButtonPane logo;

	public float buttonScaleDampen;

	private float buttonScaling;

	/// <summary>
	/// Derived in Update from newButton's physical scaling and added to the blueprint row's depth.
	/// </summary>
	private float zOffsetAddition;

	/// <summary>
	/// Set by ExitEditor; the structure is deleted only after the zoom-out ends, once its cube is
	/// back in the row.
	/// </summary>
	public bool deleteAfterTrans;

	public float inactiveFade;

	public GameObject selectorGUI;

	public ButtonPane helpButton;

	public ButtonPane musicButton;

	/// <summary>
	/// Real time at the start of this frame's Update; Center uses it to start curves from the
	/// moment they are actually created.
	/// </summary>
	private float frameStart;

	public SelectorController()
	{
		inertia = 0.88f;
		drag = 10f;
		buttonScaleDampen = 1f;
		buttonScaling = 1f;
		zOffsetAddition = 1f;
	}

	/// <summary>
	/// Passes the handle to the base constructor and skips the defaults set above.
	/// </summary>
	protected internal SelectorController(System.UIntPtr dummy) : base(dummy)
	{
	}

	public virtual void Start()
	{
		// The screen starts on the creation row; five recent drag deltas are averaged when a
		// finger lifts.
		activeSelector = creationSelector;
		velocitySample = new DeltaSample(5);
		// The alternate music texture means music is off, the same convention Touch uses when
		// toggling.
		if (!StateControl.musicPlayer.musicOn)
		{
			musicButton.SetAltTexture();
		}
	}

	public virtual void Update()
	{
		frameStart = Time.realtimeSinceStartup;
		// The row that is not active.
		Selector otherSelector = ((!(creationSelector == activeSelector)) ? creationSelector : blueprintSelector);
		float physicalScaling = newButton.GetPhysicalScaling();
		// Example: a physical scaling of 1.5 with dampen 0.5 gives buttonScaling 1.25 and
		// zOffsetAddition -6.
		buttonScaling = 1f + (physicalScaling - 1f) * buttonScaleDampen;
		zOffsetAddition = -12f * (physicalScaling - 1f);
		// Idle behaviour runs only when no zoom is active and no finger is held.
		if (!zooming && !zoomingIn && RuntimeServices.EqualityOperator(activeFinger, null))
		{
			float lerpSpeed = 7f;
			// This frame's step of the active row's center toward the camera height. At 60 fps the
			// lerp factor is about 0.117 of the remaining gap. The step is applied to both rows so
			// their spacing is kept.
			float yOffset = Mathf.Lerp(activeSelector.transform.position.y + activeSelector.center.y, StateControl.editorCamera.transform.position.y, Time.deltaTime * lerpSpeed) - (activeSelector.transform.position.y + activeSelector.center.y);
			Vector3 creationPosition = creationSelector.transform.position;
			creationPosition.y += yOffset;
			creationSelector.transform.position = creationPosition;
			Vector3 blueprintPosition = blueprintSelector.transform.position;
			blueprintPosition.y += yOffset;
			blueprintSelector.transform.position = blueprintPosition;
			// Only the blueprint row is pulled back to x = 0 when inactive; an inactive creation
			// row keeps its scroll position.
			if (otherSelector == blueprintSelector)
			{
				Vector3 otherPosition = otherSelector.transform.position;
				otherPosition.x = Mathf.Lerp(otherPosition.x, 0f, Time.deltaTime * lerpSpeed);
				otherSelector.transform.position = otherPosition;
			}
			if (centerOnIndex)
			{
				Vector3 indexPosition = activeSelector.PositionOfIndex(lerpIndex);
				// Negating the cube's x brings it to screen center. The target is clamped so that
				// position plus center stays within minX..maxX.
				float targetX = Mathf.Clamp(0f - indexPosition.x, activeSelector.minX - activeSelector.center.x, activeSelector.maxX - activeSelector.center.x);
				Vector3 activePosition = activeSelector.transform.position;
				activePosition.x = Mathf.Lerp(activePosition.x, targetX, Time.deltaTime * lerpSpeed);
				activeSelector.transform.position = activePosition;
			}
			else if (!(Mathf.Abs(xVelocity) <= 0.01f) && !(fingerSelector.transform.position.x + fingerSelector.center.x >= fingerSelector.maxX) && !(fingerSelector.transform.position.x + fingerSelector.center.x <= fingerSelector.minX))
			{
				// Coasts only while the speed is above 0.01 and the dragged row is strictly inside
				// its limits.
				xVelocity *= inertia;
				Vector3 fingerPosition = fingerSelector.transform.position;
				fingerPosition.x += xVelocity;
				fingerSelector.transform.position = fingerPosition;
			}
			else
			{
				// Otherwise, any row whose center is past a limit springs back toward it. Zeroing
				// the velocities stops inertia from pushing it out again.
				if (!(creationSelector.transform.position.x + creationSelector.center.x <= creationSelector.maxX))
				{
					Vector3 position = creationSelector.transform.position;
					position.x = Mathf.Lerp(position.x, creationSelector.maxX - creationSelector.center.x, Time.deltaTime * lerpSpeed);
					creationSelector.transform.position = position;
					velocity = Vector3.zero;
					xVelocity = 0f;
				}
				if (!(creationSelector.transform.position.x + creationSelector.center.x >= creationSelector.minX))
				{
					Vector3 position = creationSelector.transform.position;
					position.x = Mathf.Lerp(position.x, creationSelector.minX - creationSelector.center.x, Time.deltaTime * lerpSpeed);
					creationSelector.transform.position = position;
					velocity = Vector3.zero;
					xVelocity = 0f;
				}
				if (!(blueprintSelector.transform.position.x + blueprintSelector.center.x <= blueprintSelector.maxX))
				{
					Vector3 position = blueprintSelector.transform.position;
					position.x = Mathf.Lerp(position.x, blueprintSelector.maxX - blueprintSelector.center.x, Time.deltaTime * lerpSpeed);
					blueprintSelector.transform.position = position;
					velocity = Vector3.zero;
					xVelocity = 0f;
				}
				if (!(blueprintSelector.transform.position.x + blueprintSelector.center.x >= blueprintSelector.minX))
				{
					Vector3 position = blueprintSelector.transform.position;
					position.x = Mathf.Lerp(position.x, blueprintSelector.minX - blueprintSelector.center.x, Time.deltaTime * lerpSpeed);
					blueprintSelector.transform.position = position;
					velocity = Vector3.zero;
					xVelocity = 0f;
				}
			}
		}
		if (enterEditor)
		{
			Mixpanel.LogHomeScreenClick(MixpanelHomeScreenClicks.SELECTOR_SKULL_ICON);
			DisableCubes();
			// enterEditor is set when the zoom-in ends, so the thumbnail fades and the editor
			// opens one frame later.
			activeSelector.FadeThumbnailOut(activeSelector.zoomIndex, alignTime);
			if (!enteringBlueprint)
			{
				// Model IDs are stored as strings and parsed to ints for StateControl.
				StateControl.EnterEditor(UnityBuiltins.parseInt(activeSelector.modelIDs[activeSelector.zoomIndex]));
				((GridAnim)activeSelector.cubes[activeSelector.zoomIndex].GetComponent(typeof(GridAnim))).TilesOff();
			}
			else
			{
				// The blueprint path: Tap already inserted the new creation cube, so here it is
				// made active and given the blueprint material and ID.
				StateControl.ShowEditor();
				StateControl.SetActiveStructure(UnityBuiltins.parseInt(activeSelector.modelIDs[activeSelector.zoomIndex]), true);
				StateControl.correctZoom = true;
				StateControl.activeBotControl.ApplyBlueprintMaterial();
				StateControl.activeBotControl.blueprintID = blueprintID;
				enteringBlueprint = false;
			}
			enterEditor = false;
		}
		if (exitEditor)
		{
			((GridAnim)activeSelector.cubes[activeSelector.zoomIndex].GetComponent(typeof(GridAnim))).TilesOff();
			exitEditor = false;
			// Deletion requested when leaving the editor happens here, after the zoom-out.
			if (deleteAfterTrans)
			{
				StateControl.DeleteStructure(UnityBuiltins.parseInt(activeSelector.modelIDs[activeSelector.zoomIndex]));
				activeSelector.DeleteCube(activeSelector.zoomIndex);
				deleteAfterTrans = false;
			}
		}
		if (finishAlign)
		{
			// The align curves finished on the previous frame; ExitCube now starts the zoom-out.
			ExitCube();
			finishAlign = false;
		}
		// Only one curve advances per frame, checked in this order: center, align, then zoom.
		if (centerCurve != null)
		{
			float startY = activeSelector.transform.position.y;
			Vector3 curvePosition = centerCurve.VVector3();
			Vector3 activePosition = activeSelector.transform.position;
			activePosition.x = curvePosition.x;
			activeSelector.transform.position = activePosition;
			activePosition = activeSelector.transform.position;
			activePosition.y = curvePosition.y;
			activeSelector.transform.position = activePosition;
			Vector3 otherPosition = otherSelector.transform.position;
			// The other row follows the active row's vertical movement so the spacing between rows
			// is kept.
			otherPosition.y += activeSelector.transform.position.y - startY;
			otherSelector.transform.position = otherPosition;
			// At the end of the curve it always zooms into centerIndex.
			if (!(centerCurve.Position() < 1f))
			{
				centerCurve = null;
				centering = false;
				EnterCube(centerIndex);
			}
		}
		else if (alignCurveRot != null)
		{
			Quaternion rotation = alignCurveRot.VQuaternion();
			Vector3 p = alignCurvePos.VVector3();
			StateControl.activeBotControl.CameraRotateTo(rotation);
			// The translation is passed as an offset from the bot's current position to the
			// curve's point.
			StateControl.activeBotControl.CameraTranslate(p - StateControl.activeBotControl.transform.position);
			// Completion follows alignCurveRot only; both curves use the same duration.
			if (!(alignCurveRot.Position(Time.time) < 1f))
			{
				alignCurveRot = null;
				alignCurvePos = null;
				aligning = false;
				finishAlign = true;
				// Refreshes the edited model's thumbnail before the row is shown again.
				StartCoroutine_Auto(creationSelector.thumbnailContainer.UpdateThumbnail(StateControl.activeBotControl.modelID.ToString()));
				creationSelector.UpdateThumbnails();
				StateControl.EndEnvironmentAnimations();
			}
		}
		else if (zooming)
		{
			// The active row focuses while the other fades, with a fade direction of -1 or 1
			// depending on which row is fading.
			if (creationSelector == activeSelector)
			{
				creationSelector.Focus(zoomCurve.Position(Time.time), zoomingIn);
				blueprintSelector.Fade(zoomCurve.Position(Time.time), -1, zoomingIn);
			}
			else
			{
				blueprintSelector.Focus(zoomCurve.Position(Time.time), zoomingIn);
				creationSelector.Fade(zoomCurve.Position(Time.time), 1, zoomingIn);
			}
			if (!(zoomCurve.Position(Time.time) < 1f))
			{
				zoomCurve = null;
				zooming = false;
				activeSelector.StopFocus();
				if (zoomingIn)
				{
					// Blueprint entry skips this call because the enterEditor step calls
					// ShowEditor() itself.
					if (!enteringBlueprint)
					{
						StateControl.ShowEditor(false);
					}
					enterEditor = true;
				}
				else
				{
					exitEditor = true;
				}
			}
		}
		if (!zooming && !zoomingIn)
		{
			float rowDistance = Mathf.Abs(blueprintSelector.center.y - creationSelector.center.y);
			float blueprintDistance = Mathf.Abs(StateControl.editorCamera.transform.position.y - (blueprintSelector.transform.position.y + blueprintSelector.center.y));
			// blueprintFactor runs from 0 when the row is at camera height to 1 when it is a full
			// row spacing away or more. Example: spacing 10 and distance 5 give 0.5, so z lies
			// halfway between the row's own offset and inactiveFade.
			float blueprintFactor = Mathf.Min(blueprintDistance, rowDistance) / rowDistance;
			float blueprintOffset = blueprintSelector.zOffset + zOffsetAddition;
			float blueprintZ = blueprintFactor * inactiveFade + (1f - blueprintFactor) * blueprintOffset;
			Vector3 blueprintPosition = blueprintSelector.transform.position;
			blueprintPosition.z = blueprintZ;
			blueprintSelector.transform.position = blueprintPosition;
			float creationDistance = StateControl.editorCamera.transform.position.y - (creationSelector.transform.position.y + creationSelector.center.y);
			// Creation row depth goes from 0 when it is at camera height to inactiveFade when it
			// is a row spacing away.
			float creationZ = Mathf.Min(Mathf.Abs(creationDistance), rowDistance) / rowDistance * inactiveFade;
			Vector3 creationPosition = creationSelector.transform.position;
			creationPosition.z = creationZ;
			creationSelector.transform.position = creationPosition;
			float fadeDistance = 18f;
			// Fades the home buttons as the creation row moves above the camera: 9 units above
			// gives alpha 0.5, and 18 or more gives 0.
			float alpha = 1f - Mathf.Min(-creationDistance / fadeDistance, 1f);
			newButton.SetPaneAlpha(alpha);
			deleteButton.SetPaneAlpha(alpha);
			copyButton.SetPaneAlpha(alpha);
			logo.SetPaneAlpha(alpha);
		}
		if (activeSelector != lastActiveSelector)
		{
			if (activeSelector == blueprintSelector)
			{
				blueprintSelector.ButtonsOn(true, buttonScaling);
			}
			else
			{
				blueprintSelector.ButtonsOff();
			}
		}
		lastActiveSelector = activeSelector;
		if (centerCurve == null && !zoomingIn)
		{
			blueprintSelector.FramesOff();
			creationSelector.FramesOn();
		}
		// The new button shows its alternate texture while the creation count is at or over
		// maxCreations.
		if (StateControl.creationIDs.Count >= StateControl.maxCreations)
		{
			newButton.SetAltTexture();
		}
		else
		{
			newButton.ResetTexture();
		}
		if (StateControl.CreationListEmpty())
		{
			deleteButton.SetInactiveTexture();
			copyButton.SetInactiveTexture();
		}
		else
		{
			deleteButton.SetActiveTexture();
			copyButton.SetActiveTexture();
		}
	}

	public override bool Touch(Finger finger, int catchOrder)
	{
		// Only the first catcher in selector mode gets input, and only while help is closed.
		if (StateControl.mode != Modes.SELECTOR || HelpController.helpActive || catchOrder > 0)
		{
			return false;
		}
		// While any curve runs, touches are swallowed and tracking is dropped, so the following
		// Move, Tap and End calls for this finger are ignored.
		if (zooming || centerCurve != null || alignCurveRot != null)
		{
			activeFinger = null;
			return true;
		}
		if (StateControl.mode == Modes.SELECTOR)
		{
			// Any accepted touch cancels an in-progress centerOnIndex ease.
			centerOnIndex = false;
		}
		// Buttons are checked in order (new, help, music, delete, copy), and the first hit
		// consumes the touch.
		if (StateControl.mode == Modes.SELECTOR && newButton.Hit(finger.position))
		{
			Mixpanel.LogHomeScreenClick(MixpanelHomeScreenClicks.SELECTOR_PLUS_ICON);
			// The new creation goes into the slot at screen center, and the cube is inserted only
			// when StateControl.NewCreation returns true. Centering on it leads straight into the
			// editor.
			int index = creationSelector.IndexOfPosition(0f);
			if (StateControl.NewCreation(false, index))
			{
				creationSelector.InsertCube(index);
				Center(index);
				if (deleting)
				{
					deleting = false;
					deleteButton.ResetTexture();
					creationSelector.ButtonsOff();
				}
				if (copying)
				{
					copying = false;
					copyButton.ResetTexture();
					creationSelector.ButtonsOff();
				}
			}
			return true;
		}
		if (StateControl.mode == Modes.SELECTOR && helpButton.Hit(finger.position))
		{
			// Consumed here so that pressing help does not start a drag.
			return true;
		}
		if (StateControl.mode == Modes.SELECTOR && musicButton.Hit(finger.position))
		{
			Mixpanel.LogHomeScreenClick(MixpanelHomeScreenClicks.SELECTOR_MUSIC_ICON);
			if (StateControl.musicPlayer.musicOn)
			{
				StateControl.musicPlayer.MusicOff();
				musicButton.SetAltTexture();
			}
			else
			{
				StateControl.musicPlayer.MusicOn();
				musicButton.ResetTexture();
			}
			// The setting is saved on every toggle.
			StateControl.gui.settingsGUI.SaveSettings();
			return true;
		}
		// Pressing delete a second time turns delete mode off again.
		if (StateControl.mode == Modes.SELECTOR && deleteButton.Hit(finger.position) && !copying && !StateControl.CreationListEmpty())
		{
			if (!deleting)
			{
				deleting = true;
				deleteButton.SetAltTexture();
				Mixpanel.LogHomeScreenClick(MixpanelHomeScreenClicks.SELECTOR_DELETE_QUEUE_ICON);
				creationSelector.ButtonsOn(creationDeleteTexture, buttonScaling);
			}
			else
			{
				deleting = false;
				deleteButton.ResetTexture();
				creationSelector.ButtonsOff();
			}
			return true;
		}
		if (StateControl.mode == Modes.SELECTOR && copyButton.Hit(finger.position) && !deleting && !StateControl.CreationListEmpty())
		{
			if (!copying)
			{
				copying = true;
				copyButton.SetAltTexture();
				Mixpanel.LogHomeScreenClick(MixpanelHomeScreenClicks.SELECTOR_DUPLICATE_QUEUE_ICON);
				creationSelector.ButtonsOn(creationCopyTexture, buttonScaling);
			}
			else
			{
				copying = false;
				copyButton.ResetTexture();
				creationSelector.ButtonsOff();
			}
			return true;
		}
		// Starts tracking a drag only when no finger is held; any earlier momentum is cleared.
		if (!zooming && RuntimeServices.EqualityOperator(activeFinger, null))
		{
			activeFinger = finger;
			velocity = Vector3.zero;
			xVelocity = 0f;
			// Example: with a screen height of 1000, a touch below y = 200 grabs the blueprint row
			// while creations are active, and a touch above y = 800 grabs the creation row while
			// blueprints are active.
			float edgeFraction = 0.2f;
			if (activeSelector == creationSelector)
			{
				fingerSelector = ((!(finger.position.y < edgeFraction * (float)Screen.height)) ? creationSelector : blueprintSelector);
			}
			if (activeSelector == blueprintSelector)
			{
				fingerSelector = ((!(finger.position.y > (float)Screen.height - edgeFraction * (float)Screen.height)) ? blueprintSelector : creationSelector);
			}
		}
		return true;
	}

	public override bool Tap(Finger finger, int catchOrder)
	{
		// Acts only for the tracked finger, which Touch clears while curves run. Each
		// ModelAtPosition call returns -1 on a miss; the call with true tests the per-cube
		// buttons.
		if (RuntimeServices.EqualityOperator(finger, activeFinger))
		{
			int modelIndex = activeSelector.ModelAtPosition(finger.position);
			Selector otherSelector = ((!(activeSelector == creationSelector)) ? creationSelector : blueprintSelector);
			int otherIndex = otherSelector.ModelAtPosition(finger.position);
			int buttonIndex = activeSelector.ModelAtPosition(finger.position, true);
			// Delete and copy act only while the creation row is active.
			if (deleting && buttonIndex != -1)
			{
				if (activeSelector == creationSelector)
				{
					StateControl.DeleteStructure(UnityBuiltins.parseInt(activeSelector.modelIDs[buttonIndex]));
					activeSelector.DeleteCube(buttonIndex);
					deleteButton.ResetTexture();
					deleting = false;
					creationSelector.ButtonsOff();
					Mixpanel.LogDeleteConfirmed();
					StateControl.guiAudio.Play("delete_model");
				}
			}
			else if (copying && buttonIndex != -1)
			{
				if (activeSelector == creationSelector)
				{
					StateControl.CopyCreation(activeSelector.modelIDs[buttonIndex], buttonIndex);
					// The copy is inserted right after its source, and Update eases toward it
					// through lerpIndex.
					activeSelector.InsertCube(buttonIndex + 1);
					centerOnIndex = true;
					lerpIndex = buttonIndex + 1;
					copyButton.ResetTexture();
					copying = false;
					creationSelector.ButtonsOff();
					Mixpanel.LogDuplicateConfirmed();
					StateControl.guiAudio.Play("delete_model");
				}
			}
			else
			{
				if (modelIndex != -1)
				{
					if (activeSelector == creationSelector && !deleting && !copying)
					{
						Center(modelIndex);
					}
					else if (activeSelector == blueprintSelector)
					{
						// A permitted blueprint starts a new creation at the center slot of the
						// creation row. Centering takes twice as long and then zooms into the
						// editor with enteringBlueprint set. Any other blueprint opens the buy
						// pane.
						if (StructureLoader.GetBlueprintIDFromName(blueprintSelector.modelIDs[modelIndex]) != -1 && InventoryPermissions.IsBlueprintPermitted(blueprintSelector.modelIDs[modelIndex]))
						{
							activeSelector = creationSelector;
							StateControl.guiAudio.Play("tiny_click");
							int index = creationSelector.IndexOfPosition(0f);
							blueprintID = StructureLoader.GetBlueprintIDFromName(blueprintSelector.modelIDs[modelIndex]);
							StateControl.StartBlueprintConstruction(blueprintID, index);
							creationSelector.InsertCube(index);
							Center(index, centerTime * 2f);
							enteringBlueprint = true;
							tapSwap = true;
							Mixpanel.LogBlueprintClick(blueprintSelector.modelIDs[modelIndex]);
						}
						else
						{
							StateControl.OpenBuyPane(blueprintSelector.modelIDs[modelIndex], new PurchaseCallbackHandler(PurchaseCallback));
						}
					}
					// Tapping a model always leaves delete and copy modes.
					if (deleting)
					{
						deleteButton.ResetTexture();
						deleting = false;
						creationSelector.ButtonsOff();
					}
					if (copying)
					{
						copyButton.ResetTexture();
						copying = false;
						creationSelector.ButtonsOff();
					}
					return true;
				}
				// Tapping a cube in the other row switches to it and eases that cube to center.
				if (otherIndex != -1)
				{
					activeSelector = otherSelector;
					StateControl.guiAudio.Play("tiny_click");
					tapSwap = true;
					centerOnIndex = true;
					lerpIndex = otherIndex;
					if (activeSelector == blueprintSelector)
					{
						Mixpanel.LogHomeScreenClick(MixpanelHomeScreenClicks.NEW_STRUCTURE_CLICK, blueprintSelector.modelIDs[lerpIndex]);
						selectorGUI.SetActive(false);
						blueprintSelector.ButtonsOn(blueprintNewTexture, buttonScaling);
					}
					else
					{
						selectorGUI.SetActive(true);
						blueprintSelector.ButtonsOff();
					}
				}
			}
		}
		// Returns true only when a model in the active row was hit.
		return false;
	}

	public virtual void PurchaseCallback(string kitId, bool success)
	{
		if (success)
		{
			UnlockKit(kitId);
		}
	}

	public virtual void UnlockKit(string kitId)
	{
		blueprintSelector.UpdateThumbnails();
		// The blueprint slot is refreshed only if the kit is in the row and its cube is not
		// already swapping textures.
		int index = blueprintSelector.modelIDs.IndexOf(kitId);
		if (index != -1 && !((SelectorCube)blueprintSelector.cubes[index].GetComponent(typeof(SelectorCube))).swapping)
		{
			string modelID = kitId;
			blueprintSelector.modelIDs[index] = modelID;
			Texture2D thumbnail = Resources.Load(RuntimeServices.op_Addition("Thumbnails/", modelID)) as Texture2D;
			blueprintSelector.thumbnailContainer.modelIDs[index] = modelID;
			blueprintSelector.thumbnailContainer.UpdateThumbnail(modelID, thumbnail);
			if (StateControl.mode == Modes.SELECTOR)
			{
				// The texture swap is animated only while the selector screen is showing.
				StartCoroutine_Auto(((SelectorCube)blueprintSelector.cubes[index].GetComponent(typeof(SelectorCube))).SwapTexture(thumbnail, true));
			}
		}
	}

	public override bool Move(Finger finger, int catchOrder)
	{
		// Other fingers are consumed without effect.
		if (!RuntimeServices.EqualityOperator(finger, activeFinger))
		{
			return true;
		}
		// Both the current and previous screen positions are projected onto a plane facing the
		// camera through the row's center, giving a drag delta in world units.
		Plane plane = new Plane(-Vector3.forward, fingerSelector.center);
		Vector3 delta = Util.GetPointInPlane(plane, finger.position) - Util.GetPointInPlane(plane, finger.position - finger.deltaPosition);
		if (velocity == Vector3.zero && delta != Vector3.zero)
		{
			// The first nonzero delta locks the axis: horizontal unless the delta lies within
			// about 37° of vertical. Example: a diagonal (1,1) has a dot product of 0.707, so it
			// scrolls horizontally.
			if (Mathf.Abs(Vector3.Dot(Vector3.up, delta.normalized)) < 0.8f)
			{
				velocity.x = Mathf.Sign(delta.x);
			}
			else
			{
				velocity.y = Mathf.Sign(delta.y);
			}
		}
		if (velocity.x != 0f)
		{
			float resistance = 20f;
			// Rubber band past the limits: 10 units beyond maxX halves the delta (1 - 10/20), and
			// 20 or more units stops it.
			if (!(fingerSelector.transform.position.x + fingerSelector.center.x <= fingerSelector.maxX))
			{
				delta *= Mathf.Max(0f, 1f - (fingerSelector.transform.position.x + fingerSelector.center.x - fingerSelector.maxX) / resistance);
			}
			if (!(fingerSelector.transform.position.x + fingerSelector.center.x >= fingerSelector.minX))
			{
				delta *= Mathf.Max(0f, 1f + (fingerSelector.transform.position.x + fingerSelector.center.x - fingerSelector.minX) / resistance);
			}
			float newX = fingerSelector.transform.position.x + delta.x;
			Vector3 position = fingerSelector.transform.position;
			position.x = newX;
			fingerSelector.transform.position = position;
			// xVelocity is a running average that gives the newest delta a weight of 0.25.
			xVelocity = 0.25f * delta.x + 0.75f * xVelocity;
		}
		else
		{
			// A vertical drag moves both rows by half the finger's delta.
			float creationY = creationSelector.transform.position.y + delta.y * 0.5f;
			Vector3 creationPosition = creationSelector.transform.position;
			creationPosition.y = creationY;
			creationSelector.transform.position = creationPosition;
			float blueprintY = blueprintSelector.transform.position.y + delta.y * 0.5f;
			Vector3 blueprintPosition = blueprintSelector.transform.position;
			blueprintPosition.y = blueprintY;
			blueprintSelector.transform.position = blueprintPosition;
		}
		velocitySample.AddSample(new Vector3(delta.x, 0f, 0f));
		return true;
	}

	public override bool Stationary(Finger finger, int catchOrder)
	{
		// A resting finger goes through the same path as a move.
		return Move(finger, catchOrder);
	}

	public override bool End(Finger finger, int catchOrder)
	{
		if (RuntimeServices.EqualityOperator(finger, activeFinger))
		{
			activeFinger = null;
			// velocity takes the averaged recent motion, which resets the axis lock before the
			// next drag.
			velocity = velocitySample.GetAverage();
			velocitySample.ResetSamples();
			if (!zooming && !tapSwap)
			{
				Vector3 position = StateControl.editorCamera.transform.position;
				float cameraY = position.y;
				Selector otherSelector = ((!(activeSelector == creationSelector)) ? creationSelector : blueprintSelector);
				float activeDistance = Mathf.Abs(cameraY - (activeSelector.transform.position.y + activeSelector.center.y));
				float otherDistance = Mathf.Abs(cameraY - (otherSelector.transform.position.y + otherSelector.center.y));
				Vector3 activePosition = activeSelector.transform.position;
				float separation = Mathf.Abs(activePosition.y + activeSelector.center.y - (otherSelector.transform.position.y + otherSelector.center.y));
				// Switches rows when the active row's center is more than 20% of the row spacing
				// from the camera and the other row is closer than a full spacing. Example: with
				// spacing 10, an active distance of 3 and other distance of 7 switches; an active
				// distance of 1.5 does not.
				if (!(activeDistance <= separation * 0.2f) && !(otherDistance >= separation))
				{
					activeSelector = otherSelector;
					StateControl.guiAudio.Play("tiny_click");
					xVelocity = 0f;
					if (activeSelector == blueprintSelector)
					{
						selectorGUI.SetActive(false);
						blueprintSelector.ButtonsOn(blueprintNewTexture, buttonScaling);
					}
					else
					{
						selectorGUI.SetActive(true);
						blueprintSelector.ButtonsOff();
					}
				}
			}
			// Leaving the creation row cancels delete and copy modes.
			if (deleting && activeSelector != creationSelector)
			{
				deleting = false;
				deleteButton.ResetTexture();
				creationSelector.ButtonsOff();
			}
			if (copying && activeSelector != creationSelector)
			{
				copying = false;
				copyButton.ResetTexture();
				creationSelector.ButtonsOff();
			}
			tapSwap = false;
		}
		return true;
	}

	public override bool Cancel(Finger finger, int catchOrder)
	{
		return End(finger, catchOrder);
	}

	public virtual void EnterCubeWithID(int id)
	{
		// If the ID is not in the row, IndexOf gives -1 and that is passed on as is.
		int index = creationSelector.modelIDs.IndexOf(id.ToString());
		EnterCube(index);
	}

	public virtual void EnterCube(int index)
	{
		// originalPos is stored so that ExitCube can zoom back to the row's current place.
		activeSelector.zoomIndex = index;
		zooming = true;
		zoomingIn = true;
		activeSelector.originalPos = activeSelector.transform.position;
		// Zooms the active row from its position to StateControl.origin, with a slow start.
		zoomCurve = new LinearInterpol(activeSelector.transform.position, StateControl.origin, zoomTime);
		zoomCurve.timeWarp = Interpol.SineSlowStart;
		activeSelector.StartFocus();
		selectorGUI.SetActive(false);
		musicButton.open = false;
		helpButton.open = false;
		selectorAnim.Build();
		StateControl.guiAudio.Play("edit_enter");
	}

	public virtual void Center(int index, float time, bool enter)
	{
		centering = true;
		enterAfterCenter = enter;
		centerIndex = index;
		Vector3 target = activeSelector.transform.position;
		Vector3 indexPosition = activeSelector.PositionOfIndex(index);
		// Targets x so the indexed cube sits at screen center; the y target works out to 0.
		target.x = 0f - indexPosition.x;
		target.y -= activeSelector.transform.position.y;
		// The start time is moved forward by the real time already spent in this frame, so a curve
		// created mid-frame starts from now.
		float startTime = Time.time + (Time.realtimeSinceStartup - frameStart);
		centerCurve = new LinearInterpol(activeSelector.transform.position, target, time, startTime);
		centerCurve.timeWarp = Interpol.SineSlowStartEnd;
	}

	public virtual void Center(int index)
	{
		// Both short overloads fill in centerTime and pass enter as true, ending in the
		// three-argument form.
		Center(index, centerTime);
	}

	public virtual void Center(int index, bool enter)
	{
		Center(index, centerTime, enter);
	}

	public virtual void Center(int index, float time)
	{
		Center(index, time, true);
	}

	public virtual void ExitCube()
	{
		// Runs one frame after the align curves end. It zooms from the current position back to
		// originalPos, slowing at the end, and restores the buttons and GUI.
		StateControl.ExitEditor();
		zooming = true;
		zoomingIn = false;
		UpdateAndPositionCubes();
		activeSelector.Focus(0f, zoomingIn);
		zoomCurve = new LinearInterpol(activeSelector.transform.position, activeSelector.originalPos, zoomTime);
		zoomCurve.timeWarp = Interpol.SineSlowEnd;
		EnableCubes();
		creationSelector.ButtonsOff();
		selectorGUI.SetActive(true);
		musicButton.open = true;
		helpButton.open = true;
		selectorAnim.UnBuild();
		StateControl.guiAudio.Play("edit_exit");
	}

	public virtual void ExitEditor(bool deleteActive)
	{
		aligning = true;
		// Starts the camera align that brings the bot back to identity rotation at origin. The
		// deletion flag is held until the zoom-out ends.
		alignCurveRot = new SphericalInterpol(StateControl.activeBotControl.transform.rotation, Quaternion.identity, alignTime);
		alignCurveRot.timeWarp = Interpol.SineSlowStartEnd;
		alignCurvePos = new LinearInterpol(StateControl.activeBotControl.transform.position, StateControl.origin, alignTime);
		alignCurvePos.timeWarp = Interpol.SineSlowStartEnd;
		activeSelector.FadeThumbnailIn(activeSelector.zoomIndex, alignTime);
		deleteAfterTrans = deleteActive;
	}

	public virtual void EnableCubes()
	{
		creationSelector.EnableCubes();
		blueprintSelector.EnableCubes();
	}

	public virtual void DisableCubes()
	{
		creationSelector.DisableCubes();
		blueprintSelector.DisableCubes();
	}

	/// <summary>
	/// Rebuilds both rows; ExitCube calls this before the zoom-out so the rows reflect changes made
	/// in the editor.
	/// </summary>
	public virtual void UpdateAndPositionCubes()
	{
		creationSelector.UpdateAndPositionCubes();
		blueprintSelector.UpdateAndPositionCubes();
	}
}
