using UnityEngine;

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;

/// <summary>
/// Lays out the bot's parts on build plates on a ferris wheel, animates them there and back,
/// estimates print time and weight, and sends the plates to the chosen output. Placements, anims,
/// parts, botParts, printTime, printWeight, dispComplexity, geoms and materials are all parallel
/// and indexed by part.
/// </summary>
[Serializable]
public class RealizerPane : Controller {
	[NonSerialized] public static int PRINT_TILEDIM = 32;		// power-of-2 displacement map width/height
	[NonSerialized] public static float PRINT_SIZE_RATIO = 50f;	// scale mms to cms
	[NonSerialized] public static float PRINT_MARGIN = 1.5f;	// mms
	[NonSerialized] public static int MAX_PRINT_VERTS = 120000;
	[NonSerialized] public static int MAX_PRINT_TRIS = 200000;
	[NonSerialized] public static float PRINT_MAXEL = 0.5f;		// adequately subdivide short pases of long edges
	[NonSerialized] public static float MAXEL_GROWTH = 0.7f;	// and gradually lessen subdivision on longer passes
	[NonSerialized] public static float PART_Y_ADJUST = -0.08f;	// vertical offset of parts on their build plate
	[NonSerialized] public static float CANCEL_TIMEOUT = 15f;	// seconds before we get impatient waiting for upload to cancel
	[NonSerialized] public static string COLOR_MATERIALS_PATH = "Materials/PrintPaint/Default";
	[NonSerialized] public static string COLOR_MATERIALS_PREFIX = "PrintPaint_Default_";

	/// <summary>
	/// PART_SIZES, PART_SIZE_TIMEFACTORS and PART_SIZE_WEIGHTFACTORS are parallel and indexed by
	/// partSize from 0 to 10. Index 2 is 100% with factor 1.
	/// </summary>
	[NonSerialized] private static float[] PART_SIZES = { 0.5f, 0.75f, 1f, 1.25f, 1.5f, 1.75f, 2f, 2.25f, 2.5f, 2.75f, 3f };
	[NonSerialized] private static float[] PART_SIZE_TIMEFACTORS = { 0.25f, 0.55f, 1f, 1.6f, 2.25f, 3.2f, 4.1f, 5.4f, 6.7f, 8f, 9.3f };
	[NonSerialized] private static float[] PART_SIZE_WEIGHTFACTORS = { 0.15f, 0.45f, 1f, 1.8f, 2.6f, 3.8f, 5.1f, 6.9f, 8.7f, 10.5f, 12.3f };
	[NonSerialized] private static float MAX_EXIT_DELAY = 1f;
	
	public bool open = false;											// openness flag
	public Vector2 plateDimensions = new Vector2(100, 100);				// build plate dimensions in print mms
	public int partSize;												// index into SIZE_* arrays
	public bool splitByColor = false;
	public FerrisWheel ferrisWheel;
	public Vector3 ferrisMakePos;
	public float partScale = 1f;										// additional scale factor for pieces
	public float plateHeightMargin = 10f;								// plate height margin in mm to add to part height
	public float plateHeightFactor = 0.5f;								// plates will be this factor of part height apart
	public Material partMaterial;										// the part material with white color and alpha
	public Material plateMaterial;										// a white-colored material to use on the plates
	public Color failPlateColor = Color.red;							// plates shown colored with this to indicate failure to place
	public float plateAnimLen = 0.5f;									// animation length in seconds for most things in this component
	public float flyDistance = 2f;										// number of plate sizes away to start flight animation
	public Vector3 botPos = new Vector3(1f, 0f, 0f);					// position of the bot while in make mode
	public float fadeTime = 0.4f;										// fade time for build bot
	public float botAlpha = 0.3f;										// fade amount for bot
	public SettingsPane settings;										// settings pane to use
	public bool enableInput = true;										// master enable for generating taps on the parts
	public GameObject skyboxCamera;
	public Texture makeButtonGrayed;
	
	private Hasher stateHash;											// to hash-detect changes to state relevant for piece layout

	private bool openState;												// synthetic open flag that goes true on Open() and false on Close()
	
	private GameObject protoPlate;
	private Curve ferrisPosCurve;										// interpolator for ferris wheel positioning while in build plate animation
	private float plateSize = 1;										// max extent of a plate as per plate width and depth
	private float plateScaleAvg = 1;									// average scale on the build plate
	private int numFailPlates = 0;										// number of plates in build plate layout that have bad pieces
	private Color goodPlateColor;										// actual good plate color used
	
	private Vector3 lastPrinterSize;
	private int lastServerPort = -1;
	
	private Transform bot;												// the bot in edit mode
	private Curve botPosCurve;											// curve to animate the bot changing position
	private SphericalInterpol botRotCurve;								// curve to aniamte the bot changing orientation
	private Vector3 botOrgPos;											// initial bot position while not in make mode
	private Quaternion botOrgRot;										// initial bot orientation while not in make mode
	
	private Transform[] parts;											// game objects we clone for the realization
	private PiecePlace[] placements;									// array of records describing each piece as to offset, rotation, and data array indices
	private PartAnim[] anims;											// animation records for realized parts; one per piece
	private Transform[] botParts;
	private string[] materials;											// array of string names for run's paint materials, such as "black" or "yellow"
	private GeomFileEntry[] geoms;										// array of geometry file specifiers to create binary .stl files
	private float[] printWeight;
	private float[] printTime;
	private float[] dispComplexity;
	private List<PiecePlace[]> layout;									// current layout of parts on build plates
	private bool layoutChanged; 										// flag set when layout has changed but we haven't regenerated geoms yet
	
	private float totalTime;											// total estimated printing time in seconds
	private float totalWeight;											// total estimated weight in grams
	
	private bool makeMode;												// set if we're currently in make mode
	private int makeOutputType;
	private bool closedInMake;											// set if we closed realizer pane while in make mode
	private int raycastIgnore;
	
	private float timeLastClosed;										// if we're closed and open was set, time at which that happened
	private float timeCancelBegan;
	
	private SlidePane layoutPane;
	private SlidePane downloadPane;
	private SlidePane uploadPane;
	
	private GUITexture makeButton;										// to have access to its rectangle for animations
	private Rect makeButtonRect;										// the make button's rectangle when it's in place
	private Texture makeButtonImage;									// the origianl image in the GUI texture
	private GUITexture cancelDownloadButton;							// for access to its rectangle
	private GUITexture cancelUploadButton;
	private GUIText timeField;
	private GUIText weightField;
	private Rect cancelButtonRect;										// the button replaces the make button in place
	private bool buttonRectsValid;										// set once we've fetched button rect values
	private RectInterpol moveButtonCurve;								// curve to cover transition between the make buttons
	
	private SimplePool uploadThreads = new SimplePool(1);				// thread pool to offload uploading from the main thread
	private Uploader uploader;											// uploader to handle parsing and uploading .thing and other data
	private Http http;													// to keep status abaout the upload
	private bool uploadDone;											// set when we've finished an upload, regardless of success
	private bool savingDone;											// set when we're done saving locally
	private bool savingLocally;											// set when we're saving files locally, display saving proress
	private string savingToPath = String.Empty;							// stores final resting place of saved files
	private string latestToken = String.Empty;							// auth token (if any) we currently represent, to help know when we need to make a new uploader
	private string googleToken;											// remember last token used for a Google drive token, different from current auth token if autodesk access token
	private string googleRootFolderID;									// remember loadt folder we used in a Google drive upload
	private string autodeskSparkToken;									// remember last Autodesk Spark access token
	private float ferrisOrgHeight;										// original height of Ferris wheel
	private float ferrisOrgDepth;										// ditto, depth
	private Vector3 ferrisOrgPos;										// original position of ferris wheel
	private Vector3 ferrisTweakPos;										// ferrisOrgPos modified for plate position
	private List<ArchiveEntry[]> plates;								// build plate layout used by the savingThread
	
	/// <summary>
	/// Counts the pieces the user hasn't switched off.
	/// </summary>
	public virtual int NumPlaced {
		get {
			int numPlaced = 0;
			foreach (PiecePlace p in placements)
				if (!p.omit) numPlaced++;
			return numPlaced;
		}
	}
	
	public virtual void Open() {
		if (!openState) {
			Mixpanel.LogEnterPrintView();
			StateControl.activeBotControl.UnHighlightAll(true);
			// A physical scaling of 1.5 or more sets the flag, which picks the shorter wording for
			// the port error in EnterDownloadMode.
			NetUtils.STATUSCODES_ONLY = !(layoutPane.GetPhysicalScaling() < 1.5f);
			// Reopening while in make mode only restores fades and the output pane. Parts, layout
			// and upload stay as they were.
			if (makeMode) {
				// we got closed then opened while in make mode
				for (int i = 0; i < anims.Length; i++) {
					anims[i].botFader.alphaCurve.Set(0, fadeTime);
					anims[i].partFader.alphaCurve.Set(placements[i].omit ? 0 : 1, fadeTime);
				}
				ferrisWheel.gameObject.SetActive(true);
				layoutPane.open = true;
				if (makeOutputType == SettingsPane.OUTPUT_LOCALWEB) downloadPane.open = true;
				else uploadPane.open = true;
				openState = open = true;
			} else {
				// normal open, typically from just after bot was realized
				UpdatePlateDimensions();
				ResetParts();
				if (!StateControl.activeBot) {
					Debug.Log("No active bot, not opening");
					return;
				}
				BotControl bc = (BotControl) StateControl.activeBot.GetComponent(typeof(BotControl));
				if (bc.parts.Count == 0) {
					open = false;
					return;
				}
				ferrisPosCurve.Set(ferrisTweakPos, fadeTime);
				List<PartControl> bcParts = bc.parts;
				List<Dictionary<string, object>> structs = StructureLoader.GetStructureData(bc.modelID);
				List<Dictionary<string, object>> filtered = FilterOutFloating(structs);
				// Parts and structure records are matched by index, so their counts must be equal.
				if (bcParts.Count != filtered.Count) {
					Debug.Log("Pieces and botStructs array have different lengths");
					return;
				}
				bot = bc.transform;
				// If a previous bot animation is still running, its end pose is taken as the
				// resting pose to return to.
				botOrgPos = (botPosCurve != null) ? botPosCurve.VVector3(float.PositiveInfinity) : bot.position;
				botOrgRot = (botRotCurve != null) ? botRotCurve.VQuaternion(float.PositiveInfinity) : bot.rotation;
				Vector3 botPosAdjusted = botPos;
				// This measures how far the screen is wider than 4:3. A 16:9 screen gives 1.78 /
				// 1.33 = 1.33, so the bot moves back 1 unit in z. Screens at 4:3 or narrower are
				// not shifted.
				float wideness = Mathf.Max(1f, 1f * Util.screen.width / Util.screen.height / (4f / 3f));
				botPosAdjusted.z -= (wideness - 1) * 3f;
				botPosCurve = new LinearInterpol(bot.position, botPosAdjusted, plateAnimLen * 1.2f);
				botRotCurve = new SphericalInterpol(bot.rotation, Quaternion.identity, plateAnimLen * 1.2f);
				botPosCurve.timeWarp = Interpol.SineSlowStartEnd;
				botRotCurve.timeWarp = Interpol.SineSlowStartEnd;
				ReadStructureData(filtered);
				int numParts = bcParts.Count;
				botParts = new Transform[numParts];
				parts = new Transform[numParts];
				anims = new PartAnim[numParts];
				printWeight = new float[numParts];
				printTime = new float[numParts];
				dispComplexity = new float[numParts];
				for (int i = 0; i < numParts; i++) {
					PartControl p = bcParts[i];
					Transform t = p.transform;
					// Skipped parts leave null in parts and botParts, and later loops check for
					// that.
					if (t.parent != bot.transform) {
						Debug.Log("Realizer Open() failed: bot part " + p.name + " not a child of top-level bot");
						continue;
					}
					GameObject mfChild = MeshUtils.GetMeshFilterChild(p.gameObject);
					if (mfChild == null) {
						Debug.Log("Realizer Open() failed: neither bot part " + p.name + " nor its descendants have a MeshFilter");
						continue;
					}
					botParts[i] = t;
					GameObject part = CopyPart(p.gameObject);
					parts[i] = part.transform;
					Displacer displacer = (Displacer) mfChild.GetComponent(typeof(Displacer));
					if (displacer) {
						printWeight[i] = displacer.weight;
						float h = Mathf.Floor(displacer.time);
						// The integer part of displacer.time is hours and the two decimal digits
						// are minutes. For example, 1.30 gives h = 1 and m = 30, so 3600 + 1800 =
						// 5400 seconds.
						float m = (displacer.time - h) * 100f;		// bonkers high precision!
						printTime[i] = h * 3600f + m * 60f;
					}
					dispComplexity[i] = DisplacementComplexity(displacer);
					Vector3 fromPos = bot.InverseTransformPoint(mfChild.transform.position);
					Quaternion fromRot = Quaternion.Inverse(bot.rotation) * mfChild.transform.rotation;
					PartAnim anim = new PartAnim();
					anim.flyCurve = new FlyBetweenCurve(bot, fromPos, bot, fromPos, mfChild.transform.position, fromRot, fromRot, 0, 0);
					anim.flyCurve.timeWarp = Interpol.SineSlowStartEnd;
					anim.partScaler = new LinearInterpol(PART_SIZES[partSize]);
					anim.partFader = new AlphaFader(part, partMaterial, new LinearInterpol(0), null);
					anim.botFader = new AlphaFader(p.gameObject, partMaterial, new LinearInterpol(1), null);
					anim.botScaler = new Pulser(1, 1.2f, 0.2f, 0, 0);
					anim.toCoords = anim.fromCoords = bot;
					anims[i] = anim;
				}
				// Button rectangles are captured once, on the first open, while the buttons are
				// still in their resting place.
				if (!buttonRectsValid) {
					makeButtonRect = makeButton.pixelInset;
					cancelButtonRect = cancelDownloadButton.pixelInset;
					buttonRectsValid = true;
				}
				openState = open = true;
				layoutPane.open = true;
				makeButton.gameObject.SetActive(true);
				// Forces a fresh Layout on the next Update, even if the hashed settings are
				// unchanged.
				stateHash.Bump();
			}
		}
	}

