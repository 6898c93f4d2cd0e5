// The builder scene's panes: the editor's buttons, drawers and slide panes that GUIController
// holds, the settings pane, and the start-up panels (the licence panel and the age gate).
using UnityEngine;
using UnityEngine.UI;

namespace Start
{
	public static partial class BuilderScene
	{
		/// <summary>Every pane and button GUIController refers to; the editor ones start closed.</summary>
		private static void MakeEditorGUI(GUIController gui, StateControl state)
		{
			// The GUI objects are built in dependency order: each pane made further down gets the
			// panes it refers to passed in, so they must already exist when it is made.
			gui.styling = new GUIStyle();
			gui.animator = Add<Animator>(gui.gameObject);
			// The top-left row packs 80-wide buttons with 20-unit gaps: the back button spans x 20
			// to 100, so the logo starts at 120.
			gui.backButton = MakeButton("BackButton", null, 20f, 668f, 80f, 80f, false);
			gui.logoButton = MakeButton("LogoButton", null, 120f, 688f, 160f, 60f, false);
			// The right column steps 100 down in y per button (snapshot 668, realize 568, detail
			// 468), which is an 80-tall button plus a 20 gap; x 1266 plus 80 leaves 20 to a 1366
			// edge.
			gui.snapshotButton = MakeButton("SnapshotButton", null, 1266f, 668f, 80f, 80f, false);
			gui.realizeButton = MakeButton("RealizeButton", null, 1266f, 568f, 80f, 80f, false);
			gui.realizeButton.altTexture = Tex("RealizeButtonOff");
			// Undo and redo share a row; undo ends at 1246, leaving 20 before redo at 1266.
			gui.undoButton = MakeUndo("UndoButton", 1166f, 20f, true);
			gui.redoButton = MakeUndo("RedoButton", 1266f, 20f, false);
			gui.partSelector = MakeGUITexture("PartSelector", null, 0f, 0f, 0f, 0f, Tex("PartSelector"));

			GameObject detail = new GameObject("DetailGUI");
			gui.detailGUI = Add<DetailGUI>(detail);
			gui.detailGUI.enterButton = MakeButton("DetailButton", null, 1266f, 468f, 80f, 80f, false);
			gui.detailGUI.magnifyingGlass = MakeGUITexture("MagnifyingGlass", detail.transform, 0f, 0f, 200f, 200f, Tex("MagnifyingGlass"));

			GameObject construction = new GameObject("ConstructionGUI");
			gui.constructionGUI = Add<ConstructionGUI>(construction);
			gui.constructionGUI.exitButton = MakeGUITexture("ConstructionExit", construction.transform, 0f, 0f, 80f, 80f, Tex("ConstructionExit"));
			gui.constructionGUI.reference = MakeGUITexture("Reference", construction.transform, 0f, 0f, 200f, 200f, null);

			// MakeEditor reads gui.partDrawer and widens its rings, so this method has to run
			// first or MakeEditor finds no drawer.
			gui.partDrawer = MakeDrawer<PartDrawerRoot>("PartDrawer", DrawerRoot.AnchorPosition.BotLeft);
			// Its paints, textures and details are set in BuilderScene.Pose.cs.
			ModDrawerRoot modify = MakeDrawer<ModDrawerRoot>("ModifyDrawer", DrawerRoot.AnchorPosition.BotRight);
			gui.modifyDrawer = modify;
			EnvironDrawerRoot environ = MakeDrawer<EnvironDrawerRoot>("EnvironmentDrawer", DrawerRoot.AnchorPosition.TopRight);
			environ.environmentTransition = state.environmentTransitionSet;
			environ.kitBackgrounds = new[] { 1, 2, 4 };
			environ.noAutoSelect = true;
			gui.environDrawer = environ;
			// GetComponent returns null when gui's object has no TexPaint, and then this
			// assignment throws, so a TexPaint must already be on it.
			gui.gameObject.GetComponent<TexPaint>().selWheel = modify;

			// The settings pane comes first because the realizer and about pane take it; the
			// realizer is then linked back, since the two refer to each other.
			gui.settingsGUI = MakeSettings();
			gui.realizerGUI = MakeRealizer(gui.settingsGUI, state.skyboxCameraSet.gameObject);
			gui.settingsGUI.realizer = gui.realizerGUI;
			gui.aboutGUI = MakeAbout(gui.settingsGUI);
			// Help takes the about pane, so MakeAbout must come before it.
			gui.helpController = MakeHelp(gui.aboutGUI);
			gui.snapshotPane = MakeSnapshot(state.skyboxCameraSet.gameObject);
			gui.buyPane = MakeBuy();
			MakeScreens(gui);
		}

