/*
 * Drives the editor camera from touch and mouse-wheel input by translating, orbiting and tilting
 * through StateControl.activeBotControl. Touch, Move/Stationary and End/Cancel keep up to two
 * fingers in activeFingers, and Move hands tracked fingers to MoveCamera. MoveCamera turns one
 * finger into orbit and tilt, and two fingers into pan plus pinch zoom. PanTo and CorrectZoom only
 * build eased curves, which Update advances each frame in EDITOR and CONSTRUCTION modes and drops
 * in other modes. An accepted touch discards the orbit and tilt curves, and Zoom and PinchZoom
 * discard the zoom curve, so manual input overrides an animation in progress.
 */
using Boo.Lang.Runtime;
using System.Collections.Generic;
using System;
using UnityEngine;

[Serializable]
public class CameraController : Controller
{
    /// <summary>
    /// Fingers driving the camera, at most two, with index 0 being the first added; MoveCamera only
    /// acts on a pair when called with the finger at index 1, so a pair's update runs on the second
    /// finger's callback.
    /// </summary>
    public List<Finger> activeFingers = new List<Finger>();
    /// <summary>
    /// End and Cancel also remove from this list; a finger here can still drive one-finger orbit in
    /// MoveCamera while activeFingers holds exactly one entry.
    /// </summary>
    public List<Finger> listeningFingers = new List<Finger>();

    private float panThreshold = 0.007f;
    private bool zooming = false;
    private bool zoomingOut = false;
    private bool panning = false;
    private bool panZoom = false;

    /// <summary>
    /// Seconds a pinch-close must persist in DETAIL mode before Update exits that mode;
    /// zoomingOutTimer accumulates toward it and resets whenever the condition lapses.
    /// </summary>
    private float zoomingOutTime = 0.15f;
    private float zoomingOutTimer = 0f;

    private float panTimer;
    private float panLockTime = 0.1f;

    /// <summary>
    /// Eased animation built by CorrectZoom and consumed by Update; set to null when finished or
    /// interrupted.
    /// </summary>
    private Curve zoomCurve;
    private float zoomTime = 3f;

    /// <summary>
    /// lastOrbitAngle holds the curve value applied on the previous frame, so Update can pass
    /// CameraOrbit only the per-frame difference; PanTo resets it to 0 with each new curve.
    /// </summary>
    private Curve orbitCurve;
    private float lastOrbitAngle;

    private Curve tiltCurve;
    private float lastTiltAngle;

    /// <summary>
    /// Hysteresis band, as a fraction of screen width, that the pinch separation must leave before
    /// currentPinchDist follows it, so small jitter during a two-finger pan does not zoom.
    /// </summary>
    private float pinchBuffer = 0.01f;

    private float initialPinchDist;
    private float currentPinchDist;
    private float initialZoom;

    /// <summary>
    /// PinchZoom moves the target z by zoomScale world units per full screen width of pinch change;
    /// rotateRate scales a one-finger drag into orbit and tilt.
    /// </summary>
    private float zoomScale = 10f;
    private float rotateRate = 12000f;
    private float maxCameraDistance = 7f;

    /// <summary>
    /// Tested through RuntimeServices.ToBool, so any value it treats as true blocks MoveCamera.
    /// </summary>
    private object mousePanning;
    private Vector2 lastMousePosition;