	public virtual void Close() {
		if (openState) {
			timeLastClosed = Time.time;
			// In make mode nothing is destroyed: parts fade, the wheel hides, and any upload keeps
			// running.
			if (makeMode) {
				for (int i = 0; i < anims.Length; i++) {
					anims[i].botFader.alphaCurve.Set(1, fadeTime);
					anims[i].partFader.alphaCurve.Set(0, fadeTime);
				}
				closedInMake = true;
				ferrisWheel.gameObject.SetActive(false);
			} else {
				// A null layout sends every part back to the bot and removes every car.
				SetupPieceFlight(null);
				SetupFerrisPlates(null);
				// The delay lets the return flights finish before the copies disappear.
				DestroyParts(plateAnimLen * 1.5f);
				if (uploader != null) {
					uploader.Close();
					uploader = null;
					http = null;
				}
			}
			if (bot != null) {
				botPosCurve = new LinearInterpol(bot.position, botOrgPos, plateAnimLen);
				botRotCurve = new SphericalInterpol(bot.rotation, botOrgRot, plateAnimLen);
				botPosCurve.timeWarp = Interpol.SineSlowStartEnd;
				botRotCurve.timeWarp = Interpol.SineSlowStartEnd;
				StateControl.transition = true;
			}
			openState = open = false;
			layoutPane.open = downloadPane.open = uploadPane.open = false;
		}
	}

	public virtual bool ClosedInMake() {
		return closedInMake;
	}
	
	private void Layout() {
		if (!ferrisWheel || !protoPlate) {
			Debug.Log("Setup incomplete (need Ferris Wheel and Proto Plate");
			return;
		}
		layout = GetBuildPlateLayout();
		SetupFerrisPlates(layout);
		SetupPieceFlight(layout);
		ComputeTimeWeightEstimates();
		layoutChanged = true;
		// Geometry entries take the current part scale for when their files are generated.
		for (int i = 0; i < geoms.Length; i++) geoms[i].size = PART_SIZES[partSize];
	}

	public virtual void Start() {
		stateHash = new Hasher();
		// Raycasts hit everything except the Grid layer.
		raycastIgnore = ~(1 << LayerMask.NameToLayer("Grid"));
		StateControl.touchControl.AddAfter(typeof(GUIController), this);
		if (!ferrisWheel) {
			Debug.Log("No  Ferris wheel set!");
			return;
		}
		ferrisOrgPos = ferrisWheel.transform.position;
		ferrisOrgHeight = ferrisWheel.height;
		ferrisOrgDepth = ferrisWheel.depth;
		ferrisPosCurve = new LinearInterpol(ferrisOrgPos);
		// GetComponentsInChildren includes the wheel itself, so the first other transform is taken
		// as the plate prototype.
		foreach (Component c in ferrisWheel.GetComponentsInChildren(typeof(Transform), true)) {
			if (c.gameObject != ferrisWheel.gameObject) {
				protoPlate = c.gameObject;
				break;
			}
		}
		if (!protoPlate) {
			Debug.Log("Ferris wheel has no child to serve as car/plate prototype");
			return;
		}
		layoutPane = CreatePane("LayoutPane");
		downloadPane = CreatePane("DownloadPane");
		uploadPane = CreatePane("UploadPane");
		if (!settings) {
			Debug.Log("No Settings Pane set!");
			return;
		}
		settings.gameObject.SetActive(true);
		makeButton = (GUITexture) SlidePane.CompByName(layoutPane, "MakeButton", typeof(GUITexture));
		makeButtonImage = makeButton.texture;
		cancelDownloadButton = (GUITexture) SlidePane.CompByName(downloadPane, "CancelButton", typeof(GUITexture));
		cancelUploadButton = (GUITexture) SlidePane.CompByName(uploadPane, "CancelButton", typeof(GUITexture));
		timeField = (GUIText) SlidePane.CompByName(layoutPane, "TimeText", typeof(GUIText));
		weightField = (GUIText) SlidePane.CompByName(layoutPane, "WeightText", typeof(GUIText));
		goodPlateColor = plateMaterial ? plateMaterial.color : Color.cyan;
		// If open is set in the Inspector, the pane opens at start.
		if (open) Open();
		SetPartSize(partSize);
		SetSplitByColor(splitByColor);
	}
	
	/// <summary>
	/// Finds the named slide pane among our children, hooks up our hit and update handlers and activates it.
	/// </summary>
	private SlidePane CreatePane(string name) {
		SlidePane pane = SlidePane.CompByName(this, name, typeof(SlidePane)) as SlidePane;
		pane.hitHandler = PaneHit;
		pane.postUpdateFunc = PaneUpdate;
		pane.gameObject.SetActive(true);
		return pane;
	}
	
	public virtual void Update() {
		if (open && !openState) Open();
		else if (!open && openState) Close();
		HandleGeomFileEntries();
		float now = Time.time;
		if (!open && !makeMode) {
			// Zero means no reset is pending.
			if (timeLastClosed == 0) return;
			// Parts stay around for MAX_EXIT_DELAY after closing, so a quick reopen can still see
			// them.
			if (now - timeLastClosed > MAX_EXIT_DELAY) {
				Debug.Log("Resetting Parts");
				ResetParts();
				timeLastClosed = 0;
				return;
			}
		}
		UpdatePlateDimensions();
		int oldHash = stateHash.hashCode;
		// Only these settings, plus Bump calls from taps and size changes, trigger a relayout. The
		// layout is rebuilt only while open.
		if (stateHash.Reset().Hash(partSize).Hash(splitByColor).Hash(plateHeightMargin).Hash(plateHeightFactor).Hash(plateDimensions).hashCode != oldHash) {
			if (openState) Layout();
		}
		TweakFerrisWheel();
		ferrisWheel.transform.position = ferrisPosCurve.VVector3(now);
		ferrisWheel.Update();
		bool stateChange = false;
		if (botPosCurve != null) {
			bot.position = botPosCurve.VVector3();
			// The transition flag clears only when the second of the two bot curves finishes.
			if (botPosCurve.Position(now) >= 1) {
				botPosCurve = null;
				if (botRotCurve == null) stateChange = true;
			}
		}
		if (botRotCurve != null) {
			bot.rotation = botRotCurve.VQuaternion();
			if (botRotCurve.Position(now) >= 1) {
				botRotCurve = null;
				if (botPosCurve == null) stateChange = true;
			}
		}
		if (stateChange) StateControl.transition = false;
		if (parts != null) {
			GameObject[] cars = ferrisWheel.GetCars();
			float[] heights = new float[cars.Length];
			for (int i = 0; i < cars.Length; i++) heights[i] = (ferrisWheel.GetCarPosition(cars[i], now).y - ferrisWheel.Bottom) / ferrisWheel.height;
			for (int i = 0; i < parts.Length; i++) {
				Transform part = parts[i];
				if (part != null) {
					// Once a part has flown back to the bot, it returns to layer 0, which undoes
					// the wheel layer set for its flight.
					if (anims[i].toCoords.GetInstanceID() == bot.GetInstanceID() && anims[i].flyCurve.Position(now) >= 1) {
						Util.SetLayerRecursively(parts[i].gameObject, 0);		// restore default layer so we can see again
					}
					Curve c2 = (Curve) anims[i].flyCurve;
					part.position = c2.VVector3(now);
					part.rotation = anims[i].flyCurve.VQuaternion(now);
					if (part.localScale != anims[i].partScaler.VVector3(now)) part.localScale = anims[i].partScaler.VVector3(now);
					AlphaFader af = anims[i].partFader;
					af.UpdateValues();
					PiecePlace place = placements[i];
					if (openState && !place.omit && place.plateIndex >= 0) {
						// Cars are stored in the opposite order to the layout, so plate 0 sits on
						// the last car. For example, with 3 plates, plate 0 reads heights[2].
						float h = heights[layout.Count - place.plateIndex - 1];
						float fade = 1f;
						// A part stays fully visible while its car is between 20% and 90% of the
						// wheel height. It fades to nothing at 100% at the top, and at 17.5% near
						// the bottom. For example, h = 0.95 gives fade 0.5, and so does h =
						// 0.1875.
						if (h >= 0.2f) {
							if (h > 0.9f) fade = Mathf.Max(0, 1f - (h - 0.9f) / 0.1f);
						} else {
							fade = Mathf.Max(0, (h - 0.175f) / 0.025f);
						}
						af.alpha *= fade;
						// As the part fades out, its color blends toward the plate color.
						af.color = fade * af.color + (1 - fade) * goodPlateColor;
					}
					af.UpdateMaterials();
				}
				Transform botPart = botParts[i];
				if (botPart != null) {
					if (botPart.localScale != anims[i].botScaler.VVector3(now)) botPart.localScale = anims[i].botScaler.VVector3(now);
					anims[i].botFader.Update();
				}
			}
		}
	}
	
	public virtual void OnApplicationPause(bool pausing) {
	}
	
