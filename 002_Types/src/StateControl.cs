/*
 * Serves as the scene-wide hub for a part-based building editor. One component copies its
 * inspector references into static fields on Awake, so static methods can reach the cameras,
 * materials, GUI and active structure without holding a reference. Start reads the saved creation,
 * blueprint and kit lists, fills both thumbnail containers and leaves the editor hidden. From then
 * on, the static mode field and the Enter/Exit methods move the app between the selector, editor,
 * predetail, detail, construction and realizer states. Saving, undo and redo go through
 * StructureLoader and then swap in a freshly loaded BotControl that keeps the current position and
 * grid-cube rotation. Update animates detail-mode moves, hides grid walls that face the camera,
 * fades a flash, throttles cache cleanup and follows the pause flag.
 */
#pragma warning disable 108
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Nearly all state is static, so a second instance would overwrite the shared references in its
/// own Awake, and its Start would reload every list and hide the editor again.
/// </summary>
[Serializable]
public class StateControl : MonoBehaviour, IUnitySerializable
{
    /// <summary>
    /// Sets animationCounter to 1; the handle constructor below leaves it at its default of 0.
    /// </summary>
    public StateControl()
    {
        animationCounter = ((float) 1);
    }

    /// <summary>
    /// Passes the handle to the base constructor and assigns nothing itself.
    /// </summary>
    protected internal StateControl(System.UIntPtr dummy) : base(dummy)
    {
    }

    /// <summary>
    /// Subdivision level that ActivateDisplacer gives a displacer when a part is activated for
    /// detail editing.
    /// </summary>
    [NonSerialized]
    public static int SUBDIVLEV_DETAIL = 4;

    [NonSerialized]
    public static int SUBDIVLEV_PRINT = 4;

    /// <summary>
    /// Filled from editorCameraSet in Awake. SetMaxZ measures zoom limits from its z,
    /// EnterDetailMode places the part relative to it, and Update compares wall positions against
    /// it.
    /// </summary>
    [NonSerialized]
    public static Camera editorCamera;

    /// <summary>
    /// Inspector fields ending in Set hold scene references; Awake copies them into the static
    /// fields of the same base name so static methods can reach them.
    /// </summary>
    public Camera editorCameraSet;

    [NonSerialized]
    public static Camera partDrawerCamera;

    public Camera partDrawerCameraSet;

    [NonSerialized]
    public static Camera thumbnailCamera;

    public Camera thumbnailCameraSet;

    [NonSerialized]
    public static Camera skyboxCamera;

    public Camera skyboxCameraSet;

    /// <summary>
    /// World point where SetActiveStructure places each loaded structure, the grid cube and the
    /// floating holder.
    /// </summary>
    [NonSerialized]
    public static Vector3 origin = new Vector3((float) 0, 2.3f, (float) 4);

    [NonSerialized]
    public static float partSelectorTetherLength = 3.5f;

    [NonSerialized]
    public static float partSelectorSpin;

    public float partSelectorSpinSet;

    [NonSerialized]
    public static float editorMoveSpeed = 20f;

    [NonSerialized]
    public static float editorMagnetSpeed = 1f;

    [NonSerialized]
    public static float editorFloatingPartZ = 0.5f;

    [NonSerialized]
    public static float connectorLineWidth = 0.04f;

    [NonSerialized]
    public static GameObject emptyBot;

    public GameObject emptyBotSet;

    [NonSerialized]
    public static GameObject emptyJoint;

    public GameObject emptyJointSet;

    /// <summary>
    /// GameObject of the structure being edited. It is kept in step with activeBotControl, and it
    /// is destroyed and replaced each time a structure is loaded or reloaded.
    /// </summary>
    [NonSerialized]
    public static GameObject activeBot;

    [NonSerialized]
    public static float editorGrabbedPartZ;

    /// <summary>
    /// Only searched by GetStructureIndex; this class never creates the list, so it must be
    /// assigned before that call.
    /// </summary>
    [NonSerialized]
    public static List<BotControl> loadedBots;

    [NonSerialized]
    public static List<int> toBlueprint = (new List<int>());

    [NonSerialized]
    public static Material paintColorMaterial;

    [NonSerialized]
    public static int drawerPosition;

    [NonSerialized]
    public static int drawerPosition2;

    [NonSerialized]
    public static bool texturing;

    [NonSerialized]
    public static bool painting;

    [NonSerialized]
    public static bool posing;

    [NonSerialized]
    public static bool movingCamera;

    [NonSerialized]
    public static TouchControl touchControl;

    /// <summary>
    /// Current editor state. Awake sets STARTUP, and the Enter/Exit methods below switch it, most
    /// of them after ending all touches.
    /// </summary>
    [NonSerialized]
    public static Modes mode;

    /// <summary>
    /// Absolute z the camera should zoom to, computed by SetMaxZ as the editor camera's z plus a
    /// distance.
    /// </summary>
    [NonSerialized]
    public static float cameraTargetZ = 1f;

    /// <summary>
    /// Farthest zoom z. For an empty structure it is cameraEmptyMaxZ (set in Awake and
    /// SetActiveStructure); otherwise SetMaxZ sets it to the camera's z plus maxZoom.
    /// </summary>
    [NonSerialized]
    public static float cameraMaxZ = 1f;

    [NonSerialized]
    public static float cameraMinZ = -8f;

    [NonSerialized]
    public static float pinchSpeed = 600f;

    /// <summary>
    /// Time.time of the last HandleCaches pass that did work; it limits those passes to one per
    /// second.
    /// </summary>
    [NonSerialized]
    public static float timeLastHandledCaches;

    /// <summary>
    /// Set by EnterEditor. HandleCaches waits 5 seconds after it before destroying unused displacer
    /// meshes.
    /// </summary>
    [NonSerialized]
    public static float timeLastEnterEditor;

    /// <summary>
    /// Set by ExitEditor. In selector mode, HandleCaches clears displacer caches only once 10
    /// seconds have passed since it.
    /// </summary>
    [NonSerialized]
    public static float timeLastExitEditor;

    /// <summary>
    /// Time of the last Resources.UnloadUnusedAssets call from HandleCaches, which keeps those
    /// calls at least 10 seconds apart outside the selector.
    /// </summary>
    [NonSerialized]
    public static float timeLastUnload;

    private float animationCounter;

    [NonSerialized]
    public static float cameraEmptyMaxZ = -2f;

    [NonSerialized]
    public static ThumbnailContainer creationThumbnailContainer;

    [NonSerialized]
    public static ThumbnailContainer blueprintThumbnailContainer;

    [NonSerialized]
    public static SelectorController selectorController;

    [NonSerialized]
    public static Selector creationSelector;

    [NonSerialized]
    public static Selector blueprintSelector;

    /// <summary>
    /// BotControl of activeBot. Most static methods dereference it without a null check, so they
    /// need a structure to be loaded.
    /// </summary>
    [NonSerialized]
    public static BotControl activeBotControl;

    /// <summary>
    /// Set by EnterDetailMode; while true, Update moves the structure toward the detail position
    /// each frame, and it is cleared when the part arrives.
    /// </summary>
    [NonSerialized]
    public static bool enteringDetailMode;

    /// <summary>
    /// Set by ExitDetailMode; while true, Update eases the structure and grid cube back to their
    /// stored positions and rotation.
    /// </summary>
    [NonSerialized]
    public static bool exitingDetailMode;

    /// <summary>
    /// Displacer last chosen by ActivateDisplacer. ExitDetailMode moves it into exitingDisplacer
    /// and clears it.
    /// </summary>
    [NonSerialized]
    public static Displacer displacer;

    [NonSerialized]
    public static Displacer exitingDisplacer;

    [NonSerialized]
    public static float elapsed;

    [NonSerialized]
    public static float trashBorderSize = 0.08f;

    [NonSerialized]
    public static Vector3 editorCameraOffset = new Vector3((float) 0, (float) 0, (float) -6);

    /// <summary>
    /// World-unit margin added to the part's scaled radius in EnterDetailMode's distance formula.
    /// </summary>
    [NonSerialized]
    public static float detailCameraPadding = 0.5f;

    /// <summary>
    /// SmoothDamp smoothing time in seconds, shared by the detail entry and exit moves.
    /// </summary>
    [NonSerialized]
    public static float detailCameraSpeed = 0.3f;

    [NonSerialized]
    public static float detailCameraMaxDist = 3f;

    [NonSerialized]
    public static Vector3 preDetailOffset = new Vector3((float) 0, (float) 0, (float) 4);

    [NonSerialized]
    public static float preDetailSpeed = 0.3f;

