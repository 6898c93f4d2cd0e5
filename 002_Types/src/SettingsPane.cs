/*
 * Runs a Unity settings pane where the user picks a printer (maker, model and build volume in cm
 * or inches) and an output destination (browser download, several cloud services or a local
 * folder), saves all of it as JSON under the app's persistent data folder, and drives the OAuth
 * sign-in for each cloud service. Awake loads the bundled printer catalogue before the saved
 * settings, because LoadSettings matches the saved maker and model against makerNames and
 * printerNames. OnGUI redraws the immediate-mode controls every frame, and Update watches for the
 * pane opening or closing so it can save settings and block or restore realizer input. OAuth
 * replies arrive through URL dispatch or the Windows auth broker and are handled on netThread. The
 * handlers report back through AuthHttp and AuthReqDone, which OnGUIFileService polls on the GUI
 * side.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using MiniJSON;
using WindowsStorePlugin;
using File = LegacySystem.IO.File;

/// <summary>
/// Members such as open, lastOpen, elemSize, elemAlpha, paneOpenRect, registerForTouch and
/// FontSizeFactor are inherited from SlidePane; this class reads and writes them but does not
/// declare them.
/// </summary>
[Serializable]
public class SettingsPane : SlidePane {
    /// <summary>
    /// Maker names in catalogue order, with OTHER_PRINTER appended last by LoadPrinters;
    /// fieldMaker.selected is an index into this array.
    /// </summary>
    string[] makerNames;
    /// <summary>
    /// Maps each catalogue maker to its printer entries. Each entry is the catalogue's JSON object
    /// plus an added "name" key holding the model name. OTHER_PRINTER has no entry here.
    /// </summary>
    Dictionary<string, Dictionary<string, object>[]> makerPrinters;
    /// <summary>
    /// printerNames, printerSizes and printerTimeFactors are parallel arrays of equal length,
    /// rebuilt by PrinterMakerChanged for the current maker and indexed by fieldPrinter.selected.
    /// They are empty when OTHER_PRINTER is chosen, and that switches OnGUI to editable size
    /// fields.
    /// </summary>
    string[] printerNames;
    Vector3[] printerSizes;
    float[] printerTimeFactors;
    /// <summary>
    /// disabledStyle, errorStyle and errorMsgStyle are copies of paneStyle and msgStyle with other
    /// text colours, built in Start after the fonts have been scaled.
    /// </summary>
    GUIStyle disabledStyle;
    GUIStyle errorStyle;
    GUIStyle errorMsgStyle;
    /// <summary>
    /// Filled in Start from elemSize, keyed by GameObject name. FldPos reads a texture's pixelInset
    /// to place the hand-drawn GUI control that stands in for it.
    /// </summary>
    Dictionary<string, GUITexture> fields = new Dictionary<string, GUITexture>();
    Dictionary<string, GUIText> texts = new Dictionary<string, GUIText>();
    /// <summary>
    /// fieldSizeStr holds the text shown in the Width, Depth and Height boxes, in display units.
    /// fieldSizeFloats holds the matching parsed values, also in display units. NaN marks a box
    /// whose text is out of range or unparsable, and TryParseSize then leaves fieldSize unchanged.
    /// </summary>
    string[] fieldSizeStr = new string[] { "0.0", "0.0", "0.0" };
    float[] fieldSizeFloats = new float[3];
    /// <summary>
    /// Port text as typed. OnGUILocalWeb filters it and derives fieldPort from it.
    /// </summary>
    string fieldPortStr = string.Empty;
    /// <summary>
    /// Status or error text drawn in OauthMessageArea; messageStyle picks between msgStyle and
    /// errorMsgStyle.
    /// </summary>
    string message = string.Empty;
    GUIStyle messageStyle;
    /// <summary>
    /// Single-worker pool that DeliverOAuthCallback uses to run the blocking OAuth exchanges away
    /// from the GUI.
    /// </summary>
    SimplePool netThread = new SimplePool(1);
    /// <summary>
    /// AuthHttp is non-null from the start of an auth exchange until OnGUIFileService has read its
    /// result. The worker sets AuthReqDone when it finishes, after writing any credentials and
    /// userMsg, so the GUI side reads both only once the flag is true.
    /// </summary>
    Http AuthHttp;
    bool AuthReqDone;
    /// <summary>
    /// Stored credentials for each service. A null token or session means not connected. Tokens and
    /// sessions are kept as NetUtils.Muddle(value, true) returns them and passed through
    /// NetUtils.Muddle(value, false) before being sent in a request.
    /// </summary>
    string makerbotUsername;
    string makerbotFullname;
    string makerbotToken;
    string dropboxToken;
    string dropboxUsername;
    string googleRefreshToken;
    string googleToken;
    string googleUsername;
    /// <summary>
    /// Cached OAuthServer component, looked up on first use by StartOAuthServer and cleared again
    /// when the server fails to start.
    /// </summary>
    OAuthServer oauthServer;
    string autodeskSparkToken;
    string autodeskSparkRefreshToken;
    string autodeskSparkUsername;
    string autodesk123DSession;
    string autodesk123DUsername;
    string localFilePath;
    /// <summary>
    /// Build volume in centimetres whatever the display units. TryParseSize multiplies inch entries
    /// by 2.54 before writing it, and LoadSettings divides display values back out.
    /// </summary>
    public Vector3 fieldSize = new Vector3(0, 0, 0);
    /// <summary>
    /// Selection and open state of the maker, model and output dropdowns. The selected values are
    /// plain array indexes, because DropDown is called without a codes array.
    /// </summary>
    public DropState fieldMaker = new DropState();
    public DropState fieldPrinter = new DropState();
    public DropState fieldOutput = new DropState();
    public int fieldPort = DEFAULT_PORT;
    public GUIStyle paneStyle;
    public GUIStyle listStyle;
    public GUIStyle msgStyle;
    /// <summary>
    /// 0 means centimetres and 1 means inches; the value also indexes MIN_SIZE and MAX_SIZE.
    /// </summary>
    public int units = 1;
    public URLInvoker urlInvoker;
    [NonSerialized]
    public static string APPNAME = "Tinkerplay";
    [NonSerialized]
    public static string APPURL = "tinkerplay.example";
    [NonSerialized]
    public static string APPAGENT = "TinkerPlay App";
    [NonSerialized]
    public static int OUTPUT_LOCALWEB, OUTPUT_MAKERBOT = 1, OUTPUT_DROPBOX = 2, OUTPUT_GOOGLEDRIVE = 3, OUTPUT_AUTODESK123D = 4, OUTPUT_AUTODESKSPARK = 5, OUTPUT_LOCALFILE = 6;
    [NonSerialized]
    public static string[] OUTPUT_DESCS = new string[] {
        "Web Browser Download",
        "MakerBot Cloud Library",
        "Dropbox",
        "Google Drive",
        "Autodesk 123D",
        "Autodesk Spark",
        "Local Folder"
    };
    [NonSerialized]
    public static string[] OUTPUT_KEYS = new string[] {
        "localweb",
        "makerbot",
        "dropbox",
        "googledrive",
        "autodesk123d",
        "autodeskspark",
        "localfile"
    };
    [NonSerialized]
    public static int[] OUTPUT_TYPES = new int[] {
        OUTPUT_LOCALWEB,
        OUTPUT_MAKERBOT,
        OUTPUT_DROPBOX,
        OUTPUT_GOOGLEDRIVE,
        OUTPUT_AUTODESK123D
    };
    [NonSerialized]
    public static string OTHER_PRINTER = "Other";
    [NonSerialized]
    private static int DEFAULT_PORT = 2014;
    [NonSerialized]
    private static float[] MIN_SIZE = new float[] {
        4f,
        0
    };
    [NonSerialized]
    private static float[] MAX_SIZE = new float[] {
        99f,
        0
    };
    [NonSerialized]
    private static string SETTINGS_FILENAME = "settings";
    [NonSerialized]
    private static string PRINTERS_RESNAME = "PrinterTypes.json";
    [NonSerialized]
    private static int MAX_RESPONSE = 65536;
    [NonSerialized]
    private static int LOG_MAGICPORT = -1;

    /// <summary>
    /// Opens the pane on the given output. OutputTypeChanged clears message, so the caller's text
    /// is assigned afterwards and shown in the error colour. With no text, SetConnectText writes
    /// the usual prompt in the normal style.
    /// </summary>
    public virtual void Show(int outputMethod, string msg) {
        gameObject.SetActive(true);
        open = true;
        fieldOutput.selected = outputMethod;
        OutputTypeChanged();
        messageStyle = errorMsgStyle;
        if (!string.IsNullOrEmpty(msg)) {
            message = msg;
        } else {
            SetConnectText();
        }
    }

    /// <summary>
    /// Only clears the flag; Update sees the open-to-closed change and saves.
    /// </summary>
    public virtual void Close() {
        open = false;
    }

    public virtual int OutputType {
        get {
            return fieldOutput.selected;
        }
    }

    public virtual string OutputTypeDesc {
        get {
            return OUTPUT_DESCS[fieldOutput.selected];
        }
    }

    public virtual Vector3 PrinterSize {
        get {
            // A listed printer gives its size, as OnGUI shows it; fieldSize follows it only while
            // the pane is drawn.
            return printerNames.Length != 0 ? printerSizes[fieldPrinter.selected] : fieldSize;
        }
    }

    /// <summary>
    /// Returns 1 when the selection has no factor. With OTHER_PRINTER the array is empty, so any
    /// selection falls back to 1.
    /// </summary>
    public virtual float PrinterTimeFactor {
        get {
            return fieldPrinter.selected >= printerTimeFactors.Length ? 1f : printerTimeFactors[fieldPrinter.selected];
        }
    }

    /// <summary>
    /// Saves straight away. The value is stored as passed in, with no Muddle step.
    /// </summary>
    public virtual void SetAutodeskSparkRefreshToken(string refreshToken) {
        autodeskSparkRefreshToken = refreshToken;
        SaveSettings();
    }

    public virtual bool IsWebViewVisible() {
        return webViewVisible;
    }

    /// <summary>
    /// webViewVisible makes Touch swallow touches and hide the view on a tap outside webViewRect.
    /// webBrokerVisible is set by ShowWebView and makes Update poll WindowsPlugin for a delivered
    /// token.
    /// </summary>
    private bool webViewVisible;
    private bool webBrokerVisible;
    private Rect webViewRect;

    public virtual string LocalFilePath {
        get {
            return localFilePath;
        }
    }

    /// <summary>
    /// Calls TryParseSize first so the latest valid typed size reaches fieldSize before it is
    /// written. Null credentials are written as empty strings, and GetDefBlank turns those back
    /// into null on load. Sizes are saved in cm, with displayUnits kept separately.
    /// </summary>
    public virtual void SaveSettings() {
        TryParseSize();
        Dictionary<string, object> appSettings = new Dictionary<string, object> {
            { "analyticsOn", analyticsOn },
            { "appHasStarted", appHasStarted },
            { "licenseAccepted", licenseAccepted },
            { "birthDay", birthDay },
            { "birthMonth", birthMonth },
            { "birthYear", birthYear },
            { "printer", new Dictionary<string, object> {
                { "maker", makerNames[fieldMaker.selected] },
                { "type", printerNames.Length != 0 ? printerNames[fieldPrinter.selected] : string.Empty },
                { "size", new float[] { fieldSize.x, fieldSize.y, fieldSize.z } },
                { "displayUnits", units != 0 ? "inches" : "cm" }
            } },
            { "outputs", new Dictionary<string, object> {
                { "selected", OUTPUT_KEYS[fieldOutput.selected] },
                { "localweb", new Dictionary<string, object> {
                    { "port", fieldPort }
                } },
                { "localFilePath", string.IsNullOrEmpty(localFilePath) ? string.Empty : localFilePath },
                { "makerbot", new Dictionary<string, object> {
                    { "username", string.IsNullOrEmpty(makerbotUsername) ? string.Empty : makerbotUsername },
                    { "token", string.IsNullOrEmpty(makerbotToken) ? string.Empty : makerbotToken },
                    { "fullname", string.IsNullOrEmpty(makerbotFullname) ? string.Empty : makerbotFullname }
                } },
                { "dropbox", new Dictionary<string, object> {
                    { "username", string.IsNullOrEmpty(dropboxUsername) ? string.Empty : dropboxUsername },
                    { "token", string.IsNullOrEmpty(dropboxToken) ? string.Empty : dropboxToken }
                } },
                { "googledrive", new Dictionary<string, object> {
                    { "refreshToken", string.IsNullOrEmpty(googleRefreshToken) ? string.Empty : googleRefreshToken },
                    { "username", string.IsNullOrEmpty(googleUsername) ? string.Empty : googleUsername }
                } },
                { "autodesk123d", new Dictionary<string, object> {
                    { "session", string.IsNullOrEmpty(autodesk123DSession) ? string.Empty : autodesk123DSession },
                    { "username", string.IsNullOrEmpty(autodesk123DUsername) ? string.Empty : autodesk123DUsername }
                } },
                { "autodeskspark", new Dictionary<string, object> {
                    { "refreshToken", string.IsNullOrEmpty(autodeskSparkRefreshToken) ? string.Empty : autodeskSparkRefreshToken }, { "username", string.IsNullOrEmpty(autodeskSparkUsername) ? string.Empty : autodeskSparkUsername }
                } }
            } },
            { "ui", new Dictionary<string, object> {
                { "musicOn", StateControl.musicPlayer.musicOn }
            } }
        };
        // The whole dictionary is serialized in one go. The printer "maker" lookup above indexes
        // makerNames, which must therefore be non-empty.
        string jsonData = Json.Serialize(appSettings);
        string filename = SETTINGS_FILENAME;
        string path = Path.Combine(Application.persistentDataPath, filename);
        try {
            // File here is LegacySystem.IO.File through the using alias. CreateText overwrites an
            // existing settings file.
            StreamWriter sw = File.CreateText(path);
            sw.Write(jsonData);
            sw.Dispose();
        } catch (Exception e) {
            // A failed write is only logged. The in-memory settings stay as they are, and the next
            // save retries.
            Debug.Log("**** Error persisting settings: " + e);
        }
        // Starts or stops the remote logger to match the port that was just saved.
        CheckLogMagicPort();
    }

    /// <summary>
    /// Clears the credentials of the selected output only; local outputs have none. The connect
    /// button calls this before every connect as well, so a new sign-in always starts from empty
    /// credentials.
    /// </summary>
    public virtual void Disconnect() {
        if (fieldOutput.selected == OUTPUT_MAKERBOT) {
            makerbotToken = null;
            makerbotUsername = "";
            makerbotFullname = "";
        } else if (fieldOutput.selected == OUTPUT_DROPBOX) {
            dropboxToken = null;
            dropboxUsername = "";
        } else if (fieldOutput.selected == OUTPUT_GOOGLEDRIVE) {
            googleRefreshToken = null;
            googleToken = null;
            googleUsername = "";
        } else if (fieldOutput.selected == OUTPUT_AUTODESK123D) {
            autodesk123DSession = autodesk123DSession = null;
            autodesk123DUsername = "";
        } else if (fieldOutput.selected == OUTPUT_AUTODESKSPARK) {
            autodeskSparkToken = autodeskSparkRefreshToken = null;
            autodeskSparkUsername = "";
        }
        SaveSettings();
        SetConnectText();
    }

    /// <summary>
    /// For Google Drive and Autodesk Spark this returns the refresh token, for Autodesk 123D the
    /// session, and for the two local outputs null. OnGUIFileService treats a non-null value as
    /// connected.
    /// </summary>
    public virtual string CurrentAuthToken {
        get {
            string oneOfThem;
            if (fieldOutput.selected == OUTPUT_MAKERBOT) {
                oneOfThem = makerbotToken;
            } else if (fieldOutput.selected == OUTPUT_DROPBOX) {
                oneOfThem = dropboxToken;
            } else if (fieldOutput.selected == OUTPUT_GOOGLEDRIVE) {
                oneOfThem = googleRefreshToken;
            } else if (fieldOutput.selected == OUTPUT_AUTODESK123D) {
                oneOfThem = autodesk123DSession;
            } else if (fieldOutput.selected == OUTPUT_AUTODESKSPARK) {
                oneOfThem = autodeskSparkRefreshToken;
            } else {
                Debug.Log("CurrentAuthToken: no match, selection is " + fieldOutput.selected);
                oneOfThem = null;
            }
            return oneOfThem;
        }
    }

    public virtual string MakerbotUsername {
        get {
            return makerbotUsername;
        }
    }

    /// <summary>
    /// Indexes makerNames by the current selection, so it needs a loaded catalogue.
    /// </summary>
    public virtual string PrinterMaker {
        get {
            return makerNames[fieldMaker.selected];
        }
    }

    /// <summary>
    /// Empty for OTHER_PRINTER, which has no models.
    /// </summary>
    public virtual string PrinterType {
        get {
            return printerNames.Length != 0 ? printerNames[fieldPrinter.selected] : string.Empty;
        }
    }

    /// <summary>
    /// Set by HideWebView, which the OAuth handlers call from netThread. Update does the actual
    /// hiding on the main thread.
    /// </summary>
    private bool pleaseHideWebView;

    /// <summary>
    /// The catalogue has to be loaded before the settings, because LoadSettings resolves names
    /// against it. Start calls LoadSettings again once fields is populated, because
    /// OutputTypeChanged does nothing while fields is still empty here.
    /// </summary>
    public virtual void Awake() {
        fieldPort = DEFAULT_PORT;
        LoadPrinters();
        LoadSettings();
        // Seeds the value CheckNetworkAndAge compares against, so a change in the over-thirteen
        // result is noticed while the pane is open.
        wasOverThirteen = UserIsOverThirteen();
        // Derives the inch limits from the cm limits. The arrays are static, but recomputing from
        // index 0 gives the same values on every Awake.
        MAX_SIZE[1] = MAX_SIZE[0] / 2.54f;
        MIN_SIZE[1] = MIN_SIZE[0] / 2.54f;
        if (!urlInvoker) {
            Debug.Log("No url invoker set, cannot perform oauth2 authentication");
        } else {
            // Redirects to these URIs are routed straight to the matching handler. Broker results
            // for the other services come in through DeliverOAuthCallback.
            urlInvoker.dispatch[Dropbox.DISPATCH_URI] = new CompilerGenerated.CallbackHandler(DropboxOAuthHandler);
            urlInvoker.dispatch[Autodesk.REDIRECT_URI] = new CompilerGenerated.CallbackHandler(AutodeskOAuthHandler);
            urlInvoker.SetAuthBrokerCallback(new CompilerGenerated.CallbackHandler(DeliverOAuthCallback));
        }

        // The analyticsOn value applied here comes from the LoadSettings call a few lines above.
        if (analyticsOn) {
            Mixpanel.LoggingEnabled = true;
            Mixpanel.LogStartup();
        } else {
            Mixpanel.LoggingEnabled = false;
        }
    }

    /// <summary>
    /// Supplies the value for the {0} placeholder in the license text. Platforms not listed give an
    /// empty string.
    /// </summary>
    public virtual string GetPlatformString() {
        string platform;
        if (Application.platform == RuntimePlatform.Android) {
            platform = "Android";
        } else if (Application.platform == RuntimePlatform.IPhonePlayer) {
            platform = "iOS";
        } else if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WSAPlayerX86 || Application.platform == RuntimePlatform.WSAPlayerARM) {
            platform = "Windows";
        } else {
            platform = "";
        }
        return platform;
    }

    [NonSerialized]
    private static bool saveOnNextUpdate;

    /// <summary>
    /// Static, so it cannot call the instance method SaveSettings. It sets saveOnNextUpdate, and
    /// Update saves on its next frame. Day and month must form a valid date, or
    /// UserIsOverThirteen's DateTime constructor throws.
    /// </summary>
    public static void SetBirthday(int day, int month, int year) {
        birthDay = day;
        birthMonth = month;
        birthYear = year;
        saveOnNextUpdate = true;
    }

    /// <summary>
    /// Compares the current local time with midnight on the thirteenth birthday, using a strict
    /// greater-than. For a birth date with year 2000, month 5 and day 10, the result becomes true
    /// just after midnight on 10 May 2013. A 29 February birthday moves to 28 February when
    /// AddYears lands on a non-leap year.
    /// </summary>
    public static bool UserIsOverThirteen() {
        bool userOverThirteen;
        if (BirthdayHasBeenSet()) {
            DateTime currentDate = DateTime.Now;
            DateTime birthDate = new DateTime(birthYear, birthMonth, birthDay);
            userOverThirteen = currentDate.CompareTo(birthDate.AddYears(13)) > 0;
        } else {
            userOverThirteen = false;
        }
        return userOverThirteen;
    }

    public bool appHasStarted;
    public bool licenseAccepted;
    public bool showLicenseOnUpdate;
    [NonSerialized]
    public static int birthDay;
    [NonSerialized]
    public static int birthMonth;
    [NonSerialized]
    public static int birthYear;

    public static bool BirthdayHasBeenSet() {
        return birthYear > 0;
    }

    /// <summary>
    /// Turns off the base class's own touch registration and adds this pane to
    /// StateControl.touchControl after GUIController instead.
    /// </summary>
    public override void Start() {
        registerForTouch = false;
        base.Start();
        StateControl.touchControl.AddAfter(typeof(GUIController), this);
        // Every texture whose name starts with "Fld" is hidden, because OnGUI draws a live control
        // at that texture's pixelInset. All textures and texts are recorded by name for FldPos and
        // the label toggles.
        foreach (GUIElement elem in elemSize.Keys) {
            if (elem.guiTexture) {
                if (elem.name.StartsWith("Fld")) {
                    elem.guiTexture.gameObject.SetActive(false);
                }
                fields[elem.name] = elem.guiTexture;
            } else if (elem.guiText) {
                texts[elem.name] = elem.guiText;
            }
        }
        // Fonts are scaled once here, before the derived styles are copied, so the error and
        // disabled styles get the scaled sizes too.
        paneStyle.fontSize = (int)(paneStyle.fontSize * FontSizeFactor);
        listStyle.fontSize = (int)(listStyle.fontSize * FontSizeFactor);
        msgStyle.fontSize = (int)(msgStyle.fontSize * FontSizeFactor);
        errorStyle = new GUIStyle(paneStyle);
        errorStyle.normal.textColor = new Color(0.8f, 0.2f, 0.2f);
        errorMsgStyle = new GUIStyle(msgStyle);
        errorMsgStyle.normal.textColor = errorStyle.normal.textColor;
        disabledStyle = new GUIStyle(paneStyle);
        disabledStyle.normal.textColor = new Color(0.8f, 0.8f, 0.8f);
        messageStyle = msgStyle;
        // The second load, now that fields is filled, lets OutputTypeChanged show or hide the port
        // panel and set the connect text.
        LoadSettings();
        if (!licenseAccepted) {
            // string.Format needs the license text to contain {0} and no other unescaped braces;
            // otherwise it throws a FormatException.
            licenseTextField.text = string.Format(licenseTextField.text, GetPlatformString());
            licensePanel.SetActive(true);
        }
        // Writing straight back creates the settings file on a first run and saves any defaults
        // that were filled in.
        SaveSettings();
    }

    public Text licenseTextField;
    public Text urlTextField;
    public bool analyticsOn;
    public GameObject licensePanel;

    public virtual void OnAcceptLicense() {
        Mixpanel.LogAnalyticsAlertClicks(MixpanelAlertClickOption.Ok);
        licenseAccepted = true;
        licensePanel.SetActive(false);
        SaveSettings();
    }

    /// <summary>
    /// licenseAccepted stays false, so the license panel appears again on the next launch.
    /// </summary>
    public virtual void OnRejectLicense() {
        Mixpanel.LogAnalyticsAlertClicks(MixpanelAlertClickOption.Cancel);
        Application.Quit();
    }

    /// <summary>
    /// Opens whatever URL the link text currently shows.
    /// </summary>
    public virtual void OnLicenseLink() {
        Debug.Log("gggg");
        Application.OpenURL(urlTextField.text);
    }

    public virtual void ShowLicensePopup() {
    }

    /// <summary>
    /// saveOnNextUpdate is the static request from SetBirthday; the first such save also marks the
    /// app as started. The open/close comparison with lastOpen saves and restores realizer input
    /// when the pane closes, and resets the message colour and blocks realizer input when it opens.
    /// </summary>
    public override void Update() {
        if (saveOnNextUpdate) {
            if (!appHasStarted) {
                appHasStarted = true;
            }
            SaveSettings();
            saveOnNextUpdate = false;
        }
        if (lastOpen && !open) {
            SaveSettings();
            fieldMaker.open = false;
            fieldPrinter.open = false;
            EnableRealizerInput(true);
        } else if (!lastOpen && open) {
            messageStyle = msgStyle;
            EnableRealizerInput(false);
        }
        // The hide request is handled here so the Windows web view is closed from the main thread
        // even when HideWebView was called on netThread.
        if (pleaseHideWebView) {
            DoHideWebView();
            pleaseHideWebView = false;
        }
        if (open) {
            CheckNetworkAndAge();
            // While the broker is showing, Update polls the Windows plugin once a frame. The token
            // is cleared after delivery so it is handled only once.
            if (webBrokerVisible) {
                string token = WindowsStorePlugin.WindowsPlugin.GetToken();
                if (token != null && token != string.Empty) {
                    DeliverOAuthCallback(token);
                    WindowsStorePlugin.WindowsPlugin.ClearToken();
                }
            }
        }
        base.Update();
    }

    float timeLastNetCheck;
    bool haveNetwork;
    bool wasOverThirteen;

    /// <summary>
    /// A reply starting with "SUCCESS:" has those 8 characters removed and is handled on netThread.
    /// Any other reply is an error; its first 6 characters are dropped for the message, and it is
    /// reported only if an AuthHttp already exists. The output is captured before queuing, so
    /// changing the selection meanwhile does not send the reply to another service.
    /// </summary>
    public virtual void DeliverOAuthCallback(string token) {
        webBrokerVisible = false;
        if (token.StartsWith("SUCCESS:")) {
            int selectedOutput = fieldOutput.selected;
            netThread.Start((CompilerGenerated.ListenerCallback)null);
            netThread.EnqueueTask(new CompilerGenerated.ShowBacksCallback(() => {
                string reply = token.Substring(8);
                if (selectedOutput == OUTPUT_GOOGLEDRIVE) {
                    GoogleOAuthCallback(reply);
                } else if (selectedOutput == OUTPUT_MAKERBOT) {
                    MakerbotOAuthCallback(reply);
                } else if (selectedOutput == OUTPUT_DROPBOX) {
                    // Dropbox's values come after '#'. For a reply of "cb#access_token=abc",
                    // "access_token=abc" is passed on. A '#' at the very end leaves the whole
                    // reply unchanged.
                    int hashPos = reply.IndexOf("#");
                    if (hashPos != -1 && hashPos + 1 < reply.Length) {
                        reply = reply.Substring(hashPos + 1);
                    }
                    DropboxOAuthHandler(reply);
                } else if (selectedOutput == OUTPUT_AUTODESKSPARK) {
                    AutodeskOAuthHandler(reply);
                } else {
                    // Autodesk 123D has no branch here; ShowWebView opens its login in the
                    // external browser, not in the broker.
                    SimpleThreadPool.Log("Got token but current output is: " + fieldOutput.selected);
                }
            }));
        } else if (AuthHttp != null) {
            AuthHttp.userMsg = "Authentication failed (" + token.Substring(6) + ")";
            AuthHttp.statusCode = -1;
            AuthReqDone = true;
        }
    }

    /// <summary>
    /// With a listed printer the size boxes are read-only and are refreshed each frame from
    /// printerSizes. For example, a 25.2 cm axis shown in inches gives 25.2 × 0.39370078 ≈ 9.92,
    /// displayed as "9.9". With OTHER_PRINTER the unit buttons and editable boxes are drawn
    /// instead.
    /// </summary>
    public virtual void OnGUI() {
        if (open) {
            GUI.color = MeshUtils.AlphaColor(GUI.color, elemAlpha.V() * 2);
            GUI.skin.settings.cursorColor = Color.gray;
            // While the maker or model list is open, the controls underneath are drawn as labels
            // so they do not take clicks meant for the list.
            bool useNativeFields = fieldPrinter.open || fieldMaker.open;
            bool noPrinters = printerNames.Length == 0;
            if (!noPrinters) {
                fieldSize = printerSizes[fieldPrinter.selected];
                float displayFactor = units != 0 ? 0.39370078f : 1f;
                fieldSizeFloats[0] = fieldSize.x * displayFactor;
                fieldSizeFloats[1] = fieldSize.y * displayFactor;
                fieldSizeFloats[2] = fieldSize.z * displayFactor;
                fieldSizeStr[0] = fieldSizeFloats[0].ToString("F1");
                fieldSizeStr[1] = fieldSizeFloats[1].ToString("F1");
                fieldSizeStr[2] = fieldSizeFloats[2].ToString("F1");
            } else {
                int oldUnits = units;
                // Each unit button can be clicked only while the other unit is active. The active
                // unit's label is drawn in italics.
                if (Button(
                    "FldUnits0",
                    units != 0 ? "  cm" : "  <i>cm</i>",
                    !useNativeFields && units == 1,
                    paneStyle
                )) {
                    units = 0;
                }
                if (Button(
                    "FldUnits1",
                    units != 1 ? " inches" : " <i>inches</i>",
                    !useNativeFields && units == 0,
                    paneStyle
                )) {
                    units = 1;
                }
                // Converting only when the unit actually changed stops the typed values from being
                // rescaled every frame.
                if (oldUnits != units) {
                    UnitsChanged();
                }
                for (int i = 0; i < 3; i++) {
                    fieldSizeStr[i] = SizeField(
                        i,
                        fieldSizeStr[i],
                        !useNativeFields,
                        useNativeFields ? disabledStyle : paneStyle
                    );
                }
                TryParseSize();
            }
            // The unit, height and depth labels belong to the manual size boxes, so they are shown
            // only for OTHER_PRINTER.
            texts["TextUnits0"].gameObject.SetActive(noPrinters);
            texts["TextUnits1"].gameObject.SetActive(noPrinters);
            texts["TextUnits2"].gameObject.SetActive(noPrinters);
            texts["TextHeight"].gameObject.SetActive(noPrinters);
            texts["TextDepth"].gameObject.SetActive(noPrinters);
            if (fieldOutput.selected == OUTPUT_LOCALWEB) {
                OnGUILocalWeb();
            } else if (fieldOutput.selected == OUTPUT_MAKERBOT) {
                OnGUIFileService(
                    "Makerbot",
                    Makerbot.OAUTH_URL,
                    " Connect to Makerbot Cloud",
                    " Disconnect Makerbot Cloud"
                );
            } else if (fieldOutput.selected == OUTPUT_DROPBOX) {
                OnGUIFileService(
                    "Dropbox",
                    Dropbox.OAUTH_URL,
                    "     Connect to Dropbox",
                    "    Disconnect Dropbox"
                );
            } else if (fieldOutput.selected == OUTPUT_GOOGLEDRIVE) {
                OnGUIFileService(
                    "Google Drive",
                    GoogleDrive.OAUTH_URL,
                    "   Connect to Google Drive",
                    "   Disconnect Google Drive"
                );
            } else if (fieldOutput.selected == OUTPUT_AUTODESK123D) {
                OnGUIFileService(
                    "Autodesk 123D",
                    Autodesk.A123D_OAUTH_URL,
                    " Connect to Autodesk 123D",
                    " Disconnect Autodesk 123D"
                );
            } else if (fieldOutput.selected == OUTPUT_AUTODESKSPARK) {
                OnGUIFileService(
                    "Autodesk Spark",
                    Autodesk.SPARK_OAUTH_URL,
                    " Connect to Autodesk Spark",
                    " Disconnect Autodesk Spark"
                );
            }
            // The output button is disabled while the model list is open, and the maker button
            // while the output list is open, so at most one list can be opened from a closed
            // state.
            int oldOutput = fieldOutput.selected;
            if (Button(
                "FldOutput",
                OUTPUT_DESCS[fieldOutput.selected],
                !fieldPrinter.open,
                paneStyle
            )) {
                fieldOutput.open = !fieldOutput.open;
            }
            if (DropDown("FldOutput", OUTPUT_DESCS, null, fieldOutput)) {
                fieldOutput.open = false;
            }
            // A change of output resets the port panel and message through OutputTypeChanged and
            // is logged to analytics.
            if (oldOutput != fieldOutput.selected) {
                Mixpanel.LogOutputTypeSelected(OUTPUT_DESCS[fieldOutput.selected]);
                OutputTypeChanged();
            }
            int oldMaker = fieldMaker.selected;
            if (DropDown("FldPrintMaker", makerNames, null, fieldMaker)) {
                fieldMaker.open = false;
            }
            if (Button(
                "FldPrintMaker",
                makerNames[fieldMaker.selected],
                !fieldOutput.open,
                paneStyle
            )) {
                fieldMaker.open = !fieldMaker.open;
                fieldPrinter.open = false;
            }
            // PrinterMakerChanged rebuilds the model arrays and resets the model selection to 0.
            if (oldMaker != fieldMaker.selected) {
                PrinterMakerChanged();
            }
            if (!noPrinters) {
                if (DropDown("FldPrintName", printerNames, null, fieldPrinter)) {
                    fieldPrinter.open = false;
                    Mixpanel.LogPrinterTypeSelected(PrinterMaker, PrinterType);
                }
                // The model button is hidden while the maker list is open.
                if (!fieldMaker.open && printerNames.Length > 0 && Button("FldPrintName", printerNames[fieldPrinter.selected], true, paneStyle)) {
                    fieldPrinter.open = !fieldPrinter.open;
                }
            }
        }
    }

    /// <summary>
    /// Disabled while an auth exchange is in progress. The text keeps only digits and at most five
    /// of them: "80a80" becomes "8080" and "123456" becomes "12345". "99999" stays in the box, but
    /// fieldPort falls back to DEFAULT_PORT because it is above 65535. An empty box does the same.
    /// </summary>
    public virtual void OnGUILocalWeb() {
        bool useNativeFields = fieldOutput.open || fieldPrinter.open;
        GUIStyle portStyle = AuthHttp == null ? paneStyle : disabledStyle;
        fieldPortStr = TextField("FldPort", fieldPortStr, !useNativeFields && portStyle != disabledStyle, portStyle);
        fieldPortStr = Regex.Replace(fieldPortStr, "[^0-9]", string.Empty);
        if (fieldPortStr.Length > 5) {
            fieldPortStr = fieldPortStr.Substring(0, 5);
        }
        if (!int.TryParse(fieldPortStr, out fieldPort) || fieldPort < 1 || fieldPort > 65535) {
            fieldPort = DEFAULT_PORT;
        }
    }

    private bool showingFolderSelection;

    /// <summary>
    /// Stores the chosen folder; it is written to disk by the next SaveSettings.
    /// </summary>
    public virtual void SelectedFolderCallback(string path) {
        Debug.Log(path);
        localFilePath = path;
        showingFolderSelection = false;
    }

    public virtual void OnGUILocalFile() {
        Message("OauthMessageArea", message, messageStyle);
    }

    /// <summary>
    /// While an exchange is pending, this hides the web view and shows a progress message. Once
    /// AuthReqDone is set, success is judged by whether CurrentAuthToken is non-empty, not by the
    /// HTTP status. A failure shows the exception message if there is one, otherwise userMsg.
    /// Clearing AuthHttp afterwards enables the button again.
    /// </summary>
    public virtual void OnGUIFileService(string serviceName, string oauthURL, string connectStr, string disconnectStr) {
        if (AuthHttp != null) {
            if (webViewVisible) {
                HideWebView();
            }
            if (AuthReqDone) {
                if (string.IsNullOrEmpty(CurrentAuthToken)) {
                    message = AuthHttp.exception == null ? AuthHttp.userMsg : "Error: " + AuthHttp.exception.Message;
                    messageStyle = errorMsgStyle;
                } else {
                    SetConnectText();
                    SaveSettings();
                    Mixpanel.LogAuthenticationSuccessful(serviceName);
                }
                AuthHttp.Reset();
                AuthHttp = null;
            } else {
                messageStyle = msgStyle;
                message = "Completing " + serviceName + " authentication...";
            }
        }
        string url = oauthURL;
        // Enabled only with a network, with no list open and with no exchange pending.
        bool enabled = haveNetwork && !(fieldOutput.open || fieldPrinter.open) && AuthHttp == null;
        bool isConnected = (CurrentAuthToken != null);
        string connectString = connectStr;
        if (isConnected) {
            connectString = disconnectStr;
        }
        if (!haveNetwork) {
            connectString = "   No Network Connection  ";
        }
        // The same button connects or disconnects. Disconnect runs on every press, and the web
        // view opens only if there was no credential beforehand.
        if (Button("ConnectButton", connectString, enabled, AuthHttp == null ? paneStyle : disabledStyle)) {
            Disconnect();
            if (!isConnected) {
                Debug.Log("Launching authentication URL: " + url);
                ShowWebView(url);
            }
        }
        Message("OauthMessageArea", message, messageStyle);
    }

    /// <summary>
    /// pixelInset's y is measured from the bottom of the screen, while GUI rects are measured from
    /// the top. With a screen height of 768, an inset y of 100 and a height of 40 give a GUI y of
    /// 768 − 100 − 40 = 628.
    /// </summary>
    public virtual Rect FldPos(string fld) {
        Rect pos = fields[fld].pixelInset;
        pos.y = Util.screen.height - pos.y - pos.height;
        return pos;
    }

    /// <summary>
    /// When disabled, the value is drawn as a label and returned unchanged.
    /// </summary>
    public virtual string TextField(string fld, string value, bool enabled, GUIStyle style) {
        if (enabled) {
            return GUI.TextField(FldPos(fld), value, style);
        } else {
            GUI.Label(FldPos(fld), value, style);
            return value;
        }
    }

    public virtual void Message(string fld, string value, GUIStyle style) {
        GUI.Label(FldPos(fld), value, style);
    }

    /// <summary>
    /// The error style marks text that is unparsable or outside the limits for the current units;
    /// in inches, "40" is above 38.98. fieldSizeFloats changes only on frames where the text
    /// changed, so it keeps the last edit's value or NaN. Index 0, 1 and 2 map to Width, Depth and
    /// Height, matching fieldSize x, y and z.
    /// </summary>
    public virtual string SizeField(int fldIndex, string value, bool enabled, GUIStyle style) {
        float result;
        if (!float.TryParse(value, out result) || result < MIN_SIZE[units] || !(result <= MAX_SIZE[units])) {
            style = errorStyle;
        }
        string fld = new string[] { "FldWidth", "FldDepth", "FldHeight" }[fldIndex];
        if (enabled) {
            string oldValue = value;
            value = GUI.TextField(FldPos(fld), value, style);
            if (value != oldValue) {
                if (!float.TryParse(value, out result) || result < MIN_SIZE[units] || !(result <= MAX_SIZE[units])) {
                    fieldSizeFloats[fldIndex] = float.NaN;
                } else {
                    fieldSizeFloats[fldIndex] = result;
                }
            }
        } else {
            GUI.Label(FldPos(fld), value, disabledStyle);
        }
        return value;
    }

    /// <summary>
    /// A disabled button is drawn as a label and never reports a click.
    /// </summary>
    public virtual bool Button(string fld, string value, bool enabled, GUIStyle style) {
        if (enabled) {
            return GUI.Button(FldPos(fld), value, style);
        } else {
            GUI.Label(FldPos(fld), value, style);
            return false;
        }
    }

    /// <summary>
    /// The list box starts 10% of a row above the field's bottom edge and is one row per choice
    /// plus half a row tall. For a field at y 100 and 40 high with three choices, the box is at y
    /// 136 and 140 high, and the items are at y 150, 190 and 230. The rect is kept for
    /// DropState.HitTest. The return value is true when any item was clicked.
    /// </summary>
    public virtual bool DropDown(string fld, string[] choices, int[] codes, DropState ds) {
        bool result = false;
        if (ds.open) {
            Rect pos = FldPos(fld);
            float itemHeight = pos.height;
            float boxHeight = 1 * itemHeight;
            ds.rect = new Rect(pos.x, pos.y + itemHeight - (itemHeight * 0.1f), pos.width, boxHeight * choices.Length + itemHeight * 0.5f);
            GUI.Box(ds.rect, (Texture)null, paneStyle);
            for (int i = 0; i < choices.Length; i++) {
                Rect choicePos = new Rect(pos.x, pos.y + itemHeight * 0.25f + (i + 1) * boxHeight, pos.width, itemHeight);
                if (GUI.Button(choicePos, "  " + choices[i], listStyle)) {
                    ds.selected = codes == null ? i : codes[i];
                    result = true;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Converts the already-valid entries into the new units and leaves NaN entries as they are. 10
    /// cm becomes 3.937 inches, shown as "3.9", and converts back to 10.0 because the float keeps
    /// full precision. The ContainsKey guard lets LoadSettings call this during Awake, before texts
    /// is filled.
    /// </summary>
    private void UnitsChanged() {
        float displayFactor = (units != 0 ? 0.39370078f : 2.54f);
        for (int i = 0; i < 3; i++) {
            if (texts.ContainsKey("TextUnits" + i)) {
                texts["TextUnits" + i].text = (units != 0 ? "inches" : "cm");
                if (!float.IsNaN(fieldSizeFloats[i])) {
                    fieldSizeFloats[i] *= displayFactor;
                    fieldSizeStr[i] = fieldSizeFloats[i].ToString("F1");
                }
            }
        }
    }

    /// <summary>
    /// Both guards skip the work while fields is empty, which is the case during Awake. Leaving the
    /// message empty for the local outputs clears any earlier service text.
    /// </summary>
    private void OutputTypeChanged() {
        if (fields.ContainsKey("FldPort")) {
            fields["FldPort"].transform.parent.gameObject.SetActive(fieldOutput.selected == OUTPUT_LOCALWEB);
            message = "";
            if (fieldOutput.selected == OUTPUT_LOCALWEB) {
                fieldPortStr = "" + fieldPort;
            }
        }
        if (fields.ContainsKey("ConnectButton")) {
            SetConnectText();
        }
    }

    /// <summary>
    /// Runs at most once a second. Having a local IP address counts as having a network. When the
    /// over-thirteen result changes, the prompt is rewritten so its wording matches.
    /// </summary>
    private void CheckNetworkAndAge() {
        if (Time.time - timeLastNetCheck > 1.0f) {
            haveNetwork = NetUtils.LocalIPAddress() != null;
            timeLastNetCheck = Time.time;
            bool wasOverThirteenBefore = wasOverThirteen;
            wasOverThirteen = UserIsOverThirteen();
            if (wasOverThirteenBefore != wasOverThirteen) {
                SetConnectText();
                Debug.Log("Happy birthday!");
            }
        }
    }

    /// <summary>
    /// The prompt wording depends on the user's age. For the two local outputs message is left
    /// unchanged. A connected state is decided by a non-null token or session, as in
    /// OnGUIFileService.
    /// </summary>
    private void SetConnectText() {
        messageStyle = msgStyle;
        string havePlease;
        string makerbotAskParent;
        if (UserIsOverThirteen()) {
            havePlease = "Touch the button below to connect " + APPNAME + " to your ";
            makerbotAskParent = "You'll be able to sign up for a free account if you don't have one already.";
        } else {
            havePlease = "Ask your parent or guardian to log into their ";
            makerbotAskParent = "You can then upload your models for 3D printing.";
        }

        if (fieldOutput.selected == OUTPUT_DROPBOX) {
            if (dropboxToken != null) {
                message = APPNAME + " is connected to the " + Dropbox.FOLDER_NAME + " folder of the Dropbox owned by " + dropboxUsername + ".";
            } else {
                message = havePlease + "Dropbox. " + makerbotAskParent;
            }
        } else if (fieldOutput.selected == OUTPUT_GOOGLEDRIVE) {
            if (googleRefreshToken != null) {
                message = APPNAME + " is connected to the /" + GoogleDrive.FOLDER_NAME + " folder of the Google Drive of " + googleUsername + ".";
            } else {
                message = havePlease + "Google Drive. " + makerbotAskParent;
            }
        } else if (fieldOutput.selected == OUTPUT_AUTODESK123D) {
            if (autodesk123DSession != null) {
                message = APPNAME + " is connected to the Autodesk 123D account of " + autodesk123DUsername + ".";
            } else {
                message = havePlease + "Autodesk 123D account. " + makerbotAskParent;
            }
        } else if (fieldOutput.selected == OUTPUT_AUTODESKSPARK) {
            if (autodeskSparkRefreshToken != null) {
                message = APPNAME + " is connected to the Autodesk Spark account of " + autodeskSparkUsername + ".";
            } else {
                message = havePlease + " Autodesk Spark account. " + makerbotAskParent;
            }
        } else if (fieldOutput.selected == OUTPUT_MAKERBOT) {
            if (makerbotToken != null) {
                message = APPNAME + " is connected to the " + Makerbot.LIBNAME + " account of " + makerbotFullname + ".";
            } else {
                message = havePlease + Makerbot.LIBNAME + " account. " + makerbotAskParent;
            }
        }
    }

    /// <summary>
    /// Does nothing and returns false when any box is invalid, so fieldSize keeps its last good
    /// value. Otherwise it converts to cm: 3.9 inches gives 3.9 × 2.54 = 9.906 cm.
    /// </summary>
    private bool TryParseSize() {
        for (int i = 0; i < 3; i++) {
            if (float.IsNaN(fieldSizeFloats[i])) {
                return false;
            }
        }
        float displayFactor = units != 0 ? 2.54f : 1f;
        fieldSize.x = fieldSizeFloats[0] * displayFactor;
        fieldSize.y = fieldSizeFloats[1] * displayFactor;
        fieldSize.z = fieldSizeFloats[2] * displayFactor;
        return true;
    }

    /// <summary>
    /// A missing or unreadable file becomes "{ }", which gives all defaults. Each section is parsed
    /// in its own try block, so one bad section leaves the others loaded. Maker and model matching
    /// runs even if the printer section failed, and then uses the defaults.
    /// </summary>
    private void LoadSettings() {
        string path = null;
        string rawText;
        try {
            path = Path.Combine(Application.persistentDataPath, SETTINGS_FILENAME);
            StreamReader sr = File.OpenText(path);
            rawText = sr.ReadToEnd();
            sr.Dispose();
        } catch (Exception) {
            Debug.Log("Failed to read settings file  (" + path + "), using default settings");
            rawText = "{ }";
        }
        Dictionary<string, object> appSettings = Json.Deserialize(rawText) as Dictionary<string, object>;
        if (appSettings == null) {
            appSettings = new Dictionary<string, object>();
            Debug.Log("Failed to parse settings file, using default settings");
        }
        string printType = "";
        string printMaker = "";
        fieldSize = Vector3.zero;
        try {
            if (appSettings.ContainsKey("printer")) {
                Dictionary<string, object> printer = appSettings["printer"] as Dictionary<string, object>;
                printType = (string)GetDef(printer, "type", string.Empty);
                printMaker = (string)GetDef(printer, "maker", "Makerbot");
                object displayUnits = GetDef(printer, "displayUnits", "inches");
                // Any value other than "cm", including a missing one, selects inches.
                units = "cm".Equals(displayUnits) ? 0 : 1;
                UnitsChanged();
                // Stored sizes are in cm and are converted to display units for the boxes.
                // fieldSize is then recomputed by dividing back: 20 cm in inches gives 7.874
                // (shown as "7.9") and a fieldSize of 20. A size list without exactly three values
                // leaves fieldSize at zero.
                if (printer.ContainsKey("size")) {
                    List<object> size = printer["size"] as List<object>;
                    if (size.Count == 3) {
                        float displayFactor = units != 0 ? 0.39370078f : 1f;
                        for (int i = 0; i < 3; i++) {
                            float sizeValue = Convert.ToSingle(size[i]);
                            fieldSizeFloats[i] = sizeValue * displayFactor;
                            fieldSizeStr[i] = fieldSizeFloats[i].ToString("F1");
                        }
                        fieldSize.x = fieldSizeFloats[0] / displayFactor;
                        fieldSize.y = fieldSizeFloats[1] / displayFactor;
                        fieldSize.z = fieldSizeFloats[2] / displayFactor;
                    }
                }
            }
        } catch (Exception e) {
            Debug.Log("Exception parsing 'printer' settings: " + e + ", using defaults");
        }

        // An unknown saved maker selects index 0. PrinterMakerChanged has to run before the model
        // lookup, because it rebuilds printerNames and resets the model selection.
        fieldMaker.selected = 0;
        for (int i = 0; i < makerNames.Length; i++) {
            if (makerNames[i] == printMaker) {
                fieldMaker.selected = i;
                break;
            }
        }
        PrinterMakerChanged();

        fieldPrinter.selected = 0;
        for (int i = 0; i < printerNames.Length; i++) {
            if (printerNames[i] == printType) {
                fieldPrinter.selected = i;
                break;
            }
        }

        object selectedOutput = null;
        try {
            if (appSettings.ContainsKey("outputs")) {
                Dictionary<string, object> outputs = appSettings["outputs"] as Dictionary<string, object>;
                selectedOutput = GetDef(outputs, "selected", "localweb");
                if (outputs.ContainsKey("localweb")) {
                    Dictionary<string, object> localWeb = outputs["localweb"] as Dictionary<string, object>;
                    fieldPort = Convert.ToInt32(GetDef(localWeb, "port", DEFAULT_PORT));
                }
                if (outputs.ContainsKey("localFilePath")) {
                    localFilePath = outputs["localFilePath"] as string;
                }
                if (outputs.ContainsKey("makerbot")) {
                    Dictionary<string, object> makerbot = outputs["makerbot"] as Dictionary<string, object>;
                    makerbotUsername = (string)GetDefBlank(makerbot, "username", null);
                    makerbotToken = (string)GetDefBlank(makerbot, "token", null);
                    makerbotFullname = (string)GetDefBlank(makerbot, "fullname", null);
                    // A saved username with no fullname clears the username and token, so the user
                    // has to connect MakerBot again.
                    if (makerbotFullname == null && makerbotUsername != null) {
                        Debug.Log("Old settings file detected, clearing old makerbot creds");
                        makerbotUsername = makerbotToken = null;
                    }
                }
                if (outputs.ContainsKey("dropbox")) {
                    Dictionary<string, object> dropbox = outputs["dropbox"] as Dictionary<string, object>;
                    dropboxUsername = (string)GetDefBlank(dropbox, "username", null);
                    dropboxToken = (string)GetDefBlank(dropbox, "token", null);
                }
                if (outputs.ContainsKey("googledrive")) {
                    Dictionary<string, object> googledrive = outputs["googledrive"] as Dictionary<string, object>;
                    googleRefreshToken = (string)GetDefBlank(googledrive, "refreshToken", null);
                    googleUsername = (string)GetDefBlank(googledrive, "username", null);
                }
                if (outputs.ContainsKey("autodesk123d")) {
                    Dictionary<string, object> autodesk123d = outputs["autodesk123d"] as Dictionary<string, object>;
                    autodesk123DSession = (string)GetDefBlank(autodesk123d, "session", null);
                    autodesk123DUsername = (string)GetDefBlank(autodesk123d, "username", null);
                }
                if (outputs.ContainsKey("autodeskspark")) {
                    Dictionary<string, object> autodeskspark = outputs["autodeskspark"] as Dictionary<string, object>;
                    autodeskSparkRefreshToken = (string)GetDefBlank(autodeskspark, "refreshToken", null);
                    autodeskSparkUsername = (string)GetDefBlank(autodeskspark, "username", null);
                }
            }
        } catch (Exception e) {
            Debug.Log("Exception parsing 'outputs' settings: " + e + ", using defaults");
        }

        try {
            if (appSettings.ContainsKey("ui")) {
                Dictionary<string, object> ui = appSettings["ui"] as Dictionary<string, object>;
                // The cast needs the stored value to be a JSON boolean; anything else throws and
                // is logged.
                StateControl.musicPlayer.musicOn = (bool)GetDef(ui, "musicOn", true);
            } else {
                StateControl.musicPlayer.musicOn = true;
            }
        } catch (Exception e) {
            Debug.Log("Exception parsing 'ui' settings: " + e + ", using defaults");
        }

        try {
            analyticsOn = (bool)GetDef(appSettings, "analyticsOn", true);
        } catch (Exception e) {
            Debug.Log("Exception parsing 'analyticsOn' settings: " + e);
        }

        try {
            appHasStarted = (bool)GetDef(appSettings, "appHasStarted", false);
        } catch (Exception e) {
            Debug.Log("Exception parsing 'appHasStarted' settings: " + e);
        }

        try {
            licenseAccepted = (bool)GetDef(appSettings, "licenseAccepted", false);
        } catch (Exception e) {
            Debug.Log("Exception parsing 'licenseAccepted' settings: " + e);
        }

        try {
            // Convert.ToInt32 accepts any boxed numeric type, while an (int) cast only unboxes an
            // int.
            birthDay = Convert.ToInt32(GetDef(appSettings, "birthDay", 0));
        } catch (Exception e) {
            Debug.Log("Exception parsing 'birthDay' settings: " + e);
        }

        try {
            birthMonth = Convert.ToInt32(GetDef(appSettings, "birthMonth", 0));
        } catch (Exception e) {
            Debug.Log("Exception parsing 'birthMonth' settings: " + e);
        }

        try {
            birthYear = Convert.ToInt32(GetDef(appSettings, "birthYear", 0));
        } catch (Exception e) {
            Debug.Log("Exception parsing 'birthYear' settings: " + e);
        }

        // Equals is called on each key string, so a missing, non-string or unknown selection stays
        // at 0, which is browser download.
        fieldOutput.selected = 0;
        for (int i = 0; i < OUTPUT_KEYS.Length; i++) {
            if (OUTPUT_KEYS[i].Equals(selectedOutput)) {
                fieldOutput.selected = i;
                break;
            }
        }
        CheckLogMagicPort();
        OutputTypeChanged();
    }

    private RemoteLogger remoteLogger;

    /// <summary>
    /// Starts a single RemoteLogger while the port equals LOG_MAGICPORT and stops it as soon as the
    /// port differs.
    /// </summary>
    private void CheckLogMagicPort() {
        if (fieldPort == LOG_MAGICPORT) {
            if (remoteLogger == null) {
                remoteLogger = new RemoteLogger();
                remoteLogger.Start();
                Debug.Log("Log upload enabled");
            }
        } else if (remoteLogger != null) {
            remoteLogger.Stop();
            remoteLogger = null;
            Debug.Log("Disabled remote logger");
        }
    }

    /// <summary>
    /// Maker and model order comes from parentList, in the order the parser recorded the entries,
    /// not from enumerating the dictionaries. Entries whose parent is the root object are makers,
    /// and entries whose parent is a maker's object are its models; the nested scan is quadratic in
    /// the number of entries. On any failure makerNames is left empty, and later code that indexes
    /// it with fieldMaker.selected needs at least one name.
    /// </summary>
    private void LoadPrinters() {
        try {
            TextAsset textPrinters = Resources.Load<TextAsset>("Info/" + PRINTERS_RESNAME);
            if (!textPrinters) {
                throw new Exception("Failed to read " + PRINTERS_RESNAME);
            }
            StreamReader stream = new StreamReader(new MemoryStream(textPrinters.bytes));
            string jsonData = stream.ReadToEnd();
            stream.Dispose();
            List<MiniJSON.Json.EntryInfo> parentList = new List<MiniJSON.Json.EntryInfo>();
            Dictionary<string, object> printers = Json.Deserialize(jsonData, parentList) as Dictionary<string, object>;
            List<string> makeNameList = new List<string>();
            makerPrinters = new Dictionary<string, Dictionary<string, object>[]>();

            for (int i = 0; i < parentList.Count; i++) {
                if (parentList[i].parent == printers) {
                    string makeName = parentList[i].key;
                    makeNameList.Add(makeName);
                    Dictionary<string, object> obMake = (Dictionary<string, object>)parentList[i].value;
                    List<Dictionary<string, object>> printerList = new List<Dictionary<string, object>>();
                    for (int j = 0; j < parentList.Count; j++) {
                        if (parentList[j].parent == obMake) {
                            string printerName = parentList[j].key;
                            Dictionary<string, object> obody = (Dictionary<string, object>)obMake[printerName];
                            obody["name"] = printerName;
                            printerList.Add(obody);
                        }
                    }
                    makerPrinters[makeName] = printerList.ToArray();
                }
            }
            makeNameList.Add(OTHER_PRINTER);
            makerNames = makeNameList.ToArray();
        } catch (Exception e) {
            Debug.Log("Failed to read or parse " + PRINTERS_RESNAME + "  (" + e + "), no printers will be available");
            makerNames = new string[0];
            makerPrinters = new Dictionary<string, Dictionary<string, object>[]>();
        }
    }

    /// <summary>
    /// OTHER_PRINTER gives empty arrays. Every other maker's entries must have "name", a "size"
    /// list of at least three numbers and a numeric "timeFactor", or the casts and conversions
    /// throw.
    /// </summary>
    private void PrinterMakerChanged() {
        string makeTranslation = makerNames[fieldMaker.selected];
        Mixpanel.LogPrinterMenuClicks(makeTranslation);
        int sizeers = 0;
        Dictionary<string, object>[] temp = null;
        if (makeTranslation != OTHER_PRINTER) {
            temp = makerPrinters[makeTranslation];
            sizeers = temp.Length;
        }
        printerNames = new string[sizeers];
        printerSizes = new Vector3[sizeers];
        printerTimeFactors = new float[sizeers];
        for (int i = 0; i < sizeers; i++) {
            Dictionary<string, object> body = temp[i];
            printerNames[i] = (string)body["name"];
            List<object> list = (List<object>)body["size"];
            printerSizes[i] = new Vector3(
                Convert.ToSingle(list[0]),
                Convert.ToSingle(list[1]),
                Convert.ToSingle(list[2])
            );
            printerTimeFactors[i] = Convert.ToSingle(body["timeFactor"]);
        }
        fieldPrinter.selected = 0;
    }

    [Boo.Lang.DuckTyped]
    private static object GetDef(Dictionary<string, object> dict, string name, object def) {
        if (dict.ContainsKey(name)) {
            return dict[name];
        } else {
            return def;
        }
    }

    [Boo.Lang.DuckTyped]
    private static object GetDefBlank(Dictionary<string, object> dict, string name, object def) {
        if (dict.ContainsKey(name)) {
            object val = dict[name];
            if (val.GetType() == typeof(string) && (string)val == string.Empty) {
                return def;
            }
            return val;
        }
        return def;
    }

    /// <summary>
    /// Acts only on the first catch order. With the web view up, every touch is swallowed, and a
    /// touch outside webViewRect also hides the view. A touch that misses the pane and the model
    /// and output lists closes the pane, but only after a frame in which it was already open.
    /// Otherwise the touch is claimed exactly while the pane is open.
    /// </summary>
    public override bool Touch(Finger finger, int catchOrder) {
        if (catchOrder > 0) {
            return false;
        }
        if (webViewVisible) {
            if (webViewRect.Contains(finger.position)) {
                return true;
            } else {
                HideWebView();
                return true;
            }
        } else if (enabled && open && lastOpen && (!guiTexture.HitTest(finger.position) && !fieldPrinter.HitTest(finger.position) && !fieldOutput.HitTest(finger.position))) {
            open = false;
            return true;
        } else {
            return open;
        }
    }

    public RealizerPane realizer;

    /// <summary>
    /// Blocks or restores input on the realizer and on its ferrisWheel if one is set. Update calls
    /// this on the open and close transitions.
    /// </summary>
    private void EnableRealizerInput(bool enable) {
        if (realizer) {
            realizer.enableInput = enable;
            if (realizer.ferrisWheel) {
                realizer.ferrisWheel.enableInput = enable;
            }
        }
    }

    /// <summary>
    /// Runs from urlInvoker dispatch or on netThread through DeliverOAuthCallback. It starts a new
    /// AuthHttp with AuthReqDone false, and every exit sets AuthReqDone. An error reply sets
    /// userMsg and status -1 and stores no token.
    /// </summary>
    private void DropboxOAuthHandler(string paramString) {
        HideWebView();
        AuthHttp = new Http();
        AuthReqDone = false;
        Dictionary<string, string> qsParams = NetUtils.ParseURLParameters(paramString);

        if (!qsParams.ContainsKey("access_token")) {
            if (qsParams.ContainsKey("error")) {
                if (qsParams["error"] == "access_denied") {
                    AuthHttp.userMsg = "You chose not to connect " + APPNAME + " to your Dropbox.";
                } else if (qsParams.ContainsKey("error_description")) {
                    AuthHttp.userMsg = "Dropbox Authentication failed: " + UnityEngine.WWW.UnEscapeURL(qsParams["error_description"]);
                } else {
                    AuthHttp.userMsg = "Dropbox Authentication failed. You may try again later.";
                }
            } else {
                AuthHttp.userMsg = "Error: authentication reply from Dropbox has no 'access_token' parameter";
            }
            AuthHttp.statusCode = -1;
            AuthReqDone = true;
            return;
        }
        // The token is stored before the account request, so a failed name lookup still leaves the
        // user connected, with the name "(Unknown)".
        dropboxToken = NetUtils.Muddle(qsParams["access_token"], true);
        dropboxUsername = "(Unknown)";
        try {
            SimpleThreadPool.Log("Making DB account info request");
            // A raw HTTP/1.1 request over an SSL connection on port 443. "Connection: close" is
            // sent so the reply ends when the socket closes.
            Dictionary<string, object> info = NetUtils.JSONRequest(
                AuthHttp.SSLConnect(
                    Dropbox.API_HOST,
                    443,
                    Dropbox.TIMEOUT
                ),
                "GET " + Dropbox.API_PATH + "account/info HTTP/1.1\r\n" +
                "User-Agent: " + APPAGENT + "\r\n" +
                "Host: " + Dropbox.API_HOST + "\r\n" +
                "Connection: close\r\n" +
                "Authorization: Bearer " + NetUtils.Muddle(dropboxToken, false) + "\r\n" +
                "\r\n",
                MAX_RESPONSE
            );
            SimpleThreadPool.Log("Got DB info reply? " + (info != null) + AuthHttp.Status(" (", ").", "."));
            if (info != null && AuthHttp.statusCode == 200) {
                SimpleThreadPool.Log("Got success reply, extracting name");
                if (info.ContainsKey("display_name")) {
                    dropboxUsername = (string)info["display_name"];
                    SimpleThreadPool.Log("Got DB name: " + dropboxUsername);
                } else {
                    SimpleThreadPool.Log("Unexpected: no user name in account info reply");
                }
            }
        } catch (Exception e) {
            SimpleThreadPool.Log("Exception during Dropbox oauth: " + e);
        }
        AuthReqDone = true;
    }

    private void MakerbotOAuthCallback(string url) {
        HideWebView();
        AuthHttp = new Http();
        AuthReqDone = false;
        int queryPos = url.IndexOf("/?");
        if (queryPos == -1) {
            AuthHttp.userMsg = "Error: malformed reply from Makerbot (" + url + ")";
            AuthHttp.statusCode = -1;
            AuthReqDone = true;
            return;
        }
        string paramString = url.Substring(queryPos + 2);

        Dictionary<string, string> qsParams = NetUtils.ParseURLParameters(paramString);

        if (!qsParams.ContainsKey("code")) {
            SimpleThreadPool.Log("Makerbot auth reply had no code" + AuthHttp.Status(" (", ").", "."));
            AuthHttp.userMsg = "Error: authentication reply from Makerbot has no 'code' parameter";
            AuthHttp.statusCode = -1;
            AuthReqDone = true;
            return;
        }

        try {
            Dictionary<string, object> info = NetUtils.RESTRequest(
                AuthHttp.SSLConnect(
                    Makerbot.TOKEN_HOST,
                    443,
                    Makerbot.TIMEOUT
                ),
                "POST " + Makerbot.TOKEN_PATH +
                "?code=" + qsParams["code"] +
                "&client_id=" + Makerbot.CLIENT_ID +
                "&client_secret=" + NetUtils.Muddle(Makerbot.CLIENT_SECRET, false) +
                " HTTP/1.1\r\n" +
                "User-Agent: " + APPAGENT + "\r\n" +
                "Host: " + Makerbot.TOKEN_HOST + "\r\n" +
                "\r\n",
                MAX_RESPONSE
            );
            SimpleThreadPool.Log("Got MB token reply? " + (info != null) + ", status: " + AuthHttp.statusCode);
            if (info != null && AuthHttp.statusCode == 200) {
                if (!info.ContainsKey("access_token")) {
                    SimpleThreadPool.Log("Makerbot token reply had no access_token" + AuthHttp.Status(" (", ").", "."));
                    AuthHttp.userMsg = "Error: reply from Makerbot has no 'access_token' parameter";
                    AuthHttp.statusCode = -1;
                    AuthReqDone = true;
                    return;
                }
                object token = info["access_token"];
                makerbotToken = NetUtils.Muddle((string)token, true);
                // User name
                AuthHttp.userMsg = "Receiving user account information";
                // The user query uses the raw token from the reply, not the stored Muddle form.
                info = NetUtils.RESTRequest(
                    AuthHttp.SSLConnect(
                        Makerbot.API_HOST,
                        443,
                        Makerbot.TIMEOUT
                    ),
                    "GET /users/me?access_token=" + token + " HTTP/1.1\r\n" +
                    "Host: " + Makerbot.API_HOST + "\r\n" +
                    "User-Agent: " + APPAGENT + "\r\n" +
                    "Connection: close\r\n" +
                    "\r\n",
                    MAX_RESPONSE
                );
                if (info != null && AuthHttp.statusCode == 200) {
                    if (!info.ContainsKey("name")) {
                        SimpleThreadPool.Log("Makerbot info did not contain a name" + AuthHttp.Status(" (", ").", "."));
                        AuthHttp.userMsg = "Error: reply from Makerbot has no 'name' parameter";
                        AuthHttp.statusCode = -1;
                        AuthReqDone = true;
                        return;
                    }
                    makerbotUsername = (string)info["name"];
                    // With neither first_name nor last_name present, the full name is the
                    // username. Otherwise a missing part becomes empty, so only a first name gives
                    // that name followed by a space.
                    if (!info.ContainsKey("first_name") && !info.ContainsKey("last_name")) {
                        makerbotFullname = MakerbotUsername;
                    } else {
                        makerbotFullname = GetDef(info, "first_name", string.Empty) + " " + GetDef(info, "last_name", string.Empty);
                    }
                } else {
                    SimpleThreadPool.Log("Makerbot user info request failed" + AuthHttp.Status(" (", ").", "."));
                    AuthHttp.userMsg = "Authentication failed" + AuthHttp.Status(" (", ").", ".");
                    AuthReqDone = true;
                    return;
                }
            } else {
                SimpleThreadPool.Log("Makerbot code for token exchange failed" + AuthHttp.Status(" (", ").", "."));
                AuthHttp.userMsg = "Authentication failed" + AuthHttp.Status(" (", ").", ".");
                AuthReqDone = true;
                return;
            }
        } catch (Exception e) {
            SimpleThreadPool.Log("Exception during Makerbot oauth: " + e);
        }
        AuthReqDone = true;
    }

    /// <summary>
    /// Same "/?" parsing as the MakerBot handler. An "error" parameter takes priority over "code".
    /// A successful code exchange stores both the access token and the refresh token, and the
    /// refresh token is what CurrentAuthToken reports.
    /// </summary>
    private void GoogleOAuthCallback(string url) {
        HideWebView();
        AuthHttp = new Http();
        AuthReqDone = false;
        int queryPos = url.IndexOf("/?");
        if (queryPos == -1) {
            AuthHttp.userMsg = "Error: malformed reply from Google (" + url + ")";
            AuthHttp.statusCode = -1;
            AuthReqDone = true;
            return;
        }
        string qsOnly = url.Substring(queryPos + 2);
        SimpleThreadPool.Log("Google param string received");
        Dictionary<string, string> qsParams = NetUtils.ParseURLParameters(qsOnly);
        if (qsParams.ContainsKey("error")) {
            if (qsParams["error"] == "access_denied") {
                SimpleThreadPool.Log("Access denied");
                AuthHttp.userMsg = "You chose not to connect " + APPNAME + " to your Google Drive.";
            } else {
                AuthHttp.userMsg = "Authentication failed (" + qsParams["error"] + ")";
            }
            AuthHttp.statusCode = -1;
            AuthReqDone = true;
        } else if (!qsParams.ContainsKey("code")) {
            AuthHttp.userMsg = "Error: reply from Google has no 'code' parameter (" + url + ")";
            AuthHttp.statusCode = -1;
            AuthReqDone = true;
        } else {
            string clientRedirectURI = GoogleDrive.REDIRECT_URI;
            try {
                string exchangeBody =
                    "code=" + qsParams["code"] +
                    "&client_id=" + GoogleDrive.CLIENT_ID +
                    "&client_secret=" + NetUtils.Muddle(GoogleDrive.CLIENT_SECRET, false) +
                    "&redirect_uri=" + clientRedirectURI +
                    "&grant_type=authorization_code";
                Dictionary<string, object> info = NetUtils.RESTRequest(
                    AuthHttp.SSLConnect(
                        GoogleDrive.TOKEN_HOST,
                        443,
                        GoogleDrive.TIMEOUT
                    ),
                    "POST " + GoogleDrive.TOKEN_PATH + " HTTP/1.1\r\n" +
                    "User-Agent: " + APPAGENT + "\r\n" +
                    "Host: " + GoogleDrive.TOKEN_HOST + "\r\n" +
                    "Content-Type: application/x-www-form-urlencoded\r\n" +
                    "\r\n",
                    exchangeBody,
                    MAX_RESPONSE
                );
                SimpleThreadPool.Log("Got GD token reply? " + (info != null) + ", status: " + AuthHttp.statusCode);
                string token;
                string refreshToken;
                if (info != null && AuthHttp.statusCode == 200) {
                    if (!info.ContainsKey("access_token") || !info.ContainsKey("refresh_token")) {
                        throw new Exception("Authentication reply is missing 'access_token' or 'refresh_token' parameter");
                    }
                    token = NetUtils.Muddle((string)info["access_token"], true);
                    refreshToken = NetUtils.Muddle((string)info["refresh_token"], true);
                } else {
                    SimpleThreadPool.Log("Google code for token exchange failed" + AuthHttp.Status(" (", ").", "."));
                    AuthHttp.userMsg = "Authentication failed" + AuthHttp.Status(" (", ").", ".");
                    AuthReqDone = true;
                    return;
                }

                googleToken = token;
                googleRefreshToken = refreshToken;
                googleUsername = "(Anonymous User)";
                // A new connection to the API host is opened only if the token request left none.
                // Otherwise the about request goes out on the existing connection.
                if (AuthHttp.connection == null) {
                    AuthHttp.SSLConnect(
                        GoogleDrive.API_HOST,
                        443,
                        GoogleDrive.TIMEOUT
                    );
                }
                info = NetUtils.RESTRequest(
                    AuthHttp,
                    "GET " + GoogleDrive.API_PATH + "/about HTTP/1.1\r\n" +
                        "User-Agent: " + APPAGENT + "\r\n" +
                        "Host: " + GoogleDrive.API_HOST + "\r\n" +
                    "Authorization: Bearer " + NetUtils.Muddle(googleToken, false) + "\r\n" +
                        "\r\n",
                    GoogleDrive.MAX_RESPONSE
                );
                SimpleThreadPool.Log("Got GD about reply? " + (info != null) + ", status: " + AuthHttp.statusCode);
                if (info != null && AuthHttp.statusCode == 200 && info.ContainsKey("user")) {
                    Dictionary<string, object> userInfo = info["user"] as Dictionary<string, object>;
                    if (userInfo.ContainsKey("displayName")) {
                        googleUsername = ((string)userInfo["displayName"]);
                    }
                }
            } catch (Exception e) {
                AuthHttp.exception = e;
                AuthHttp.statusCode = -1;
                AuthHttp.userMsg = "Can't connect to Google Drive, try again later.";
                SimpleThreadPool.Log("Exception during Google Drive connection: " + e);
            }
            AuthReqDone = true;
        }
    }

    /// <summary>
    /// A "tokenkey" parameter selects the Autodesk 123D path and "code" selects the Spark path.
    /// 123D exchanges the key for a session in one request, while Spark exchanges the code for
    /// access and refresh tokens using Basic auth. Both then ask for the member's screen name and
    /// keep "Anonymous User" if they get none.
    /// </summary>
    private void AutodeskOAuthHandler(string paramString) {
        HideWebView();
        AuthHttp = new Http();
        AuthReqDone = false;
        Dictionary<string, string> qsParams = NetUtils.ParseURLParameters(paramString);

        bool isSpark;
        if (qsParams.ContainsKey("tokenkey")) {
            isSpark = false;
        } else if (qsParams.ContainsKey("code")) {
            isSpark = true;
        } else {
            AuthHttp.userMsg = "Error: authentication reply from Autodesk has no 'code' parameter";
            AuthHttp.statusCode = -1;
            AuthReqDone = true;
            return;
        }

        Dictionary<string, object> info;
        if (isSpark) {
            try {
                info = NetUtils.RESTRequest(
                    AuthHttp.SSLConnect(
                        Autodesk.SPARK_API_HOST,
                        443,
                        Autodesk.TIMEOUT
                    ),
                    "POST " + Autodesk.SPARK_API_PATH + "/oauth/accesstoken HTTP/1.1\r\n" +
                    "User-Agent: " + APPAGENT + "\r\n" +
                    "Host: " + Autodesk.SPARK_API_HOST + "\r\n" +
                    "Authorization: Basic " + NetUtils.Muddle(Autodesk.SPARK_BASIC_KEY, false) + "\r\n" +
                    "Content-Type: application/x-www-form-urlencoded\r\n" +
                    "\r\n",
                    "code=" + qsParams["code"] +
                    "&response_type=code" +
                    "&redirect_uri=" + Autodesk.SPARK_REDIRECT_URI +
                    "&grant_type=authorization_code",
                    MAX_RESPONSE
                );
                SimpleThreadPool.Log("Got AD reply? " + (info != null) + ", status: " + AuthHttp.Status(" (", ").", "."));
                string token;
                string refreshToken;
                if (info != null && AuthHttp.statusCode == 200) {
                    if (!info.ContainsKey("access_token") || !info.ContainsKey("refresh_token")) {
                        throw new Exception("Autodesk authentication reply is missing 'access_token' or 'refresh_token' parameter");
                    }
                    token = NetUtils.Muddle((string)info["access_token"], true);
                    refreshToken = NetUtils.Muddle((string)info["refresh_token"], true);
                } else {
                    AuthHttp.userMsg = "Authentication failed" + AuthHttp.Status(" (", ").", ".");
                    // The error text prefers the service's faultstring when the reply body
                    // contains one.
                    if (info.ContainsKey("fault")) {
                        Dictionary<string, object> fault = info["fault"] as Dictionary<string, object>;
                        if (fault.ContainsKey("faultstring")) {
                            AuthHttp.userMsg = "Authentication failed." + fault["faultstring"];
                        }
                    }
                    AuthReqDone = true;
                    return;
                }

                autodeskSparkToken = token;
                autodeskSparkRefreshToken = refreshToken;
                autodeskSparkUsername = "Anonymous User";
                SimpleThreadPool.Log("Spark refresh token received");

                // This reuses AuthHttp's current connection, while the 123D branch below
                // reconnects explicitly before its member request.
                info = NetUtils.RESTRequest(
                    AuthHttp,
                    "GET " + Autodesk.SPARK_API_PATH + "/members HTTP/1.1\r\n" +
                        "User-Agent: " + APPAGENT + "\r\n" +
                        "Host: " + Autodesk.SPARK_API_HOST + "\r\n" +
                        "Authorization: Bearer " + NetUtils.Muddle(autodeskSparkToken, false) + "\r\n" +
                        "Content-Type: application/x-www-form-urlencoded\r\n" +
                        "\r\n",
                    MAX_RESPONSE
                );
                SimpleThreadPool.Log("Got AD member reply? " + (info != null) + ", status: " + AuthHttp.statusCode);
                if (info != null && AuthHttp.statusCode == 200 && info.ContainsKey("member")) {
                    Dictionary<string, object> member = info["member"] as Dictionary<string, object>;
                    if (member.ContainsKey("screen_name")) {
                        autodeskSparkUsername = (string)member["screen_name"];
                    }
                }
            } catch (Exception e) {
                SimpleThreadPool.Log("Exception during Autodesk Spark oauth: " + e);
            }
        } else {
            try {
                info = NetUtils.RESTRequest(
                    AuthHttp.SSLConnect(
                        Autodesk.A123D_API_HOST,
                        443,
                        Autodesk.TIMEOUT
                    ),
                    "GET " + Autodesk.A123D_API_PATH + "/login/authenticatetoken" +
                    "?afc=" + Autodesk.A123D_AFC_CODE +
                    "&login_secret=" + NetUtils.Muddle(Autodesk.A123D_LOGIN_SECRET, false) +
                    "&token_key=" + qsParams["tokenkey"] +
                    " HTTP/1.1\r\n" +
                    "User-Agent: " + APPAGENT + "\r\n" +
                    "Host: " + Autodesk.A123D_API_HOST + "\r\n" +
                    "Content-Type: application/x-www-form-urlencoded\r\n" +
                    "\r\n",
                    MAX_RESPONSE
                );
                SimpleThreadPool.Log("Got A123D reply? " + (info != null) + ", status: " + AuthHttp.Status(" (", ").", "."));
                string session;
                if (info != null && AuthHttp.statusCode == 200) {
                    if (!info.ContainsKey("session")) {
                        throw new Exception("Autodesk 123D auth reply is missing 'session' parameter");
                    }
                    session = NetUtils.Muddle((string)info["session"], true);
                } else {
                    AuthHttp.userMsg = "Authentication failed" + AuthHttp.Status(" (", ").", ".");
                    if (info.ContainsKey("message")) {
                        AuthHttp.userMsg = "Authentication failed. " + info["message"];
                    }
                    AuthReqDone = true;
                    return;
                }

                autodesk123DSession = session;
                SimpleThreadPool.Log("123D session received");
                autodesk123DUsername = "Anonymous User";
                AuthHttp.SSLConnect(Autodesk.A123D_API_HOST, 443, Autodesk.TIMEOUT);

                info = NetUtils.RESTRequest(
                    AuthHttp,
                    "GET " + Autodesk.A123D_API_PATH + "/members HTTP/1.1\r\n" +
                        "User-Agent: " + APPAGENT + "\r\n" +
                        "Host: " + Autodesk.A123D_API_HOST + "\r\n" +
                        "X-AFC: " + Autodesk.A123D_AFC_CODE + "\r\n" +
                        "X-Session: " + NetUtils.Muddle(autodesk123DSession, false) + "\r\n" +
                        "Content-Type: application/x-www-form-urlencoded\r\n" +
                        "\r\n",
                    MAX_RESPONSE
                );
                SimpleThreadPool.Log("Got AD member reply? " + (info != null) + ", status: " + AuthHttp.statusCode);
                if (info != null && AuthHttp.statusCode == 200 && info.ContainsKey("member")) {
                    Dictionary<string, object> member = info["member"] as Dictionary<string, object>;
                    if (member.ContainsKey("screen_name")) {
                        autodesk123DUsername = (string)member["screen_name"];
                    }
                }
            } catch (Exception e) {
                SimpleThreadPool.Log("Exception during Autodesk 123D oauth: " + e);
            }
        }
        AuthReqDone = true;
    }

    /// <summary>
    /// Returns the listening port, or -1 when there is no OAuthServer component or the server fails
    /// to start. Any earlier server is stopped first, so at most one listener is running.
    /// </summary>
    private int StartOAuthServer(CompilerGenerated.CallbackHandler callback) {
        if (oauthServer == null) {
            oauthServer = (OAuthServer)GetComponent(typeof(OAuthServer));
            if (oauthServer == null) {
                Debug.Log("No OAuthServer Component on SettingsPane, cannot perform authentication");
                return -1;
            }
        }
        oauthServer.StopServer(true);
        if (!oauthServer.StartServer((object)callback, 1)) {
            oauthServer = null;
            return -1;
        } else {
            return oauthServer.ListeningPort();
        }
    }

    /// <summary>
    /// Four exact screen resolutions get fixed offsets, and every other resolution uses zero. The
    /// rect scales paneOpenRect by 1 ± offset in screen pixels; with a paneOpenRect width of 0.8 on
    /// a 1024-wide screen, the width is 0.8 × 1.17 × 1024 ≈ 958. Autodesk 123D opens in the
    /// external browser, and the other services open in the Windows auth broker.
    /// </summary>
    private void ShowWebView(string url) {
        float offset = 0.17f;
        int borderSizeY = 0;
        int borderSizeBarrierY = 0;
        if (Screen.width == 960 && Screen.height == 640) {
            borderSizeY = -240;
            borderSizeBarrierY = -400;
        } else if (Screen.width == 1334 && Screen.height == 750) {
            borderSizeY = -350;
            borderSizeBarrierY = -500;
        } else if (Screen.width == 1024 && Screen.height == 768) {
            borderSizeY = 0;
            borderSizeBarrierY = -300;
        } else if (Screen.width == 2048 && Screen.height == 1536) {
            borderSizeY = -20;
            borderSizeBarrierY = -550;
        }
        Rect openRect = paneOpenRect;
        webViewRect = new Rect(openRect.x * (1 - offset) * (Screen.width + borderSizeY), openRect.y * (1 - offset) * (Screen.height + borderSizeBarrierY), openRect.width * (1 + offset) * Screen.width, openRect.height * (1 + offset) * Screen.height);

        if (fieldOutput.selected == OUTPUT_AUTODESK123D) {
            Application.OpenURL(url);
        } else {
            // InvokeOnUIThread takes a callback with no arguments, so the URL is passed through
            // this field.
            windowsURL = url;
            UnityEngine.WSA.Application.InvokeOnUIThread(OpenWindowWebAuthBroker, false);
            webBrokerVisible = true;
        }
    }

    string windowsURL;

    private void OpenWindowWebAuthBroker() {
        SimpleThreadPool.Log("Opening OAuth Broker");
        WindowsPlugin.Instance.OpenOAuthBroker(windowsURL);
    }

    private void OpenWindowsWebView() {
        SimpleThreadPool.Log("Opening Web View");
        WindowsPlugin.Instance.OpenWebView(windowsURL, 1, 0.8);
    }

    private void CloseWindowsWebView() {
        SimpleThreadPool.Log("Close Web View");
        WindowsPlugin.Instance.CloseWebView();
    }

    public virtual void HideWebView() {
        pleaseHideWebView = true;
        SimpleThreadPool.Log("Web View is being hidden");
    }

    /// <summary>
    /// Runs only from Update. It closes the view on the UI thread and clears both visibility flags,
    /// so Update stops polling for a broker token.
    /// </summary>
    private void DoHideWebView() {
        UnityEngine.WSA.Application.InvokeOnUIThread(CloseWindowsWebView, false);
        webBrokerVisible = false;
        SimpleThreadPool.Log("Web View was hidden");
        SimpleThreadPool.Log("Token pending: " + !string.IsNullOrEmpty(WindowsPlugin.GetToken()));
        webViewVisible = false;
    }

    /// <summary>
    /// Saves whenever the app is paused, so changes survive when the app is suspended.
    /// </summary>
    public virtual void OnApplicationPause() {
        SaveSettings();
    }

    public virtual void OnApplicationQuit() {
        SaveSettings();
    }

    public SettingsPane() {
    }

    protected internal SettingsPane(System.UIntPtr dummy) : base(dummy) {
    }

    /// <summary>
    /// Stores one dropdown's selected index, whether its list is open, and the list rect in GUI
    /// coordinates as last drawn by DropDown.
    /// </summary>
    [Serializable]
    public class DropState {
        public int selected;
        public bool open;
        public Rect rect = new Rect(0, 0, 0, 0);

        public DropState() {
        }

        protected internal DropState(System.UIntPtr dummy) {
        }

        /// <summary>
        /// A closed list never claims a touch, even if a stale rect is still stored. The rect is in
        /// GUI coordinates (from the top), the touch from the bottom.
        /// </summary>
        public virtual bool HitTest(Vector2 pt) {
            return open && rect.Contains(new Vector2(pt.x, Util.screen.height - pt.y));
        }
    }
}