	/// <summary>
	/// Modifies the ferris wheel height, position, and depth based on the most recent build plate
	/// layout.
	/// </summary>
	private void TweakFerrisWheel() {
		// Larger plates push the wheel shallower, taller, lower and nearer. For example,
		// plateScaleAvg 2 gives depth -10 (never below 2), height +4 (never above 11), y -1.5
		// (never below -2.5) and z -5.5 (never below 4).
		float tweakAvg = (-1f + plateScaleAvg) * 10f;
		ferrisWheel.depth = Mathf.Max(2f, ferrisOrgDepth - tweakAvg);
		float tweakHeight = (plateScaleAvg - 1f) * 4;
		ferrisWheel.height = Mathf.Min(11f, ferrisOrgHeight + tweakHeight);
		float tweakY = (plateScaleAvg - 1f) * 1.5f;
		float tweakOrgY = Mathf.Max(-2.5f, ferrisOrgPos.y - tweakY);
		float tweakZ = (plateScaleAvg - 1f) * 5.5f;
		float tweakOrgZ = Mathf.Max(4f, ferrisOrgPos.z - tweakZ);
		Vector3 oldTweakPos = ferrisTweakPos;
		ferrisTweakPos = new Vector3(ferrisOrgPos.x, tweakOrgY, tweakOrgZ);
		// The position curve is retargeted only when the tweak moves. In make mode the wheel also
		// keeps its ferrisMakePos offset.
		if (ferrisTweakPos != oldTweakPos) {
			if (makeMode) ferrisPosCurve.Set(ferrisTweakPos + ferrisMakePos);
			else ferrisPosCurve.Set(ferrisTweakPos);
		}
	}
	
	private void PaneUpdate(SlidePane pane) {
		if (moveButtonCurve != null) {
			Rect r = moveButtonCurve.VRect();
			makeButton.pixelInset = r;
			cancelDownloadButton.pixelInset = r;
			cancelUploadButton.pixelInset = r;
			if (moveButtonCurve.Position(Time.time) >= 1) moveButtonCurve = null;
		}
		if (uploadPane.open || http != null) {
			if (http != null) {
				string msg = null;
				if (uploader != null && uploadDone) {
					int statusCode = http.statusCode;
					Debug.Log("Upload done, status: " + statusCode);
					// An expired or revoked authorization disconnects the account and prompts the
					// user to connect again.
					if (statusCode == 401 || statusCode == 403) {
						settings.Disconnect();
						if (settings.OutputType == SettingsPane.OUTPUT_MAKERBOT) settings.Show(SettingsPane.OUTPUT_MAKERBOT, SettingsPane.APPNAME + "'s " + Makerbot.LIBNAME + " access has expired or been revoked (" + statusCode + "). Please connect to " + Makerbot.LIBNAME + " again.");
						else settings.Show(settings.OutputType, SettingsPane.APPNAME + "'s " + SettingsPane.OUTPUT_DESCS[settings.OutputType] + " access has expired or been revoked" + http.Status(" (", ")", String.Empty) + ". Please touch the button below to connect again.");
					} else if (statusCode > 400 && statusCode < 499) {
						settings.Show(settings.OutputType, "An error occurred uploading to " + SettingsPane.OUTPUT_DESCS[settings.OutputType] + http.Status(" (", ")", String.Empty) + ". You can disconnect and reconnect using the button below or try again later.");
					} else if (statusCode == -1 || statusCode == 200 || statusCode == 201) {
						if (uploader.GetType() == typeof(GoogleDriveUploader)) {
							GoogleDriveUploader u = uploader as GoogleDriveUploader;
							googleToken = u.Token;
							googleRootFolderID = u.RootFolderID;
						} else if (uploader.GetType() == typeof(AutodeskUploader)) {
							AutodeskUploader u = uploader as AutodeskUploader;
							if (u.IsSpark) {
								autodeskSparkToken = u.AuthToken;
								settings.SetAutodeskSparkRefreshToken(u.RefreshToken);
							}
						}
					}
					msg = http.userMsg;
					// A negative goal hides the progress percent.
					http.requestBytesGoal = -1;
					uploader.Close();
					uploader = null;
				} else if (uploader != null && uploader.IsCanceling()) {
					msg = "Canceling previous upload" + MovingDots();
					// If cancellation hangs for more than CANCEL_TIMEOUT, the worker threads are
					// stopped and make mode is started over with a new uploader.
					if (timeCancelBegan == 0) {
						timeCancelBegan = Time.time;
					} else if (Time.time - timeCancelBegan > CANCEL_TIMEOUT) {
						Debug.Log("Giving up on prior cancellation, starting a new one");
						timeCancelBegan = 0;
						LeaveMakeMode();
						uploadThreads.StopThreads(false);
						uploader = null;
						EnterMakeMode();
					}
				} else if (!String.IsNullOrEmpty(http.userMsg)) {
					msg = http.userMsg + MovingDots();
				}
				if (!String.IsNullOrEmpty(msg)) {
					GUIText text = SlidePane.CompByName(uploadPane, "Text", typeof(GUIText)) as GUIText;
					text.text = msg;
				}
				GUIText progText = SlidePane.CompByName(uploadPane, "ProgPercent", typeof(GUIText)) as GUIText;
				if (http.requestBytesGoal > 0) {
					// For example, 300 of 1200 bytes shows "25%".
					int prog = (int) (100f * ((1f * http.requestBytes) / http.requestBytesGoal));
					progText.text = prog + "%";
					progText.enabled = true;
				} else {
					progText.enabled = false;
				}
			}
		}
		if (uploadPane.open && savingLocally) {
			GUIText progText = SlidePane.CompByName(uploadPane, "ProgPercent", typeof(GUIText)) as GUIText;
			progText.enabled = false;
			GUIText text = SlidePane.CompByName(uploadPane, "Text", typeof(GUIText)) as GUIText;
			// Backslashes are used for display only.
			string printThing = savingToPath.Replace("/", "\\");
			if (savingDone) {
				text.text = "Saved to " + printThing;
			} else if (!savingDone) {
				text.text = "Saving to " + printThing;
			}
		}
	}
	
	private string MovingDots() {
		if (uploadDone) return String.Empty;
		// Adds zero to three dots, changing once a second over a four-second cycle.
		int sec = (int) Mathf.Floor(Time.time);
		int phase = sec % 4;
		switch (phase) { case 0: return String.Empty; case 1: return "."; case 2: return ".."; default: return "..."; }
	}
	
	private void UpdatePlateDimensions() {
		if (lastPrinterSize != settings.PrinterSize) {
			lastPrinterSize = settings.PrinterSize;
			// PrinterSize is scaled by 10 into the print mm units of plateDimensions. For example,
			// 25 becomes 250.
			plateDimensions.x = lastPrinterSize.x * 10f;
			plateDimensions.y = lastPrinterSize.y * 10f;
		}
	}
	
	private void EnterMakeMode() {
		makeMode = true;
		closedInMake = false;
		timeCancelBegan = 0;
		layoutPane.elemsVisible = false;
		for (int i = 0; i < anims.Length; i++) {
			// The bot is hidden completely while in make mode.
			anims[i].botFader.alphaCurve.Set(0);
		}
		ferrisPosCurve.Set(ferrisTweakPos + ferrisMakePos, downloadPane.expandTime);
		moveButtonCurve = new RectInterpol(makeButtonRect, cancelButtonRect, downloadPane.expandTime * 1.2f);
		List<ArchiveEntry[]> geoms = new List<ArchiveEntry[]>();
		List<byte[]> manifests = new List<byte[]>();
		// When splitting by color, the plate file names carry the color, so the part names don't.
		CreateGeomArchive(layout, plateDimensions, this.geoms, geoms, manifests, splitByColor ? null : materials);
		if (settings.OutputType == SettingsPane.OUTPUT_LOCALWEB) downloadPane.open = true;
		else uploadPane.open = true;
		GUIText urlText = SlidePane.CompByName(downloadPane, "URLText", typeof(GUIText)) as GUIText;
		GUIText statusText = SlidePane.CompByName(uploadPane, "Text", typeof(GUIText)) as GUIText;
		string ip = NetUtils.LocalIPAddress();
		// With no local IP, nothing is output, not even to a local folder.
		if (ip == null) {
			Debug.Log("No network connection");
			http = null;
			urlText.text = statusText.text = "No network connection";
			return;
		}
		urlText.text = statusText.text = String.Empty;
		int outputType = settings.OutputType;
		if (outputType == SettingsPane.OUTPUT_LOCALWEB)				EnterDownloadMode(geoms, manifests);
		else if (outputType == SettingsPane.OUTPUT_LOCALFILE)		EnterSaveLocalFileMode(geoms, manifests);
		else if (outputType == SettingsPane.OUTPUT_MAKERBOT)		StartCoroutine(EnterMakerbotLibMode(geoms, manifests));
		else if (outputType == SettingsPane.OUTPUT_DROPBOX)			EnterDropboxMode(geoms);
		else if (outputType == SettingsPane.OUTPUT_GOOGLEDRIVE)		EnterGoogleDriveMode(geoms);
		else if (outputType == SettingsPane.OUTPUT_AUTODESKSPARK || outputType == SettingsPane.OUTPUT_AUTODESK123D)
																	StartCoroutine(EnterAutodeskMode(geoms, settings.OutputType));
		// The screen is kept awake during output and set back in LeaveMakeMode.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	private void EnterDownloadMode(List<ArchiveEntry[]> geoms, List<byte[]> manifests) {
		WebServer webServer = GetComponent(typeof(WebServer)) as WebServer;
		if (webServer) {
			Mixpanel.LogUploadStarted(splitByColor, settings.PrinterMaker, settings.PrinterType, settings.OutputTypeDesc, NumPlaced);
			downloadPane.open = true;
			makeOutputType = SettingsPane.OUTPUT_LOCALWEB;
			CancelMeshRequests();
			string fileList = "<ul>\n";
			for (int i = 0; i < geoms.Count; i++) {
				string plateFn = GetPlateFilename(i);
				Dictionary<string, byte[]> extras = new Dictionary<string, byte[]> { { "manifest.json", manifests[i] } };
				ArchiveEntry[] igeoms = geoms[i];
				// Both files serve the same entries. The .thing file adds the manifest.
				webServer.SetFile(plateFn + ".zip", new ArchiveStreamer(igeoms, null));
				webServer.SetFile(plateFn + ".thing", new ArchiveStreamer(igeoms, extras));
				string partss = igeoms.Length == 1 ? "part" : "parts";
				fileList += " <li>Build Plate " + (i + 1) + " &nbsp;&nbsp;&nbsp;  (" + igeoms.Length + " " + partss + ") <a href=\"" + plateFn + ".thing\" class=\"thing\"><i>.thing</i></a> <a href=\"" + plateFn + ".zip\" class=\"zip\"><i>.zip</i></a></li>\n";
			}
			if (geoms.Count > 6) fileList += "<li><li>";
			WebServer.FileTransmitter.SetSubstitution("@@@HEADING1@@@", "<a href=\"http://" + SettingsPane.APPURL + "\"><h1>" + SettingsPane.APPNAME + "</h1></a>");
			WebServer.FileTransmitter.SetSubstitution("@@@HEADING2@@@", "<h2>DOWNLOAD<br>BUILD PLATES</h2>");
			WebServer.FileTransmitter.SetSubstitution("@@@INSTRUCTIONS@@@", "<p>Click the buttons below to download your build plates as .zip archives or MakerBot .thing files.</p>");
			WebServer.FileTransmitter.SetSubstitution("@@@FILELIST@@@", fileList + "</ul>\n");
			WebServer.FileTransmitter.SetSubstitution("@@@COPYRIGHT@@@", "Copyright © 2015 Autodesk Inc. All rights reserved.");
			WebServer.FileTransmitter.SetSubstitution("@@@APPNAME@@@", SettingsPane.APPNAME);
			WebServer.FileTransmitter.SetSubstitution("@@@APPURL@@@", SettingsPane.APPURL);
			GUIText urlText = SlidePane.CompByName(downloadPane, "URLText", typeof(GUIText)) as GUIText;
			string ip = NetUtils.LocalIPAddress();
			// A changed port forces a restart on the new port.
			if (lastServerPort != settings.fieldPort) {
				Debug.Log("Force-stopping Server");
				webServer.StopServer(false);
			}
			if (!webServer.StartServer(settings.fieldPort, 4)) {
				if (NetUtils.STATUSCODES_ONLY) {
					urlText.text = "Web server failed, set a port other than " + settings.fieldPort + ".";
				} else {
					urlText.text = "Web server failed on port " + settings.fieldPort + ". Please set a different port.";
				}
				GeomFileEntry.numGenerated = 0;
				return;
			}
			lastServerPort = settings.fieldPort;
			// Port 80 is left out of the URL.
			if (settings.fieldPort != 80) urlText.text = "Download at: http://" + ip + ":" + settings.fieldPort;
			else urlText.text = "Download at: http://" + ip;
			GeomFileEntry.numGenerated = 0;
		} else {
			Debug.Log("*** No WebServer component on Realizer, cannot serve geometry files");
		}
	}
	
