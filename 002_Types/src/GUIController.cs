/*
 * Drives the editor's on-screen interface. Each frame it syncs the realize button and the
 * construction highlights with StateControl.mode, and it turns the Escape key into a back step.
 * Touch callbacks send a finger first to whichever modal pane is open, then to the mode-specific
 * buttons. The Enter/Exit method pairs run around mode changes: they show or hide the three
 * drawers, the detail GUI and the toolbar buttons as a group, and each Exit mostly reverses its
 * Enter. Drag ownership survives between callbacks in detailGUIFinger, which is set when a touch
 * starts on the detail GUI and cleared when that finger ends or is cancelled.
 */
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using ICallable = Boo.Lang.ICallable;
using Object = UnityEngine.Object;

[System.Serializable]
public class GUIController : Controller
{
	public GUITexture partSelector;

	public GUIStyle styling;

	/// <summary>
	/// The finger that started on the detail GUI; Move and End forward only this finger to
	/// detailGUI.
	/// </summary>
	private Finger detailGUIFinger;

	/// <summary>
	/// When the ending finger matches this one, End forwards it to constructionGUI and then clears
	/// it.
	/// </summary>
	private Finger constructionGUIFinger;

	private Finger printGUIFinger;

	private float partSelectorOpenIndent;

	public DetailGUI detailGUI;

	public ConstructionGUI constructionGUI;

	public UndoGUI undoButton;

	public UndoGUI redoButton;

	/// <summary>
	/// While true, Touch claims every touch without acting on it.
	/// </summary>
	private bool confirmReset;

	public RealizerPane realizerGUI;

	public SettingsPane settingsGUI;

	public AboutPane aboutGUI;

	public HelpController helpController;

	public ButtonPane backButton;

	public ButtonPane realizeButton;

	public ButtonPane snapshotButton;

	public SnapshotPane snapshotPane;

	public GameSnapshotPane gameSnapshotPane;

	public ButtonPane logoButton;

	public BuyPane buyPane;

	public DrawerRoot partDrawer;

	public DrawerRoot modifyDrawer;

	public DrawerRoot environDrawer;

	public Animator animator;

	/// <summary>
	/// The panes' GameObjects are activated first and then flagged closed, so they exist in the
	/// scene but start hidden.
	/// </summary>
	public virtual void Start()
	{
		snapshotPane.gameObject.SetActive(true);
		buyPane.gameObject.SetActive(true);
		aboutGUI.gameObject.SetActive(true);
		snapshotPane.open = false;
		buyPane.open = false;
		aboutGUI.open = false;
	}

	public virtual void Update()
	{
		// In the editor the realize button's texture and touchability are switched only when they
		// disagree with CanEnterRealizerMode, so the texture is not reset every frame.
		if (StateControl.mode == Modes.EDITOR)
		{
			realizeButton.open = true;
			bool flag = CanEnterRealizerMode();
			if (!realizeButton.altTextureOn && !flag)
			{
				realizeButton.SetAltTexture();
				realizeButton.touchable = false;
			}
			else if (realizeButton.altTextureOn && flag)
			{
				realizeButton.ResetTexture();
				realizeButton.touchable = true;
			}
		}
		if (StateControl.mode == Modes.REALIZER)
		{
			realizeButton.open = false;
		}
		if (StateControl.mode == Modes.CONSTRUCTION)
		{
			UpdateDrawerBlueprintHighlights();
		}
		// The back button ignores touches while the snapshot pane or the realizer settings are
		// open.
		backButton.touchable = !snapshotPane.open && !realizerGUI.settings.open;
		if (!Input.GetKeyDown(KeyCode.Escape))
		{
			return;
		}
		// Escape is handled in priority order: a visible web view is hidden first. In the
		// selector, Escape closes the about pane or deletes help, and quits the app only when help
		// is inactive. In every other mode it steps back and closes the snapshot and settings
		// panes.
		if (settingsGUI.IsWebViewVisible())
		{
			settingsGUI.HideWebView();
		}
		else if (StateControl.mode == Modes.SELECTOR)
		{
			if (HelpController.helpActive)
			{
				if (aboutGUI.open)
				{
					aboutGUI.open = false;
				}
				else
				{
					helpController.DeleteHelp();
				}
			}
			else
			{
				Application.Quit();
			}
		}
		else
		{
			GoBack();
			if (snapshotPane.open)
			{
				snapshotPane.Close();
			}
			if (settingsGUI.open)
			{
				settingsGUI.Close();
			}
		}
	}