    public virtual void Update()
    {
        // A positive axis is passed as a negative direction, the same branch a spreading pinch
        // takes in MoveCamera, with a fixed amount of 0.045.
        float input_axis = UnityEngine.Input.GetAxis("Mouse ScrollWheel");
        if (input_axis != 0f)
        {
            Zoom(-input_axis, UnityEngine.Input.mousePosition, 0.045f);
        }
        // In DETAIL mode a pinch never calls Zoom; instead a pinch that keeps closing (zooming and
        // zoomingOut both set) for zoomingOutTime seconds leaves the mode.
        if (StateControl.mode == Modes.DETAIL && zooming && zoomingOut)
        {
            zoomingOutTimer += Time.deltaTime;
            if (zoomingOutTimer >= zoomingOutTime)
            {
                StateControl.ExitDetailMode();
                // Iterates over copies because End removes each finger from the list being walked;
                // releasing every finger stops the pinch that triggered the exit from carrying
                // into the next mode.
                foreach (Finger finger in activeFingers.ToArray())
                {
                    End(finger, 0);
                }
                foreach (Finger finger1 in listeningFingers.ToArray())
                {
                    End(finger1, 0);
                }
            }
        }
        else
        {
            zoomingOutTimer = 0f;
        }

        if (StateControl.mode == Modes.EDITOR || StateControl.mode == Modes.CONSTRUCTION)
        {
            if (zoomCurve != null)
            {
                // The curve yields an absolute target position; only its z offset from the bot
                // control's current position is applied, so x and y are not moved by this
                // animation.
                Vector3 goalPosition = zoomCurve.VVector3() - StateControl.activeBotControl.transform.position;
                StateControl.activeBotControl.CameraTranslate(new Vector3(x:0, y:0, z:goalPosition.z));

                if (zoomCurve.Position(Time.time) >= 1f)
                {
                    zoomCurve = null;
                }
            }

            if (orbitCurve != null)
            {
                float orbitAngle = orbitCurve.V();
                // The curve gives a cumulative angle; subtracting the previous frame's value turns
                // it into the incremental rotation CameraOrbit receives.
                float orbitDelta = orbitAngle - lastOrbitAngle;
                lastOrbitAngle = orbitAngle;
                StateControl.activeBotControl.CameraOrbit(orbitDelta);
                if (orbitCurve.Position() >= 1)
                {
                    orbitCurve = null;
                }
            }
            if (tiltCurve != null)
            {
                float tiltAngle = tiltCurve.V();
                float tiltDelta = tiltAngle - lastTiltAngle;
                lastTiltAngle = tiltAngle;
                StateControl.activeBotControl.CameraTilt(tiltDelta);
                if (tiltCurve.Position() >= 1)
                {
                    tiltCurve = null;
                }
            }
        }
        else
        {
            // Leaving EDITOR or CONSTRUCTION discards any animation rather than resuming it later.
            zoomCurve = null;
            orbitCurve = null;
            tiltCurve = null;
        }
    }