	private void EnterSaveLocalFileMode(List<ArchiveEntry[]> geoms, List<byte[]> manifests) {
		uploadPane.open = true;
		makeOutputType = SettingsPane.OUTPUT_LOCALFILE;
		plates = geoms;
		string SavePath = GetPlateBaseFilename();
		// GetPlateBaseFilename reads the clock on every call, so calls on either side of a minute
		// change return different names.
		WindowsStorePlugin.WindowsPlugin.Instance.CreateFolder(GetPlateBaseFilename());
		uploadThreads.EnqueueTask(() => { SavePlatesLocally(SavePath); });
	}

	/// <summary>
	/// Callback for saving geoms in 'plates' to files in folder path.
	/// </summary>
	/// <param name="path">Folder path on file system to save archives to.</param>
	private void SavePlatesLocally(string path) {
		string[] fnames = GetPlateFilenames();
		// This runs on an upload thread. PaneUpdate reads these flags on the main thread to show
		// progress.
		savingLocally = true;
		savingToPath = path;
		savingDone = false;
		for (int i = 0; i < plates.Count; i++) {
			ArchiveStreamer strm = new ArchiveStreamer(plates[i], null);
			byte[] bytes = strm.GetArchive();
			WindowsStorePlugin.WindowsPlugin.Instance.WriteToFile(bytes, path, fnames[i] + ".zip");
		}
		// Clears the list shared with EnterSaveLocalFileMode once the archives are written.
		plates.Clear();
		savingDone = true;
	}
		
	private IEnumerator EnterMakerbotLibMode(List<ArchiveEntry[]> geoms, List<byte[]> manifests) {
		Mixpanel.LogUploadStarted(splitByColor, settings.PrinterMaker, settings.PrinterType, "MakerBot Cloud Library", NumPlaced);
		uploadPane.open = true;
		makeOutputType = SettingsPane.OUTPUT_MAKERBOT;
		if (String.IsNullOrEmpty(settings.CurrentAuthToken)) {
			LeaveMakeMode();
			settings.Show(SettingsPane.OUTPUT_MAKERBOT, null);
			yield break;
		}
		uploadDone = false;
		http = new Http();
		// The uploader is reused unless the layout or the token changed. A snapshot is taken only
		// for a new one.
		if (uploader == null || layoutChanged || latestToken != settings.CurrentAuthToken) {
			yield return new WaitForEndOfFrame();	// wait until frame end before snapshot to let GUI update
		    byte[] Snapshot = TakeSnapshot();
			uploader = new MakerbotUploader(http, GetPlateBaseFilename(), geoms, GetPlateFilenames(), PART_SIZES[partSize], manifests, 
				settings.MakerbotUsername, settings.CurrentAuthToken, Snapshot, GetPlateBaseFilename() + ".png", "image/png");
			latestToken = settings.CurrentAuthToken;
		}
		layoutChanged = false;
		// uploadDone is set only after the connection is closed. PaneUpdate waits for it before
		// reading the status code.
		uploadThreads.EnqueueTask(() => { uploader.SendBuildPlates(); http.Close(); uploadDone = true; });
	}
	
	private void EnterDropboxMode(List<ArchiveEntry[]> geoms) {
		uploadPane.open = true;
		makeOutputType = SettingsPane.OUTPUT_DROPBOX;
		if (String.IsNullOrEmpty(settings.CurrentAuthToken)) {
			LeaveMakeMode();
			settings.Show(SettingsPane.OUTPUT_DROPBOX, null);
		} else {
			Mixpanel.LogUploadStarted(splitByColor, settings.PrinterMaker, settings.PrinterType, settings.OutputTypeDesc, NumPlaced);
			uploadDone = false;
			http = new Http();
			if (uploader == null || layoutChanged || latestToken != settings.CurrentAuthToken) {
				uploader = new DropboxUploader(http, GetPlateBaseFilename(), geoms, GetPlateFilenames(), PART_SIZES[partSize], settings.CurrentAuthToken);
				latestToken = settings.CurrentAuthToken;
			}
			layoutChanged = false;
			uploadThreads.EnqueueTask(() => { uploader.SendBuildPlates(); http.Close(); uploadDone = true; });
		}
	}
	
	private void EnterGoogleDriveMode(List<ArchiveEntry[]> geoms) {
		uploadPane.open = true;
		makeOutputType = SettingsPane.OUTPUT_GOOGLEDRIVE;
		if (String.IsNullOrEmpty(settings.CurrentAuthToken)) {
			LeaveMakeMode();
			settings.Show(SettingsPane.OUTPUT_GOOGLEDRIVE, null);
		} else {
			Mixpanel.LogUploadStarted(splitByColor, settings.PrinterMaker, settings.PrinterType, settings.OutputTypeDesc, NumPlaced);
			uploadDone = false;
			http = new Http();
			if (uploader == null || layoutChanged || latestToken != settings.CurrentAuthToken) {
				// Passes a Drive token and folder kept from the last successful upload, if there
				// was one.
				uploader = new GoogleDriveUploader(http, GetPlateBaseFilename(), geoms, GetPlateFilenames(), PART_SIZES[partSize], googleToken, settings.CurrentAuthToken, googleRootFolderID);
				latestToken = settings.CurrentAuthToken;
			}
			layoutChanged = false;
			uploadThreads.EnqueueTask(() => { uploader.SendBuildPlates(); http.Close(); uploadDone = true; });
		}
	}
	
	private IEnumerator EnterAutodeskMode(List<ArchiveEntry[]> geoms, int output) {
		bool IsSpark = false;
		uploadPane.open = true;
		makeOutputType = output;
		IsSpark = (output == SettingsPane.OUTPUT_AUTODESKSPARK);
		if (String.IsNullOrEmpty(settings.CurrentAuthToken)) {
			LeaveMakeMode();
			settings.Show(output, null);
			yield break;
		}
		Mixpanel.LogUploadStarted(splitByColor, settings.PrinterMaker, settings.PrinterType, settings.OutputTypeDesc, NumPlaced);
		uploadDone = false;
		http = new Http();
		if (uploader == null || layoutChanged || latestToken != settings.CurrentAuthToken) {
			yield return new WaitForEndOfFrame();	// wait until frame end before snapshot to let GUI update
			byte[] Snapshot = TakeSnapshot();
			// The Spark path uses the token kept from its last successful upload rather than the
			// current one.
			string AuthToken = IsSpark ? autodeskSparkToken : settings.CurrentAuthToken;
			uploader = new AutodeskUploader(IsSpark, http, GetPlateBaseFilename(), geoms, GetPlateFilenames(), PART_SIZES[partSize], AuthToken, settings.CurrentAuthToken, Snapshot, GetPlateBaseFilename() + ".png", "image/png");
			latestToken = settings.CurrentAuthToken;
		}
		layoutChanged = false;
		uploadThreads.EnqueueTask(() => { uploader.SendBuildPlates(); http.Close(); uploadDone = true; });
	}

	private void LeaveMakeMode() {
		makeMode = false;
		savingLocally = false;
		layoutPane.elemsVisible = true;
		downloadPane.open = uploadPane.open = false;
		moveButtonCurve = new RectInterpol(cancelButtonRect, makeButtonRect, downloadPane.expandTime * 1.2f);
		if (closedInMake) {
			if (!StateControl.activeBotControl || StateControl.activeBotControl.isEmpty) {
				ResetParts();
				Close();
				StateControl.ExitRealizerMode();
			} else {
				openState = false;			// we never got a Close() call, and Open() won't call if openState is set; so go with that
				Open();						// because we owe the user a view of the bot after they pop out of make mode
			}
			closedInMake = false;
		} else {
			for (int i = 0; i < anims.Length; i++) {
				anims[i].botFader.alphaCurve.Set(placements[i].omit ? 1 : botAlpha);
			}
			ferrisPosCurve.Set(ferrisTweakPos, downloadPane.expandTime);
		}
		WebServer webServer = GetComponent(typeof(WebServer)) as WebServer;
		if (webServer.IsServerRunning()) {
			Debug.Log("Disabling webserver");
			webServer.disabled = true;
			// Only archive handlers are removed. Other files served by the server stay registered.
			webServer.RemoveAllFilesMatching(delegate(string fn, Transmitter h) {
				return h.GetType() == typeof(ArchiveStreamer);
			});
		}
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
		// Releases any worker waiting on a mesh before uploads are canceled.
		CancelMeshRequests();
		if (uploader != null) {
			uploader.Cancel();
			uploadThreads.CancelTasks();
			if (http != null) http.userMsg = "Canceling upload";
		}
		Mixpanel.LogUploadCompleted(splitByColor, settings.PrinterMaker, settings.PrinterType, settings.OutputTypeDesc, GeomFileEntry.numGenerated);
		GeomFileEntry.numGenerated = 0;
	}
		
	private byte[] TakeSnapshot() {
		if (!bot) {
			Debug.Log("TakeSnapshot but no bot!");
			return new byte[0];
		}
		Vector3 botOldPos = bot.position;
		Quaternion botOldRot = bot.rotation;
		// The snapshot shows the bot in its resting pose with opaque materials, and both are
		// restored afterwards.
		bot.position = botOrgPos;
		bot.rotation = botOrgRot;
		int n = anims.Length;
		bool[] botIsMat = new bool[n];
		for (int i = 0; i < n; i++) botIsMat[i] = anims[i].botFader.SetAlphaMat(false);
		object oldSkyboxMat = null;
		if (skyboxCamera && skyboxCamera.activeSelf) oldSkyboxMat = skyboxCamera.GetComponent<Skybox>().material;
		Vector3 oldCameraPos = StateControl.editorCamera.transform.position;
		Quaternion oldCameraRot = StateControl.editorCamera.transform.rotation;
		// A narrow field of view, used together with the editor camera's current pose.
		float fieldOfView = 1f;		// try something tighter-in than ExportSnapshot, where 30 degrees is default
		int width = 1024, height = 768;
		int layerMask = (1 << LayerMask.NameToLayer("Grid")) | (1 << LayerMask.NameToLayer("Default")) | (1 << LayerMask.NameToLayer("Extends"));
		Texture2D tex = SnapshotCamera.TakeSnapshot(oldCameraPos, oldCameraRot, fieldOfView, width, height, layerMask, oldSkyboxMat as Material);
	    byte[] pngBytes = tex.EncodeToPNG();
		bot.position = botOldPos;
		bot.rotation = botOldRot;
		for (int i = 0; i < n; i++) anims[i].botFader.SetAlphaMat(botIsMat[i]);
		return pngBytes;
	}
	