    /// <summary>
    /// zoomPadding, minZoom, maxZoom, vZoomFactor and hZoomFactor all feed SetMaxZ; the worked
    /// example is there.
    /// </summary>
    [NonSerialized]
    public static float zoomPadding = 1f;

    [NonSerialized]
    public static float minZoom = 3f;

    [NonSerialized]
    public static float maxZoom = 9.5f;

    [NonSerialized]
    public static float vZoomFactor = 2.1f;

    [NonSerialized]
    public static float hZoomFactor = 1.8f;

    /// <summary>
    /// Cap on creationIDs.Count checked by NewCreation and CopyCreation.
    /// </summary>
    [NonSerialized]
    public static int maxCreations = 80;

    /// <summary>
    /// Model IDs in the creation selector's order. Insertions use the same index as the thumbnail
    /// container, so the two lists line up position by position.
    /// </summary>
    [NonSerialized]
    public static List<int> creationIDs = new List<int>();

    [NonSerialized]
    public static List<int> blueprintIDs = new List<int>();

    [NonSerialized]
    public static List<string> creationNames = new List<string>();

    [NonSerialized]
    public static List<string> blueprintNames = new List<string>();

    [NonSerialized]
    public static List<string> kitNames = new List<string>();

    [NonSerialized]
    public static PartControl activePart;

    /// <summary>
    /// The structure's position when detail mode starts; the exit animation in Update returns it
    /// here.
    /// </summary>
    [NonSerialized]
    public static Vector3 activeBotOriginalPosition;

    [NonSerialized]
    public static Quaternion activeBotOriginalRotation;

    /// <summary>
    /// Grid cube position when detail mode starts; the exit animation moves the cube back to it
    /// through CubeTranslate.
    /// </summary>
    [NonSerialized]
    public static Vector3 cubeOriginalPosition;

    /// <summary>
    /// Where the active part should end up: a point offset from the editor camera along world z by
    /// detailCameraDist.
    /// </summary>
    [NonSerialized]
    public static Vector3 activePartDetailPosition;

    /// <summary>
    /// Rotation captured when the exit starts; Update slerps from it to activeBotOriginalRotation.
    /// </summary>
    [NonSerialized]
    public static Quaternion activeBotDetailRotation;

    /// <summary>
    /// Distance the structure travelled during detail entry. While exiting, Update divides the
    /// remaining distance by it to get the slerp fraction.
    /// </summary>
    [NonSerialized]
    public static float distToOriginalPos;

    [NonSerialized]
    public static WebServer webServer;

    public Material defaultMaterialSet;

    [NonSerialized]
    public static Material defaultMaterial;

    public Material transparentMaterial0Set;

    [NonSerialized]
    public static Material transparentMaterial0;

    public Material transparentMaterial1Set;

    [NonSerialized]
    public static Material transparentMaterial1;

    public Material blueprintMaterialSet;

    [NonSerialized]
    public static Material blueprintMaterial;

    public Material blueprintThumbnailMaterialSet;

    [NonSerialized]
    public static Material blueprintThumbnailMaterial;

    public Material lightningMaterialSet;

    [NonSerialized]
    public static Material lightningMaterial;

    [NonSerialized]
    public static float detailCameraDist;

    /// <summary>
    /// SmoothDamp carries its velocity between frames through these fields; Update zeroes them when
    /// a move ends so the next move starts from rest.
    /// </summary>
    [NonSerialized]
    public static Vector3 detailCameraVelocity;

    [NonSerialized]
    public static Vector3 detailCubeVelocity;

    [NonSerialized]
    public static Vector3 preDetailVelocity;

    public GUIController guiSet;

    [NonSerialized]
    public static GUIController gui;

    [NonSerialized]
    public static CameraController cameraController;

    [NonSerialized]
    public static float totalPartDictTime;

    public GameObject gridCubeSet;

    [NonSerialized]
    public static GameObject gridCube;

    public GameObject selectorCubeSet;

    [NonSerialized]
    public static GameObject selectorCube;

    public GameObject gridLightSet;

    [NonSerialized]
    public static GameObject gridLight;

    public GameObject floatingHolderSet;

    [NonSerialized]
    public static GameObject floatingHolder;

    public Texture2D emptyThumbnailSet;

    [NonSerialized]
    public static Texture2D emptyThumbnail;

    public GUIAudio guiAudioSet;

    [NonSerialized]
    public static GUIAudio guiAudio;

    public GameObject gizmoSet;

    [NonSerialized]
    public static GameObject gizmo;

    [NonSerialized]
    public static PartControl gizmoPart;

    /// <summary>
    /// Center written by every Update that has a BotControl: GetCenter for a non-empty structure,
    /// otherwise its transform position.
    /// </summary>
    [NonSerialized]
    public static Vector3 lastCenter;

    /// <summary>
    /// Filled by ReloadActiveStructure when a reload leaves the structure empty; it keeps the
    /// former root's rotation, and lastOrbitNormal keeps its orbit normal.
    /// </summary>
    [NonSerialized]
    public static Quaternion lastRootOrientation;

    [NonSerialized]
    public static Vector3 lastOrbitNormal;

    [NonSerialized]
    public static bool partConnectedToRoot;

    /// <summary>
    /// One-frame request: EnterEditor sets it, and the next Update calls
    /// CameraController.CorrectZoom and clears it.
    /// </summary>
    [NonSerialized]
    public static bool correctZoom;

    [NonSerialized]
    public static MusicPlayer musicPlayer;

    /// <summary>
    /// True while a detail entry or exit animation runs; Update clears it when the move finishes.
    /// </summary>
    [NonSerialized]
    public static bool transition;

    public GameObject overlayPrefabSet;

    [NonSerialized]
    public static GameObject overlayPrefab;

    /// <summary>
    /// Instance made from overlayPrefab by the first SetOverlay call. Later calls reuse it, and
    /// HideOverlay only fades it to zero alpha.
    /// </summary>
    [NonSerialized]
    public static GameObject overlayObject;

    /// <summary>
    /// Upper bound on overlay opacity: SetOverlay multiplies its alpha argument by this, so an
    /// argument of 1 gives 0.157.
    /// </summary>
    [NonSerialized]
    public static float overlayMaxAlpha = 0.157f;

    [NonSerialized]
    public static float flashDuration = 0.3f;

    [NonSerialized]
    public static GameObject activePartHighlighter;

    public EnvironmentTransition environmentTransitionSet;

    [NonSerialized]
    public static EnvironmentTransition environmentTransition;

    [NonSerialized]
    public static int thumbnailSize = 512;

    /// <summary>
    /// Cleared by SetActiveStructure and set again at the end of every Update, so it stays false
    /// from a load until the next Update finishes.
    /// </summary>
    [NonSerialized]
    public static bool readyToSave;

    public Light environmentSunSet;

    [NonSerialized]
    public static Light environmentSun;

    public Light environmentBounceSet;

    [NonSerialized]
    public static Light environmentBounce;

    /// <summary>
    /// True while the pause splash exists; PauseApp and UnpauseApp change it together with
    /// pauseScreen.
    /// </summary>
    [NonSerialized]
    public static bool paused;

    public GameObject fullScreenSplash;

    private GameObject pauseScreen;

    public GUITexture flashTexture;

    /// <summary>
    /// Curve created by Flash; while its Position is at most 1, Update copies its value into
    /// flashTexture's alpha.
    /// </summary>
    [NonSerialized]
    public static LinearInterpol flashCurve;