    /// <summary>
    /// Builds eased orbit and tilt curves that turn the camera toward position over time seconds;
    /// Update applies them. With stopWhenOnScreen each turn is shortened by up to 45% of the field
    /// of view, so it stops short of centring the target.
    /// </summary>
    public virtual void PanTo(Vector3 position, float time, bool stopWhenOnScreen)
    {
        Vector3 vector3 = position - (StateControl.activeBot.transform.position);

        float newHead;
        newHead = default(float);
        // When the bot's up axis equals world forward, forward projects to zero on the plane
        // normal to up, so -up or up serves as the reference heading instead; the test is exact
        // equality, so near-parallel cases still use forward.
        float filling = Vector3.Dot(Vector3.forward, StateControl.activeBot.transform.up);

        if (filling == 1f)
        {
            newHead = Vector3.Angle(
                Vector3.ProjectOnPlane(-Vector3.up, StateControl.activeBot.transform.up),
                Vector3.ProjectOnPlane(vector3, StateControl.activeBot.transform.up));
        }
        else if (filling == -1)
        {
            newHead = Vector3.Angle(
                Vector3.ProjectOnPlane(Vector3.up, StateControl.activeBot.transform.up),
                Vector3.ProjectOnPlane(vector3, StateControl.activeBot.transform.up));
        }
        else
        {
            // Vector3.Angle is unsigned (0 to 180), so the heading only gets its sign below, from
            // which side of the bot the target lies on.
            newHead = Vector3.Angle(
                Vector3.ProjectOnPlane(Vector3.forward, StateControl.activeBot.transform.up),
                Vector3.ProjectOnPlane(vector3, StateControl.activeBot.transform.up));
        }

        if (stopWhenOnScreen)
        {
            // Converts vertical field of view to horizontal: with 60 degrees and aspect 16:9,
            // 2*atan(tan 30° * 1.778) is about 91.5 degrees, so up to about 41 degrees are
            // removed; a 30 degree heading becomes 0 and a 100 degree heading about 59. The Min
            // keeps the reduction from crossing zero.
            var fov = Mathf.Deg2Rad * StateControl.editorCamera.fieldOfView;
            var horOverVert = 2f * Mathf.Atan(Mathf.Tan(fov / 2) * StateControl.editorCamera.aspect);
            var horFov = Mathf.Rad2Deg * horOverVert;
            newHead -= Mathf.Min(horFov * 45f / 100, Mathf.Abs(newHead)) * Mathf.Sign(newHead);
        }
        
        // A target on the +x side of the bot gets a negative orbit.
        if (Vector3.Dot(Vector3.right, vector3) > 0)
        {
            newHead *= -1;
        }

        orbitCurve = new LinearInterpol(0f, newHead, time);
        orbitCurve.timeWarp = new TimeWarpFunc(Interpol.SineSlowStartEnd);
        // Reset so the first Update delta is measured from the curve's start value of 0.
        lastOrbitAngle = 0f;

        // Tilt is the up axis's angle to world forward minus its angle to the target direction;
        // with stopWhenOnScreen it is reduced toward zero by up to 45% of the vertical field of
        // view.
        var angle = Vector3.Angle(Vector3.forward, StateControl.activeBot.transform.up) - Vector3.Angle(vector3, StateControl.activeBot.transform.up);
        if (stopWhenOnScreen)
        {
            var vFov = StateControl.editorCamera.fieldOfView;
            angle -= Mathf.Min(vFov * 45f / 100, Mathf.Abs(angle)) * Mathf.Sign(angle);
        }
        tiltCurve = new LinearInterpol(0f, angle, time);
        tiltCurve.timeWarp = new TimeWarpFunc(Interpol.SineSlowStartEnd);
		lastTiltAngle = 0f;
    }

    public virtual void PanTo(Vector3 position, float time)
    {
		PanTo(position, time, false);
    }

    /// <summary>
    /// Returns false in SELECTOR and STARTUP modes; otherwise it always claims the finger, even
    /// when it is not added because posing is active, catchOrder is not 0 or two fingers are
    /// already tracked.
    /// </summary>
    public override bool Touch(Finger finger, int catchOrder)
    {
        if (StateControl.mode == Modes.SELECTOR || StateControl.mode == Modes.STARTUP)
        {
            return false;
        }
        else
        {
            if (!StateControl.posing && catchOrder == 0 && activeFingers.Count < 2)
            {
                activeFingers.Add(finger);
                StateControl.movingCamera = true;
                if (activeFingers.Count == 2)
                {
                    // A second finger seeds currentPinchDist with the pair's separation as a
                    // fraction of screen width, the baseline MoveCamera's pan hysteresis compares
                    // against.
                    var distance = Vector2.Distance(activeFingers[0].position, activeFingers[1].position);
                    distance /= Screen.width;
                    {
                        currentPinchDist = Mathf.Abs(distance);
                    }
                }
                if (StateControl.mode == Modes.EDITOR || StateControl.mode == Modes.CONSTRUCTION)
                {
                    StateControl.ReOpenPartDrawer();
                }
                // A new touch cancels any PanTo animation so it does not fight the drag.
                orbitCurve = null;
                tiltCurve = null;
                return true;
            }
            else
            {
                return true;
            }
        }
    }

    /// <summary>
    /// A finger declined at Touch can be adopted here once conditions allow, though without the
    /// pinch baseline Touch sets for a second finger. Tracked fingers go to MoveCamera, and every
    /// catchOrder is claimed.
    /// </summary>
    public override bool Move(Finger finger, int catchOrder)
    {
        if (catchOrder == 0)
        {
            if (!StateControl.posing && activeFingers.IndexOf(finger) == -1 && activeFingers.Count < 2)
            {
                activeFingers.Add(finger);
                StateControl.movingCamera = true;
            }
            else if (activeFingers.IndexOf(finger) != -1)
            {
                MoveCamera(finger);
            }
            return true;
        }
        else
        {
            return true;
        }
    }