	private void HandleGeomFileEntries() {
		WebServer webServer = GetComponent(typeof(WebServer)) as WebServer;
		if (!webServer) return;
		KeyValuePair<GeomFileEntry, ManualResetEvent[]> kv = default(KeyValuePair<GeomFileEntry, ManualResetEvent[]>);
		bool gotOne = false;
		// The lock is held only while taking the oldest request. Mesh work runs outside it.
		GeomFileEntry.pendingGeomsLock.WaitOne();
		if (GeomFileEntry.pendingGeoms.Count > 0) {
			kv = GeomFileEntry.pendingGeoms[0];
			GeomFileEntry.pendingGeoms.RemoveAt(0);
			gotOne = true;
		}
		GeomFileEntry.pendingGeomsLock.ReleaseMutex();
		if (gotOne) {
			GeomFileEntry gfe = kv.Key;
			ManualResetEvent[] evs = kv.Value;
			// Meshes are built here on the main thread, one request per frame, for the waiting
			// worker.
			gfe.mesh = Inventory.global.GetPart(0, gfe.partID, 0, Inv.PartFlags.ForPrint);
			if (gfe.dispMap != null) {
				gfe.dispMap.Update();
				GCHack.Free();
			}
			// Event 0 wakes the worker with the mesh ready, and event 1 wakes it as canceled.
			evs[0].Set();
		}
	}
	
	private void CancelMeshRequests() {
		GeomFileEntry.pendingGeomsLock.WaitOne();
		for (int i = 0; i < GeomFileEntry.pendingGeoms.Count; i++) {
			GeomFileEntry.pendingGeoms[i].Value[1].Set();
		}
		GeomFileEntry.pendingGeoms.Clear();
		GeomFileEntry.pendingGeomsLock.ReleaseMutex();
	}
	
	private string GetPlateFilename(int plateIndex) {
		// A plate number is added only when there is more than one plate. It has two digits up to
		// plate 99 and three from plate 100, so plate index 0 gives "_01" and index 99 gives
		// "_100".
		string cnt = (this.layout.Count > 1) ? "_" + (plateIndex > 98 ? (plateIndex + 1).ToString("D3") : (plateIndex + 1).ToString("D2")) : String.Empty;
		// Percent of model size. For example, 1.25 gives 125, so the name has "_S-125".
		int ps = (int) (PART_SIZES[partSize] * 100);
		string color = String.Empty;
		if (splitByColor) {
			color = "_" + GetPartColorName(layout[plateIndex][0], materials);
			if (color == "_AcidGreen") color = "_MintGreen";		// every good deed...
		}
		return GetPlateBaseFilename() + cnt + "_S-" + ps + color;
	}
	
	private string GetPlateBaseFilename() {
		DateTime now = DateTime.Now;
		// The name is built from the local month, day, hour and minute, as MMDD_HHMM.
		string date = now.Month.ToString("D2") + now.Day.ToString("D2") + "_" + now.Hour.ToString("D2") + now.Minute.ToString("D2");
		return SettingsPane.APPNAME + "_" + date;
	}
	
	private string[] GetPlateFilenames() {
		string[] filenames = new string[layout.Count];
		for (int i = 0; i < layout.Count; i++) filenames[i] = GetPlateFilename(i);
		return filenames;
	}
		
	public override bool Tap(Finger finger, int catchOrder) {
		if (!enableInput) return false;
		int[] ret = GetGameObjectAtPos(finger.position);
		if (ret != null) {
			int i = ret[0];
			placements[i].omit = !placements[i].omit;
			// A hit on the bot part also plays its pulse.
			if (ret[1] == 1) anims[i].botScaler.Replay();
			stateHash.Bump();
			if (placements[i].omit) StateControl.guiAudio.Play("realizer_part_off");
			else StateControl.guiAudio.Play("realizer_part_on");
			return true;
		}
		return false;
	}
	
	public override bool Touch(Finger finger, int catchOrder) {
		if (!enableInput) return false;
		return GetGameObjectAtPos(finger.position) != null;
	}

	public override bool Move(Finger finger, int catchOrder) {
		return finger.PotentialTap();
	}
	
	public override bool Stationary(Finger finger, int catchOrder) {
		return finger.PotentialTap();
	}
		
	/// <summary>
	/// Returns an array showing which of our parts is located at the screen pixel position.
	/// </summary>
	/// <returns>
	/// An array with element 0 an index into both parts[], and element 1 an index showing whether
	/// its the bot part or the printable one at that index; or null if no part's here.
	/// </returns>
	public virtual int[] GetGameObjectAtPos(Vector2 position) {
		// Picking is off in make mode and while closed.
		if (!enabled || !openState || makeMode) return null;
		for (int i = 0; i < 2; i++) {
			// The main camera looks for bot parts (flag 1), and the wheel camera looks for plate
			// copies (flag 0).
			Camera cam = i == 0 ? Camera.main : ferrisWheel.ferrisCamera;
			if (!cam) continue;
			Ray ray = cam.ScreenPointToRay(position);
			RaycastHit hit = new RaycastHit();
			bool coll = ferrisWheel.collider.enabled;
			// The wheel's own collider is turned off so it can't block the ray, and it is restored
			// on both paths.
			ferrisWheel.collider.enabled = false;
			if (Physics.Raycast(ray, out hit, 100, raycastIgnore) && hit.collider != null && hit.collider.gameObject != null && hit.collider.gameObject.transform != null && hit.collider.gameObject != null) {
				ferrisWheel.collider.enabled = coll;
				GameObject coll_go = hit.collider.gameObject;
				if (coll_go) {
					for (int j = 0; j < botParts.Length; j++) {
						if (botParts[j] != null) {
							if (i == 0 && botParts[j].transform == coll_go.transform) return new int[2] { j, 1 };
							if (i == 1 && parts[j].transform == coll_go.transform) return new int[2] { j, 0 };
						}
					}
				}
			} else {
				ferrisWheel.collider.enabled = coll;
			}
		}
		return null;
	}
	
	public virtual bool PaneHit(SlidePane pane, string elem) {
		if (elem == "Plus" && partSize < PART_SIZES.Length - 1) {
			SetPartSize(partSize + 1);
			StateControl.guiAudio.Play("realizer_zoom_in");
			return true;
		} else if (elem == "Minus" && partSize > 0) {
			SetPartSize(partSize - 1);
			StateControl.guiAudio.Play("realizer_zoom_out");
			return true;
		} else if (elem == "AllParts" || elem == "NoParts") {
			for (int i = 0; i < placements.Length; i++) placements[i].omit = elem == "NoParts";
			stateHash.Bump();
			if (elem == "NoParts") StateControl.guiAudio.Play("realizer_all_off");
			else StateControl.guiAudio.Play("realizer_all_on");
			return true;
		} else if (elem == "SplitByColor" && !makeMode) {
			SetSplitByColor(!splitByColor);
			if (splitByColor) StateControl.guiAudio.Play("realizer_sort_on");
			else StateControl.guiAudio.Play("realizer_sort_off");
			return true;
		} else if (elem == "Settings" && !makeMode) {
			settings.open = true;
			return true;
		} else if (elem == "MakeButton" && !makeMode && layout.Count > 0 && layout[0].Length > 0) {
			EnterMakeMode();
			StateControl.guiAudio.Play("realizer_download");
			return true;
		} else if (elem == "CancelButton" && makeMode) {
			LeaveMakeMode();
			StateControl.guiAudio.Play("realizer_click");
			return true;
		}
		return false;
	}
	
	private List<PiecePlace[]> GetBuildPlateLayout() {
		List<PiecePlace[]> normalPlates = null;
		List<PiecePlace[]> failedPlates = null;
		if (!splitByColor) {
			List<List<PiecePlace[]>> tuple = LayoutPieces(placements, plateDimensions, PART_SIZES[partSize], true);
			normalPlates = tuple[0] as List<PiecePlace[]>;
			failedPlates = tuple[1] as List<PiecePlace[]>;
		} else {
			Dictionary<string, List<PiecePlace>> byColor = new Dictionary<string, List<PiecePlace>>();
			for (int i = 0; i < placements.Length; i++) {
				string name = materials[i];
				if (!byColor.ContainsKey(name)) byColor[name] = new List<PiecePlace>();
				byColor[name].Add(placements[i]);
			}
			normalPlates = new List<PiecePlace[]>();
			failedPlates = new List<PiecePlace[]>();
			foreach (var kv in byColor) {
				string color = kv.Key;
				int nop0 = normalPlates.Count;
				int nop1 = failedPlates.Count;
				List<PiecePlace> pieces = kv.Value;
				List<List<PiecePlace[]>> tuple = LayoutPieces(pieces.ToArray(), plateDimensions, PART_SIZES[partSize], true);
				foreach (PiecePlace[] places in tuple[0]) {
					// Plate indices from LayoutPieces start at 0 for each color, so they are moved
					// past the plates of the colors already added.
					for (int i = 0; i < places.Length; i++) places[i].plateIndex += nop0;
				}
				foreach (PiecePlace[] places in tuple[1]) {
					for (int i = 0; i < places.Length; i++) places[i].plateIndex += nop1;
				}
				normalPlates.AddRange(tuple[0]);
				failedPlates.AddRange(tuple[1]);
			}
		}
		numFailPlates = failedPlates.Count;
		List<PiecePlace[]> allPlates = normalPlates;
		foreach (PiecePlace[] failed in failedPlates) {
			// Failed plates come after all normal plates in the combined list, so their indices
			// are moved by the normal plate count.
			for (int i = 0; i < failed.Length; i++) failed[i].plateIndex += normalPlates.Count;
		}
		allPlates.AddRange(failedPlates);
		// An empty plate is always kept, so layout[0] exists. The make button shows grayed until
		// the first plate has pieces.
		if (allPlates.Count == 0) {
			allPlates.Add(new PiecePlace[0]);
			makeButton.guiTexture.texture = makeButtonGrayed;
		} else {
			makeButton.guiTexture.texture = makeButtonImage;
		}
		return allPlates;
	}
	