    /// <summary>
    /// Copies the inspector references into statics, then finds sibling components and the named
    /// selector and thumbnail objects. GameObject.Find returns null for a missing or inactive
    /// object, so the chained GetComponent throws if any of those names is absent.
    /// </summary>
    public virtual void Awake()
    {
        editorCamera = editorCameraSet;
        partDrawerCamera = partDrawerCameraSet;
        thumbnailCamera = thumbnailCameraSet;
        skyboxCamera = skyboxCameraSet;
        emptyBot = emptyBotSet;
        emptyJoint = emptyJointSet;
        gridCube = gridCubeSet;
        selectorCube = selectorCubeSet;
        gridLight = gridLightSet;
        floatingHolder = floatingHolderSet;
        emptyThumbnail = emptyThumbnailSet;
        overlayPrefab = overlayPrefabSet;
        environmentTransition = environmentTransitionSet;
        environmentSun = environmentSunSet;
        environmentBounce = environmentBounceSet;
        transparentMaterial0 = transparentMaterial0Set;
        transparentMaterial1 = transparentMaterial1Set;
        defaultMaterial = defaultMaterialSet;
        blueprintMaterial = blueprintMaterialSet;
        blueprintThumbnailMaterial = blueprintThumbnailMaterialSet;
        lightningMaterial = lightningMaterialSet;
        gui = guiSet;
        guiAudio = guiAudioSet;
        gizmo = gizmoSet;
        // With no structure loaded yet, zoom is limited by the empty-structure value.
        cameraMaxZ = cameraEmptyMaxZ;
        creationThumbnailContainer = ((ThumbnailContainer) GameObject.Find("ThumbnailContainerCreation").GetComponent(typeof(ThumbnailContainer)));
        blueprintThumbnailContainer = ((ThumbnailContainer) GameObject.Find("ThumbnailContainerBlueprint").GetComponent(typeof(ThumbnailContainer)));
        webServer = ((WebServer) GetComponent(typeof(WebServer)));
        touchControl = ((TouchControl) GetComponent(typeof(TouchControl)));
        creationSelector = ((Selector) GameObject.Find("SelectorCreation").GetComponent(typeof(Selector)));
        blueprintSelector = ((Selector) GameObject.Find("SelectorBlueprint").GetComponent(typeof(Selector)));
        selectorController = ((SelectorController) GetComponent(typeof(SelectorController)));
        musicPlayer = ((MusicPlayer) GetComponent(typeof(MusicPlayer)));
        cameraController = ((CameraController) GetComponent(typeof(CameraController)));
        // Mode stays STARTUP until ExitStartupMode moves it to SELECTOR.
        mode = Modes.STARTUP;
    }

    /// <summary>
    /// Unity runs Start after the Awake calls, so every static reference set in Awake is ready
    /// here.
    /// </summary>
    public virtual void Start()
    {
        // Reads the stored ID and name lists; ReloadStructures repeats these same steps after a
        // clean save.
        creationIDs = StructureLoader.GetCreationIDs();
        blueprintIDs = StructureLoader.GetBlueprintIDs();
        creationNames = StructureLoader.GetCreationNames();
        blueprintNames = StructureLoader.GetBlueprintNames();
        kitNames = StructureLoader.GetKitNames();
        // All creation thumbnails load at once, but a blueprint thumbnail loads only when
        // InventoryPermissions allows that blueprint's name.
        creationThumbnailContainer.LoadThumbnails(creationIDs, false);
        {
            int i = 0;
            while (i < blueprintNames.Count)
            {
                if (InventoryPermissions.IsBlueprintPermitted(blueprintNames[i]))
                {
                    blueprintThumbnailContainer.LoadThumbnail(blueprintNames[i], true);
                }
                ++i;
            }
        }
        {
            int j = 0;
            while (j < kitNames.Count)
            {
                // Kits not yet added to the inventory appear among the blueprints under a Kits/
                // path. Their modelIDs entry is then overwritten with the bare kit name, so that
                // slot holds the name rather than the path.
                if (!(InventoryPermissions.HasBeenAdded(kitNames[j])))
                {
                    int thumbnailIndex = blueprintThumbnailContainer.LoadThumbnail("Kits/" + kitNames[j], true);
                    blueprintThumbnailContainer.modelIDs[thumbnailIndex] = kitNames[j];
                }
                ++j;
            }
        }
        // Each selector receives its container before Initialize is called on it.
        creationSelector.thumbnailContainer = creationThumbnailContainer;
        creationSelector.Initialize();
        blueprintSelector.thumbnailContainer = blueprintThumbnailContainer;
        blueprintSelector.Initialize();
        // The creation container starts active and the blueprint one inactive.
        creationThumbnailContainer.MakeActive();
        blueprintThumbnailContainer.MakeInactive();
        // Leaves the scene with the grid cube hidden, the selector cube shown and touches ended,
        // ready for the selector.
        ExitEditor();
    }

