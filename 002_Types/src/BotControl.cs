/*
 * Keeps track of a bot's parts in three lists: attached parts, floating parts left in the editor,
 * and parts held by the cursor. Part movements through the Add/Remove methods shift a part from
 * one list to another. When the bot is empty in editor mode, Update shows a faded copy of a nearby
 * or grabbed part at the bot's origin. Blueprint construction runs in steps: StartConstruction
 * hides blueprint parts, ShowStep reveals one order, and CheckStep, SkipCurrentStep and BackStep
 * move between steps. The Camera* methods move the bot together with the shared StateControl grid
 * cube, grid light and floating holder, so they stay aligned.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using UnityScript.Lang;

[System.Serializable]
	public class BotControl : MonoBehaviour
	{
    /// <summary>
    /// Filled from every ConfigurableJoint under the bot by Start and by FindJoints, which AddPart
    /// and RemovePart call after changing the part list.
    /// </summary>
    private ConfigurableJoint[] joints;
    
    /// <summary>
    /// All parts in the bot.
    /// </summary>
    public List<PartControl> parts = new List<PartControl>();

    /// <summary>
    /// Parts that are connected to the editor ground, but not the root.
    /// </summary>
    public List<PartControl> floatingParts = new List<PartControl>(); 

    /// <summary>
    /// Parts that are connected to the cursor.
    /// </summary>
    public List<PartControl> grabbedParts = new List<PartControl>();

    /// <summary>
    /// Indicates if the bot is empty or not.
    /// </summary>
    public GameObject emptyRootObject;
    /// <summary>
    /// Update reads this each frame and shows or hides emptyRootObject to match it.
    /// </summary>
    public bool isEmpty;

    /// <summary>
    /// Should be a part of the bot if appropriate.
    /// </summary>
    public PartControl rootPart;

    public Vector3 selectorPosition;
    public bool inSelector;
    public bool isBlueprint;
    public bool inConstruction;

    /// <summary>
    /// Set by StartConstruction to the lowest blueprint order, then raised by CheckStep and lowered
    /// by BackStep.
    /// </summary>
    public int currentStep;
    /// <summary>
    /// Holds the highest blueprint order; CheckStep ends construction once currentStep reaches it.
    /// </summary>
    public int totalSteps;
    /// <summary>
    /// Stored by SetSubdivLevel alongside the value it pushes to each part's displacer.
    /// </summary>
    private int subdivLevel;

    [HideInInspector]
    public int modelID; // if a bot is loaded from a model file, the modelID will be stored here.

    [HideInInspector]
    public int blueprintID; // if a bot is loaded from a blueprint file, the blueprintID will be stored here.
    /// <summary>
    /// Cached result of StructureLoader.GetBlueprintNameFromID, starting as an empty string.
    /// </summary>
    private string _blueprintName = string.Empty;
    public string GetBlueprintName()
    {
        // Looks the name up again on every call while blueprintID is at least 0 and the cached
        // value is not null; otherwise it returns the cached value unchanged.
        if (_blueprintName != null && blueprintID > -1)
            _blueprintName = StructureLoader.GetBlueprintNameFromID(blueprintID);

        return _blueprintName;
    }

    //***** Environment Data *****
    public bool environmentActive;
    public bool environmentSet;
    public int activeSky;
    public int activeBackground = 10;
    public int activeForeground;

    // These are used to compare with the current root part and the objects that are near it.
    private PartControl rootIndicator;
    /// <summary>
    /// The scene part that the indicator copies; its on-screen distance from the indicator sets the
    /// indicator's fade in Update.
    /// </summary>
    private PartControl indicatorPart;

    public void Start()
    {
        // Caches the joints once at startup; later part changes refresh them through FindJoints.
        joints = GetComponentsInChildren<ConfigurableJoint>();

        // Store the root object which represents the bot when it's empty.
        emptyRootObject = transform.Find("EmptyBot").gameObject;

        if (emptyRootObject == null)
        {
            Debug.Log("emptyRootObject missing");
        }

        // A bot that starts with parts hides the placeholder at once instead of waiting for
        // Update.
        if (!isEmpty)
            emptyRootObject.SetActive(false);
    }

    public void Update()
    {
        // Only enable the empty object if appropriate.
        if (isEmpty && !emptyRootObject.activeInHierarchy)
        {
            // Update makes the placeholder's visibility follow isEmpty, so EmptyRoot only needs to
            // set the flag.
            emptyRootObject.SetActive(true);
        }
        else if (!isEmpty && emptyRootObject.activeInHierarchy)
        {
            emptyRootObject.SetActive(false);
        }

        // Clear the rotation of the object to keep it facing the grid.
        if (emptyRootObject.activeInHierarchy)
            emptyRootObject.transform.rotation = Quaternion.identity;

        // The indicator logic only runs while the bot has no parts and the editor is active; any
        // other state falls to the else branch, which destroys the indicator.
        if (isEmpty && StateControl.mode == Modes.EDITOR)
        {
            if (rootIndicator != null) // if the root indicator exists, it should disappear when the attached part gets removed.
            {
                // An indicator is kept only while its source part still exists and is still
                // grabbed; the loops below can rebuild it in the same frame.
                if (indicatorPart == null || !indicatorPart.IsGrabbed())
                {
                    Destroy(rootIndicator.gameObject);
                    rootIndicator = null;
                }
            }

            // Every PartControl in the scene is scanned, including those that belong to no bot.
            PartControl[] sceneParts = (PartControl[])FindObjectsOfType(typeof(PartControl));
            bool hideIndicator = true;

            for (var i = 0; i < sceneParts.Length; i++)
            {
                // The first part connected to the root wins and the loop stops; only when none is
                // found does the grabbed-part search below run.
                if (sceneParts[i].IsConnectedToRoot())
                {
                    hideIndicator = false;

                    // Rebuilds the copy only when there is none yet or it shows a different
                    // partID, so an unchanged indicator is not cloned again each frame.
                    if (rootIndicator == null || rootIndicator.displacer.partID != sceneParts[i].displacer.partID)
                    {
                        if (rootIndicator != null)
                        {
                            Destroy(rootIndicator.gameObject);
                        }

                        var obj = Instantiate(sceneParts[i].gameObject) as GameObject;

                        // Instantiate adds the seven-character suffix "(Clone)" to the copy's
                        // name; this strips it so the copy keeps the source part's name.
                        obj.name = obj.name.Substring(0, obj.name.Length - 7);

                        obj.transform.SetParent(transform);
                        obj.transform.localPosition = Vector3.zero;
                        obj.transform.localRotation = Quaternion.identity;

                        rootIndicator = obj.GetComponent<PartControl>();
                        // The copy is flagged as a dead blueprint part, and Start is called
                        // directly so its setup runs now with those flags already set.
                        rootIndicator.deadPart = true;
                        rootIndicator.blueprint = true;
                        rootIndicator.Start();

                        indicatorPart = sceneParts[i];
                    }

                    break;
                }
            }

            // No part is connected to the root, so a grabbed part is used as the source for the
            // indicator instead.
            if (hideIndicator == true)
            {
                // Stays true only if no scene part is grabbed; in that case the indicator is
                // removed below.
                bool nearbyPartGrabbed = true;

                for (var i = 0; i < sceneParts.Length; i++)
                {
                    if (sceneParts[i].IsGrabbed())
                    {
                        nearbyPartGrabbed = false;
                        // An indicator that already exists is kept as is, so a grabbed part only
                        // creates a copy when there is none.
                        if (rootIndicator == null)
                        {
                            var obj = Instantiate(sceneParts[i].gameObject) as GameObject;

                            obj.name = obj.name.Substring(0, obj.name.Length - 7);

                            obj.transform.SetParent(transform);
                            obj.transform.localPosition = Vector3.zero;
                            obj.transform.localRotation = Quaternion.identity;

                            rootIndicator = obj.GetComponent<PartControl>();
                            rootIndicator.deadPart = true;
                            rootIndicator.blueprint = true;
                            rootIndicator.Start();

                            indicatorPart = sceneParts[i];
                        }

                        break;
                    }
                }

                // Runs only when no part is grabbed, so the leftover indicator is destroyed and
                // its source is cleared.
                if (nearbyPartGrabbed == true && rootIndicator != null)
                {
                    Destroy(rootIndicator.gameObject);
                    indicatorPart = null;
                }
            }

            if (rootIndicator != null && indicatorPart != null)
            {
                // Both positions are converted to screen space, so the fade depends on how close
                // the two objects look on screen, not their 3D distance.
                Vector2 indicatorPos = StateControl.editorCamera.WorldToScreenPoint(rootIndicator.transform.position);
                Vector2 partPos = StateControl.editorCamera.WorldToScreenPoint(indicatorPart.transform.position);

                // find the distance of the part in terms of screen width (screen width = 1.0f)
                float dist = Vector2.Distance(indicatorPos, partPos) / Screen.width;
                // Example: at a distance of 0.1 screen widths, alpha = (0.5 - 0.1) / 0.5 * 0.44 =
                // 0.352; at 0.5 or more it clamps to 0, which makes the copy fully transparent.
                float thresh = 0.5f; // threshold of object distance

                // the closer the part gets, the more opaque it becomes; at its closest it's 44% alpha
                float alpha = Mathf.Clamp((thresh - dist) / thresh, 0, 1) * 0.44f;

                Color matColor = rootIndicator.mesh.renderer.material.color;
                // Only the alpha channel is replaced; the copy keeps the RGB values of its
                // material.
                rootIndicator.mesh.renderer.material.color = matColor = new Color(matColor.r, matColor.g, matColor.b, alpha);
            }
        }
        else if (rootIndicator)
        {
            // Leaving editor mode or filling the bot removes any remaining indicator.
            Destroy(rootIndicator.gameObject);
            indicatorPart = null;
        }
    }

    public void DisableDisplacers()
    {
        // Skips parts that have no displacer; attached parts only, not floating or grabbed ones.
        foreach (PartControl part in parts)
        {
            if (part.displacer)
            {
                part.displacer.enabled = false;
            }
        }
    }

    /// <summary>
    /// Applies the level to every attached part's displacer and stores it on the bot.
    /// </summary>
    public void SetSubdivLevel(int level)
    {
        subdivLevel = level;

        foreach (PartControl part in parts)
        {
            if (part.displacer)
            {
                part.displacer.subdivLevel = level;
            }
        }
    }

    /// <summary>
    /// Turns each attached part's collider into a solid (non-trigger) collider; ReTriggerColliders
    /// reverses it.
    /// </summary>
    public void UnTriggerColliders()
    {
        foreach (PartControl part in parts)
        {
            if (part.gameObject.collider != null)
            {
                part.gameObject.collider.isTrigger = false;
            }
        }
    }

    public void ReTriggerColliders()
    {
        foreach (PartControl part in parts)
        {
            if (part.gameObject.collider != null)
            {
                part.gameObject.collider.isTrigger = true;
            }
        }
    }

    public void UnHighlightAll(bool immediately)
    {
        for (var i = 0; i < parts.Count; i++)
        {
            parts[i].UnHighlight(immediately);
        }
    }

    public void FocusPart(PartControl activePart)
    {
        FocusPart(activePart, 0);
    }

    /// <summary>
    /// Every other part is made transparent at the given level. The active part is moved to the
    /// "Focus" layer only when level is 0, and is left untouched otherwise.
    /// </summary>
    public void FocusPart(PartControl activePart, int level)
    {
        foreach (PartControl part in parts)
        {
            if (part != activePart)
            {
                part.MakeTransparent(level);
            }
            else if (level == 0)
            {
                part.gameObject.layer = LayerMask.NameToLayer("Focus");
            }
        }
    }

    /// <summary>
    /// Reverses FocusPart: restores every part's material and returns any part on the "Focus" layer
    /// to "Default".
    /// </summary>
    public void ResetFocus()
    {
        foreach (PartControl part in parts)
        {
            part.RestoreMaterial();

            if (LayerMask.LayerToName(part.gameObject.layer) == "Focus")
            {
                part.gameObject.layer = LayerMask.NameToLayer("Default");
            }
        }
    }

    public void UnfocusAll(int level)
    {
        foreach (PartControl part in parts)
        {
            part.MakeTransparent(level);
        }
    }

    /// <summary>
    /// Only parts still flagged as blueprint get the material; built parts keep their own.
    /// </summary>
    public void ApplyBlueprintMaterial()
    {
        foreach (PartControl part in parts)
        {
            if (part.blueprint)
            {
                part.SetMaterial(StateControl.blueprintMaterial);
            }
        }
    }

    public void ApplyBlueprintThumbnailMaterial()
    {
        foreach (PartControl part in parts)
        {
            if (part.blueprint)
            {
                part.SetMaterial(StateControl.blueprintThumbnailMaterial);
            }
        }
    }

    /// <summary>
    /// Moves a part from the cursor onto the bot. Duplicates are not checked, and the joint cache
    /// is refreshed because the hierarchy may have gained joints.
    /// </summary>
    public void AddPart(PartControl part)
    {
        parts.Add(part);
        FindJoints();
        // List.Remove takes out only the first match, so a part added to grabbedParts twice would
        // stay once.
        grabbedParts.Remove(part); // remove from grabbed parts (no-op if not in list)
        grabbedParts.TrimExcess();
    }

    public void RemovePart(PartControl part)
    {
        parts.Remove(part);
        parts.TrimExcess();
        FindJoints();
    }

    /// <summary>
    /// Unlike AddPart, this checks for duplicates, so re-dropping the same floating part does not
    /// list it twice.
    /// </summary>
    public void AddFloatingPart(PartControl part)
    {
        if (floatingParts.IndexOf(part) == -1)
        {
            floatingParts.Add(part);
        }

        // Records the part's position in the bot's local space, so it can later be compared with
        // the bot's own frame.
        part.floatingPosition = transform.InverseTransformPoint(part.transform.position);
        part.transform.localScale = Vector3.one;

        grabbedParts.Remove(part); // remove from grabbed parts (no-op if not in list)
        grabbedParts.TrimExcess();
    }

    public void RemoveFloatingPart(PartControl part)
    {
        floatingParts.Remove(part);
        floatingParts.TrimExcess();
    }

    /// <summary>
    /// Grabbing takes the part out of both the attached and floating lists, so a part is normally
    /// in only one of the three lists at a time.
    /// </summary>
    public void AddGrabbedPart(PartControl part)
    {
        floatingParts.Remove(part);
        floatingParts.TrimExcess();

        parts.Remove(part);
        parts.TrimExcess();

        grabbedParts.Add(part);
    }

    public void RemoveGrabbedPart(PartControl part)
    {
        grabbedParts.Remove(part);
        grabbedParts.TrimExcess();
    }

    /// <summary>
    /// The old root loses its isRoot flag before the new one gets it. The part must not be null,
    /// since its flag is set without a check.
    /// </summary>
    public void SetRootPart(PartControl part)
    {
        if (rootPart)
        {
            rootPart.isRoot = false;
        }

        rootPart = part;
        rootPart.isRoot = true;
    }

    /// <summary>
    /// Only sets the flag; Update activates the placeholder on the next frame.
    /// </summary>
    public void EmptyRoot()
    {
        isEmpty = true;
    }

    public void FillRoot()
    {
        // Unlike EmptyRoot, the placeholder is hidden at once rather than waiting for Update.
        isEmpty = false;
        emptyRootObject.SetActive(false);
    }

    public void FindJoints()
    {
        joints = GetComponentsInChildren<ConfigurableJoint>();
    }

    /// <summary>
    /// Returns (part, index) pairs for joint slots on non-blueprint attached parts that are free:
    /// the slot is null or holds an object tagged "EmptyJoint".
    /// </summary>
    public List<PartIndexPair> GetOpenJoints()
    {
        List<PartIndexPair> canceledJoints = new List<PartIndexPair>(); // joints that already have a connection

        // A grabbed part that has snapped to a joint records that joint in its openJoints list at
        // connectedJointIndex; those joints are excluded so they are not offered again.
        foreach (PartControl grabbedPart in grabbedParts) // collect connections to current bot we are grabbing
        {
            if (grabbedPart.connectedJointIndex != -1) // if part is connected to a joint
            {
                canceledJoints.Add(grabbedPart.openJoints[grabbedPart.connectedJointIndex]); // add the joint the grabbed part is connected to to this list
            }
        }

        List<PartIndexPair> openJoints = new List<PartIndexPair>();

        for (var j = 0; j < parts.Count; j++)
        {
            if (parts[j].blueprint)
                continue;

            for (var i = 0; i < parts[j].jointConnections.Length; i++)
            {
                bool cancel = false;

                foreach (PartIndexPair pair in canceledJoints) // cancel on parts held in the grip
                {
                    if (pair.part == parts[j] && pair.index == i)
                    {
                        cancel = true;
                        break;
                    }
                }

                if (cancel == true)
                {
                    continue;
                }

                if (parts[j].jointConnections[i] == null || parts[j].jointConnections[i].tag == "EmptyJoint")
                {
                    openJoints.Add(new PartIndexPair(parts[j], i));
                }
            }
        }

        return openJoints;
    }

    /// <summary>
    /// Works like GetOpenJoints but for sockets, where only a null slot counts as open; there is no
    /// "EmptyJoint" tag check here.
    /// </summary>
    public List<PartIndexPair> GetOpenSockets()
    {
        List<PartIndexPair> canceledJoints = new List<PartIndexPair>(); // sockets that already have a connection

        foreach (PartControl grabbedPart in grabbedParts) // collect connections to current bot we are grabbing
        {
            if (grabbedPart.connectedSocketIndex != -1) // if part is connected to a socket
            {
                canceledJoints.Add(grabbedPart.openSockets[grabbedPart.connectedSocketIndex]); // add the socket the grabbed part is connected to to this list
            }
        }

        List<PartIndexPair> openSockets = new List<PartIndexPair>();

        for (var i = 0; i < parts.Count; i++)
        {
            if (parts[i].blueprint)
                continue;

            for (var j = 0; j < parts[i].socketConnections.Length; j++)
            {
                bool cancel = false;

                foreach (PartIndexPair pair in canceledJoints) // cancel on parts held in the grip
                {
                    if (pair.part == parts[i] && pair.index == j)
                    {
                        cancel = true;
                        break;
                    }
                }

                if (cancel == true)
                {
                    continue;
                }

                if (parts[i].socketConnections[j] == null)
                {
                    openSockets.Add(new PartIndexPair(parts[i], j));
                }
            }
        }

        return openSockets;
    }

    /// <summary>
    /// Depth-first search down the children links, returning true if `to` is found below `from`.
    /// `from` itself is not a match, and the child links are expected to form a tree because no
    /// visited set is kept.
    /// </summary>
    public bool LinkSearch(PartControl from, PartControl to)
    {
        for (var i = 0; i < from.children.Count; i++)
        {
            if (from.children[i] == to || LinkSearch(from.children[i], to))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Puts every attached part directly under the bot and resets its scale to the value stored in
    /// its poser.
    /// </summary>
    public void ResetParent()
    {
        foreach (PartControl part in parts)
        {
            part.transform.parent = transform;
            part.transform.localScale = part.poser.localScale;
        }
    }

    /// <summary>
    /// Returns the collider-volume-weighted average of the parts' bounds centres. Example: volume 1
    /// at (0,0,0) and volume 3 at (4,0,0) gives (12,0,0) / 4 = (3,0,0). Parts without a collider
    /// are skipped.
    /// </summary>
    public Vector3 GetCenter()
    {
        float totalRatio = 0;
        Vector3 weightedDisplacement = Vector3.zero;

        foreach (PartControl part in parts)
        {
            if (part.gameObject.collider == null)
            {
                continue;
            }

            Bounds bounds = part.gameObject.collider.bounds;
            float ratio = bounds.size.x * bounds.size.y * bounds.size.z;

            totalRatio += ratio;
            weightedDisplacement += ratio * bounds.center;
        }

        Vector3 comOffset = weightedDisplacement / totalRatio;

        // Draws a debug line from the world origin to the result, visible only in the Scene view.
        Debug.DrawLine(Vector3.zero, comOffset);
        return comOffset;
    }

    /// <summary>
    /// Builds one axis-aligned box around all part colliders in world space by taking the smallest
    /// min and largest max on each axis separately.
    /// </summary>
    public Bounds GetBounds()
    {
        // Starting at +infinity and -infinity makes the first collider's bounds replace both
        // corners.
        Vector3 min = new Vector3(float.PositiveInfinity, float.PositiveInfinity, float.PositiveInfinity);
        Vector3 max = new Vector3(float.NegativeInfinity, float.NegativeInfinity, float.NegativeInfinity);

        foreach (PartControl part in parts)
        {
            if (!part || !part.collider)
            {
                continue;
            }

            if (part.collider.bounds.min.x < min.x)
            {
                min.x = part.collider.bounds.min.x;
            }

            if (part.collider.bounds.min.y < min.y)
            {
                min.y = part.collider.bounds.min.y;
            }

            if (part.collider.bounds.min.z < min.z)
            {
                min.z = part.collider.bounds.min.z;
            }

            if (part.collider.bounds.max.x > max.x)
            {
                max.x = part.collider.bounds.max.x;
            }

            if (part.collider.bounds.max.y > max.y)
            {
                max.y = part.collider.bounds.max.y;
            }

            if (part.collider.bounds.max.z > max.z)
            {
                max.z = part.collider.bounds.max.z;
            }
        }

        Vector3 center = (min + max) * 0.5f;

        return new Bounds(center, max - min);
    }

    /// <summary>
    /// Stores world position and rotation on each part's poser; RestoreTransforms puts them back,
    /// and only attached parts are included.
    /// </summary>
    public void SaveTransforms()
    {
        foreach (PartControl part in parts)
        {
            part.poser.savedPosition = part.transform.position;
            part.poser.savedRotation = part.transform.rotation;
        }
    }

    public void RestoreTransforms()
    {
        foreach (PartControl part in parts)
        {
            part.transform.position = part.poser.savedPosition;
            part.transform.rotation = part.poser.savedRotation;
        }
    }

    /// <summary>
    /// Looks up the Displacer on each part's mesh object, not through part.displacer, and calls
    /// Cache on every one it finds.
    /// </summary>
    public void CacheAllDisplacers()
    {
        foreach (PartControl part in parts)
        {
            Displacer displacer = (Displacer)part.mesh.GetComponent(typeof(Displacer));

            if (displacer)
            {
                displacer.Cache();
            }
        }
    }

    /// Rotate the bot around its center so that the root part has no rotation.
    public void ResetRootOrientation()
    {
        // The inverse of the root's rotation is the turn needed to bring it back to identity;
        // multiplying by identity leaves it unchanged.
        Quaternion rotationOffset = Quaternion.Inverse(rootPart.transform.rotation) * Quaternion.identity;

        float rotationAngle;
        Vector3 rotationAxis;

        rotationOffset.ToAngleAxis(out rotationAngle, out rotationAxis);
        // The turn is applied as an angle and axis around the volume-weighted centre, so the bot
        // turns in place instead of around the root.
        rootPart.RotateWithChildrenAround(GetCenter(), rotationAngle, rotationAxis);
    }

    public void StartConstruction()
    {
        // maxOrder starts at 0 and minOrder at int.MaxValue, so the first blueprint part sets
        // both. Example: orders 2, 3 and 5 give totalSteps 5 and currentStep 2.
        int maxOrder = 0;
        int minOrder = int.MaxValue;

        foreach (PartControl part in parts)
        {
            if (part.blueprint)
            {
                if (part.order > maxOrder)
                {
                    maxOrder = part.order;
                }

                if (part.order < minOrder)
                {
                    minOrder = part.order;
                }

                // Start is called on each blueprint part before it is deactivated, so its setup
                // has run before it is hidden.
                part.Start();
                part.gameObject.SetActive(false);
            }
        }

        totalSteps = maxOrder;
        currentStep = minOrder;
        ShowStep(currentStep);
    }

    /// <summary>
    /// Only activates parts; parts from earlier steps stay active, and any part of that order is
    /// shown whether it is a blueprint or not.
    /// </summary>
    public void ShowStep(int step)
    {
        foreach (PartControl part in parts)
        {
            if (part.order == step)
            {
                part.gameObject.SetActive(true);
            }
        }
    }

    // Check whether any visible part of the blueprint has already been built
    public bool BlueprintWasStarted()
    {
        // A new bool is false, so the method returns false unless an active, already built part is
        // found.
        bool ret = new bool();

        foreach (PartControl part in parts)
        {
            if (part.gameObject.activeInHierarchy && !part.blueprint)
            {
                ret = true;
                break;
            }
        }

        return ret;
    }

    /// <summary>
    /// The step is done when no active part of that order is still a blueprint. Steps advance one
    /// at a time and the structure is saved each time; after the last step, construction mode ends
    /// and the finish sound plays.
    /// </summary>
    public void CheckStep()
    {
        bool blueprintRemaining = false;

        foreach (PartControl part in parts)
        {
            if (part.gameObject.activeInHierarchy && part.order == currentStep && part.blueprint)
            {
                blueprintRemaining = true;
                break;
            }
        }

        if (!blueprintRemaining)
        {
            if (currentStep < totalSteps)
            {
                currentStep++;
                ShowStep(currentStep);
                StateControl.SaveActiveStructure();
            }
            else
            {
                StateControl.SaveActiveStructure();
                inConstruction = false;
                StateControl.ExitConstructionMode(true);
                StateControl.guiAudio.Play("blueprint_finished");
            }
        }
    }

    /// <summary>
    /// Marks the current step's active blueprint parts as built with the default material, so the
    /// CheckStep that follows always sees the step as finished.
    /// </summary>
    public void SkipCurrentStep()
    {
        foreach (PartControl part in parts)
        {
            if (part.gameObject.activeInHierarchy && part.order == currentStep && part.blueprint)
            {
                part.blueprint = false;
                part.SetMaterial(StateControl.defaultMaterial);
            }
        }

        CheckStep();
    }

    /// <summary>
    /// Does nothing at step 0. Parts of the current step become blueprints again and are hidden,
    /// parts of the previous step are turned back into blueprints but stay visible, and then the
    /// step is lowered.
    /// </summary>
    public void BackStep()
    {
        if (currentStep > 0)
        {
            foreach (PartControl part in parts)
            {
                if (part.gameObject.activeInHierarchy && part.order == currentStep)
                {
                    part.SetMaterial(StateControl.blueprintMaterial);
                    part.blueprint = true;
                    part.gameObject.SetActive(false);
                }
                else if (part.gameObject.activeInHierarchy && part.order == currentStep - 1)
                {
                    part.SetMaterial(StateControl.blueprintMaterial);
                    part.blueprint = true;
                }
            }

            currentStep--;
        }
    }

    /// <summary>
    /// Floating parts are not children of the bot, so they are destroyed here along with it;
    /// entries that are already destroyed are skipped.
    /// </summary>
    public void OnDestroy()
    {
        foreach (PartControl part in floatingParts)
        {
            if (part)
            {
                Destroy(part.gameObject);
            }
        }
    }

    public void CameraRotate(Quaternion rotation)
    {
        // Multiplying on the left applies the turn in world space, and the grid cube gets the same
        // turn so the two stay aligned.
        transform.rotation = rotation * transform.rotation;
        StateControl.gridCube.transform.rotation = rotation * StateControl.gridCube.transform.rotation;
        RotateFloating(rotation);
    }

    public void CameraRotateTo(Quaternion rotation)
    {
        // rotation * inverse(current) is the delta that takes the current rotation to the target;
        // CameraRotate multiplies it back by the current rotation, which leaves exactly
        // `rotation`.
        CameraRotate(rotation * Quaternion.Inverse(transform.rotation));
    }

    public void CameraTranslate(Vector3 translation)
    {
        transform.position = transform.position + translation;
        StateControl.gridCube.transform.position = StateControl.gridCube.transform.position + translation;
        StateControl.gridLight.transform.position = StateControl.gridLight.transform.position + translation;
        TranslateFloating(translation);
    }

    /// <summary>
    /// Moves everything so the root part lands on `position`; an empty bot uses its own origin,
    /// since no root part is involved.
    /// </summary>
    public void CameraSetPosition(Vector3 position)
    {
        if (!isEmpty)
        {
            CameraTranslate(position - rootPart.transform.position);
        }
        else
        {
            CameraTranslate(position - transform.position);
        }
    }

    /// <summary>
    /// The grid and floating parts orbit the bot's position around the grid cube's up axis, while
    /// the bot turns around its own up axis by the same angle.
    /// </summary>
    public void CameraOrbit(float angle)
    {
        Vector3 around = transform.position;
        Vector3 axis = StateControl.gridCube.transform.up;

        StateControl.gridCube.transform.RotateAround(around, axis, angle);
        RotateFloatingAround(around, axis, angle);
        BotOrbit(angle);
    }

    public void CameraTilt(float angle)
    {
        // Rotating the grid's up axis by -90 degrees about X gives a vector whose angle to -Z
        // measures the current tilt. Example: a level grid gives up (0,1,0), tiltVector (0,0,-1),
        // tilt 0 and the "up" branch, so the angle is clamped to the range -90 to 90.
        Vector3 tiltVector = Quaternion.AngleAxis(-90, Vector3.right) * StateControl.gridCube.transform.up;
        float currentTilt = Vector3.Angle(tiltVector, -Vector3.forward);
        float maxAngle, minAngle;

        if (Vector3.Dot(tiltVector, Vector3.up) < 0) // POINTING DOWN
        {
            maxAngle = 90 + currentTilt;
            minAngle = -Mathf.Max(90 - currentTilt, 0);
        }
        else // POINTING UP
        {
            maxAngle = Mathf.Max(90 - currentTilt, 0);
            minAngle = -90 - currentTilt;
        }

        // Clamping keeps the grid from tipping past vertical in either direction from where it is
        // now.
        angle = Mathf.Clamp(angle, minAngle, maxAngle);

        Vector3 around = transform.position;

        StateControl.gridCube.transform.RotateAround(around, Vector3.right, angle);
        RotateFloatingAround(around, Vector3.right, angle);
        BotTilt(angle);
    }

    public void BotOrbit(float angle, Vector3 around)
    {
        Vector3 axis = transform.up;
        transform.RotateAround(around, axis, angle);
    }

    public void BotOrbit(float angle)
    {
        BotOrbit(angle, transform.position);
    }

    public void BotTilt(float angle, Vector3 around)
    {
        transform.RotateAround(around, Vector3.right, angle);
    }

    public void BotTilt(float angle)
    {
        BotTilt(angle, transform.position);
    }

    /// <summary>
    /// Parenting comes before deactivation because AddFloatingToHolder does nothing while the
    /// holder is inactive.
    /// </summary>
    public void HideFloating()
    {
        AddFloatingToHolder();
        StateControl.floatingHolder.SetActive(false); // hide all at once
    }

    public void ShowFloating()
    {
        // The holder is re-activated first, because RemoveFloatingFromHolder returns early while
        // it is inactive.
        StateControl.floatingHolder.SetActive(true); // show all at once
        RemoveFloatingFromHolder();
    }

    public void RotateFloating(Quaternion rotation)
    {
        float angle;
        Vector3 axis;

        rotation.ToAngleAxis(out angle, out axis);
        RotateFloatingAround(transform.position, axis, angle);
    }

    /// <summary>
    /// The floating parts are briefly parented under the shared holder so one RotateAround moves
    /// them all as a group. Unparenting afterwards leaves them in their new world pose, and
    /// occlusion is rechecked.
    /// </summary>
    public void RotateFloatingAround(Vector3 point, Vector3 axis, float angle)
    {
        AddFloatingToHolder();
        StateControl.floatingHolder.transform.RotateAround(point, axis, angle);
        RemoveFloatingFromHolder();
    }

    public void RotateFloatingAround(Vector3 point, Quaternion rotation)
    {
        float angle;
        Vector3 axis;

        rotation.ToAngleAxis(out angle, out axis);
        RotateFloatingAround(point, axis, angle);
    }

    public void TranslateFloating(Vector3 translation)
    {
        AddFloatingToHolder();
        StateControl.floatingHolder.transform.position = StateControl.floatingHolder.transform.position + translation;
        RemoveFloatingFromHolder();
    }

    private void AddFloatingToHolder()
    {
        // An inactive holder means the floating parts are hidden inside it, so they are left where
        // they are.
        if (!StateControl.floatingHolder.activeInHierarchy)
        {
            Debug.Log("Cannot AddFloatingToHolder");
            return;
        }

        foreach (PartControl part in floatingParts)
        {
            part.transform.parent = StateControl.floatingHolder.transform;
        }
    }

    private void RemoveFloatingFromHolder()
    {
        if (!StateControl.floatingHolder.activeInHierarchy)
        {
            return;
        }

        foreach (PartControl part in floatingParts)
        {
            // Floating parts return to the scene root, so they do not follow later moves of the
            // holder.
            part.transform.parent = null;
        }

        CheckFloatingOcclusion();
    }

    public void CheckFloatingOcclusion()
    {
        Vector3 botPos = new Vector3();

        botPos = transform.position;

        float threshold = 0.8f;

        foreach (PartControl part in floatingParts)
        {
            // A part is hidden when its direction from the bot lies within about 37 degrees of -Z
            // (a dot product above 0.8), and shown otherwise.
            if (Vector3.Dot((part.transform.position - botPos).normalized, -Vector3.forward) > threshold)
            {
                part.Hide();
            }
            else
            {
                part.Show();
            }
        }
    }

    /// <summary>
    /// Records each part's current parent before moving it under the bot; UnParentParts puts each
    /// part back under that recorded parent.
    /// </summary>
    public void ParentPartsToControl()
    {
        foreach (PartControl part in parts)
        {
            part.oldParent = part.transform.parent;
            part.transform.parent = transform;
        }
    }

    public void UnParentParts()
    {
        foreach (PartControl part in parts)
        {
            part.transform.parent = part.oldParent;
        }
    }
}