	/// <summary>
	/// Modify cars in the ferris wheel and attach the given plates. Last plate in the list becomes top of ferris wheel. Add cars as necessary to
	/// cover the plates, delete extras and animate the plates' moves to new positions. Reusing the cars lets us see the passage of cars rotating
	/// around the wheel rather than just start it in an empty state.
	/// </summary>
	/// <param name="layout">Layout of pices in a build plate, as a list of arrays of records per plate</param>
	private void SetupFerrisPlates(List<PiecePlace[]> layout) {
		Vector2 scale = Vector2.zero;
		foreach (Component c in protoPlate.GetComponentsInChildren(typeof(MeshFilter), true)) {
			MeshFilter mf = c as MeshFilter;
			GameObject go = mf.gameObject;
			Mesh m = ((MeshFilter) go.GetComponent(typeof(MeshFilter))).sharedMesh;
			if (m) {
				// Plate meshes are modelled for a 100 mm plate. A 250 x 150 mm plate gives scale
				// (2.5, 1.5) and average 2.
				scale = plateDimensions / 100f;
				plateScaleAvg = (scale.x + scale.y) * 0.5f;
				Vector3 size = m.bounds.size;
				plateSize = Mathf.Max(size.x, Mathf.Max(size.y, size.z));
				plateSize *= plateScaleAvg;
			}
			// Only the first MeshFilter under the prototype sets the plate size.
			break;
		}
		int numPlates = (layout == null) ? 0 : layout.Count;
		float[] plateY = new float[numPlates];
		for (int i = 1; i < numPlates; i++) {
			PiecePlace[] plate = layout[i];
			float pieceY = 0;
			for (int j = 0; j < plate.Length; j++) pieceY = Mathf.Max(pieceY, plate[j].extent.y * PART_SIZES[partSize]);
			// Half a margin is unscaled and half is scaled by the plate size. For example, a 10 mm
			// margin on a 200 mm plate (average scale 2) gives 5 + 10 = 15.
			float margin = 0.5f * plateHeightMargin + 0.5f * (plateHeightMargin * plateScaleAvg);		// because we want to allow for one margin above *and* below plate
			plateY[i] = plateY[i - 1] + (pieceY * plateHeightFactor + margin);
		}
		for (int i = 1; i < numPlates; i++) plateY[i] *= partScale;
				
		GameObject[] cars = ferrisWheel.GetCars();
		int nextCar = 0;
		int nextPlate = 0;
		float now = Time.time;
		float balance = now;
		float departure = now;
		float fanIn = now + plateAnimLen * 0.25f;
		float ferrisHalf = ferrisWheel.Bottom + ferrisWheel.height * 0.5f;
		// Cars below the wheel's midpoint are moved first, all starting at the same time, before
		// cars are added or removed.
		for (; nextCar < cars.Length && nextPlate < numPlates && plateY[nextPlate] <= ferrisHalf; nextCar++) {
			ferrisWheel.SetCarPosition(cars[nextCar], new Vector3(0, plateY[nextPlate++], 0), plateAnimLen, balance, Interpol.SineSlowStartEnd);
		}
		int d = numPlates - cars.Length;
		if (d > 0) {
			// fewer GameObject in ferris wheel than plates, so add cars
			float fanInterval = (0.25f * plateAnimLen) / d;
			for (int i = 0; i < d; i++) {
				GameObject go = (GameObject) Instantiate(protoPlate);
				int plateIndex = nextPlate + i;
				go.name = "Plate" + plateIndex;
				go.transform.parent = ferrisWheel.transform;
				go.transform.localPosition = new Vector3(-plateSize * flyDistance, plateY[plateIndex], 0);
				go.transform.localRotation = protoPlate.transform.localRotation;
				float start = fanIn + i * fanInterval;
				ferrisWheel.AddCar(go);
				ferrisWheel.SetCarPosition(go, new Vector3(0, plateY[plateIndex], 0), plateAnimLen * 0.6f, start, Interpol.SineSlowEnd);
				bool isFail = cars.Length + i < numFailPlates;
				ferrisWheel.SetCarFader(go, new AlphaFader(go, plateMaterial, new LinearInterpol(0, 1, plateAnimLen * 0.5f, start + plateAnimLen * 0.15f), new LinearInterpol(isFail ? failPlateColor : goodPlateColor)));
				go.SetActive(true);
			}
			nextPlate += d;
		} else if (d < 0) {
			// extra GameObjects in ferris wheel, remove some
			d = -d;
			float removeInterval = (0.1f * plateAnimLen) / d;
			for (int i = 0; i < d; i++) {
				GameObject go = cars[nextPlate + i];
				// Start times are staggered in reverse, so the first car in this loop leaves last.
				float start = departure + (d - i) * removeInterval;
				Vector3 pos = ferrisWheel.GetCarPosition(go, now);
				ferrisWheel.SetCarPosition(go, new Vector3(-plateSize * flyDistance, pos.y, 0), plateAnimLen, start, null);
				AlphaFader af = ferrisWheel.GetCarFader(go);
				af.alphaCurve = new LinearInterpol(1, 0, plateAnimLen * 0.3f, start);
				ferrisWheel.RemoveCar(go, FerrisWheel.RemoveMethod.Destroy, now + plateAnimLen * 1.5f);
			}
			nextCar += d;
		}
		for (; nextCar < cars.Length && nextPlate < numPlates; nextCar++) ferrisWheel.SetCarPosition(cars[nextCar], new Vector3(0, plateY[nextPlate++], 0), plateAnimLen, balance, Interpol.SineSlowStartEnd);
		GameObject[] newCars = ferrisWheel.GetCars();
		for (int i = 0; i < numPlates; i++) {
			GameObject mf = MeshUtils.GetMeshFilterChild(newCars[i]);
			// The plate mesh is turned relative to the plate axes, so the x and y scales are
			// swapped.
			mf.transform.localScale = new Vector3(scale.y, scale.x, 1);
			AlphaFader af = ferrisWheel.GetCarFader(newCars[i]);
			// Failed plates are appended at the end of the layout and cars run in reverse, so the
			// first numFailPlates cars carry the failed plates.
			Color c = i < numFailPlates ? failPlateColor : goodPlateColor;
			af.colorCurve.Set(c, plateAnimLen * 0.4f);
		}
	}

	/// <summary>
	/// Tweak the parts' positions and rotations and animate them to start fanning in to build plates
	/// and wherever their respective build plate is located on the ferris wheel.
	/// </summary>
	/// <param name="layout">The layout of the build plate as an array of PieceRecords</param>
	private bool SetupPieceFlight(List<PiecePlace[]> layout) {
		GameObject[] cars = ferrisWheel.GetCars();
		if (layout != null && cars.Length != layout.Count) {
			Debug.Log("Number of ferris plates and layout plates mismatch");
			return false;
		}
		float now = Time.time;
		Vector3 plateRel = new Vector3();
		for (int i = 0; i < placements.Length; i++) {
			PiecePlace place = placements[i];
			PartAnim anim = anims[i];
			Transform plateTransform = null;
			Transform animTo = anim.toCoords;
			Vector3 finalPos = new Vector3();	// will point to plate as we figure final position & orientation
			Vector3 farPos = new Vector3();		// will point to bot or off to side as we figure its end position & orientation
			Quaternion finalRot = new Quaternion();
			// The end pose of the current flight is where the next flight starts from.
			Vector3 safeFarPos = anim.flyCurve.VVector3(float.PositiveInfinity);
			Quaternion safeFarRot = anim.flyCurve.VQuaternion(float.PositiveInfinity);
			// Flight time varies at random between 0.8 and 1.2 of plateAnimLen, and the start is
			// delayed by up to 0.2 s, so parts don't move in lockstep.
			float flyTime = plateAnimLen * 0.8f + UnityEngine.Random.value * 0.4f * plateAnimLen;
			float start = now + UnityEngine.Random.value * 0.2f;
			if (layout != null && !place.omit) {
				// Same reversed mapping as in Update: the last plate in the layout is car 0.
				GameObject plateGO = cars[layout.Count - place.plateIndex - 1];
				plateTransform = plateGO.transform;
				finalPos = new Vector3(place.offset.x * partScale, PART_Y_ADJUST, place.offset.y * partScale);
				plateRel = plateTransform.TransformPoint(finalPos);
				farPos = (safeFarPos * 0.5f + plateRel * 0.5f);
				// These plate orientations must agree with the rotated and unrotated matrices
				// written in CreateThingManifest.
				finalRot = Quaternion.Euler(270, 270, 0);
				if (place.rotated) finalRot = Quaternion.Euler(270, 180, 0);				// make pieces line up diagonally across nonsquare plates
				if (animTo.GetInstanceID() != plateTransform.GetInstanceID()) {
					if (animTo.GetInstanceID() == bot.GetInstanceID()) {					// came from bot, starting new flight to ferris wheel
						Util.SetLayerRecursively(parts[i].gameObject, ferrisWheel.gameObject.layer);	// put on ferress wheel's layer to render over bot
						// Leaving the bot, a part rises straight to plate height before it crosses
						// over.
						farPos.y = plateRel.y;
					} else {																// came from side, will make up shorter time for longer flight
						flyTime *= 0.7f;
						farPos.z = (farPos.z - plateSize * 1.25f);							// move this part around to avoid collisions
					}
				} else {
					flyTime *= 0.3f;
				}
				anim.partScaler.Set(PART_SIZES[partSize], flyTime);
				if (animTo == bot) {
					anim.partFader.alphaCurve = new LinearInterpol(anim.partFader.alphaCurve.V(start), 1, flyTime * 0.5f);
					anim.botFader.alphaCurve = new LinearInterpol(anim.botFader.alphaCurve.V(start), botAlpha, flyTime * 0.5f);
				}
				// Only parts on plates take taps. Parts returning to the bot have their collider
				// turned off.
				parts[i].collider.enabled = true;		// allow for Tap() or Touch() contacts
			} else {
				plateTransform = bot;
				Transform botPart = botParts[i];
				GameObject meshFilterGO = botPart ? MeshUtils.GetMeshFilterChild(botPart.gameObject) : null;
				if (meshFilterGO != null) {
					finalPos = bot.InverseTransformPoint(meshFilterGO.transform.position);
					finalRot = Quaternion.Inverse(bot.rotation) * meshFilterGO.transform.rotation;
				}
				flyTime *= 0.6f;
				anim.partScaler.Set(1, flyTime);
				anim.partFader.alphaCurve = new LinearInterpol(anim.partFader.alphaCurve.V(start), 0, flyTime * 0.3f, start + flyTime * 0.7f);
				anim.botFader.alphaCurve = new LinearInterpol(anim.botFader.alphaCurve.V(start), 1, flyTime * 0.1f, start + flyTime * 0.9f);	// fade in just before ending
				farPos.y = safeFarPos.y;															// avoid up-and-down contrary jerky motion
				farPos.z -= plateSize * 0.5f;														// and not off-depth so far
				parts[i].collider.enabled = false;													// prevent any accidents
			}
			if (animTo && plateTransform) {
				if ((safeFarPos - plateRel).magnitude > 0.0001f || safeFarRot != finalRot) {
					Curve farCurve = new FlyBetweenCurve(animTo,
						animTo.InverseTransformPoint((safeFarPos)), plateTransform, finalPos,
						farPos, Quaternion.Inverse(animTo.rotation) * safeFarRot, finalRot,
						flyTime, start);
					// If a flight is still running, the new one is blended in so the part doesn't
					// jump to a new path.
					if (anim.flyCurve.Position(now) < 1) anim.flyCurve = new CurveBlender(anim.flyCurve, farCurve, flyTime * 0.5f, start);
					else anim.flyCurve = farCurve;
					anim.fromCoords = anim.toCoords;
					anim.toCoords = plateTransform;
				}
			}
		}
		return false;
	}
	
	/// <summary>
	/// Makes a copy of a PartControl gameObject with a collider for scene representation.
	/// </summary>
	/// <returns>The copied GameObject</returns>
	/// <param name="part">Part whose MeshFilter child gets copied</param>
	private GameObject CopyPart(GameObject part) {
		GameObject mfChild = MeshUtils.GetMeshFilterChild(part);
		GameObject go = (GameObject) Instantiate(mfChild);
		Util.SetLayerRecursively(go, ferrisWheel.gameObject.layer);
		BoxCollider coll = go.AddComponent<BoxCollider>();
		coll.size = ((MeshFilter) go.GetComponent(typeof(MeshFilter))).sharedMesh.bounds.size;
		return go;
	}
	
	/// <summary>
	/// Destroys the parts presently rendered in editor and realizer mode.
	/// </summary>
	private void ResetParts() {
		if (anims != null) {
			for (int i = 0; i < anims.Length; i++) anims[i].botFader.Reset();
		}
		DestroyParts(0);
	}