		private static UndoGUI MakeUndo(string name, float x, float y, bool undo)
		{
			// An 80 by 80 pane; the flag passed in picks whether the button undoes or redoes.
			UndoGUI button = MakePane<UndoGUI>(name, null, x, y, 80f, 80f, false);
			button.undo = undo;
			// The off texture is the name plus "Off", so "UndoButton" loads "UndoButtonOff" and
			// "RedoButton" loads "RedoButtonOff".
			button.altTexture = Tex(name + "Off");
			return button;
		}

		/// <summary>A radial drawer at a screen corner: a root disc with a renderer, its rings made from the level prefab.</summary>
		private static T MakeDrawer<T>(string name, DrawerRoot.AnchorPosition anchor) where T : DrawerRoot
		{
			// The box is scaled to 0.01 in z, which makes it a flat disc, and it is placed 10
			// units deep.
			GameObject go = MakeBox(name, null, new Vector3(0f, 0f, 10f), new Vector3(1f, 1f, 0.01f));
			go.layer = LayerMask.NameToLayer("DrawerLayers");
			T drawer = Add<T>(go);
			drawer.anchor = anchor;
			drawer.levelObject = (GameObject)Resources.Load("Scene/DrawerLevel");
			drawer.overlayObject = (GameObject)Resources.Load("Scene/DrawerOverlay");
			// These are the defaults for every drawer: one-unit rings spanning a 90-degree arc
			// from 0. MakeEditor overrides the part drawer's radius, width, scale, arc and
			// spacing.
			drawer.rootRadius = 1f;
			drawer.levelWidth = 1f;
			drawer.itemScale = 1f;
			drawer.arcStart = 0f;
			drawer.arc = 90f;
			drawer.itemSpacing = 5f;
			drawer.openTime = 0.3f;
			drawer.closeTime = 0.3f;
			drawer.shrinkTime = 0.2f;
			drawer.fadeTime = 0.3f;
			drawer.maxValue = 1.5f;
			drawer.hangTime = 3f;
			// An empty array is used rather than null, so code reading the default selections gets
			// zero entries instead of a null reference.
			drawer.defaultSelections = new int[0];
			return drawer;
		}

		/// <summary>
		/// The settings pane (the print and output settings drawn by OnGUI over its hidden "Fld"
		/// fields); it is active at load, since its Awake reads the settings file.
		/// </summary>
		private static SettingsPane MakeSettings()
		{
			// The 600-wide pane at x 383 leaves 383 on each side of a 1366 width, as do the
			// 800-wide panes at 283 and the 700-wide buy pane at 333.
			SettingsPane settings = MakePane<SettingsPane>("SettingsPane", null, 383f, 134f, 600f, 500f, false);
			Transform pane = settings.transform;
			string[] fields = { "FldPrintMaker", "FldPrintName", "FldWidth", "FldDepth", "FldHeight", "FldUnits0", "FldUnits1", "FldOutput", "ConnectButton", "OauthMessageArea" };
			for (int i = 0; i < fields.Length; i++)
			{
				// The fields go 40 apart downward from y 600; with ten of them, the last (index 9,
				// "OauthMessageArea") sits at 600 minus 360, which is 240.
				MakeGUITexture(fields[i], pane, 400f, 600f - i * 40f, 200f, 30f, Tex(fields[i]));
			}
			// The port field is parented to its own row object at the pane's origin instead of to
			// the pane itself, and it sits at y 180, below the last field at 240.
			Transform portRow = new GameObject("PortRow").transform;
			portRow.parent = pane;
			portRow.localPosition = Vector3.zero;
			MakeGUITexture("FldPort", portRow, 400f, 180f, 200f, 30f, Tex("FldPort"));
			string[] texts = { "TextUnits0", "TextUnits1", "TextUnits2", "TextHeight", "TextDepth" };
			for (int i = 0; i < texts.Length; i++)
			{
				// Five "cm" labels go to the right of the fields at x 620, stepping 40 down from
				// 520 to 360.
				MakeGUIText(texts[i], pane, 620f, 520f - i * 40f, "cm");
			}
			settings.paneStyle = new GUIStyle();
			settings.listStyle = new GUIStyle();
			settings.msgStyle = new GUIStyle();
			// The URL invoker lives on a new, unparented object of its own rather than under the
			// pane.
			settings.urlInvoker = Add<URLInvoker>(new GameObject("URLInvoker"));
			return settings;
		}

		// The print view's pane (MakeRealizer) is in BuilderScene.Realizer.cs.