	/// <summary>
	/// Returns true to claim the touch. Checks run in order: the reset-confirm guard, a running
	/// transition, the modal panes, the detail GUI, undo/redo, the snapshot button, the realize
	/// button and the back button. The first match wins.
	/// </summary>
	public override bool Touch(Finger finger, int catchOrder)
	{
		if (confirmReset)
		{
			return true;
		}
		if (StateControl.transition)
		{
			Debug.Log("transition");
			return true;
		}
		// Unity's implicit bool treats an unassigned or destroyed gameSnapshotPane as absent, and
		// then snapshotPane is used instead. While the pane is open, every touch is claimed, and a
		// touch the pane rejects closes it.
		if ((bool)gameSnapshotPane)
		{
			if (gameSnapshotPane.open)
			{
				if (!gameSnapshotPane.Touch(finger, catchOrder))
				{
					gameSnapshotPane.open = false;
				}
				return true;
			}
		}
		else if (snapshotPane.open)
		{
			if (!snapshotPane.Touch(finger, catchOrder))
			{
				snapshotPane.Close();
			}
			else
			{
				snapshotPane.Hit(finger.position);
			}
			return true;
		}
		// Same modal pattern as the snapshot pane: a rejected touch closes the buy pane, and an
		// accepted one is passed to Hit with the finger position.
		if (buyPane.open)
		{
			if (!buyPane.Touch(finger, catchOrder))
			{
				buyPane.Close();
			}
			else
			{
				buyPane.Hit(finger.position);
			}
			return true;
		}
		// Claiming here records the finger so that its later Move and End calls reach detailGUI.
		if (StateControl.mode == Modes.EDITOR || StateControl.mode == Modes.PREDETAIL || StateControl.mode == Modes.DETAIL)
		{
			if (detailGUI.Hit(finger))
			{
				detailGUIFinger = finger;
				return true;
			}
		}
		if (StateControl.mode == Modes.EDITOR || StateControl.mode == Modes.CONSTRUCTION)
		{
			// Returning false means this controller does not claim touches on the undo and redo
			// buttons.
			if (undoButton.Hit(finger.position) || redoButton.Hit(finger.position))
			{
				return false;
			}
		}
		// The snapshot button works only in the editor while the environment drawer is not
		// maximized. The snapshotPane path also checks opening, so a second Open coroutine cannot
		// start while one is running.
		if ((bool)(Object)gameSnapshotPane)
		{
			if (!gameSnapshotPane.open && StateControl.mode == Modes.EDITOR && !environDrawer.IsMaxOpen() && snapshotButton.Hit(finger.position))
			{
				gameSnapshotPane.open = true;
				return true;
			}
		}
		else if (!snapshotPane.open && !snapshotPane.opening && StateControl.mode == Modes.EDITOR && !environDrawer.IsMaxOpen() && snapshotButton.Hit(finger.position))
		{
			StartCoroutine(snapshotPane.Open());
			return true;
		}
		if (realizeButton.Hit(finger.position) && CanEnterRealizerMode())
		{
			StateControl.EnterRealizerMode();
			return true;
		}
		// The click is logged even when GoBack finds no back step, and in that case the touch is
		// not claimed.
		if (backButton.Hit(finger.position))
		{
			Mixpanel.LogHomeScreenClick(MixpanelHomeScreenClicks.BACK);
			if (GoBack())
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Returns false for any mode without a back step, such as SELECTOR. For example, an EDITOR bot
	/// with zero parts, zero floating parts and zero grabbed parts calls EnterSelector(true), while
	/// a single remaining part calls EnterSelector(). CONSTRUCTION makes the same choice based on
	/// BlueprintWasStarted.
	/// </summary>
	public virtual bool GoBack()
	{
		bool result = true;
		switch (StateControl.mode)
		{
		case Modes.CONSTRUCTION:
			RemoveDrawerBlueprintHighlights();
			if (StateControl.activeBotControl.BlueprintWasStarted())
			{
				StateControl.EnterSelector();
			}
			else
			{
				StateControl.EnterSelector(true);
			}
			animator.SetBool("enterSelector", true);
			constructionGUI.CloseReference();
			break;
		case Modes.EDITOR:
			if (StateControl.activeBotControl.parts.Count == 0 && StateControl.activeBotControl.floatingParts.Count == 0 && StateControl.activeBotControl.grabbedParts.Count == 0)
			{
				StateControl.EnterSelector(true);
			}
			else
			{
				StateControl.EnterSelector();
			}
			animator.SetBool("enterSelector", true);
			break;
		case Modes.DETAIL:
			StateControl.ExitDetailMode();
			StateControl.ReOpenModifyDrawer();
			break;
		case Modes.PREDETAIL:
			StateControl.ExitPreDetailMode();
			break;
		case Modes.REALIZER:
			StateControl.ExitRealizerMode();
			break;
		default:
			result = false;
			break;
		}
		return result;
	}

	/// <summary>
	/// Always claims the finger, but forwards it only when it is the one owning a detail-GUI drag.
	/// </summary>
	public override bool Move(Finger finger, int catchOrder)
	{
		if (RuntimeServices.EqualityOperator(finger, detailGUIFinger))
		{
			detailGUI.Move(finger);
		}
		return true;
	}

	/// <summary>
	/// A finger held still is treated as a move, so the detail GUI keeps receiving the owning
	/// finger every frame.
	/// </summary>
	public override bool Stationary(Finger finger, int catchOrder)
	{
		return Move(finger, catchOrder);
	}

	/// <summary>
	/// Clearing the stored finger releases ownership, so the next touch on that GUI can claim it.
	/// </summary>
	public override bool End(Finger finger, int catchOrder)
	{
		if (RuntimeServices.EqualityOperator(finger, detailGUIFinger))
		{
			detailGUI.End(finger);
			detailGUIFinger = null;
		}
		else if (RuntimeServices.EqualityOperator(finger, constructionGUIFinger))
		{
			constructionGUI.End(finger);
			constructionGUIFinger = null;
		}
		return true;
	}

	/// <summary>
	/// A cancelled touch releases ownership in the same way as a lifted finger.
	/// </summary>
	public override bool Cancel(Finger finger, int catchOrder)
	{
		return End(finger, catchOrder);
	}

	public virtual void CloseDrawers()
	{
		partDrawer.CloseAll();
		modifyDrawer.CloseAll();
		environDrawer.CloseAll();
	}

	public virtual void OpenPartDrawer()
	{
		OpenDrawer(partDrawer);
	}

	public virtual void OpenModifyDrawer()
	{
		OpenDrawer(modifyDrawer);
	}

	public virtual void OpenEnvironmentDrawer()
	{
		// new int[1] is the index path {0}.
		environDrawer.OpenIndicies(new int[1], false);
	}

	/// <summary>
	/// Acts only on a drawer that is already open. It maximizes that drawer and resets whichever of
	/// the other two drawers are open; a closed drawer is left untouched.
	/// </summary>
	public virtual void OpenDrawer(DrawerRoot drawer)
	{
		if (drawer.open)
		{
			drawer.MaxOpen();
			if (modifyDrawer.open && drawer != modifyDrawer)
			{
				modifyDrawer.ResetDrawer();
			}
			if (partDrawer.open && drawer != partDrawer)
			{
				partDrawer.ResetDrawer();
			}
			if (environDrawer.open && drawer != environDrawer)
			{
				environDrawer.ResetDrawer();
			}
		}
	}

	public virtual void ReOpenPartDrawer()
	{
		if (partDrawer.open)
		{
			partDrawer.ReOpen();
		}
	}

	public virtual void ReOpenModifyDrawer()
	{
		if (modifyDrawer.open)
		{
			modifyDrawer.ReOpen();
		}
	}

	public virtual bool PartDrawerIsOpen()
	{
		return partDrawer.open;
	}

	public virtual void ExitEditor()
	{
		partDrawer.FadeOut();
		modifyDrawer.FadeOut();
		environDrawer.FadeOut();
		detailGUI.gameObject.SetActive(false);
		backButton.open = false;
		snapshotButton.open = false;
		undoButton.open = false;
		redoButton.open = false;
		realizeButton.open = false;
		constructionGUI.ExitConstruction();
	}

	public virtual void EnterEditor()
	{
		partDrawer.gameObject.SetActive(true);
		partDrawer.FadeIn();
		modifyDrawer.gameObject.SetActive(true);
		modifyDrawer.FadeIn();
		environDrawer.gameObject.SetActive(true);
		environDrawer.FadeIn();
		detailGUI.gameObject.SetActive(true);
		backButton.open = true;
		snapshotButton.open = true;
		undoButton.open = true;
		redoButton.open = true;
		realizeButton.open = true;
		// Opens the part drawer at index path {0, 1} and then maximizes it.
		partDrawer.OpenIndicies(new int[2] { 0, 1 }, false);
		partDrawer.MaxOpen();
	}

	public virtual void EnterPreDetail()
	{
		if (partDrawer.IsOpen())
		{
			partDrawer.ResetDrawer();
		}
		partDrawer.gameObject.SetActive(false);
		modifyDrawer.gameObject.SetActive(false);
		environDrawer.gameObject.SetActive(false);
		snapshotButton.open = false;
		undoButton.open = false;
		redoButton.open = false;
		realizeButton.open = false;
		// The modify drawer is opened at path {1, 1} unless it is already open on a layer other
		// than 0, so an existing deeper selection is kept.
		if (!modifyDrawer.open || ((object)modifyDrawer as ModDrawerRoot).GetSelectedLayer() == 0)
		{
			modifyDrawer.OpenIndicies(new int[2] { 1, 1 }, true);
		}
		detailGUI.EnterPreDetail();
	}

	public virtual void ExitPreDetail()
	{
		partDrawer.gameObject.SetActive(true);
		modifyDrawer.gameObject.SetActive(true);
		environDrawer.gameObject.SetActive(true);
		snapshotButton.open = true;
		undoButton.open = true;
		redoButton.open = true;
		realizeButton.open = true;
		detailGUI.ExitPreDetail();
	}

	public virtual bool CanEnterRealizerMode()
	{
		BotControl botControl = StateControl.activeBotControl;
		// A missing bot counts as having no parts. Realizing is allowed only in the editor, either
		// with a non-empty bot or when realizerGUI.ClosedInMake() returns true.
		bool hasParts = (bool)botControl && !StateControl.activeBotControl.isEmpty;
		return StateControl.mode == Modes.EDITOR && (hasParts || realizerGUI.ClosedInMake());
	}

	public virtual void EnterRealizerMode()
	{
		realizerGUI.open = true;
		partDrawer.gameObject.SetActive(false);
		modifyDrawer.gameObject.SetActive(false);
		environDrawer.gameObject.SetActive(false);
		detailGUI.gameObject.SetActive(false);
		snapshotButton.open = false;
		undoButton.open = false;
		redoButton.open = false;
	}

	public virtual void ExitRealizerMode()
	{
		realizerGUI.open = false;
		partDrawer.gameObject.SetActive(true);
		modifyDrawer.gameObject.SetActive(true);
		environDrawer.gameObject.SetActive(true);
		detailGUI.gameObject.SetActive(true);
		snapshotButton.open = true;
		undoButton.open = true;
		redoButton.open = true;
	}

	public virtual void EnterDetail()
	{
		modifyDrawer.gameObject.SetActive(true);
		modifyDrawer.MaxOpen();
		detailGUI.EnterDetail();
	}

	public virtual void ExitDetail()
	{
		modifyDrawer.gameObject.SetActive(false);
		detailGUI.ExitDetail();
	}

	public virtual void EnterConstruction()
	{
		detailGUI.gameObject.SetActive(false);
		modifyDrawer.gameObject.SetActive(false);
		environDrawer.gameObject.SetActive(false);
		snapshotButton.open = false;
		realizeButton.open = false;
		// The part drawer opens at a path whose second index is the active bot's blueprintID.
		partDrawer.OpenIndicies(new int[2] { 1, StateControl.activeBotControl.blueprintID }, false);
		constructionGUI.EnterConstruction();
	}

	public virtual void ExitConstruction()
	{
		detailGUI.gameObject.SetActive(true);
		partDrawer.ClearOverlay();
		modifyDrawer.gameObject.SetActive(true);
		environDrawer.gameObject.SetActive(true);
		RemoveDrawerBlueprintHighlights();
		snapshotButton.open = true;
		realizeButton.open = true;
		constructionGUI.ExitConstruction();
	}

	public virtual void SetReference(Texture2D image)
	{
		// The reference image is laid over the part drawer, anchored at its centre (0.5, 0.5).
		partDrawer.SetOverlay(image, new Vector3(0.5f, 0.5f, 0f));
	}

	public virtual void OpenBuyPane(string kitId, ICallable callback)
	{
		buyPane.OpenKit(kitId, callback);
	}

	/// <summary>
	/// Highlights the drawer parts needed for the current construction step. The level at index 2
	/// of the part drawer must exist, and each of its items must be a PartItem. The bot is read
	/// through activeBot.GetComponent rather than activeBotControl. Example: with currentStep 3, an
	/// active blueprint part A with order 3 and a part B with order 2, only A's PartID is
	/// collected, so only A's drawer item gets "CircularGradient" and every other item is cleared.
	/// </summary>
	public virtual void UpdateDrawerBlueprintHighlights()
	{
		BotControl botControl = (BotControl)StateControl.activeBot.GetComponent(typeof(BotControl));
		if ((bool)botControl)
		{
			List<DrawerItem[]> openLevels = partDrawer.OpenLevels;
			DrawerItem[] array = openLevels[2];
			List<PartControl> parts = botControl.parts;
			List<string> list = new List<string>();
			using (List<PartControl>.Enumerator enumerator = parts.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					PartControl current = enumerator.Current;
					if (current.gameObject.activeInHierarchy && current.order == botControl.currentStep && current.blueprint)
					{
						list.Add(current.PartID);
					}
				}
			}
			DrawerItem[] array2 = array;
			DrawerItem[] array3 = array2;
			for (int i = 0; i < array3.Length; i++)
			{
				DrawerItem drawerItem = array3[i];
				PartItem partItem = drawerItem as PartItem;
				partItem.SetHighlight((!list.Contains(partItem.PartID)) ? null : "CircularGradient");
			}
		}
		else
		{
			Debug.Log("Unexpected, no active bot in UpdateDrawerBlueprintHighlights()");
		}
	}

	/// <summary>
	/// Clears the highlight on every item of the same level-2 drawer row that
	/// UpdateDrawerBlueprintHighlights marks.
	/// </summary>
	public virtual void RemoveDrawerBlueprintHighlights()
	{
		List<DrawerItem[]> openLevels = partDrawer.OpenLevels;
		DrawerItem[] array = openLevels[2];
		DrawerItem[] array2 = array;
		DrawerItem[] array3 = array2;
		for (int i = 0; i < array3.Length; i++)
		{
			DrawerItem drawerItem = array3[i];
			PartItem partItem = drawerItem as PartItem;
			(partItem as PartItem).SetHighlight((string)null);
		}
	}
}