	/// <summary>
	/// Destroy our part copies, presumably on the ferris wheel, after a given delay.
	/// </summary>
	/// <param name="delay">Seconds before part copies should be destroyed</param>
	private void DestroyParts(float delay) {
		// Copies are created only by Open, so this does nothing before the first open.
		if (parts == null) return;
		for (int i = 0; i < parts.Length; i++) {
			Transform part = parts[i];
			if (part) {
				// Destroying a renderer's material instance separately keeps it from lingering
				// after the object goes.
				if (part.renderer && part.renderer.material) Destroy(part.renderer.material, delay);
				Destroy(part.gameObject, delay);
			}
		}
	}
	
	/// <summary>
	/// Responds to part size button taps.
	/// </summary>
	/// <param name="newSize">Index into sizes array</param>
	private void SetPartSize(int newSize) {
		partSize = newSize;
		stateHash.Bump();
		GUIText text = (GUIText) GameObject.Find("SizeText").GetComponent(typeof(GUIText));
		if (text) text.text = (int) (PART_SIZES[newSize] * 100) + "%";
	}

	/// <summary>
	/// Responds to split-by-color checkbox changes.
	/// </summary>
	private void SetSplitByColor(bool splitByColor) {
		this.splitByColor = splitByColor;
		AnimGUITexture tex = (AnimGUITexture) GameObject.Find("SplitByColor").GetComponent(typeof(AnimGUITexture));
		if (tex) tex.play = splitByColor;
	}
	
	/// <summary>
	/// Filters out floating parts from given piece descriptions. Rationale: we need
	/// at least one joint per part that has a chance to print in mid-air, otherwise
	/// it's unprintable. Not worth it, better that these piece indices show as X-ed
	/// pieces in the layout pane.
	/// </summary>
	/// <returns>
	/// A possibly shorter array but not containing any floating pieces.
	/// </returns>
	/// <param name='structs'>
	/// Structure-data dictionaries as associated with bot's modelId
	/// </param>
	private List<Dictionary<string, object>> FilterOutFloating(List<Dictionary<string, object>> structs) {
		List<Dictionary<string, object>> result = new List<Dictionary<string, object>>();
		for (int i = 0; i < structs.Count; i++) {
			Dictionary<string, object> pStruct = structs[i] as Dictionary<string, object>;
			if (!pStruct.ContainsKey("floating") || !Convert.ToBoolean(pStruct["floating"])) result.Add(pStruct);
		}
		return result;
	}
	
	private void ComputeTimeWeightEstimates() {
		totalTime = 0;
		totalWeight = 0;
		for (int i = 0; i < parts.Length; i++) {
			if (!placements[i].omit) {
				// Only pieces on plates count. Each one is scaled by the size factor and by its
				// displacement complexity. For example, 3600 s at size index 2 with complexity 1.1
				// gives 3960 s, shown as "1:06".
				totalTime += printTime[i] * PART_SIZE_TIMEFACTORS[partSize] * dispComplexity[i];
				totalWeight += printWeight[i] * PART_SIZE_WEIGHTFACTORS[partSize] * dispComplexity[i];
			}
		}
		totalTime *= settings.PrinterTimeFactor;
		int hrs = (int) Mathf.Floor(totalTime / 3600);
		int min = (int) (Mathf.Round(totalTime - hrs * 3600) / 60.0f);
		timeField.text = hrs + ":" + min.ToString("D2");
		int roundWeight = (int) Mathf.Round(totalWeight);
		weightField.text = roundWeight + " g";
	}

	private float DisplacementComplexity(Displacer displacer) {
		if (displacer == null) return 1f;
		DisplacementMap dispMap = displacer.DispMap;
		// Parts with a non-empty displacement map are counted as 10% costlier in time and weight.
		return (dispMap.IsEmpty()) ? 1f : 1.1f;
	}
	/// <summary>
	/// Updates our placements array with position info and records of the parts to show in the ferris wheel.
	/// </summary>
	/// <param name="structs">Structure-data dictionaries of the bot's parts</param>
	private void ReadStructureData(List<Dictionary<string, object>> structs) {
		try {
			int numParts = structs.Count;
			// Array.Resize keeps earlier contents, so if parsing throws partway, the entries after
			// that point hold stale values or null.
			Array.Resize(ref placements, numParts);
			Array.Resize(ref geoms, numParts);
			Array.Resize(ref materials, numParts);
			for (int i = 0; i < numParts; i++) {
				Dictionary<string, object> pStruct = structs[i] as Dictionary<string, object>;
				GeomFileEntry gfe = new GeomFileEntry(String.Empty, i);
				geoms[i] = gfe;
				string partIdStr = pStruct["partName"] as string;
				// A partName that is not an integer throws. The catch below only logs it and
				// leaves the rest of the arrays unfilled.
				if (!Int32.TryParse(partIdStr, out gfe.partID)) throw new UnityException("partName " + partIdStr + " is not a valid integer");
				PartData pdata = Inventory.global.GetPartData(0, gfe.partID);
				Dictionary<string, object> dispStruct = pStruct["displacerData"] as Dictionary<string, object>;
				DisplacementMap dispMap = null;
				materials[i] = pStruct["paintMaterial"] as string;
				if (dispStruct.ContainsKey("layers")) {
					List<object> layers = (List<object>) dispStruct["layers"];
					// A map is created only when layers are present, and it is kept only if the
					// JSON still gives it layers.
					if (layers.Count > 0) dispMap = new DisplacementMap(1, 1, PRINT_TILEDIM);
				}
				if (dispMap != null) {
					dispMap.SetJSON(dispStruct);
					if (dispMap.layers.Length > 0) {
						gfe.dispMap = dispMap;
						Vector3 whd = pdata.maxBounds - pdata.minBounds;
						gfe.dispAmount = Displacer.GetDisplacementAmount(whd);
					}
				}
				PiecePlace pieceRec = new PiecePlace();
				placements[i] = pieceRec;
				pieceRec.index = i;
				pieceRec.partID = gfe.partID;
				// Structure data swaps x and y compared with the plate axes used by the layout.
				pieceRec.minBounds.x = pdata.minBounds.y;			// data is specified in mms as (h, w, d), need Z-axis up for later convenience
				pieceRec.minBounds.y = pdata.minBounds.x;
				pieceRec.maxBounds.x = pdata.maxBounds.y;
				pieceRec.maxBounds.y = pdata.maxBounds.x;
				AddPrintMargin(pieceRec);
			}
		
		} catch (Exception ex) {
			Debug.Log("Parsing of Structure data failed: " + ex);
		}
	}
	
	/// <summary>
	/// Grows a piece's bounds by the print margin and scales them to print mms, then updates its extent.
	/// </summary>
	private void AddPrintMargin(PiecePlace p) {
		// The 1.5 mm margin is converted to model units (1.5 / 50 = 0.03) and then scaled back to
		// print mm. Each side therefore grows by 1.5 mm and each extent by 3 mm.
		float margin = PRINT_MARGIN / PRINT_SIZE_RATIO;
		p.minBounds.x = (p.minBounds.x - margin) * PRINT_SIZE_RATIO;
		p.minBounds.y = (p.minBounds.y - margin) * PRINT_SIZE_RATIO;
		p.minBounds.z = (p.minBounds.z - margin) * PRINT_SIZE_RATIO;
		p.maxBounds.x = (p.maxBounds.x + margin) * PRINT_SIZE_RATIO;
		p.maxBounds.y = (p.maxBounds.y + margin) * PRINT_SIZE_RATIO;
		p.maxBounds.z = (p.maxBounds.z + margin) * PRINT_SIZE_RATIO;
		p.extent = p.maxBounds - p.minBounds;
	}
	
	/// <summary>
	/// Lays out the given pieces such that they fit as close together as possible into a build plate
	/// with the given dimensions. Scales pieces up by a given factor. Records textures' location in
	/// the returned array for each piece so renderers can select the appropriate one to use.
	/// </summary>
	/// <param name="plateDims">2-vector with build plate dimensions in print mms</param>
	/// <param name="scale">scale factor for the model on the plate, typically 120% to 200% of model size</param>
	public static List<List<PiecePlace[]>> LayoutPieces(PiecePlace[] modelPieces, Vector2 plateDims, float scale, bool center) {
		// Preprocess the pieces: rotate if they would overflow sideways, and remove ones that are too big to allow for the margin.
		for (int i = 0; i < modelPieces.Length; i++) {
			PiecePlace piece = modelPieces[i];
			if (!piece.omit) {
				// Sizes are truncated to whole print mm for the integer bin packer.
				piece.height = (int) (piece.extent.y * scale);
				piece.width = (int) (piece.extent.x * scale);
				// A piece turned by an earlier layout is turned back first, so every layout starts
				// from the native orientation.
				if (piece.rotated) {
					RotatePiece(piece, false);
					piece.rotated = false;
				}
				// A piece that overflows the plate in either direction gets one counter-clockwise
				// turn. If it still overflows, it goes to a plate of its own below.
				if (piece.height > plateDims.y || piece.width > plateDims.x) {
					RotatePiece(piece, true);
					piece.rotated = true;
				}
			}
		}
		
		// Now get to pair-wise matching with rectangle filling.
		List<PiecePlace> pieces = new List<PiecePlace>(modelPieces);
		int toPlace = modelPieces.Length;
		int placed = 0;
		List<PiecePlace[]> badPlates = new List<PiecePlace[]>();
		for (int i = 0; i < pieces.Count; i++) {
			PiecePlace piece = pieces[i];
			piece.plateIndex = -1;
			piece.fitted = false;
			if (piece.omit) {
				toPlace--;
			} else if (piece.height > plateDims.y || piece.width > plateDims.x) {
				// Can't possibly fit this piece, it's too big even with margins and everything
				piece.plateIndex = badPlates.Count;
				// A piece that doesn't fit is centered on its own plate's origin, with its scaled
				// bounds centered there.
				piece.offset = new Vector2(-0.5f * (piece.minBounds.x + piece.maxBounds.x), -0.5f * (piece.minBounds.y + piece.maxBounds.y)) * scale;
				PiecePlace[] soloPlate = new PiecePlace[1] { piece };
				badPlates.Add(soloPlate);
				toPlace--;
			} else {
				piece.fitted = true;
			}
		}
		
		List<MaxRectsBinPack> plates = new List<MaxRectsBinPack>();
		bool canRotate = true;
		plates.Add(new MaxRectsBinPack((int) plateDims.x, (int) plateDims.y, canRotate));
		// Each pass places the single best-scoring unplaced piece across all open plates. When
		// nothing scores, a new empty plate is opened and the pass runs again.
		while (placed < toPlace) {
			int bestScore1 = int.MaxValue;
			int bestScore2 = int.MaxValue;
			int bestPlate = -1;
			Rect bestRect = new Rect();
			int index = -1;
			bool rotate = false;
			for (int i = 0; i < pieces.Count; i++) {
				PiecePlace piece = pieces[i];
				if (piece.omit || piece.plateIndex >= 0) continue;
				int pw = piece.width, ph = piece.height;
				for (int j = 0; j < plates.Count; j++) {
					int score1 = 0, score2 = 0;
					Rect rect = plates[j].ScoreRect(pw, ph, MaxRectsBinPack.FreeRectChoiceHeuristic.RectBestShortSideFit, ref score1, ref score2);
					// Scores are compared first on the primary and then on the secondary score. On
					// a tie, the earlier piece and plate win.
					if (score1 < bestScore1 || (score1 == bestScore1 && score2 < bestScore2)) {
						bestScore1 = score1;
						bestScore2 = score2;
						bestRect = rect;
						index = i;
						bestPlate = j;
						// The packer may hand back the rectangle turned 90 degrees. A piece whose
						// width matches the rectangle's height is read as turned.
						rotate = (pw == bestRect.height);
					}
				}
			}
			if (index >= 0) {
				plates[bestPlate].PlaceRect(bestRect);
				PiecePlace piece = pieces[index];
				if (rotate) {
					RotatePiece(piece, true);
					piece.rotated = !piece.rotated;
				}
				piece.plateIndex = bestPlate;
				// Moves the piece so that its scaled minimum corner lands on the rectangle's
				// corner.
				piece.offset.x = bestRect.x - piece.minBounds.x * scale;
				piece.offset.y = bestRect.y - piece.minBounds.y * scale;
				placed++;
			} else {
				plates.Add(new MaxRectsBinPack((int) plateDims.x, (int) plateDims.y, canRotate));
			}
		}
		
		List<PiecePlace[]> normalPlates = new List<PiecePlace[]>(plates.Count);
		for (int p = 0; p < plates.Count; p++) {
			// Sized for the worst case where every placed piece lands on this plate, then trimmed
			// to the real count.
			PiecePlace[] pp = new PiecePlace[placed];
			int nPlaced = 0;
			float maxX = float.MinValue;
			float maxY = float.MinValue;
			for (int i = 0; i < pieces.Count; i++) {
				PiecePlace piece = pieces[i];
				if (piece.fitted && piece.plateIndex == p) {
					maxX = Mathf.Max(maxX, piece.offset.x + scale * piece.maxBounds.x);
					maxY = Mathf.Max(maxY, piece.offset.y + scale * piece.maxBounds.y);
					pp[nPlaced++] = piece;
				}
			}
			if (nPlaced > 0) {
				Array.Resize(ref pp, nPlaced);
				// Moves plate coordinates so that the plate center is the origin. With center set,
				// the placed group is also centered. For example, a 100 mm plate with maxX 60
				// gives an x offset of -50 + 20 = -30.
				Vector2 plateOffset = plateDims * -0.5f;
				if (center) plateOffset += new Vector2((plateDims.x - maxX) * 0.5f, (plateDims.y - maxY) * 0.5f);
				for (int i = 0; i < nPlaced; i++) {
					PiecePlace piece = pp[i];
					piece.offset += plateOffset;
				}
				normalPlates.Add(pp);
			}
		}
		
		List<List<PiecePlace[]>> toReturn = new List<List<PiecePlace[]>>();
		toReturn.Add(normalPlates);
		toReturn.Add(badPlates);
		return toReturn;
	}
	