		private static AboutPane MakeAbout(SettingsPane settings)
		{
			AboutPane about = MakePane<AboutPane>("AboutPane", null, 283f, 84f, 800f, 600f, false);
			about.settings = settings;
			about.textStyle = new GUIStyle();
			about.checkedImage = Tex("Checked");
			about.uncheckedImage = Tex("Unchecked");
			MakeGUITexture("TextBox", about.transform, 303f, 204f, 760f, 460f, Tex("TextBox"));
			MakeGUITexture("PrivacyTextBox", about.transform, 303f, 124f, 700f, 60f, Tex("PrivacyTextBox"));
			MakeGUITexture("PrivacyCheckbox", about.transform, 1013f, 134f, 40f, 40f, Tex("PrivacyCheckbox"));
			return about;
		}

		private static HelpController MakeHelp(AboutPane about)
		{
			GameObject go = new GameObject("HelpController");
			HelpController help = Add<HelpController>(go);
			help.helpWindow = MakeGUITexture("HelpWindow", go.transform, 0f, 0f, 0f, 0f, Tex("HelpWindow"));
			// The help window and the about and support buttons are all made at zero size and
			// disabled, so nothing of help shows at build time.
			help.helpWindow.enabled = false;
			help.helpCamera = MakeCamera("HelpCamera", new Vector3(0f, 0f, -10f));
			help.videoPlayer = (GameObject)Resources.Load("Scene/HelpVideo");
			help.helpDot = (GameObject)Resources.Load("Scene/HelpDot");
			help.helpDotOff = Tex("HelpDotOff");
			help.helpDotOn = Tex("HelpDotOn");
			help.aboutButton = MakeGUITexture("AboutButton", go.transform, 0f, 0f, 0f, 0f, Tex("AboutButton"));
			help.aboutButton.enabled = false;
			help.supportButton = MakeGUITexture("SupportButton", go.transform, 0f, 0f, 0f, 0f, Tex("SupportButton"));
			help.supportButton.enabled = false;
			// The help controller is told there are two videos; the video itself comes from a
			// prefab.
			help.numberOfVideos = 2;
			help.aboutGUI = about;
			return help;
		}

		private static SnapshotPane MakeSnapshot(GameObject skyboxCamera)
		{
			SnapshotPane snapshot = MakePane<SnapshotPane>("SnapshotPane", null, 283f, 84f, 800f, 600f, false);
			Transform pane = snapshot.transform;
			// The saved-image texture below has the same rectangle as the snapshot, so it lies
			// exactly over it; its Animation plays on that overlay.
			snapshot.snapshot = MakeGUITexture("Snapshot", pane, 303f, 184f, 760f, 480f, null);
			// The share buttons run left to right at 80-unit steps (303, 383, 463); save and share
			// sit at the right end, at 923 and 1003.
			snapshot.fbButton = MakeGUITexture("FacebookButton", pane, 303f, 104f, 60f, 60f, Tex("FacebookButton"));
			snapshot.twitterButton = MakeGUITexture("TwitterButton", pane, 383f, 104f, 60f, 60f, Tex("TwitterButton"));
			snapshot.mailButton = MakeGUITexture("MailButton", pane, 463f, 104f, 60f, 60f, Tex("MailButton"));
			snapshot.saveButton = MakeGUITexture("SaveButton", pane, 923f, 104f, 60f, 60f, Tex("SaveButton"));
			snapshot.saveAltTex = Tex("SaveButtonOn");
			snapshot.shareWindowsButton = MakeGUITexture("ShareButton", pane, 1003f, 104f, 60f, 60f, Tex("ShareButton"));
			snapshot.shareAltTex = Tex("ShareButtonOn");
			snapshot.saveImage = MakeGUITexture("SavedImage", pane, 303f, 184f, 760f, 480f, null);
			snapshot.saveAnim = Add<Animation>(snapshot.saveImage.gameObject);
			snapshot.skyboxCamera = skyboxCamera;
			return snapshot;
		}