    public override bool Stationary(Finger finger, int catchOrder)
    {
        return Move(finger, catchOrder);
    }

    /// <summary>
    /// Harmless for a finger in neither list. Dropping below two fingers ends zooming and panning,
    /// which also lets Update reset the detail-mode exit timer.
    /// </summary>
    public override bool End(Finger finger, int catchOrder)
    {
        activeFingers.Remove(finger);
        listeningFingers.Remove(finger);
        if (activeFingers.Count == 0)
        {
            StateControl.movingCamera = false;
        }
        if (activeFingers.Count < 2)
        {
            zooming = false;
            panning = false;
        }
        return true;
    }

    public override bool Cancel(Finger finger, int catchOrder)
    {
        return End(finger, catchOrder);
    }

    /// <summary>
    /// Returns false without moving while detail mode is being entered or left or mouse panning is
    /// active; otherwise returns true.
    /// </summary>
    public virtual bool MoveCamera(Finger finger)
    {
        if (StateControl.enteringDetailMode || StateControl.exitingDetailMode || RuntimeServices.ToBool(mousePanning))
        {
            return false;
        }
        if (activeFingers.Count == 2 && activeFingers.IndexOf(finger) == 1)
        {
            var otherFinger = activeFingers[0];

            // Change in the pair's separation since the previous positions (position minus
            // deltaPosition), normalized by screen width: positive when spreading, negative when
            // closing; its magnitude becomes Zoom's amount.
            var distance = Vector2.Distance(finger.position, otherFinger.position) - Vector2.Distance(finger.position - finger.deltaPosition, otherFinger.position - otherFinger.deltaPosition);
            distance /= Screen.width;
            var delta = Mathf.Abs(distance);

            var currentDist = Vector2.Distance(finger.position, otherFinger.position) / Screen.width;

            if (StateControl.mode == Modes.EDITOR || StateControl.mode == Modes.CONSTRUCTION)
            {
                // Panning only happens when both fingers moved, by the move of their midpoint; a
                // one-sided move clears panning so the plain spread/close test below applies.
                if (finger.deltaPosition.sqrMagnitude > 0 && otherFinger.deltaPosition.sqrMagnitude > 0)
                {
                    Pan((finger.position - finger.deltaPosition + (otherFinger.position - otherFinger.deltaPosition)) / 2, (finger.position + otherFinger.position) / 2);
                    if (!panning)
                    {
                        panning = true;
                    }
                }
                else
                {
                    panning = false;
                }
            }
            // While not panning, any spread zooms; while panning the separation must exceed
            // currentPinchDist by pinchBuffer. The pan above has already been applied, so both can
            // happen in the same step.
            if (!panning && distance > 0 || panning && currentDist > currentPinchDist + pinchBuffer)
            {
                if (!zooming)
                {              
                    zooming = true;                    
                }
                if (StateControl.mode != Modes.DETAIL && StateControl.mode != Modes.REALIZER)
                {
                    // DETAIL and REALIZER modes only set the zoom flags here, which Update uses to
                    // leave DETAIL mode.
                    Zoom(-1, (finger.position + otherFinger.position) / 2, delta);
                }
                zoomingOut = false;
                if (panning)
                {
                    // Simplifies to currentDist - pinchBuffer, so the baseline trails the
                    // separation by the buffer: at 0.30 with a separation of 0.32, zooming fires
                    // (above 0.31) and the baseline moves to 0.31.
                    currentPinchDist = currentPinchDist + currentDist - (currentPinchDist + pinchBuffer);
                }
            }
            else if (!panning && distance < 0 || panning && currentDist < currentPinchDist - pinchBuffer)
            {
                if (!zooming)
                {
                    zooming = true;
                }
                if (StateControl.mode != Modes.DETAIL && StateControl.mode != Modes.REALIZER)
                {
                    Zoom(1, (finger.position + otherFinger.position) / 2, delta);
                }
                zoomingOut = true;
                if (panning)
                {
                    // Mirror case: the baseline becomes currentDist + pinchBuffer.
                    currentPinchDist = currentPinchDist + currentDist - (currentPinchDist - pinchBuffer);
                }
            }
            else
            {
                zooming = false;
                panZoom = false;
            }
            return true;
        }
        else if (activeFingers.Count == 1)
        {
            // Dividing by screen width keeps drag speed independent of resolution: a 10-pixel
            // horizontal move on a 1000-pixel screen at 1/60 s gives 10 * 0.0167 * 12000 / 1000 =
            // 2, negated for orbit.
            if (activeFingers.IndexOf(finger) != -1 || listeningFingers.IndexOf(finger) != -1)
            {
                if (StateControl.mode != Modes.DETAIL)
                {
                    // REALIZER rotates the bot itself, DETAIL rotates the bot about the active
                    // part's position, and other modes orbit and tilt the camera.
                    if (StateControl.mode == Modes.REALIZER)
                    {
                        StateControl.activeBotControl.BotOrbit(-finger.deltaPosition.x * Time.deltaTime * rotateRate / Screen.width);
                        StateControl.activeBotControl.BotTilt(finger.deltaPosition.y * Time.deltaTime * rotateRate / Screen.width);
                    }
                    else
                    {
                        StateControl.activeBotControl.CameraOrbit(-finger.deltaPosition.x * Time.deltaTime * rotateRate / Screen.width);
                        StateControl.activeBotControl.CameraTilt(finger.deltaPosition.y * Time.deltaTime * rotateRate / Screen.width);
                    }
                }
                else
                {
                    StateControl.activeBotControl.BotOrbit(-finger.deltaPosition.x * Time.deltaTime * rotateRate / Screen.width, (StateControl.activePart).transform.position);
                    StateControl.activeBotControl.BotTilt(finger.deltaPosition.y * Time.deltaTime * rotateRate / Screen.width, (StateControl.activePart).transform.position);
                }
            }
            return true;
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Converts the screen-space move from position0 to position1 into a world delta on the z-plane
    /// through the bot, limits it so the bot's shrunk bounds cannot pass the view centre, then
    /// translates by it.
    /// </summary>
    public virtual void Pan(Vector2 position0, Vector2 position1)
    {
        if (StateControl.activeBotControl.isEmpty) { return; }

        StateControl.SetMaxZ();

        var point = Util.GetPointInPlane(new Plane(-Vector3.forward, StateControl.activeBot.transform.position), position1);
        var point1 = Util.GetPointInPlane(new Plane(-Vector3.forward, StateControl.activeBot.transform.position), position0);

        var delta = point - point1;

        var activeBotControlBounds = StateControl.activeBotControl.GetBounds();

        // Camera distance normalized to 0 at minZoom and 1 at maxZoom; the bounds corners are
        // pulled inward by half the size times this, so at maxZoom both corners meet at the bounds
        // centre.
        var dist = (Vector3.Distance(StateControl.activeBot.transform.position, StateControl.editorCamera.transform.position) - StateControl.minZoom) / (StateControl.maxZoom - StateControl.minZoom);

        var min = activeBotControlBounds.min + activeBotControlBounds.size * dist * 0.5f;
        var max = activeBotControlBounds.max - activeBotControlBounds.size * dist * 0.5f;

        var maxViewPoint = StateControl.editorCamera.WorldToViewportPoint(max);
        var minViewPoint = StateControl.editorCamera.WorldToViewportPoint(min);

        var maxViewPointTranslated = StateControl.editorCamera.WorldToViewportPoint(max + delta);
        var minViewPointTranslated = StateControl.editorCamera.WorldToViewportPoint(min + delta);
        // Each test scales one axis of delta so a corner that would cross viewport 0.5 stops
        // there: with minViewPoint.x 0.4 moving to 0.6, the factor is (0.5 - 0.4) / (0.6 - 0.4) =
        // 0.5 and delta.x is halved; a corner already past the centre gets factor 0.
        if (!(delta.x <= 0) && !(minViewPointTranslated.x <= 0.5f))
        {
            delta.x = delta.x * Mathf.Clamp((0.5f - minViewPoint.x) / (minViewPointTranslated.x - minViewPoint.x), 0, 1);
        }
        if (!(delta.y <= 0) && !(minViewPointTranslated.y <= 0.5f))
        {
            delta.y = delta.y * Mathf.Clamp((0.5f - minViewPoint.y) / (minViewPointTranslated.y - minViewPoint.y), 0, 1);
        }
        if (!(delta.x >= 0) && !(maxViewPointTranslated.x >= 0.5f))
        {
            delta.x = delta.x * Mathf.Clamp((maxViewPoint.x - 0.5f) / (maxViewPoint.x - maxViewPointTranslated.x), 0, 1);
        }
        if (!(delta.y >= 0) && !(maxViewPointTranslated.y >= 0.5f))
        {
            delta.y = delta.y * Mathf.Clamp((maxViewPoint.y - 0.5f) / (maxViewPoint.y - maxViewPointTranslated.y), 0, 1);
        }

        StateControl.activeBotControl.CameraTranslate(delta);
    }

    /// <summary>
    /// Translates by one step along a line: for positive direction from the root toward the camera
    /// position moved to cameraMaxZ, otherwise from the point under position toward one unit ahead
    /// of the camera. amount and Time.deltaTime scale the step.
    /// </summary>
    public virtual void Zoom(float direction, Vector2 position, float amount)
    {
        if (StateControl.mode == Modes.SELECTOR)
        {
            return;
        }
        StateControl.SetMaxZ();
        Vector3 root;
        root = default(Vector3);

        if (StateControl.activeBotControl.isEmpty)
            root = StateControl.activeBotControl.transform.position;
        else
            root = StateControl.activeBotControl.rootPart.transform.position;
        // Plane of constant z through the root; if the ray from position misses it, nothing moves.
        var plane = new Plane(-Vector3.forward, (root).z);
        var ray = StateControl.editorCamera.ScreenPointToRay(position);
        float value;
        value = default(float);
        if (!plane.Raycast(ray, out value))
        {
            Debug.Log("Zoom raycast failed.");
            return;
        }
        var point = ray.GetPoint(value);
        Bounds activeBotControlBounds;
        if (StateControl.activeBotControl.isEmpty)
        {
            point = root;
        }
        else
        {
            activeBotControlBounds = StateControl.activeBotControl.GetBounds();
            // Clamping to the bounds' x and y means pointing outside the bot zooms toward the
            // nearest bounds edge.
            point.x = Mathf.Clamp(point.x, activeBotControlBounds.min.x, activeBotControlBounds.max.x);
            point.y = Mathf.Clamp(point.y, activeBotControlBounds.min.y, activeBotControlBounds.max.y);
        }
        var goalDelta = Vector3.zero;
        Vector3 goalPosition;
        goalPosition = default(Vector3);
        if (direction > 0)
        {
            goalPosition = StateControl.editorCamera.transform.position;
            goalPosition.z = StateControl.cameraMaxZ;
            // ClampMagnitude to 1 caps the direction length without lengthening shorter vectors;
            // the second clamp stops one step passing the goal, so a 0.5 step with 0.2 left
            // becomes 0.2.
            goalDelta = Vector3.ClampMagnitude(goalPosition - root, 1) * StateControl.pinchSpeed * amount * Time.deltaTime;
            goalDelta = Vector3.ClampMagnitude(goalDelta, Vector3.Distance(goalPosition, root));
        }
        else
        {
            goalPosition = StateControl.editorCamera.transform.position + new Vector3(x:0, y:0, z:1);
            goalDelta = Vector3.ClampMagnitude(goalPosition - point, 1) * StateControl.pinchSpeed * amount * Time.deltaTime;
            goalDelta = Vector3.ClampMagnitude(goalDelta, Vector3.Distance(goalPosition, point));
        }
        StateControl.activeBotControl.CameraTranslate(goalDelta);
        if (zoomCurve != null)
        {
            zoomCurve = null;
        }
    }

    /// <summary>
    /// Zooms to an absolute depth derived from how far the pinch has spread since the call with
    /// initial true, which must come first to set initialPinchDist, currentPinchDist and
    /// initialZoom.
    /// </summary>
    public virtual void PinchZoom(Vector2 position0, Vector2 position1, bool initial)
    {
        if (StateControl.mode == Modes.SELECTOR || StateControl.activeBotControl.isEmpty)
        {
            return;
        }
        StateControl.SetMaxZ();
        var ray = StateControl.editorCamera.ScreenPointToRay((position0 + position1) / 2);
        float value;
        value = default(float);
        var plane = new Plane(-Vector3.forward, StateControl.activeBotControl.rootPart.transform.position.z);
        if (!plane.Raycast(ray, out value))
        {
            Debug.Log("Zoom raycast failed.");
            return;
        }
        var point = ray.GetPoint(value);
        var activeBotControlBounds = StateControl.activeBotControl.GetBounds();
        point.x = Mathf.Clamp(point.x, activeBotControlBounds.min.x, activeBotControlBounds.max.x);
        point.y = Mathf.Clamp(point.y, activeBotControlBounds.min.y, activeBotControlBounds.max.y);
        var distance = Vector2.Distance(position0, position1) / Screen.width;
        if (initial)
        {
            initialPinchDist = distance;
            currentPinchDist = distance;
            initialZoom = StateControl.activeBotControl.transform.position.z;
        }
        // Same hysteresis as MoveCamera: currentPinchDist only moves once the separation leaves
        // the pinchBuffer band, then trails it by the buffer.
        bool pinchSpreading = !(distance <= currentPinchDist + pinchBuffer);
        bool pinchClosing = !(distance >= currentPinchDist - pinchBuffer);
        if (pinchSpreading)
        {
            currentPinchDist += distance - (currentPinchDist + pinchBuffer);
        }
        else if (pinchClosing)
        {
            currentPinchDist += distance - (currentPinchDist - pinchBuffer);
        }
        // Example: initial 0.30 and separation 0.45 give currentPinchDist 0.44, delta 0.14 and a
        // target z 1.4 below initialZoom, clamped between one unit beyond the camera and
        // cameraMaxZ.
        var delta = currentPinchDist - initialPinchDist;

        var position = initialZoom - delta * zoomScale;
        position = Mathf.Clamp(position, (StateControl.editorCamera.transform.position).z + 1, StateControl.cameraMaxZ);

        var positionDelta = position - (StateControl.activeBotControl.transform.position).z;


        var goalDelta = Vector3.zero;
        // Spreading moves along the line from the pinch point toward one unit ahead of the camera,
        // closing along the line from the camera at cameraMaxZ to the root part; with neither,
        // goalDelta stays zero and nothing moves.
        if (pinchSpreading)
        {
            goalDelta = (StateControl.editorCamera.transform.position + Vector3.forward - point);
        }
        if (pinchClosing)
        {
            var cameraPos = StateControl.editorCamera.transform.position;
            cameraPos.z = StateControl.cameraMaxZ;
            goalDelta = (StateControl.activeBotControl.rootPart.transform.position - cameraPos);
        }

        if (goalDelta.z != 0)
        {
            // Scaling by positionDelta / goalDelta.z keeps the direction but makes the
            // translation's z change equal positionDelta; the zero check avoids dividing by zero.
            var scale = positionDelta / goalDelta.z;
            goalDelta *= scale;
            StateControl.activeBotControl.CameraTranslate(goalDelta);
        }
        if (zoomCurve != null)
        {
            zoomCurve = null;
        }
    }

    /// <summary>
    /// Starts a zoomTime-second eased animation from the bot control's position to
    /// StateControl.origin at cameraTargetZ; Update applies only its z, and only in EDITOR or
    /// CONSTRUCTION modes.
    /// </summary>
    public virtual void CorrectZoom()
    {
        var target = StateControl.origin;
        StateControl.SetMaxZ();
        target.z = StateControl.cameraTargetZ;
        zoomCurve = new LinearInterpol((StateControl.activeBotControl.transform.position), target, zoomTime);
        zoomCurve.timeWarp = new TimeWarpFunc(Interpol.SineSlowStartEnd);
    }
}