	/// <summary>
	/// Turns a piece's bounds by 90 degrees, counterclockwise if counter is set and clockwise otherwise,
	/// and swaps its width and height.
	/// </summary>
	private static void RotatePiece(PiecePlace piece, bool counter) {
		Vector3 newMin, newMax;
		if (counter) {
			newMin = new Vector3(-piece.maxBounds.y, piece.minBounds.x, piece.minBounds.z);
			newMax = new Vector3(-piece.minBounds.y, piece.maxBounds.x, piece.maxBounds.z);
		} else {
			newMin = new Vector3(piece.minBounds.y, -piece.maxBounds.x, piece.minBounds.z);
			newMax = new Vector3(piece.maxBounds.y, -piece.minBounds.x, piece.maxBounds.z);
		}
		piece.minBounds = newMin;
		piece.maxBounds = newMax;
		piece.extent = piece.maxBounds - piece.minBounds;
		int oldWidth = piece.width;
		piece.width = piece.height;
		piece.height = oldWidth;
	}
	
	/// <summary>
	/// Takes our array of build plates and ArchiveEntry objects and creates new archives of
	/// .stls and parallel manifest.json files for each plate, giving each entry a unique name.
	/// </summary>
	/// <param name="buildPlates">List of build plates with each piece's info</param>
	/// <param name="plateDimensions">Build plate dimensions in print mms</param>
	/// <param name="geomEntries">Array of source ArchiveEntry objects for .stls parallel to the modelPieces array</param>
	/// <param name="geomArchive">Ouput: list of arrays of ArchiveEntry objects, one archive per build plate</param>
	/// <param name="manifests">Output: list of byte arrays containing manifest.json contents for corresponding build plate</param>
	/// <param name="materialNames">Array of material names per part, such as "black", or "yellow", or "default"; or null to add no color suffix</param>
	public virtual List<ArchiveEntry[]> CreateGeomArchive(List<PiecePlace[]> buildPlates, Vector2 plateDimensions, ArchiveEntry[] geomEntries, List<ArchiveEntry[]> geomArchive, List<byte[]> manifests, string[] materialNames) {
		geomArchive.Clear();
		manifests.Clear();
		Dictionary<int, string> partNames = LoadPartNames();
		// These maps span every plate, so numbering carries on across plates instead of restarting
		// on each one.
		Dictionary<string, int> usedEntryNames = new Dictionary<string, int>();
		Dictionary<string, ArchiveEntry> partsByEntryName = new Dictionary<string, ArchiveEntry>();
		for (int i = 0; i < buildPlates.Count; i++) {
			PiecePlace[] modelPieces = buildPlates[i];
			int bpParts = modelPieces.Length;
			ArchiveEntry[] bpGeomEntries = new ArchiveEntry[bpParts];
			for (int ip = 0; ip < bpParts; ip++) {
				// This is the same entry object as in geomEntries, so renaming it here renames it
				// for every plate and manifest that refers to it.
				bpGeomEntries[ip] = geomEntries[modelPieces[ip].index];	// alias, not copy
				int partId = modelPieces[ip].partID;
				string partName = partNames == null || !partNames.ContainsKey(partId) ? "object" : partNames[partId];
				string partColor = materialNames == null ? String.Empty : "_" + GetPartColorName(modelPieces[ip], materialNames);
				int num;
				string mangledName;
				// usedEntryNames is name-to-number of use mapping, partsByEntryNames is name-to-entry mapping
				if (usedEntryNames.TryGetValue(partName, out num)) {
					// create a unique mangled name
					if (num == 1) {
						// have to rename the first _1 we made before as we know there'll be more
						partsByEntryName[partName].entryName = partsByEntryName[partName].entryName.Insert(partName.Length, "_1");
						usedEntryNames[partName] = ++num;
					} else usedEntryNames[partName] = ++num;
					mangledName = partName + "_" + num;
				} else {
					mangledName = partName;
					usedEntryNames[partName] = 1;
					partsByEntryName[partName] = bpGeomEntries[ip];
				}
				bpGeomEntries[ip].entryName = (mangledName + partColor) + ".stl";
			}
			geomArchive.Add(bpGeomEntries);
		}
		// Manifests are built only after all plates are named, because a later duplicate can still
		// rename an earlier entry to "_1".
		for (int i = 0; i <  buildPlates.Count; i++) {
			manifests.Add(CreateThingManifest(buildPlates[i], plateDimensions, geomEntries));
		}
		return geomArchive;
	}
	
	/// <summary>
	/// Returns material/paint name, such as "black", or "yellow" for a piece.
	/// </summary>
	public static string GetPartColorName(PiecePlace part, string[] matNames) {
		string matName = matNames[part.index];									// something like PrintPaint_Default_Black, referring to Materials/PrintPaint/Default
		// Whatever follows COLOR_MATERIALS_PREFIX is the color. A name without it (such as the ""
		// saved for a part with no material) is taken whole.
		string colorMat = matName.StartsWith(COLOR_MATERIALS_PREFIX) ? matName.Substring(COLOR_MATERIALS_PREFIX.Length) : matName; 	// ditch the "PrintPaint_Default_" prefix
		if (colorMat == "_AcidGreen") colorMat = "_MintGreen";	// every good deed...
		return colorMat;
	}

	/// <summary>
	/// Produces a dictionary from partId number (key) to part name string (value).
	/// </summary>
	/// <returns>
	/// The dictionary; empty or partial if the file's missing or unreadable.
	/// </returns>
	public static Dictionary<int, string> LoadPartNames() {
		Dictionary<int, string> partNames = new Dictionary<int, string>();
		TextAsset csv = Resources.Load<TextAsset>("Info/PartNames.csv");
		if (csv == null) {
			Debug.Log("Part names file Info/PartNames.csv not found");
			return partNames;
		}
		try {
			StreamReader rdr = new StreamReader(new MemoryStream(csv.bytes));
			while (true) {
				string ln = rdr.ReadLine();
				// Reading stops at the first empty line or at the end. A malformed line ends
				// reading, and the names read so far are kept.
				if (String.IsNullOrEmpty(ln)) break;
				string[] kv = ln.Split(new char[] {','});
				partNames[int.Parse(kv[0])] = kv[1];
			}
		} catch (Exception ex) {
			Debug.Log("Exception reading part names file: " + ex);
		}
		return partNames;
	}
	
	// Placement transform in manifest allows for these human-readable values.
	public static byte[] CreateThingManifest(PiecePlace[] modelPieces, Vector2 plateDimensions, ArchiveEntry[] entries) {
		int PieceCount = modelPieces.Length;
		// A comma follows every entry except the last, which keeps the JSON valid.
		Func<int, string> comma = delegate(int i) { return (i >= PieceCount) ? String.Empty : ","; };
		string text = "{\n" +
			"    \"attribution\" : { \"author\" : \"Unknown\", \"license\" : \"Unknown\" },\n" +
			"    \"constructions\" : { \"plastic A\" : {} },\n" +
			"    \"instances\" : {\n";
		for (int i = 1; i <= PieceCount; i++) {
			text += "        \"instance" + i + "\" : { \"construction\" : \"plastic A\", \"object\" : \"" + entries[modelPieces[i - 1].index].entryName + "\", \"scale\" : \"mm\", \"xform\" : \"transform" + i + "\" }" + comma(i) + "\n";
		}
		text += "    },\n" +
			"    \"namespace\" : \"http://spec.makerbot.com/ns/thing.0.1.1.1\",\n" +
			"    \"objects\" : {\n";
		for (int i = 1; i <= PieceCount; i++) {
			text += "        \"" + entries[modelPieces[i - 1].index].entryName + "\" : {}" + comma(i) + "\n";
		}
		text += "    },\n" +
			"    \"transformations\" : {\n";
		for (int i = 1; i <= PieceCount; i++) {
			PiecePlace piece = modelPieces[i - 1];
			// The offset in print mm becomes the translation column of the matrix.
			float x = piece.offset.x, y = piece.offset.y;
			if (piece.rotated) {
				// need 270, 180, 0 transform---but rounding noise produces a slightly different one that ends up off-plate
				text += "        \"transform" + i + "\" : { \"matrix\" : [ [ -1.0, 0.0, 0.0, " + x + " ], [ 0.0, -1.0, 0.0, " + y + "], [ 0.0, 0.0, 1.0, 0.0 ], [ 0.0, 0.0, 0.0, 1.0 ] ] }" + comma(i) + "\n";
			} else {
				// need (270, 270, 0) transform, ditto above
	    		text += "        \"transform" + i + "\" : { \"matrix\" : [ [ 0.0, -1.0, 0.0, " + x + " ], [ 1.0, 0.0, 0.0, " + y + "], [ 0.0, 0.0, 1.0, 0.0 ], [ 0.0, 0.0, 0.0, 1.0 ] ] }" + comma(i) + "\n";
			}
		}
		text += "    }\n" +
			"}";
		return System.Text.Encoding.UTF8.GetBytes(text);
	}

	public RealizerPane() {
	}

	protected internal RealizerPane(System.UIntPtr dummy) : base(dummy) {
	}
}