		/// <summary>The pane that offers a kit for sale (its image pages, buy and restore buttons).</summary>
		private static BuyPane MakeBuy()
		{
			BuyPane buy = MakePane<BuyPane>("BuyPane", null, 333f, 84f, 700f, 600f, false);
			Transform pane = buy.transform;
			buy.buyButton = MakeGUITexture("BuyButton", pane, 853f, 104f, 160f, 60f, Tex("BuyButton"));
			buy.buyButtonAltTex = Tex("BuyButtonOn");
			buy.buyText = MakeGUIText("BuyText", pane, 873f, 144f, "Buy");
			buy.restoreButton = MakeGUITexture("RestoreButton", pane, 353f, 104f, 160f, 60f, Tex("RestoreButton"));
			buy.restoreButtonAltTex = Tex("RestoreButtonOn");
			buy.restoreText = MakeGUIText("RestoreText", pane, 373f, 144f, "Restore");
			buy.kitText = MakeGUIText("KitText", pane, 353f, 664f, string.Empty);
			buy.kitImage = MakeGUITexture("KitImage", pane, 353f, 184f, 660f, 460f, null);
			ImagePaginator pages = Add<ImagePaginator>(buy.kitImage.gameObject);
			// Two image slots, which match the two page dots built on the next line.
			pages.images = new Texture2D[2];
			// The dots are 12 wide and 20 apart (663 and 683), set just below the kit image, whose
			// bottom edge is at y 184.
			pages.pageDots = new[] { MakeGUITexture("PageDot0", pane, 663f, 164f, 12f, 12f, null), MakeGUITexture("PageDot1", pane, 683f, 164f, 12f, 12f, null) };
			pages.pageDotOn = Tex("PageDotOn");
			pages.pageDotOff = Tex("PageDotOff");
			pages.cropCamera = MakeCamera("KitImageCamera", new Vector3(0f, 0f, -10f));
			pages.layer = "SelectorGUI";
			buy.paneFixedBorder = 20;
			return buy;
		}

		/// <summary>
		/// The UI canvases shown at start-up: the licence panel (shown by SettingsPane.Start until
		/// accepted) and the age gate (EnterDate; it hides itself once a birthday is known). Their
		/// buttons call what the scene's UI wiring calls.
		/// </summary>
		private static void MakeStartupPanels(SettingsPane settings)
		{
			// The licence canvas is built hidden (see SetActive below); the age gate further down
			// is left active.
			GameObject licence = new GameObject("LicensePanel");
			Add<Canvas>(licence);
			// The {0} stays literal in the text set here; nothing in this method fills it in.
			settings.licenseTextField = MakeText("LicenseText", licence.transform, "End user licence agreement of " + SettingsPane.APPNAME + " for {0}: by using the app you accept its terms.");
			settings.urlTextField = MakeText("LicenseURL", licence.transform, "http://" + SettingsPane.APPURL + "/eula");
			// Each button's click is wired directly to a settings method, so the panel needs no
			// handler script of its own.
			MakeUIButton("AcceptButton", licence.transform, "Accept").onClick.AddListener(settings.OnAcceptLicense);
			MakeUIButton("RejectButton", licence.transform, "Decline").onClick.AddListener(settings.OnRejectLicense);
			MakeUIButton("LicenseLink", licence.transform, "Read the licence").onClick.AddListener(settings.OnLicenseLink);
			licence.SetActive(false);
			settings.licensePanel = licence;

			GameObject gate = new GameObject("AgeGate");
			Add<Canvas>(gate);
			EnterDate date = Add<EnterDate>(gate);
			date.canvas = gate;
			// The age gate's year menu is given 100 years to list.
			date.yearCount = 100;
			date.yearMenu = MakeDropDown("Year", gate.transform);
			date.monthMenu = MakeDropDown("Month", gate.transform);
			date.dayMenu = MakeDropDown("Day", gate.transform);
			// The field keeps the text's GameObject, not the Text component.
			date.invalidDateText = MakeText("InvalidDate", gate.transform, "Please enter a valid date.").gameObject;
			// Only the OK button calls ConfirmDate; the three drop-downs just collect the date.
			MakeUIButton("ConfirmButton", gate.transform, "OK").onClick.AddListener(date.ConfirmDate);
		}

		/// <summary>A drop-down: its field (a button that opens the list) and the list, which Init fills from the menu button prefab.</summary>
		private static DropDownMenu MakeDropDown(string name, Transform parent)
		{
			Button field = MakeUIButton(name + "Field", parent, name);
			GameObject list = new GameObject(name + "Menu");
			// The list is a sibling of the field under the same parent, not a child of the field
			// button.
			list.transform.parent = parent;
			DropDownMenu menu = Add<DropDownMenu>(list);
			menu.field = field.gameObject;
			menu.layoutParent = list;
			menu.menuButtonPrefab = (GameObject)Resources.Load("Scene/MenuButton");
			// Clicking the field opens the list; the menu entries come from the MenuButton prefab,
			// not from this method.
			field.onClick.AddListener(menu.OpenDropDown);
			return menu;
		}

		private static Text MakeText(string name, Transform parent, string text)
		{
			GameObject go = new GameObject(name);
			go.transform.parent = parent;
			Text label = Add<Text>(go);
			label.text = text;
			return label;
		}

		private static Button MakeUIButton(string name, Transform parent, string label)
		{
			GameObject go = new GameObject(name);
			go.transform.parent = parent;
			Button button = Add<Button>(go);
			// The label is a child object named "Text" under the button, so every button made here
			// has its caption one level down.
			MakeText("Text", go.transform, label);
			return button;
		}
	}
}