    public virtual void Update()
    {
        // Moves the whole structure so the active part approaches activePartDetailPosition.
        // desiredPos is where the structure's origin must be for the part to sit there, and
        // CameraTranslate receives one SmoothDamp step as a delta.
        if (activeBot != null && enteringDetailMode == true)
        {
            Vector3 originalPos = activeBot.transform.position;
            Vector3 desiredPos = activePartDetailPosition + (originalPos - activePart.transform.position);
            activeBotControl.CameraTranslate(Vector3.SmoothDamp(originalPos, desiredPos, ref detailCameraVelocity, detailCameraSpeed) - activeBot.transform.position);
            // Measured after this frame's move; the part counts as arrived once it is within 0.05
            // units.
            float distToEnd = (activePartDetailPosition - activePart.transform.position).magnitude;
            // During the move the displacer is activated every frame without a collider; the
            // collider is built only once, on arrival.
            ActivateDisplacer(activePart, false);
            if (!(distToEnd > 0.05f))
            {
                enteringDetailMode = false;
                transition = false;
                ActivateDisplacer(activePart, true);
                activeBotControl.ResetFocus();
                activeBotControl.FocusPart(activePart);
                detailCameraVelocity = Vector3.zero;
                // Saved for the exit animation, which uses it as the denominator of its rotation
                // blend.
                distToOriginalPos = (activeBot.transform.position - activeBotOriginalPosition).magnitude;
            }
        }
        // Eases the structure back to its stored position, and the grid cube back to its stored
        // spot through CubeTranslate, which also carries the grid light and floating parts; each
        // uses its own velocity.
        if (activeBot != null && exitingDetailMode == true)
        {
            Vector3 originalPos1 = activeBot.transform.position;
            Vector3 desiredPos1 = activeBotOriginalPosition;
            activeBot.transform.position = Vector3.SmoothDamp(originalPos1, desiredPos1, ref detailCameraVelocity, detailCameraSpeed);
            CubeTranslate(Vector3.SmoothDamp(gridCube.transform.position, cubeOriginalPosition, ref detailCubeVelocity, detailCameraSpeed) - gridCube.transform.position);
            float distToEnd1 = (activeBot.transform.position - activeBotOriginalPosition).magnitude;
            // The rotation follows the remaining distance. For example, with distToOriginalPos 2
            // and 0.5 left, the fraction is 1 - 0.25 = 0.75, three quarters of the way back to the
            // original rotation.
            activeBot.transform.rotation = Quaternion.Slerp(activeBotDetailRotation, activeBotOriginalRotation, 1 - distToEnd1 / distToOriginalPos);
            if (!(distToEnd1 > 0.05f))
            {
                exitingDetailMode = false;
                transition = false;
                detailCameraVelocity = Vector3.zero;
                detailCubeVelocity = Vector3.zero;
                elapsed = 0f;
            }
        }
        // The computed center is only recorded in lastCenter; the wall pass below does not use it.
        if (activeBotControl != null)
        {
            Vector3 c;
            if (!(activeBotControl.isEmpty))
            {
                c = activeBotControl.GetCenter();
            }
            else
            {
                c = activeBotControl.transform.position;
            }
            // Every wall under the cube's Walls child is first turned on, then turned off again if
            // the camera is on that wall's outer side, so the camera always looks in through an
            // open face.
            if (gridCube.activeInHierarchy)
            {
                {
                    IEnumerator childEnumerator = gridCube.transform.GetEnumerator();
                    while (childEnumerator.MoveNext())
                    {
                        Transform child = (Transform) childEnumerator.Current;
                        if (child.name == "Walls")
                        {
                            {
                                IEnumerator wallEnumerator = child.transform.GetEnumerator();
                                while (wallEnumerator.MoveNext())
                                {
                                    Transform grandchild = (Transform) wallEnumerator.Current;
                                    grandchild.gameObject.SetActive(true);
                                    Vector3 wallCenter = grandchild.position - gridCube.transform.position;
                                    Vector3 camDirToWall = editorCamera.transform.position - grandchild.position;
                                    // For example, a wall 1 unit toward -z from the cube's center
                                    // with the camera 6 units toward -z from the center gives
                                    // wallCenter z = -1 and camDirToWall z = -5. The dot product
                                    // is 5 > 0, so that wall hides; the opposite wall gives 1 × -7
                                    // < 0 and stays.
                                    if (Vector3.Dot(wallCenter, camDirToWall) > 0)
                                    {
                                        grandchild.gameObject.SetActive(false);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            lastCenter = c;
        }
        else
        {
            // With no BotControl, the grid cube just follows activeBot's position.
            if (activeBot != null)
            {
                gridCube.transform.position = activeBot.transform.position;
            }
        }
        // Outside the selector, the grid light is kept at the grid cube's position.
        if (mode != Modes.SELECTOR)
        {
            gridLight.transform.position = gridCube.transform.position;
        }
        // Zoom correction runs once, on the frame after EnterEditor requests it.
        if (correctZoom == true)
        {
            cameraController.CorrectZoom();
            correctZoom = false;
        }
        if (flashCurve != null && flashCurve.Position() <= 1)
        {
            // The flash texture is resized only when its inset differs from the screen, which also
            // catches resolution changes during a flash.
            if (flashTexture.pixelInset.width != Screen.width)
            {
                Rect widthInset = flashTexture.pixelInset;
                widthInset.width = Screen.width;
                flashTexture.pixelInset = widthInset;
            }
            if (flashTexture.pixelInset.height != Screen.height)
            {
                Rect heightInset = flashTexture.pixelInset;
                heightInset.height = Screen.height;
                flashTexture.pixelInset = heightInset;
            }
            // Alpha comes straight from the curve's current value.
            float alpha = flashCurve.V();
            Color flashColor = flashTexture.color;
            flashColor.a = alpha;
            flashTexture.color = flashColor;
        }
        // Set on every frame, after all the work above.
        readyToSave = true;
        HandleCaches();
        // Follows WindowsSnapHandler.paused. PauseApp and UnpauseApp also check the screen width,
        // so when the width condition fails the switch is retried on later frames.
        if (WindowsSnapHandler.paused && !(paused))
        {
            PauseApp();
        }
        else
        {
            if (!(WindowsSnapHandler.paused) && paused)
            {
                UnpauseApp();
            }
        }
    }

    /// <summary>
    /// Runs only in editor or construction mode. It decides whether the open structure is discarded
    /// or kept with a refreshed thumbnail.
    /// </summary>
    public virtual void OnApplicationQuit()
    {
        if (mode == Modes.EDITOR || mode == Modes.CONSTRUCTION)
        {
            if (activeBotControl != null)
            {
                // A blueprint construction that was never started is deleted rather than left
                // behind as a creation.
                if (activeBotControl.inConstruction && !(activeBotControl.BlueprintWasStarted()))
                {
                    DeleteStructure(activeBotControl.modelID);
                }
                else
                {
                    // A structure with no placed, floating or grabbed parts is deleted; any other
                    // structure only has its thumbnail refresh started as a coroutine.
                    if (activeBotControl.parts.Count == 0 && activeBotControl.floatingParts.Count == 0 && activeBotControl.grabbedParts.Count == 0)
                    {
                        DeleteStructure(activeBotControl.modelID);
                    }
                    else
                    {
                        StartCoroutine_Auto(creationThumbnailContainer.UpdateThumbnail(activeBotControl.modelID.ToString()));
                    }
                }
            }
            else
            {
                // With no active structure, a selector zoom marked to delete after its transition
                // has its target deleted now; the ID is parsed from the selector's string model
                // ID.
                if (selectorController.zooming == true && selectorController.deleteAfterTrans == true)
                {
                    DeleteStructure(UnityBuiltins.parseInt(selectorController.activeSelector.modelIDs[selectorController.activeSelector.zoomIndex]));
                }
            }
        }
    }

    /// <summary>
    /// In editor or construction mode, starts a thumbnail refresh for the active structure. The
    /// method takes no pause flag, so it cannot tell pausing from resuming.
    /// </summary>
    public virtual void OnApplicationPause()
    {
        if (mode == Modes.EDITOR || mode == Modes.CONSTRUCTION)
        {
            if (activeBotControl != null)
            {
                StartCoroutine_Auto(creationThumbnailContainer.UpdateThumbnail(activeBotControl.modelID.ToString()));
            }
        }
    }

    /// <summary>
    /// Linear search by reference equality; returns -1 when the control is not in loadedBots.
    /// </summary>
    public static int GetStructureIndex(BotControl botControl)
    {
        for (int i = 0; i < loadedBots.Count; i++)
        {
            if (loadedBots[i] == botControl)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Calls StructureLoader.CleanSave, clears both thumbnail containers and rebuilds them from
    /// storage with the same permission and kit rules as Start.
    /// </summary>
    public static void ReloadStructures()
    {
        StructureLoader.CleanSave();
        creationThumbnailContainer.ClearThumbnails(false);
        blueprintThumbnailContainer.ClearThumbnails(true);
        creationIDs = StructureLoader.GetCreationIDs();
        blueprintIDs = StructureLoader.GetBlueprintIDs();
        creationNames = StructureLoader.GetCreationNames();
        blueprintNames = StructureLoader.GetBlueprintNames();
        kitNames = StructureLoader.GetKitNames();
        creationThumbnailContainer.LoadThumbnails(creationIDs, false);
        {
            int i = 0;
            while (i < blueprintNames.Count)
            {
                if (InventoryPermissions.IsBlueprintPermitted(blueprintNames[i]))
                {
                    blueprintThumbnailContainer.LoadThumbnail(blueprintNames[i], true);
                }
                ++i;
            }
        }
        {
            int j = 0;
            while (j < kitNames.Count)
            {
                if (!(InventoryPermissions.HasBeenAdded(kitNames[j])))
                {
                    int thumbnailIndex = blueprintThumbnailContainer.LoadThumbnail("Kits/" + kitNames[j], true);
                    blueprintThumbnailContainer.modelIDs[thumbnailIndex] = kitNames[j];
                }
                ++j;
            }
        }
        // Activates the first creation, so creationIDs must hold at least one ID here.
        SetActiveStructure(creationIDs[0]);
    }

    /// <summary>
    /// Checks the creation container's modelIDs rather than creationIDs.
    /// </summary>
    public static bool CreationListEmpty()
    {
        return creationThumbnailContainer.modelIDs.Count == 0;
    }

    /// <summary>
    /// Deletes the stored model, then its creation thumbnail, found by the ID as a string.
    /// </summary>
    public static void DeleteStructure(int modelID)
    {
        StructureLoader.DeleteStructure(modelID);
        creationThumbnailContainer.DeleteThumbnail(modelID.ToString(), false);
    }

    /// <summary>
    /// Saves the active structure in the grid cube's unrotated frame and then restores the
    /// on-screen rotation, so stored data does not depend on how the cube is turned.
    /// </summary>
    public static void SaveActiveStructure()
    {
        // Nothing is saved while any part is held.
        if (activeBotControl.grabbedParts.Count > 0)
        {
            return;
        }
        // Parenting the parts to the control and zeroing its rotation brings the attached parts to
        // the unrotated frame; floating parts are turned separately by the inverse of the cube's
        // rotation about the control's position.
        Quaternion originalOrientation = Quaternion.Inverse(gridCube.transform.rotation);
        activeBotControl.ParentPartsToControl();
        activeBotControl.transform.rotation = Quaternion.identity;
        activeBotControl.UnParentParts();
        activeBotControl.RotateFloatingAround(activeBotControl.transform.position, originalOrientation);
        // At this point, attached and floating parts both sit in the unrotated frame that
        // ReloadActiveStructure expects to load.
        StructureLoader.SaveStructure(activeBotControl);
        // Reverses the steps above in the opposite order: floating parts first, then the attached
        // parts through the same parent and rotate trick.
        activeBotControl.RotateFloatingAround(activeBotControl.transform.position, gridCube.transform.rotation);
        activeBotControl.ParentPartsToControl();
        activeBotControl.transform.rotation = gridCube.transform.rotation;
        activeBotControl.UnParentParts();
        // The thumbnail is only marked dirty here; it is not redrawn.
        creationThumbnailContainer.MarkThumbnailDirty(activeBotControl.modelID.ToString());
    }

    /// <summary>
    /// Reads as ignorePosing || (!posing &amp;&amp; no grabbed parts). With ignorePosing false,
    /// posing or any held part blocks undo before StructureLoader's history is consulted.
    /// </summary>
    public static bool CanUndo(bool ignorePosing)
    {
        return (ignorePosing || !(posing) && activeBotControl.grabbedParts.Count <= 0) ? StructureLoader.CanUndo(activeBotControl.modelID) : false;
    }

    public static bool CanUndo()
    {
        return CanUndo(false);
    }

    /// <summary>
    /// Undo and Redo both call CanUndo or CanRedo with false, so posing or a held part always
    /// blocks them.
    /// </summary>
    public static bool Undo()
    {
        if (!CanUndo(false))
        {
            return false;
        }
        // Displacer caching runs before StructureLoader.Undo and the reload, while the current
        // structure still exists.
        activeBotControl.CacheAllDisplacers();
        StructureLoader.Undo(activeBotControl.modelID);
        ReloadActiveStructure();
        return true;
    }

    /// <summary>
    /// While an in-construction structure is open in construction mode, redo is offered without
    /// asking StructureLoader. Otherwise the same posing and grabbed-part rule as CanUndo applies.
    /// </summary>
    public static bool CanRedo(bool ignorePosing)
    {
        if (mode == Modes.CONSTRUCTION && activeBotControl.inConstruction)
        {
            return true;
        }
        else
        {
            if (!(ignorePosing) && (posing || activeBotControl.grabbedParts.Count > 0))
            {
                return false;
            }
            else
            {
                return StructureLoader.CanRedo(activeBotControl.modelID);
            }
        }
    }

    public static bool CanRedo()
    {
        return CanRedo(false);
    }

    public static bool Redo()
    {
        if (!CanRedo(false))
        {
            return false;
        }
        // Same order as Undo: cache displacers, step the history, then reload.
        activeBotControl.CacheAllDisplacers();
        StructureLoader.Redo(activeBotControl.modelID);
        ReloadActiveStructure();
        return true;
    }

    /// <summary>
    /// Replaces the active structure with a fresh load of the same model while keeping the current
    /// position, the cube's rotation and the root's orbit normal.
    /// </summary>
    public static void ReloadActiveStructure()
    {
        // The new control is moved onto the current structure's position, and its floating parts
        // are shifted by the same delta so they keep their offset.
        BotControl newBotControl = StructureLoader.LoadCreation(activeBotControl.modelID);
        Vector3 originalPosition = newBotControl.transform.position;
        newBotControl.transform.position = activeBotControl.transform.position;
        Vector3 deltaPos = newBotControl.transform.position - originalPosition;
        newBotControl.TranslateFloating(deltaPos);
        // The holder is placed at the cube with identity rotation; floating parts are rotated by
        // the cube's rotation about it, reapplying what SaveActiveStructure removed; then the
        // holder itself takes that rotation.
        floatingHolder.transform.position = gridCube.transform.position;
        floatingHolder.transform.rotation = Quaternion.identity;
        newBotControl.RotateFloatingAround(floatingHolder.transform.position, gridCube.transform.rotation);
        floatingHolder.transform.rotation = gridCube.transform.rotation;
        newBotControl.transform.rotation = activeBotControl.transform.rotation;
        // Orbit normal handling: if both structures have parts, the new root takes the old normal.
        // If the reload empties the structure, the old root's rotation and normal go into statics.
        // If it fills an empty one, the new root uses the cube's up vector.
        if (!(newBotControl.isEmpty) && !(activeBotControl.isEmpty))
        {
            newBotControl.rootPart.orbitNormal = activeBotControl.rootPart.orbitNormal;
        }
        else
        {
            if (newBotControl.isEmpty && !(activeBotControl.isEmpty))
            {
                lastRootOrientation = activeBotControl.rootPart.transform.rotation;
                lastOrbitNormal = activeBotControl.rootPart.orbitNormal;
            }
            else
            {
                if (!(newBotControl.isEmpty) && activeBotControl.isEmpty)
                {
                    newBotControl.rootPart.orbitNormal = gridCube.transform.up;
                }
            }
        }
        // The old GameObject is destroyed only after its values were copied; Unity carries out
        // Destroy at the end of the frame.
        UnityEngine.Object.Destroy(activeBot);
        activeBot = ((GameObject) newBotControl.gameObject);
        activeBotControl = newBotControl;
        // The loaded construction flag drives the mode: true enters construction if needed and
        // restarts it with fresh zoom limits, while false leaves construction mode.
        if (activeBotControl.inConstruction == true)
        {
            if (mode != Modes.CONSTRUCTION)
            {
                EnterConstructionMode();
            }
            activeBotControl.StartConstruction();
            SetMaxZ();
        }
        else
        {
            if (mode == Modes.CONSTRUCTION)
            {
                ExitConstructionMode();
            }
        }
        // Releases assets that were only referenced by the destroyed structure.
        Resources.UnloadUnusedAssets();
        activeBot = ((GameObject) activeBotControl.gameObject);
    }

    /// <summary>
    /// Loads a model into the editor at origin with a fresh, unrotated grid. Any detail or
    /// construction state is closed first.
    /// </summary>
    public static void SetActiveStructure(int modelID, bool startConstruction)
    {
        // An ID not found in creationIDs is logged and ignored, and no state changes.
        int id_index = creationIDs.IndexOf(modelID);
        if (id_index == -1)
        {
            Debug.Log("Invalid modelID " + modelID + ".");
            return;
        }
        // Detail mode is left before construction, and both happen before the old structure is
        // destroyed, because their exit paths use activeBotControl.
        if (mode == Modes.DETAIL)
        {
            ExitDetailMode();
        }
        if (mode == Modes.CONSTRUCTION)
        {
            ExitConstructionMode();
        }
        if (activeBot != null)
        {
            UnityEngine.Object.Destroy(activeBot);
        }
        activeBotControl = StructureLoader.LoadCreation(modelID);
        activeBot = ((GameObject) activeBotControl.gameObject);
        // Zoom limits come from the new structure's bounds, or the empty-structure limit if it has
        // no parts.
        if (activeBotControl.isEmpty == false)
        {
            SetMaxZ();
        }
        else
        {
            cameraMaxZ = cameraEmptyMaxZ;
        }
        // Moves the structure's origin to origin and shifts floating parts by the same offset.
        Vector3 originalPos = activeBot.transform.position;
        activeBot.transform.position = origin;
        Vector3 deltaPos = activeBot.transform.position - originalPos;
        activeBotControl.TranslateFloating(deltaPos);
        Util.SetLayerRecursively(activeBot, LayerMask.NameToLayer("Default"));
        // Stores the list index of the model, not its ID.
        FileControl.lastStructure = id_index;
        // Grid cube and floating holder are reset to identity rotation at origin, matching the
        // unrotated frame the data was saved in.
        gridCube.transform.rotation = Quaternion.identity;
        gridCube.transform.position = origin;
        floatingHolder.transform.rotation = Quaternion.identity;
        floatingHolder.transform.position = origin;
        if (activeBotControl.isEmpty == false)
        {
            // A non-empty structure starts orbiting around world up.
            activeBotControl.rootPart.orbitNormal = Vector3.up;
        }
        // Construction starts if either the caller asks for it or the stored structure is already
        // in construction; the GUI reference is found by the structure's blueprintID.
        if (startConstruction == true || activeBotControl.inConstruction == true)
        {
            activeBotControl.inConstruction = true;
            EnterConstructionMode();
            activeBotControl.StartConstruction();
            SetMaxZ();
            gui.SetReference(blueprintThumbnailContainer.GetReference(activeBotControl.blueprintID));
        }
        creationThumbnailContainer.SetActiveStructure(modelID.ToString());
        // Stays false until the next Update sets it again.
        readyToSave = false;
        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// Turns off the grid cube, the structure and its floating parts, switches the GUI out of the
    /// editor and shows the selector cube.
    /// </summary>
    public static void HideEditor()
    {
        gridCube.SetActive(((bool) false));
        if (activeBot != null)
        {
            activeBot.SetActive(((bool) false));
            activeBotControl.HideFloating();
        }
        gui.ExitEditor();
        selectorCube.SetActive(true);
    }

    public static void HideEditorGUI()
    {
        gui.CloseDrawers();
    }

    /// <summary>
    /// With showBot false, only the editor GUI is entered, and the grid cube, floating holder and
    /// selector cube keep their current state.
    /// </summary>
    public static void ShowEditor(bool showBot)
    {
        gui.EnterEditor();
        if (showBot)
        {
            gridCube.SetActive(true);
            floatingHolder.SetActive(true);
            selectorCube.SetActive(false);
        }
    }

    public static void ShowEditor()
    {
        ShowEditor(true);
    }

    /// <summary>
    /// Touches end and the mode changes before the environment closes and the drawers shut;
    /// selectorController then takes over and receives deleteActive.
    /// </summary>
    public static void EnterSelector(bool deleteActive)
    {
        touchControl.EndAll();
        mode = Modes.SELECTOR;
        environmentTransition.SwitchEnvironments("Close", 0);
        HideEditorGUI();
        selectorController.ExitEditor(deleteActive);
    }

    public static void EndEnvironmentAnimations()
    {
        environmentTransition.EndAnimations();
    }

    public static void EnterSelector()
    {
        EnterSelector(false);
    }

    public static void SetActiveStructure(int modelID)
    {
        SetActiveStructure(modelID, false);
    }

    /// <summary>
    /// The new construction's ID and thumbnail are inserted at the same index, keeping creationIDs
    /// and the container aligned.
    /// </summary>
    public static void StartBlueprintConstruction(int modelID, int index)
    {
        int newID = StructureLoader.NewBlueprintConstruction(modelID, index);
        creationIDs.Insert(index, newID);
        creationThumbnailContainer.NewThumbnail(newID.ToString(), index);
    }

    /// <summary>
    /// Returns false at the maxCreations cap without creating anything. Otherwise it inserts at
    /// index and, if enterEditor is set, lets selectorController open the new cube.
    /// </summary>
    public static bool NewCreation(bool enterEditor, int index)
    {
        if (creationIDs.Count >= maxCreations)
        {
            return false;
        }
        int newID = StructureLoader.NewCreation(index);
        creationIDs.Insert(index, newID);
        creationThumbnailContainer.NewThumbnail(newID.ToString(), index);
        if (enterEditor)
        {
            selectorController.EnterCubeWithID(newID);
        }
        return true;
    }

    /// <summary>
    /// Returns -1 at the cap and 0 otherwise. The copy goes right after the source, at index + 1,
    /// and its thumbnail is copied from the one for modelID.
    /// </summary>
    public static int CopyCreation(string modelID, int index)
    {
        if (creationIDs.Count >= maxCreations)
        {
            return -1;
        }
        int newID = StructureLoader.CopyCreation(index);
        creationIDs.Insert(index + 1, newID);
        creationThumbnailContainer.CopyThumbnail(newID.ToString(), index + 1, modelID);
        return 0;
    }

    /// <summary>
    /// Prepares the first Displacer under a part for detail editing and, on request, gives it a
    /// trigger collider.
    /// </summary>
    public static void ActivateDisplacer(PartControl part, bool buildCollider)
    {
        // Only the first Displacer found is used; finding more than one is logged.
        Component[] displacers = part.GetComponentsInChildren(typeof(Displacer));
        if (displacers.Length > 0)
        {
            if (displacers.Length > 1)
            {
                Debug.Log("Part hierarchy " + part.name + " has more than one Displacer");
            }
            // The static displacer is assigned before the checks below, so it stays set even when
            // activation aborts.
            StateControl.displacer = displacers[0] as Displacer;
            int partID = StateControl.displacer.partID;
            if (partID == 0)
            {
                Debug.Log("Displacer has no partID, Displacer activation aborted");
                return;
            }
            // A tile count of zero in either direction skips activation without logging.
            if (StateControl.displacer.wTiles == 0 || StateControl.displacer.hTiles == 0)
            {
                return;
            }
            GameObject displacerObject = ((GameObject) StateControl.displacer.gameObject);
            MeshFilter meshFilter = ((MeshFilter) displacerObject.GetComponent(typeof(MeshFilter)));
            if (meshFilter == null)
            {
                Debug.Log("Displacer has no meshfilter, Displacer activation aborted");
                return;
            }
            // Subdivision level and enabling are set before the collider step, so they apply even
            // when buildCollider is false.
            StateControl.displacer.subdivLevel = SUBDIVLEV_DETAIL;
            StateControl.displacer.enabled = true;
            if (buildCollider)
            {
                // A new MeshCollider takes its mesh from the MeshFilter, so the filter briefly
                // holds the base part's mesh from Inventory and then gets its own mesh back. The
                // collider is made a trigger.
                if (displacerObject.GetComponent(typeof(MeshCollider)) == null)
                {
                    Mesh baseMesh = ((Mesh) meshFilter.sharedMesh);
                    GameObject basePart = ((GameObject) Inventory.global.GetPartObject(((int) 0), partID));
                    GameObject baseChild = ((GameObject) MeshUtils.GetMeshFilterChild(basePart));
                    MeshFilter baseFilter = ((MeshFilter) baseChild.GetComponent(typeof(MeshFilter)));
                    meshFilter.sharedMesh = baseFilter.sharedMesh;
                    displacerObject.AddComponent(typeof(MeshCollider));
                    meshFilter.sharedMesh = baseMesh;
                    MeshCollider meshCollider = ((MeshCollider) displacerObject.GetComponent(typeof(MeshCollider)));
                    meshCollider.isTrigger = true;
                }
                else
                {
                    // When a collider already exists, it is only re-enabled.
                    displacerObject.collider.enabled = true;
                }
            }
            TexPaint.PrepareDisplacerLayers(StateControl.displacer);
            // The layer changes last; ExitDetailMode sets it back to Default.
            displacerObject.layer = LayerMask.NameToLayer("Displacer");
        }
    }

    /// <summary>
    /// Mode must be EDITOR before SetActiveStructure runs, because that call may switch it to
    /// CONSTRUCTION; zoom correction waits for the next Update.
    /// </summary>
    public static void EnterEditor(int modelID)
    {
        mode = Modes.EDITOR;
        ShowEditor();
        SetActiveStructure(modelID);
        correctZoom = true;
        timeLastEnterEditor = Time.time;
    }

    /// <summary>
    /// Turning immediate displacer destruction off lets HandleCaches turn it on again 5 seconds
    /// into the next editor session. The structure is destroyed and posing reset, so nothing is
    /// left in an editing state.
    /// </summary>
    public static void ExitEditor()
    {
        HideEditor();
        Displacer.SetImmediateDestroy(false);
        UnityEngine.Object.Destroy(activeBot);
        timeLastExitEditor = Time.time;
        GCHack.FreeTimes(((int) 10));
        touchControl.EndAll();
        posing = false;
    }

    /// <summary>
    /// Cache housekeeping, called from every Update but doing work at most once per second, with
    /// different limits in the selector and in the editor.
    /// </summary>
    public static void HandleCaches()
    {
        float time = Time.time;
        if (time - timeLastHandledCaches < 1)
        {
            return;
        }
        timeLastHandledCaches = time;
        if (mode == Modes.SELECTOR)
        {
            // Example: if the editor was exited at t = 100, displacer caches are cleared on the
            // first pass at t = 110 or later, and Inventory entries older than 5 seconds are timed
            // out.
            if (!(time - timeLastExitEditor < 10))
            {
                Displacer.ClearCaches();
            }
            Inventory.global.Timeout(((int) 5), ((float) time - 5));
        }
        else
        {
            // In the editor, unused assets are unloaded at most every 10 seconds, and Inventory
            // entries are timed out after 15 seconds instead of 5.
            if (!(time - timeLastUnload < 10))
            {
                Resources.UnloadUnusedAssets();
                timeLastUnload = ((float) time);
            }
            // Example: if the editor was entered at t = 100, the first pass at t = 105 or later
            // destroys unused meshes once and turns immediate destruction on; the
            // IsImmediateDestroy check stops this from repeating until ExitEditor turns it off
            // again.
            if (!(time - timeLastEnterEditor < 5))
            {
                if (Displacer.IsImmediateDestroy() == false)
                {
                    Displacer.DestroyUnusedMeshes();
                    Displacer.SetImmediateDestroy(true);
                }
            }
            Inventory.global.Timeout(((int) 5), ((float) time - 15));
        }
    }

    /// <summary>
    /// Hides floating parts while choosing a part for detail; ExitPreDetailMode shows them and
    /// returns to EDITOR.
    /// </summary>
    public static void EnterPreDetailMode()
    {
        touchControl.EndAll();
        mode = Modes.PREDETAIL;
        gui.EnterPreDetail();
        activeBotControl.HideFloating();
    }

    public static void ExitPreDetailMode()
    {
        touchControl.EndAll();
        mode = Modes.EDITOR;
        gui.ExitPreDetail();
        activeBotControl.ShowFloating();
    }

    /// <summary>
    /// Accepted only from PREDETAIL. It works out how far ahead of the camera the part should sit
    /// and starts the move that Update runs.
    /// </summary>
    public static void EnterDetailMode(PartControl part)
    {
        if (mode != Modes.PREDETAIL)
        {
            return;
        }
        touchControl.EndAll();
        mode = Modes.DETAIL;
        activePart = part;
        // Wide screens shrink the part's radius in the formula: at 1920×1080 the ratio is 1.778 /
        // 1.333 = 1.333, while any aspect of 4:3 or narrower gives 1.
        float screenRatio = Mathf.Max(1f, 1f * Screen.width / Screen.height / (4f / 3f));
        Vector3 extents = part.collider.bounds.extents;
        float tightRadius = (extents.x + extents.y + extents.z) * 1.5f;
        // Example: a 60° field of view gives tan 30° ≈ 0.577. With extents of 0.2 on every axis,
        // tightRadius is 0.9, and at ratio 1 the distance is 0.577 × (0.9 + 0.5) ≈ 0.81.
        detailCameraDist = Mathf.Tan(Mathf.Deg2Rad * (editorCamera.fieldOfView / 2)) * (tightRadius / screenRatio + detailCameraPadding);
        // Positions and rotation are stored before the move starts so the exit can return to them
        // exactly.
        activeBotOriginalPosition = activeBot.transform.position;
        activeBotOriginalRotation = activeBot.transform.rotation;
        cubeOriginalPosition = gridCube.transform.position;
        activePartDetailPosition = editorCamera.transform.position + new Vector3((float) 0, (float) 0, detailCameraDist);
        enteringDetailMode = true;
        exitingDetailMode = false;
        transition = true;
        gui.EnterDetail();
        guiAudio.Play("transition_detail_in");
    }

    /// <summary>
    /// Ignored unless in DETAIL and not already exiting. It detaches the displacer, saves, and
    /// starts the exit move that Update runs.
    /// </summary>
    public static void ExitDetailMode()
    {
        if (mode != Modes.DETAIL || exitingDetailMode == true)
        {
            return;
        }
        touchControl.EndAll();
        // Exits to PREDETAIL, not EDITOR; ExitPreDetailMode does the rest.
        mode = Modes.PREDETAIL;
        // The displacer goes back to the Default layer and loses its mesh collider, whether that
        // collider was built or only re-enabled in ActivateDisplacer.
        if (displacer != null)
        {
            GameObject displacerObject = displacer.gameObject;
            displacerObject.layer = LayerMask.NameToLayer("Default");
            MeshCollider meshCollider = ((MeshCollider) displacerObject.GetComponent(typeof(MeshCollider)));
            if (meshCollider != null)
            {
                UnityEngine.Object.Destroy(meshCollider);
            }
            exitingDisplacer = displacer;
            displacer = null;
        }
        activePart = null;
        activeBotControl.ResetFocus();
        gui.ExitDetail();
        // Captured before the exit flag is set, because Update's slerp starts from this rotation.
        activeBotDetailRotation = activeBot.transform.rotation;
        exitingDetailMode = true;
        enteringDetailMode = false;
        transition = true;
        // Saved while the structure is still at its detail position; SaveActiveStructure depends
        // only on the cube's rotation, not on the structure's position.
        SaveActiveStructure();
        guiAudio.Play("transition_detail_out");
    }

    /// <summary>
    /// Does nothing if already in CONSTRUCTION, so repeated calls do not re-enter the GUI state.
    /// </summary>
    public static void EnterConstructionMode()
    {
        if (mode == Modes.CONSTRUCTION)
        {
            return;
        }
        touchControl.EndAll();
        mode = Modes.CONSTRUCTION;
        gui.EnterConstruction();
    }

    /// <summary>
    /// Does nothing outside CONSTRUCTION. With finished true, the model's undo history is cleared,
    /// so the construction steps can no longer be undone.
    /// </summary>
    public static void ExitConstructionMode(bool finished)
    {
        if (mode != Modes.CONSTRUCTION)
        {
            return;
        }
        touchControl.EndAll();
        mode = Modes.EDITOR;
        gui.ExitConstruction();
        if (finished)
        {
            StructureLoader.ClearHistory(activeBotControl.modelID);
        }
    }

    public static void ExitConstructionMode()
    {
        ExitConstructionMode(false);
    }

    /// <summary>
    /// The GUI decides whether the switch is allowed; when it refuses, nothing changes.
    /// </summary>
    public static void EnterRealizerMode()
    {
        if (gui.CanEnterRealizerMode())
        {
            touchControl.EndAll();
            mode = Modes.REALIZER;
            gui.EnterRealizerMode();
            activeBotControl.HideFloating();
            guiAudio.Play("realizer_all_off");
        }
    }

    /// <summary>
    /// Does nothing outside REALIZER; otherwise it undoes EnterRealizerMode's GUI, floating-part
    /// and sound changes.
    /// </summary>
    public static void ExitRealizerMode()
    {
        if (mode == Modes.REALIZER)
        {
            touchControl.EndAll();
            mode = Modes.EDITOR;
            gui.ExitRealizerMode();
            activeBotControl.ShowFloating();
            guiAudio.Play("realizer_all_on");
        }
    }

    /// <summary>
    /// Only STARTUP is changed; any other mode is left as it is.
    /// </summary>
    public static void ExitStartupMode()
    {
        if (mode == Modes.STARTUP)
        {
            mode = Modes.SELECTOR;
        }
    }

    /// <summary>
    /// Sets the zoom target and limit as absolute z values from the structure's size.
    /// </summary>
    public static void SetMaxZ()
    {
        // An empty structure zooms to minZoom ahead of the camera, with the maxZoom limit.
        if (activeBotControl.isEmpty == true)
        {
            cameraTargetZ = editorCamera.transform.position.z + minZoom;
            cameraMaxZ = editorCamera.transform.position.z + maxZoom;
            return;
        }
        Bounds bounds = activeBotControl.GetBounds();
        Vector3 center = activeBotControl.GetCenter();
        // Half-sizes are measured from GetCenter to the farther bounds face, so a center that is
        // not the middle of the bounds still fits in view.
        float halfWidth = Mathf.Max(bounds.max.x - center.x, center.x - bounds.min.x);
        float halfHeight = Mathf.Max(bounds.max.y - center.y, center.y - bounds.min.y);
        float vZoom = vZoomFactor * halfHeight;
        float hZoom = hZoomFactor * halfWidth;
        // A structure under construction always targets 1.5 × minZoom = 4.5 ahead of the camera.
        if (activeBotControl.inConstruction)
        {
            cameraTargetZ = editorCamera.transform.position.z + minZoom * 1.5f;
        }
        else
        {
            // Example: with camera z -2, half height 2 and half width 1, vZoom = 4.2 and hZoom =
            // 1.8, so the target is -2 + 4.2 + 1 = 3.2, inside the clamp range of [1, 7.5].
            cameraTargetZ = Mathf.Clamp(editorCamera.transform.position.z + Mathf.Max(vZoom, hZoom) + zoomPadding, editorCamera.transform.position.z + minZoom, editorCamera.transform.position.z + maxZoom);
        }
        cameraMaxZ = editorCamera.transform.position.z + maxZoom;
    }

    /// <summary>
    /// Moves the grid cube, grid light and floating parts by the same amount so they stay together
    /// during the detail exit.
    /// </summary>
    public static void CubeTranslate(Vector3 translation)
    {
        gridCube.transform.position = gridCube.transform.position + translation;
        gridLight.transform.position = gridLight.transform.position + translation;
        activeBotControl.TranslateFloating(translation);
    }

    public static void OpenPartDrawer()
    {
        gui.OpenPartDrawer();
    }

    public static void OpenModifyDrawer()
    {
        gui.OpenModifyDrawer();
    }

    public static void ReOpenPartDrawer()
    {
        gui.ReOpenPartDrawer();
    }

    public static void ReOpenModifyDrawer()
    {
        gui.ReOpenModifyDrawer();
    }

    public static bool PartDrawerIsOpen()
    {
        return gui.PartDrawerIsOpen();
    }

    public static void OpenBuyPane(string kitId)
    {
        OpenBuyPane(kitId, null);
    }

    /// <summary>
    /// Forwards to the GUI; the one-argument overload passes a null callback.
    /// </summary>
    public static void OpenBuyPane(string kitId, ICallable callback)
    {
        gui.OpenBuyPane(kitId, callback);
    }

    /// <summary>
    /// Replaces any running flash with a new curve built from 1, 0 and flashDuration, which Update
    /// applies to flashTexture.
    /// </summary>
    public static void Flash()
    {
        flashCurve = new LinearInterpol(((float) 1), (float) 0, flashDuration);
    }

    /// <summary>
    /// Creates the overlay on first use if a prefab is set, then applies alpha, depth and layer.
    /// Without a prefab and an existing overlay, the call does nothing.
    /// </summary>
    public static void SetOverlay(float alpha, float depth, int layer)
    {
        if (overlayObject == null && overlayPrefab != null)
        {
            overlayObject = UnityEngine.Object.Instantiate(overlayPrefab) as GameObject;
            {
                // The full-screen inset is set when the overlay is first created.
                Rect widthInset = overlayObject.guiTexture.pixelInset;
                widthInset.width = Screen.width;
                overlayObject.guiTexture.pixelInset = widthInset;
            }
            {
                Rect heightInset = overlayObject.guiTexture.pixelInset;
                heightInset.height = Screen.height;
                overlayObject.guiTexture.pixelInset = heightInset;
            }
        }
        if (overlayObject != null)
        {
            float alphaAdjusted = alpha * overlayMaxAlpha;
            {
                Color overlayColor = overlayObject.guiTexture.color;
                overlayColor.a = alphaAdjusted;
                overlayObject.guiTexture.color = overlayColor;
            }
            // Depth is the overlay's z position.
            float newDepth = depth;
            {
                Vector3 overlayPosition = overlayObject.transform.position;
                overlayPosition.z = newDepth;
                overlayObject.transform.position = overlayPosition;
            }
            overlayObject.layer = layer;
        }
    }

    /// <summary>
    /// Keeps the overlay object and only makes it fully transparent.
    /// </summary>
    public static void HideOverlay()
    {
        if (overlayObject != null)
        {
            {
                Color overlayColor = overlayObject.guiTexture.color;
                overlayColor.a = 0;
                overlayObject.guiTexture.color = overlayColor;
            }
        }
    }

    /// <summary>
    /// Returns null when no skybox camera was assigned; otherwise it reads the Skybox component's
    /// material.
    /// </summary>
    public static Material GetSkyboxMat()
    {
        return skyboxCamera == null ? null : ((Material) ((Skybox) skyboxCamera.GetComponent<Skybox>()).material);
    }

    /// <summary>
    /// Shows the splash only when not already paused and the current width is below
    /// Util.screen.width.
    /// </summary>
    public virtual void PauseApp()
    {
        if (!(paused) && Screen.width < Util.screen.width)
        {
            paused = true;
            pauseScreen = UnityEngine.Object.Instantiate(fullScreenSplash) as GameObject;
        }
    }

    /// <summary>
    /// Resumes only when the width is back to exactly Util.screen.width, then destroys the splash.
    /// </summary>
    public virtual void UnpauseApp()
    {
        if (paused && Screen.width == Util.screen.width)
        {
            paused = false;
            UnityEngine.Object.Destroy(pauseScreen);
        }
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// Writes the inspector references in a fixed order that Unity_Deserialize reads back one by
    /// one. Object references are skipped above depth 7, while partSelectorSpinSet is always
    /// written, so adding or moving a field here needs the same change there.
    /// </summary>
    public virtual void Unity_Serialize(int depth)
    {
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(editorCameraSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(partDrawerCameraSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(thumbnailCameraSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(skyboxCameraSet);
        }
        // The one plain value in the stream, written at every depth.
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(partSelectorSpinSet);
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(emptyBotSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(emptyJointSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(defaultMaterialSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(transparentMaterial0Set);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(transparentMaterial1Set);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(blueprintMaterialSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(blueprintThumbnailMaterialSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(lightningMaterialSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(guiSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(gridCubeSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(selectorCubeSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(gridLightSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(floatingHolderSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(emptyThumbnailSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(guiAudioSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(gizmoSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(overlayPrefabSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(environmentTransitionSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(environmentSunSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(environmentBounceSet);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(fullScreenSplash);
        }
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(flashTexture);
        }
    }

    /// <summary>
    /// Reads in exactly the order Unity_Serialize writes, with the same depth limit on object
    /// references; any mismatch would shift every later field.
    /// </summary>
    public virtual void Unity_Deserialize(int depth)
    {
        if (depth <= 7)
        {
            editorCameraSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Camera;
        }
        if (depth <= 7)
        {
            partDrawerCameraSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Camera;
        }
        if (depth <= 7)
        {
            thumbnailCameraSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Camera;
        }
        if (depth <= 7)
        {
            skyboxCameraSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Camera;
        }
        // Read at every depth, matching the unconditional write.
        partSelectorSpinSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        if (depth <= 7)
        {
            emptyBotSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
        }
        if (depth <= 7)
        {
            emptyJointSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
        }
        if (depth <= 7)
        {
            defaultMaterialSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Material;
        }
        if (depth <= 7)
        {
            transparentMaterial0Set = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Material;
        }
        if (depth <= 7)
        {
            transparentMaterial1Set = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Material;
        }
        if (depth <= 7)
        {
            blueprintMaterialSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Material;
        }
        if (depth <= 7)
        {
            blueprintThumbnailMaterialSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Material;
        }
        if (depth <= 7)
        {
            lightningMaterialSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Material;
        }
        if (depth <= 7)
        {
            guiSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as GUIController;
        }
        if (depth <= 7)
        {
            gridCubeSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
        }
        if (depth <= 7)
        {
            selectorCubeSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
        }
        if (depth <= 7)
        {
            gridLightSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
        }
        if (depth <= 7)
        {
            floatingHolderSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
        }
        if (depth <= 7)
        {
            emptyThumbnailSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Texture2D;
        }
        if (depth <= 7)
        {
            guiAudioSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as GUIAudio;
        }
        if (depth <= 7)
        {
            gizmoSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
        }
        if (depth <= 7)
        {
            overlayPrefabSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
        }
        if (depth <= 7)
        {
            environmentTransitionSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as EnvironmentTransition;
        }
        if (depth <= 7)
        {
            environmentSunSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Light;
        }
        if (depth <= 7)
        {
            environmentBounceSet = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Light;
        }
        if (depth <= 7)
        {
            fullScreenSplash = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
        }
        if (depth <= 7)
        {
            flashTexture = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GUITexture;
        }
    }

    /// <summary>
    /// Swaps each non-null reference for the instance PPtrRemapper maps it to. Depth is not
    /// consulted, and partSelectorSpinSet is skipped because it holds no reference.
    /// </summary>
    public virtual void Unity_RemapPPtrs(int depth)
    {
        if (editorCameraSet != null)
        {
            editorCameraSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(editorCameraSet) as UnityEngine.Camera;
        }
        if (partDrawerCameraSet != null)
        {
            partDrawerCameraSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(partDrawerCameraSet) as UnityEngine.Camera;
        }
        if (thumbnailCameraSet != null)
        {
            thumbnailCameraSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(thumbnailCameraSet) as UnityEngine.Camera;
        }
        if (skyboxCameraSet != null)
        {
            skyboxCameraSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(skyboxCameraSet) as UnityEngine.Camera;
        }
        if (emptyBotSet != null)
        {
            emptyBotSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(emptyBotSet) as UnityEngine.GameObject;
        }
        if (emptyJointSet != null)
        {
            emptyJointSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(emptyJointSet) as UnityEngine.GameObject;
        }
        if (defaultMaterialSet != null)
        {
            defaultMaterialSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(defaultMaterialSet) as UnityEngine.Material;
        }
        if (transparentMaterial0Set != null)
        {
            transparentMaterial0Set = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(transparentMaterial0Set) as UnityEngine.Material;
        }
        if (transparentMaterial1Set != null)
        {
            transparentMaterial1Set = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(transparentMaterial1Set) as UnityEngine.Material;
        }
        if (blueprintMaterialSet != null)
        {
            blueprintMaterialSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(blueprintMaterialSet) as UnityEngine.Material;
        }
        if (blueprintThumbnailMaterialSet != null)
        {
            blueprintThumbnailMaterialSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(blueprintThumbnailMaterialSet) as UnityEngine.Material;
        }
        if (lightningMaterialSet != null)
        {
            lightningMaterialSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(lightningMaterialSet) as UnityEngine.Material;
        }
        if (guiSet != null)
        {
            guiSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(guiSet) as GUIController;
        }
        if (gridCubeSet != null)
        {
            gridCubeSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(gridCubeSet) as UnityEngine.GameObject;
        }
        if (selectorCubeSet != null)
        {
            selectorCubeSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(selectorCubeSet) as UnityEngine.GameObject;
        }
        if (gridLightSet != null)
        {
            gridLightSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(gridLightSet) as UnityEngine.GameObject;
        }
        if (floatingHolderSet != null)
        {
            floatingHolderSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(floatingHolderSet) as UnityEngine.GameObject;
        }
        if (emptyThumbnailSet != null)
        {
            emptyThumbnailSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(emptyThumbnailSet) as UnityEngine.Texture2D;
        }
        if (guiAudioSet != null)
        {
            guiAudioSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(guiAudioSet) as GUIAudio;
        }
        if (gizmoSet != null)
        {
            gizmoSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(gizmoSet) as UnityEngine.GameObject;
        }
        if (overlayPrefabSet != null)
        {
            overlayPrefabSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(overlayPrefabSet) as UnityEngine.GameObject;
        }
        if (environmentTransitionSet != null)
        {
            environmentTransitionSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(environmentTransitionSet) as EnvironmentTransition;
        }
        if (environmentSunSet != null)
        {
            environmentSunSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(environmentSunSet) as UnityEngine.Light;
        }
        if (environmentBounceSet != null)
        {
            environmentBounceSet = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(environmentBounceSet) as UnityEngine.Light;
        }
        if (fullScreenSplash != null)
        {
            fullScreenSplash = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(fullScreenSplash) as UnityEngine.GameObject;
        }
        // flashTexture is remapped last, matching its place at the end of the serialization order.
        if (flashTexture != null)
        {
            flashTexture = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(flashTexture) as UnityEngine.GUITexture;
        }
    }
}
