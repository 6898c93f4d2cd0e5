/*
 * Lets the user pose a part of a connected parts hierarchy by dragging it. ActivatePose builds a
 * drag plane and grab offset, pins the nearest posing ancestor and parents child transforms so
 * they move with this part. Pose then moves the target on each drag step, and pops or detaches the
 * part when the pointer strays far enough on screen. Update rebuilds the chain from this part up
 * to a fixed base each frame and passes it to IK.ChainIK; DeactivatePose undoes the parenting and
 * pinning. A rotation gizmo (TouchGizmo, MoveGizmo, EndGizmo) and a context sphere are opened here
 * and closed by timers or editor state in Update.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

[Serializable]
public class Poser : MonoBehaviour
{
    /// <summary>
    /// Filled in Start from the PartControl on the same object; nearly every method reads the
    /// hierarchy through it.
    /// </summary>
    [HideInInspector]
    public PartControl partControl;
    /// <summary>
    /// World vector from the grab point on the pose plane to this transform's origin, set in
    /// ActivatePose.
    /// </summary>
    private Vector3 poseOffset;
    /// <summary>
    /// Direction from the origin to the grab point in local space, so the grab point can be rebuilt
    /// after the part has rotated.
    /// </summary>
    private Vector3 localPoseOffset;
    /// <summary>
    /// Plane through the grab point, with its normal taken from the IK base part; ActivatePose and
    /// Pose project screen positions onto it.
    /// </summary>
    private Plane posePlane;
    private Vector3 poseEulers;
    /// <summary>
    /// Neighbour that StartCheckTargetDist or CheckTargetDist chose as the lower side of this
    /// part's connection; Update reads its transform only when it is set.
    /// </summary>
    public PartControl lowerPart;
    /// <summary>
    /// Local connection point and vectors cached with lowerPart; Update turns them into the
    /// world-space fields below on every frame.
    /// </summary>
    public Vector3 localLowerConnectionPosition;
    public Vector3 lowerConnectionPosition;
    public Vector3 localConnectionVector;
    public Vector3 connectionVector;
    public Vector3 localLowerConnectionVector;
    public Vector3 lowerConnectionVector;
    public Vector3 polyEdgeVector;
    /// <summary>
    /// Pivot for gizmo rotations of a non-root part, refreshed by FindParentConnectionPosition
    /// whenever the gizmo is touched.
    /// </summary>
    private Vector3 parentConnectionPosition;
    private float jointFreedom = 5;
    [HideInInspector]
    public Axis poseAxis;
    private Vector3 poseVector;
    /// <summary>
    /// Point on the plane under the pointer, shifted by the grab offset, so it marks where the
    /// origin should go; localEndPoint stores it in local space.
    /// </summary>
    private Vector3 poseTarget;
    /// <summary>
    /// Unshifted point on the plane under the pointer; this, not poseTarget, is the target passed
    /// to IK and used for screen distances in Pose.
    /// </summary>
    private Vector3 realPoseTarget;
    private Vector3 poseInitial;
    public Vector3 localEndPoint;
    public Vector3 endPoint;
    /// <summary>
    /// True between ActivatePose and DeactivatePose; other posers read it to find where chains stop
    /// and which ancestor to pin.
    /// </summary>
    public bool posing;
    [HideInInspector]
    public bool targetedEndEffector;
    /// <summary>
    /// Iteration count and goal tolerance, both passed straight to IK.ChainIK.
    /// </summary>
    private int ikIterations = 10;
    public float iterationTime;
    public float rotateTime;
    /// <summary>
    /// Update runs IK only when this and posing are both true; PinUpper and CheckTargetDist clear
    /// it on parts that must stay fixed.
    /// </summary>
    public bool isMovable = true;
    public bool isParented;
    public bool isParent;
    [HideInInspector]
    public Quaternion ikRotation;
    [HideInInspector]
    public Vector3 ikPosition;
    [HideInInspector]
    public Vector3 localScale = Vector3.one;
    [HideInInspector]
    public Vector3 rootRelativePosition;
    [HideInInspector]
    public Quaternion rootRelativeRotation;
    private float ikTargetThreshold = 0.15f;
    private Transform partTransform;
    [HideInInspector]
    public Vector3 savedPosition;
    [HideInInspector]
    public Quaternion savedRotation;
    /// <summary>
    /// Parallel arrays with one entry per chain link, from this part upward, rebuilt by
    /// FindChainTransforms and handed to IK.ChainIK.
    /// </summary>
    private Transform[] chainTransforms;
    private Vector3[] chainJointPositions;
    private Vector3[] chainJointDirections;
    private Vector3[] chainConnectionDirections;
    private AnimationCurve[] chainSplineConstraints;
    private Vector3[] chainJointDirectionsUp;
    private Vector3[] chainConnectionDirectionsUp;
    /// <summary>
    /// Per link, true when the link hangs on a socket of its parent and false when it hangs on a
    /// parent joint.
    /// </summary>
    private bool[] chainJointToParent;
    /// <summary>
    /// Set while the part is pushed away from its lower connection by popDisplacement because the
    /// pointer moved beyond popDistance.
    /// </summary>
    private bool popped;
    /// <summary>
    /// Both limits are fractions of Screen.width applied to poseDist in Pose; popDisplacement is a
    /// world distance.
    /// </summary>
    private float popDistance = 0.13f;
    private float popDisplacement = 0.15f;
    /// <summary>
    /// Pop displacement stored in local space, so DeactivatePose and Pose can push the part back
    /// along the same line after it has rotated.
    /// </summary>
    private Vector3 popVector;
    private float detachDistance = 0.19f;
    /// <summary>
    /// Rotation limit for this part's own socket type, read by FindChainTransforms and MoveGizmo
    /// for links that use this part's limit.
    /// </summary>
    private AnimationCurve splineConstraint;
    // Gizmo
    private float gizmoTime = 3;
    private float gizmoTimer;
    private Vector3 gizmoDirection;
    [HideInInspector]
    public RotationGizmo gizmo;
    /// <summary>
    /// Set by MoveGizmo when the connection to the parent is a pin socket or slot joint, so
    /// EndGizmo re-aligns the part once rotation ends.
    /// </summary>
    private bool gizmoOnAccessory;
    // Context Sphere
    private GameObject contextSphere;
    /// <summary>
    /// The context sphere closes after this many seconds; unlike the gizmo timer, nothing resets it
    /// while the sphere is open.
    /// </summary>
    private float contextSphereTime = 3;
    private float contextSphereTimer;
    /// <summary>
    /// When set, the next DeactivatePose skips saving the structure; the flag is cleared at the end
    /// of every DeactivatePose that goes past its early return.
    /// </summary>
    public bool painted;

    public virtual void Start()
    {
        // Caches the component and transform and picks the default spline limit for this part's
        // socket type; a missing PartControl is only logged.
        partControl = (PartControl)GetComponent(typeof(PartControl));
        if (!partControl)
        {
            Debug.Log("PartControl not found on gameObject with Poser component.");
        }
        partTransform = transform;
        splineConstraint = SplineLimit.GetDefaultSpline(
          partControl.socketType
        );
    }

    public virtual void Update()
    {
        // Records this frame's pose before IK moves anything.
        ikRotation = transform.rotation;
        ikPosition = transform.position;
        // Connection data is cached in local space, so the world copies are recomputed every frame
        // as the part moves.
        lowerConnectionPosition = transform.TransformPoint(
          localLowerConnectionPosition
        );
        if (lowerPart)
        {
            lowerConnectionVector = lowerPart.transform.TransformDirection(
              localLowerConnectionVector
            );
            connectionVector = transform.TransformDirection(
              localConnectionVector
            );
        }
        endPoint = transform.TransformPoint(
          localEndPoint
        );
        // IK
        if (posing && isMovable)
        {
            // The chain is rebuilt every frame because it holds world-space joint positions and
            // directions, which change as IK moves the parts.
            FindChainTransforms();
            // The end effector is the grab point carried along with the part, and the goal is the
            // raw point under the pointer, so the spot the user grabbed follows the finger rather
            // than the origin.
            IK.ChainIK(
              realPoseTarget,
              ikTargetThreshold,
              transform.TransformPoint(
                    localPoseOffset
                ),
              chainTransforms,
              chainJointPositions,
              chainJointDirections,
              chainConnectionDirections,
              chainSplineConstraints,
              chainJointDirectionsUp,
              chainConnectionDirectionsUp,
              chainJointToParent,
              ikIterations
            );
            // isParent is refreshed only while this part is posing and movable.
            if (partControl.children.Count > 0)
            {
                isParent = true;
            }
            else
            {
                isParent = false;
            }
        }
        // The gizmo closes after gizmoTime seconds, when the camera moves, when any part is
        // posing, when another part takes the gizmo, or when the editor mode is left.
        if (gizmo != null)
        {
            gizmoTimer += Time.deltaTime;
            if (gizmoTimer >= gizmoTime
              || StateControl.movingCamera
              || StateControl.posing
              || StateControl.gizmoPart != partControl
              || StateControl.mode != Modes.EDITOR)
            {
                // EndGizmo runs after the gizmo is gone; it saves the structure and may snap an
                // accessory connection into line.
                gizmo.DestroyGizmo();
                gizmo = null;
                EndGizmo();
                partControl.UnHighlight(false);
            }
            else
            {
                // Keeps the gizmo on the part while it is open.
                gizmo.transform.position = transform.position;
            }
        }
        // Same closing rules as the gizmo, except there is no check for another part taking it
        // over.
        if (contextSphere != null)
        {
            contextSphereTimer += Time.deltaTime;
            if (contextSphereTimer >= contextSphereTime
              || StateControl.movingCamera
              || StateControl.posing
              || StateControl.mode != Modes.EDITOR)
            {
                ((ContextSphere)contextSphere.GetComponent(typeof(ContextSphere))).DestroySphere();
                partControl.UnHighlight(false);
                contextSphere = null;
            }
        }
    }

    /// <summary>
    /// Walks from this part up through parentPart and adds one entry per link: the part, the
    /// parent's connection point and directions, and the child's matching directions. The walk
    /// steps to the parent before testing it, and stops at a parent that is posing, has two or more
    /// children, or has no parent; that parent is never added, so it acts as the fixed base. For
    /// example, A under B under root C adds A, then B, then stops at C, giving two links. A part
    /// without a parent gets empty arrays.
    /// </summary>
    public virtual void FindChainTransforms()
    {
        List<Transform> chainTransforms = new List<Transform>();
        List<Vector3> chainJointPositions = new List<Vector3>();
        List<Vector3> chainJointDirections = new List<Vector3>();
        List<Vector3> chainConnectionDirections = new List<Vector3>();
        List<AnimationCurve> chainSplineConstraints = new List<AnimationCurve>();
        List<Vector3> chainJointDirectionsUp = new List<Vector3>();
        List<Vector3> chainConnectionDirectionsUp = new List<Vector3>();
        List<bool> chainJointToParent = new List<bool>();
        PartControl partControl = this.partControl;
        if (this.partControl.parentPart != null)
        {
            while (true)
            {
                chainTransforms.Add(partControl.transform);
                // Finds which socket and which joint of the parent hold the current part; -1 marks
                // no match, and the socket case is tried first.
                int socketIndex = Util.GetSocketIndex(partControl.parentPart, partControl);
                int jointIndex = Util.GetJointIndex(partControl.parentPart, partControl);
                bool jointToParent = false;
                // The parent's socket holds the part: joint data comes from that socket, and the
                // connection directions come from the part's joint that faces the parent.
                if (socketIndex != -1)
                {
                    chainJointPositions.Add(partControl.parentPart.transform.TransformPoint(partControl.parentPart.socketPositions[socketIndex]));
                    chainJointDirections.Add(partControl.parentPart.transform.TransformDirection(partControl.parentPart.socketDirections[socketIndex]));
                    chainJointDirectionsUp.Add(partControl.parentPart.transform.TransformDirection(partControl.parentPart.socketDirectionsUp[socketIndex]));
                    jointIndex = Util.GetJointIndex(partControl, partControl.parentPart);
                    chainConnectionDirections.Add(
                      partControl.transform.TransformDirection(
                        partControl.jointDirections[jointIndex]
                      )
                    );
                    chainConnectionDirectionsUp.Add(
                      partControl.transform.TransformDirection(
                        partControl.jointDirectionsUp[jointIndex]
                      )
                    );
                    chainJointToParent.Add(true);
                    // The local flag is the opposite of the value stored in chainJointToParent,
                    // and it picks which constraint branch runs below.
                    jointToParent = false;
                }
                else if (jointIndex != -1)
                {
                    chainJointPositions.Add(partControl.parentPart.transform.TransformPoint(partControl.parentPart.jointPositions[jointIndex]));
                    chainJointDirections.Add(partControl.parentPart.transform.TransformDirection(partControl.parentPart.jointDirections[jointIndex]));
                    chainJointDirectionsUp.Add(partControl.parentPart.transform.TransformDirection(partControl.parentPart.jointDirectionsUp[jointIndex]));
                    socketIndex = Util.GetSocketIndex(partControl, partControl.parentPart);
                    chainConnectionDirections.Add(
                      partControl.transform.TransformDirection(
                        partControl.socketDirections[socketIndex]
                      )
                    );
                    chainConnectionDirectionsUp.Add(
                      partControl.transform.TransformDirection(
                        partControl.socketDirectionsUp[socketIndex]
                      )
                    );
                    chainJointToParent.Add(false);
                    jointToParent = true;
                }
                else
                {
                    Debug.Log("Cant find connection in chain transforms.");
                }
                // A pin socket on the part's side gets the slot limit. If the joint and connection
                // directions lie within 1 degree of each other, the stored joint direction is
                // flipped so the two point opposite ways.
                if (jointToParent
                  && Array.IndexOf(partControl.pinSockets, socketIndex) != -1)
                {
                    chainSplineConstraints.Add(
                      SplineLimit.GetDefaultSpline(SocketType.Slot)
                    );
                    if (Vector3.Angle(
                          chainJointDirections[chainJointDirections.Count - 1],
                          chainConnectionDirections[chainConnectionDirections.Count - 1]
                        ) < 1)
                    {
                        chainJointDirections[chainJointDirections.Count - 1] =
              chainJointDirections[chainJointDirections.Count - 1] * -1;
                    }
                }
                else if (
                  jointToParent == false
                  && Array.IndexOf(partControl.slotJoints, jointIndex) != -1
                )
                {
                    chainSplineConstraints.Add(
                      SplineLimit.GetDefaultSpline(SocketType.Slot)
                    );
                    if (Vector3.Angle(
                          chainJointDirections[chainJointDirections.Count - 1],
                          chainConnectionDirections[chainConnectionDirections.Count - 1]
                        ) < 1)
                    {
                        chainJointDirections[chainJointDirections.Count - 1] =
              chainJointDirections[chainJointDirections.Count - 1] * -1;
                    }
                }
                else if (jointToParent)
                {
                    chainSplineConstraints.Add(
                      partControl.parentPart.poser.splineConstraint
                    );
                }
                else
                {
                    chainSplineConstraints.Add(
                      partControl.poser.splineConstraint
                    );
                }
                // The stop test runs on the new current part, which is why the part that ends the
                // walk is not added to the chain.
                partControl = partControl.parentPart;
                if (
                  partControl.poser.posing
                  || partControl.children.Count >= 2
                  || !(partControl.parentPart != null)
                )
                {
                    break;
                }
            }
        }
        // Lists are turned into arrays only after the walk, so the fields always hold one complete
        // chain.
        this.chainTransforms = chainTransforms.ToArray();
        this.chainJointPositions = chainJointPositions.ToArray();
        this.chainJointDirections = chainJointDirections.ToArray();
        this.chainConnectionDirections = chainConnectionDirections.ToArray();
        this.chainSplineConstraints = chainSplineConstraints.ToArray();
        this.chainJointDirectionsUp = chainJointDirectionsUp.ToArray();
        this.chainConnectionDirectionsUp = chainConnectionDirectionsUp.ToArray();
        this.chainJointToParent = chainJointToParent.ToArray();
    }

    /// <summary>
    /// Shortcut that propagates the check without refreshing the lower connection.
    /// </summary>
    public virtual void StartCheckTargetDist(Vector3 target)
    {
        StartCheckTargetDist(target, false);
    }

    /// <summary>
    /// Passes the check to every neighbour through this part's joints and, when none of them is the
    /// parent, through its sockets. With initial set, the first neighbour that equals parentPart
    /// becomes lowerPart, with its local connection data cached, and the loop ends there; later
    /// neighbours are not visited.
    /// </summary>
    public virtual void StartCheckTargetDist(Vector3 target, bool initial)
    {
        bool foundLowerPart = false;
        for (int jointIndex = 0; jointIndex < partControl.jointConnections.Length; jointIndex++)
        {
            // Empty joint slots are skipped.
            if (!partControl.jointConnections[jointIndex])
            {
                continue;
            }
            PartControl connection = partControl.jointConnections[jointIndex];
            if (connection)
            {
                connection.poser.CheckTargetDist(
                  target,
                  partControl,
                  initial
                );
            }
            if (initial)
            {
                if (connection == partControl.parentPart
                  && partControl.parentPart != null)
                {
                    lowerPart = connection;
                    // The joint position is already in this part's local space; the lower vector
                    // is the parent's socket direction in the parent's local space, which Update
                    // turns to world through lowerPart.transform.
                    localLowerConnectionPosition =
            partControl.jointPositions[jointIndex];
                    localLowerConnectionVector =
            lowerPart.socketDirections[Util.GetSocketIndex(
              lowerPart,
              partControl
            )];
                    localConnectionVector =
            partControl.jointDirections[jointIndex];
                    lowerConnectionPosition = transform.TransformPoint(
                      localLowerConnectionPosition
                    );
                    foundLowerPart = true;
                    // Leaving the loop here also skips the socket pass below, because
                    // foundLowerPart is now true.
                    break;
                }
            }
        }
        if (!foundLowerPart)
        {
            // Socket fallback, used only when no joint neighbour was the parent.
            for (int socketIndex = 0; socketIndex < partControl.socketConnections.Length; socketIndex++)
            {
                if (partControl.socketConnections[socketIndex])
                {
                    partControl.socketConnections[socketIndex].poser.CheckTargetDist(
                      target,
                      partControl,
                      initial
                    );
                }
                if (initial)
                {
                    if (partControl.socketConnections[socketIndex]
                      == partControl.parentPart
                      && partControl.parentPart != null)
                    {
                        lowerPart = partControl.socketConnections[socketIndex];
                        // Sockets have their own transforms, so the world position is turned into
                        // this part's local space for Update to rebuild later.
                        localLowerConnectionPosition = transform.InverseTransformPoint(
                          partControl.sockets[socketIndex].position
                        );
                        localLowerConnectionVector =
              lowerPart.jointDirections[Util.GetJointIndex(
                lowerPart,
                partControl
              )];
                        localConnectionVector =
              partControl.socketDirections[socketIndex];
                        lowerConnectionPosition = transform.TransformPoint(
                          localLowerConnectionPosition
                        );
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Spreads outward through the connection graph, never stepping back into upper. A reached part
    /// that has no parent or more than one child is marked not movable and does not recurse
    /// further. Otherwise each neighbour except upper is visited recursively. With initial set,
    /// lowerPart ends up as the last neighbour visited, so a socket neighbour wins over joint
    /// neighbours.
    /// </summary>
    public virtual void CheckTargetDist(
      Vector3 target,
      PartControl upper,
      bool initial
    )
    {
        if (partControl.parentPart == null
          || partControl.children.Count > 1)
        {
            // This is the only place in this class where CheckTargetDist clears isMovable;
            // ActivatePose and DeactivatePose set it back later.
            isMovable = false;
        }
        else
        {
            for (int jointIndex = 0; jointIndex < partControl.jointConnections.Length; jointIndex++)
            {
                if (!partControl.jointConnections[jointIndex])
                {
                    continue;
                }
                PartControl connection = partControl.jointConnections[jointIndex];
                if (connection)
                {
                    if (upper != connection)
                    {
                        connection.poser.CheckTargetDist(
                          target,
                          partControl,
                          initial
                        );
                        if (initial)
                        {
                            lowerPart = connection;
                            // Same local connection caching as in StartCheckTargetDist, but for a
                            // neighbour that is not upper rather than for the parent.
                            localLowerConnectionPosition =
                partControl.jointPositions[jointIndex];
                            localLowerConnectionVector =
                lowerPart.socketDirections[Util.GetSocketIndex(
                  lowerPart,
                  partControl
                )];
                            localConnectionVector =
                partControl.jointDirections[jointIndex];
                            lowerConnectionPosition = transform.TransformPoint(
                              localLowerConnectionPosition
                            );
                        }
                    }
                }
            }
            for (int socketIndex = 0; socketIndex < partControl.socketConnections.Length; socketIndex++)
            {
                if (partControl.socketConnections[socketIndex])
                {
                    if (upper
                      != partControl.socketConnections[socketIndex])
                    {
                        partControl.socketConnections[socketIndex].poser.CheckTargetDist(
                          target,
                          partControl,
                          initial
                        );
                        if (initial)
                        {
                            lowerPart = partControl.socketConnections[socketIndex];
                            // Socket position converted to local space for the same reason as in
                            // StartCheckTargetDist.
                            localLowerConnectionPosition = transform.InverseTransformPoint(
                              partControl.sockets[socketIndex].position
                            );
                            localLowerConnectionVector =
                lowerPart.jointDirections[Util.GetJointIndex(
                  lowerPart,
                  partControl
                )];
                            localConnectionVector =
                partControl.socketDirections[socketIndex];
                            lowerConnectionPosition = transform.TransformPoint(
                              localLowerConnectionPosition
                            );
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns the number of parts in this subtree, itself included. For a part with two leaf
    /// children that is 1 + 1 + 1 = 3. Non-leaf parts reparent each child's transform under their
    /// own and recurse, so the whole subtree follows this part during IK.
    /// </summary>
    public virtual int ParentChildren()
    {
        int children;
        if (partControl.children.Count == 0)
        {
            targetedEndEffector = true;
            // A leaf refreshes its lower connection, then casts a ray from two offsets beyond its
            // origin back toward the lower connection. The hit on its own collider, on the far
            // side from that connection, becomes the end point.
            StartCheckTargetDist(poseTarget, true);
            Vector3 direction = transform.position - lowerConnectionPosition;
            Ray pointRay = new Ray(
              transform.position + 2 * direction,
              -direction
            );
            RaycastHit hit = new RaycastHit();
            transform.collider.Raycast(
              pointRay,
              out hit,
              100
            );
            poseTarget = hit.point;
            localEndPoint = transform.InverseTransformPoint(poseTarget);
            children = 1;
        }
        else
        {
            int subChildren = 0;
            foreach (PartControl child in partControl.children)
            {
                // The child's scale is saved before reparenting, because reparenting changes the
                // scale Unity reports as local.
                child.poser.localScale = child.transform.localScale;
                child.transform.parent = transform;
                child.poser.isParented = true;
                subChildren += child.poser.ParentChildren();
            }
            children = subChildren + 1;
        }
        return (children);
    }

    /// <summary>
    /// Moves every child transform in the subtree under parent and resets its local scale to one.
    /// With stopAtPosing, a posing part keeps its own children parented, but it still loses
    /// targetedEndEffector because that flag is cleared first.
    /// </summary>
    public virtual void UnParentChildren(
      Transform parent,
      bool stopAtPosing
    )
    {
        targetedEndEffector = false;
        if (stopAtPosing && posing)
        {
            return;
        }
        else
        {
            foreach (PartControl child in partControl.children)
            {
                child.transform.parent = parent;
                child.transform.localScale = Vector3.one;
                child.poser.isParented = false;
                child.poser.UnParentChildren(parent, stopAtPosing);
            }
        }
    }

    public virtual void UnParentChildren(Transform parent)
    {
        UnParentChildren(parent, false);
    }

    /// <summary>
    /// Climbs while the current poser is movable. At the first posing ancestor it releases that
    /// ancestor's children and makes it immovable, so that ancestor runs no IK and serves as the
    /// base of this part's chain. The climb also ends at the root or at an ancestor that is not
    /// movable.
    /// </summary>
    public virtual void PinUpper()
    {
        Poser upper = this;
        while (upper.isMovable)
        {
            if (upper.partControl.parentPart != null)
            {
                upper = upper.partControl.parentPart.poser;
                if (upper.posing)
                {
                    upper.UnParentChildren(upper.transform.parent);
                    upper.isMovable = false;
                    break;
                }
            }
            else
            {
                break;
            }
        }
    }

    /// <summary>
    /// Depth-first search of all descendants; true as soon as any of them is posing.
    /// </summary>
    public virtual bool PosingLower()
    {
        foreach (PartControl child in partControl.children)
        {
            if (child.poser.posing)
            {
                return (true);
            }
            if (child.poser.PosingLower())
            {
                return (true);
            }
        }
        return (false);
    }

    /// <summary>
    /// Undoes PinUpper: the nearest posing ancestor becomes movable again and re-parents its
    /// children. Unlike PinUpper, the climb does not stop at immovable ancestors.
    /// </summary>
    public virtual void FreeNextPosing()
    {
        Poser upper = this;
        while (upper.partControl.parentPart != null)
        {
            upper = upper.partControl.parentPart.poser;
            if (upper.posing)
            {
                upper.isMovable = true;
                upper.ParentChildren();
                break;
            }
        }
    }

    /// <summary>
    /// Uses the same stop rule as the chain, but tests the starting part too, and it ignores
    /// posing. A part with two or more children therefore returns itself.
    /// </summary>
    public virtual PartControl GetIKBasePart()
    {
        PartControl currentPart = partControl;
        while (currentPart.parentPart != null
          && currentPart.children.Count < 2)
        {
            currentPart = currentPart.parentPart;
        }
        return currentPart;
    }

    public virtual void ActivatePose(Finger finger)
    {
        // Dead and blueprint parts cannot be posed; Pose and DeactivatePose return early on the
        // same test.
        if (partControl.deadPart || partControl.blueprint)
        {
            return;
        }
        partControl.Highlight();
        Vector3 pointerPosition = finger.startPosition;
        // The plane normal comes from the chain's base part; a zero normal is logged and replaced
        // with -Vector3.forward.
        Vector3 normalDirection = Util.GetPartNormal(GetIKBasePart());
        if (normalDirection == Vector3.zero)
        {
            Debug.Log("Normal not found");
            normalDirection = -Vector3.forward;
        }
        Ray ray = StateControl.editorCamera.ScreenPointToRay(
          pointerPosition
        );
        RaycastHit hit = new RaycastHit();
        // The pointer ray is cast against this part's own collider, so the plane passes through
        // the exact point grabbed.
        transform.collider.Raycast(
          ray,
          out hit,
          1000
        );
        posePlane = new Plane(
          normalDirection,
          hit.point
        );
        poseTarget = Util.GetPointInPlane(
          posePlane,
          pointerPosition
        );
        poseInitial = poseTarget;
        // poseOffset points from the grab point to the origin. localPoseOffset stores the opposite
        // direction in local space, so Update can rebuild the grab point from it.
        poseOffset = transform.position - poseTarget;
        localPoseOffset = transform.InverseTransformDirection(
          (-poseOffset)
        );
        realPoseTarget = poseTarget;
        // The target is shifted so that it marks where the origin belongs when the grab point sits
        // under the pointer.
        poseTarget += poseOffset;
        localEndPoint = transform.InverseTransformPoint(poseTarget);
        // Picks whichever signed local axis is closest to world -forward and records it as
        // poseAxis, for example Back for an unrotated part.
        Vector3 closestAxis = FindClosestLocalAxis(-Vector3.forward);
        poseEulers = transform.localEulerAngles;
        poseAxis = WhichAxis(closestAxis);
        posing = true;
        if (partControl.children.Count > 0)
        {
            // Both branches set lowerPart and pin the nearest posing ancestor. A part with
            // children stays fixed when a descendant is already posing, since it is then the base
            // of that descendant's chain. Otherwise it carries its children as parented
            // transforms.
            StartCheckTargetDist(
              poseTarget,
              true
            );
            // Temporarily make part movable to find lower stuff
            isMovable = true;
            PinUpper();
            if (PosingLower())
            {
                isMovable = false;
            }
            else
            {
                ParentChildren();
                isMovable = true;
            }
        }
        else
        {
            StartCheckTargetDist(
              poseTarget,
              true
            );
            PinUpper();
            isMovable = true;
        }
        Vector3 crossVec = Vector3.Cross(
              posePlane.normal,
              new Vector3(
                posePlane.normal.y,
                posePlane.normal.z,
                posePlane.normal.x
              )
            );
        // Snapshot that Pose restores through RestoreTransforms if the part is torn off.
        partControl.botControl.SaveTransforms();
    }

    /// <summary>
    /// Both overloads save the structure and treat the release as attached.
    /// </summary>
    public virtual void DeactivatePose()
    {
        DeactivatePose(true, true, false);
    }

    public virtual void DeactivatePose(bool unpin)
    {
        DeactivatePose(unpin, true, false);
    }

    /// <summary>
    /// Ends posing: reverses a pop, releases child parenting except under other posing parts, and
    /// restores pins. It may then open the context sphere and save the structure. The detached flag
    /// suppresses the context sphere and removes the highlight instead.
    /// </summary>
    public virtual void DeactivatePose(
      bool unpin,
      bool save,
      bool detached
    )
    {
        if (partControl.deadPart || partControl.blueprint)
        {
            return;
        }
        poseVector = Vector3.zero;
        posing = false;
        // The pop is reversed along the stored local pop vector turned back into world space, and
        // the connector line is removed.
        if (popped)
        {
            popped = false;
            Pop(
              -transform.TransformDirection(popVector)
            );
            Destroy(partControl.connectorLine);
            partControl.connectorLine = null;
        }
        UnParentChildren(
          transform.parent,
          true
        );
        // A movable part may free the ancestor it pinned; an immovable part, which was pinned or
        // blocked itself, simply becomes movable again.
        if (isMovable)
        {
            if (unpin)
            {
                FreeNextPosing();
            }
        }
        else
        {
            isMovable = true;
        }
        if (gizmo == null && !detached)
        {
            OpenContextSphere();
        }
        if (detached)
        {
            partControl.UnHighlight(false);
        }
        if (save && !painted)
        {
            StateControl.SaveActiveStructure();
        }
        painted = false;
    }

    /// <summary>
    /// Moves the target to the projection of the screen point on the pose plane. Returns false when
    /// the part cannot be posed or has just been detached, and true otherwise. A descendant that is
    /// posing ends the call early, before any pop or detach test.
    /// </summary>
    public virtual bool Pose(Vector2 target)
    {
        if (partControl.deadPart || partControl.blueprint)
        {
            return (false);
        }
        poseTarget = Util.GetPointInPlane(
          posePlane,
          target
        );
        realPoseTarget = poseTarget;
        poseTarget += transform.TransformDirection(
          localPoseOffset
        );
        localEndPoint = transform.InverseTransformPoint(poseTarget);
        Vector3 poseVector = (poseTarget - transform.position) * (1 / Time.deltaTime);
        if (PosingLower())
        {
            return (true);
        }
        // While popped, the lower point and centre are pulled back by popDisplacement, so
        // distances are measured as if the part had not been pushed out.
        Vector3 lowerPoint = lowerConnectionPosition;
        Vector3 center = transform.position;
        if (popped)
        {
            lowerPoint -= (transform.position - lowerConnectionPosition).normalized * popDisplacement;
            center -= (transform.position - lowerConnectionPosition).normalized * popDisplacement;
        }
        Vector2 lowerScreen = StateControl.editorCamera.WorldToScreenPoint(
          lowerPoint
        );
        Vector2 poseTargetScreen = StateControl.editorCamera.WorldToScreenPoint(
          realPoseTarget
        );
        Vector2 centerScreen = StateControl.editorCamera.WorldToScreenPoint(
          center + transform.TransformDirection(
            localPoseOffset
          )
        );
        float centerDist = Vector2.Distance(
          centerScreen,
          lowerScreen
        );
        // poseDist is how much farther the pointer lies from the lower connection than the grabbed
        // point does, in pixels. Example: screen width 1000, part 200 px from the lower point,
        // pointer 350 px gives 150 px, or 0.15, which pops but stays attached. At 400 px the
        // result is 0.2, which is above 0.19 and detaches.
        float poseDist = Vector2.Distance(
          poseTargetScreen,
          lowerScreen
        ) - centerDist;
        // Back within popDistance: a popped part is pushed back and its connector line removed.
        if (poseDist / Screen.width
          <= popDistance)
        {
            if (popped)
            {
                popped = false;
                Pop(
                  -transform.TransformDirection(popVector)
                );
                Destroy(partControl.connectorLine);
                partControl.connectorLine = null;
            }
        }
        else
        {
            if (!popped)
            {
                popped = true;
                // The pop pushes the part 0.15 units along the line from its lower connection to
                // its origin; the vector is then stored in local space.
                popVector = (transform.position - lowerConnectionPosition).normalized * popDisplacement;
                Pop(popVector);
                popVector = transform.InverseTransformDirection(
                  popVector
                );
                if (!partControl.connectorLine)
                {
                    // The line runs from the lower connection to the point the part would occupy
                    // without the pop, so it spans the gap.
                    partControl.connectorLine = (LightningRenderer)gameObject.AddComponent("LightningRenderer");
                    Debug.Log("Add LightningRenderer " + gameObject.name + " " + partControl.blueprint);
                    partControl.connectorLine.SetPosition(0, lowerConnectionPosition);
                    lowerPoint -= (transform.position - lowerConnectionPosition).normalized * popDisplacement;
                    partControl.connectorLine.SetPosition(1, lowerPoint);
                }
            }
            else
            {
                // Each later drag step moves both ends of the existing line.
                partControl.connectorLine.SetPosition(0, lowerConnectionPosition);
                partControl.connectorLine.SetPosition(1, lowerPoint);
            }
        }
        // Past detachDistance the part is torn off, the transforms saved in ActivatePose are
        // restored, and the structure is saved.
        if (poseDist / Screen.width
          > detachDistance)
        {
            partControl.Detach(target);
            StateControl.guiAudio.Play("object_loose");
            partControl.botControl.RestoreTransforms();
            StateControl.SaveActiveStructure();
            return (false);
        }
        return (true);
    }

    /// <summary>
    /// Pure translation; children follow only when they are parented under this transform.
    /// </summary>
    public virtual void Pop(Vector3 displacement)
    {
        transform.position = transform.position + displacement;
    }

    /// <summary>
    /// Records the position relative to the root part, then sets end points on every leaf of the
    /// subtree. The leaf steps match those in ParentChildren, but nothing is reparented here.
    /// </summary>
    public virtual void TargetEndEffectors()
    {
        rootRelativePosition = transform.position - partControl.botControl.rootPart.transform.position;
        rootRelativeRotation = transform.rotation;
        if (partControl.children.Count == 0)
        {
            targetedEndEffector = true;
            StartCheckTargetDist(poseTarget, true);
            Vector3 direction = transform.position - lowerConnectionPosition;
            Ray pointRay = new Ray(
              transform.position + 2 * direction,
              -direction
            );
            RaycastHit hit = new RaycastHit();
            transform.collider.Raycast(
              pointRay,
              out hit,
              100
            );
            poseTarget = hit.point;
            localEndPoint = transform.InverseTransformPoint(poseTarget);
        }
        else
        {
            foreach (PartControl child in partControl.children)
            {
                child.poser.TargetEndEffectors();
            }
        }
    }

    /// <summary>
    /// Clears the end-effector flag across the whole subtree.
    /// </summary>
    public virtual void UnTargetEndEffectors()
    {
        targetedEndEffector = false;
        foreach (PartControl child in partControl.children)
        {
            child.poser.UnTargetEndEffectors();
        }
    }

    public virtual void Tap()
    {
        OpenGizmo();
    }

    public virtual void OpenGizmoAxis(Vector3 axis)
    {
        // If the part is floating, OpenGizmo creates no gizmo.
        OpenGizmo();
        ((RotationGizmo)gizmo.GetComponent(typeof(RotationGizmo))).SetAxis(axis);
    }

    public virtual void OpenGizmo()
    {
        // The timer resets even when a gizmo is already open, keeping it alive on repeated taps.
        gizmoTimer = 0;
        if (!partControl.floating)
        {
            if (gizmo == null)
            {
                GameObject gizmoO = Instantiate(
                  StateControl.gizmo
                ) as GameObject;
                gizmo = (RotationGizmo)gizmoO.GetComponent(
                  typeof(RotationGizmo)
                );
                gizmo.transform.position = transform.position;
                gizmo.transform.rotation = transform.rotation;
                // Registering the part lets Update close this gizmo as soon as another part claims
                // it.
                StateControl.gizmoPart = partControl;
                Vector3 size = collider.bounds.size;
                float min = Mathf.Min(new float[] {
                  size.x,
                  size.y,
                  size.z
                });
                float scalar = 0.8f;
            }
        }
    }

    /// <summary>
    /// Only one sphere exists at a time. It is parented to the part so it follows it, the part is
    /// highlighted, and Update removes the sphere after contextSphereTime seconds or on an editor
    /// state change.
    /// </summary>
    public virtual void OpenContextSphere()
    {
        if (contextSphere != null)
        {
            return;
        }
        Vector3 north = transform.up;
        Vector3 south = -transform.up;
        Vector3 right = transform.right;
        Vector3 left = -transform.right;
        Vector3 forward = transform.forward;
        Vector3 back = -transform.forward;
        Vector3[] axes = new Vector3[] { north, south, right, left, forward, back };
        Vector3 up = Util.ClosestVector(axes, Vector3.up);
        Vector3 beta = Util.ClosestVector(axes, Vector3.right);
        Vector3 normal = Util.ClosestVector(axes, Vector3.forward);
        Vector3 panelDirection = Vector3.ProjectOnPlane(beta, -Vector3.forward);
        panelDirection = panelDirection.normalized;
        contextSphere = Instantiate(Resources.Load("Poser/ContextSphere", typeof(GameObject))) as GameObject;
        contextSphere.transform.position = transform.position;
        ((ContextSphere)contextSphere.GetComponent(typeof(ContextSphere))).poser = this;
        contextSphere.transform.parent = transform;
        contextSphereTimer = 0;
        partControl.Highlight();
    }

    /// <summary>
    /// Returns true only when a gizmo exists and the touch selected a non-zero direction; the
    /// parent pivot is cached so MoveGizmo can turn the part about its connection.
    /// </summary>
    public virtual bool TouchGizmo(Finger finger)
    {
        if (!gizmo)
        {
            return (false);
        }
        gizmoDirection = gizmo.Touch(finger);
        if (gizmoDirection == Vector3.zero)
        {
            return (false);
        }
        FindParentConnectionPosition();
        return true;
    }

    /// <summary>
    /// Turns the part, with its children, by the gizmo's angle. For a non-root part the turn is
    /// made about the parent connection and is clamped by a spline limit: its own limit on a parent
    /// socket, or the parent's limit on a parent joint. Pin sockets and slot joints are not
    /// clamped; they set gizmoOnAccessory, so EndGizmo re-aligns them.
    /// </summary>
    public virtual void MoveGizmo(Finger finger)
    {
        gizmoTimer = 0;
        float angle = gizmo.Move(finger);
        if (angle != 0)
        {
            Vector3 axis = new Vector3();
            if (!partControl.isRoot)
            {
                int socketIndex = Util.GetSocketIndex(partControl.parentPart, partControl);
                int jointIndex = Util.GetJointIndex(partControl.parentPart, partControl);
                bool jointToParent = jointIndex != -1;
                Vector3 upperConnectionVector = new Vector3();
                Vector3 lowerConnectionVector = new Vector3();
                Vector3 lowerConnectionVectorUp = new Vector3();
                // The limit is applied to the inverse rotation, and the result is inverted back.
                Quaternion rotation = Quaternion.AngleAxis(angle, gizmoDirection);
                if (!jointToParent && Array.IndexOf(partControl.parentPart.pinSockets, socketIndex) == -1)
                {
                    upperConnectionVector = partControl.parentPart.transform.TransformDirection(
                      partControl.parentPart.socketDirections[socketIndex]
                    );
                    jointIndex = Util.GetJointIndex(partControl, partControl.parentPart);
                    lowerConnectionVector = partControl.transform.TransformDirection(
                      partControl.jointDirections[jointIndex]
                    );
                    lowerConnectionVectorUp = partControl.transform.TransformDirection(
                      partControl.jointDirectionsUp[jointIndex]
                    );
                    rotation = Quaternion.Inverse(SplineLimit.LimitRotation(
                      Quaternion.Inverse(rotation),
                      -lowerConnectionVector,
                      lowerConnectionVectorUp,
                      upperConnectionVector,
                      splineConstraint
                    ));
                    gizmoOnAccessory = false;
                }
                else if (!jointToParent)
                {
                    gizmoOnAccessory = true;
                }
                if (jointToParent && Array.IndexOf(partControl.parentPart.slotJoints, jointIndex) == -1)
                {
                    upperConnectionVector = partControl.parentPart.transform.TransformDirection(
                      partControl.parentPart.jointDirections[jointIndex]
                    );
                    socketIndex = Util.GetSocketIndex(partControl, partControl.parentPart);
                    lowerConnectionVector = partControl.transform.TransformDirection(
                      partControl.socketDirections[socketIndex]
                    );
                    lowerConnectionVectorUp = partControl.transform.TransformDirection(
                      partControl.socketDirectionsUp[socketIndex]
                    );
                    rotation = Quaternion.Inverse(SplineLimit.LimitRotation(
                      Quaternion.Inverse(rotation),
                      -lowerConnectionVector,
                      lowerConnectionVectorUp,
                      upperConnectionVector,
                      partControl.parentPart.poser.splineConstraint
                    ));
                    gizmoOnAccessory = false;
                }
                else if (jointToParent)
                {
                    gizmoOnAccessory = true;
                }
                rotation.ToAngleAxis(out angle, out axis);
                // Identity is treated as no turn, whatever axis ToAngleAxis reports.
                if (rotation == Quaternion.identity)
                {
                    angle = 0;
                }
                // A step whose limited axis drifted 6 degrees or more from the gizmo axis, in
                // either direction, is dropped. For example, 3 or 177 degrees passes and 90
                // degrees gives no turn.
                float axisAngle = Vector3.Angle(axis, gizmoDirection);
                float threshold = 6;
                if (axisAngle >= threshold && (180 - axisAngle) >= threshold)
                {
                    angle = 0;
                }
                partControl.RotateWithChildrenAround(
                  parentConnectionPosition,
                  angle,
                  axis
                );
            }
            else
            {
                // The root has no connection to limit, so it turns about its own origin.
                partControl.RotateWithChildrenAround(
                  transform.position,
                  angle,
                  gizmoDirection
                );
            }
        }
    }

    /// <summary>
    /// Always saves the structure. After an accessory rotation on a non-root part, it snaps the
    /// part's connection direction onto the parent's connection line. It turns the part about its
    /// own connection point toward whichever of the parent direction or its reverse is closer; for
    /// example, 10 degrees to the parent direction against 170 to its reverse picks the parent
    /// direction.
    /// </summary>
    public virtual void EndGizmo()
    {
        StateControl.SaveActiveStructure();
        if (!gizmoOnAccessory)
        {
            return;
        }
        gizmoOnAccessory = false;
        if (partControl.isRoot)
        {
            return;
        }
        int socketIndex = Util.GetSocketIndex(partControl.parentPart, partControl);
        int jointIndex = Util.GetJointIndex(partControl.parentPart, partControl);
        Vector3 upperConnectionVector = new Vector3();
        Vector3 upperConnectionVectorUp = new Vector3();
        Vector3 lowerConnectionVector = new Vector3();
        Vector3 lowerConnectionVectorUp = new Vector3();
        Vector3 alignPivot = new Vector3();
        // Parent pin socket: the pivot is the part's facing joint. Parent slot joint: the pivot is
        // the part's facing socket transform.
        if (socketIndex != -1
          && Array.IndexOf(partControl.parentPart.pinSockets, socketIndex) != -1)
        {
            upperConnectionVector = partControl.parentPart.transform.TransformDirection(
              partControl.parentPart.socketDirections[socketIndex]
            );
            upperConnectionVectorUp = partControl.parentPart.transform.TransformDirection(
              partControl.parentPart.socketDirectionsUp[socketIndex]
            );
            jointIndex = Util.GetJointIndex(partControl, partControl.parentPart);
            lowerConnectionVector = partControl.transform.TransformDirection(
              partControl.jointDirections[jointIndex]
            );
            lowerConnectionVectorUp = partControl.transform.TransformDirection(
              partControl.jointDirectionsUp[jointIndex]
            );
            alignPivot = partControl.transform.TransformPoint(
              partControl.jointPositions[jointIndex]
            );
        }
        else if (jointIndex != -1
          && Array.IndexOf(partControl.parentPart.slotJoints, jointIndex) != -1)
        {
            upperConnectionVector = partControl.parentPart.transform.TransformDirection(
              partControl.parentPart.jointDirections[jointIndex]
            );
            upperConnectionVectorUp = partControl.parentPart.transform.TransformDirection(
              partControl.parentPart.jointDirectionsUp[jointIndex]
            );
            socketIndex = Util.GetSocketIndex(partControl, partControl.parentPart);
            lowerConnectionVector = partControl.transform.TransformDirection(
              partControl.socketDirections[socketIndex]
            );
            lowerConnectionVectorUp = partControl.transform.TransformDirection(
              partControl.socketDirectionsUp[socketIndex]
            );
            alignPivot = partControl.sockets[socketIndex].position;
        }
        // Exactly parallel or exactly opposite directions need no alignment.
        if (Vector3.Angle(
              upperConnectionVector,
              lowerConnectionVector
            ) <= 0.0f || Vector3.Angle(
                -upperConnectionVector,
                lowerConnectionVector
              ) <= 0.0f)
        {
            return;
        }
        Quaternion rotation = new Quaternion();
        if (Vector3.Angle(
              upperConnectionVector,
              lowerConnectionVector
            ) < Vector3.Angle(
                -upperConnectionVector,
                lowerConnectionVector
              ))
        {
            rotation = partControl.GetAlignRotation(
              upperConnectionVector,
              upperConnectionVectorUp,
              lowerConnectionVector,
              lowerConnectionVectorUp,
              alignPivot
            );
        }
        else
        {
            rotation = partControl.GetAlignRotation(
              -upperConnectionVector,
              upperConnectionVectorUp,
              lowerConnectionVector,
              lowerConnectionVectorUp,
              alignPivot
            );
        }
        // Moving the origin to its position rotated about the pivot, then rotating in place,
        // amounts to one rotation about the pivot.
        partControl.MoveWithChildrenToTarget(
          Util.RotateVectorAroundPoint(
            transform.position,
            alignPivot,
            rotation
          )
        );
        partControl.RotateWithChildrenAround(transform.position, rotation);
        Debug.Log("Angle after " + Vector3.Angle(upperConnectionVector, rotation * lowerConnectionVector));
    }

    /// <summary>
    /// Prefers a joint that links to the parent and falls back to a socket. When neither matches,
    /// the previous pivot is kept.
    /// </summary>
    public virtual void FindParentConnectionPosition()
    {
        bool foundPart = false;
        for (int jointIndex = 0; jointIndex < partControl.jointConnections.Length; jointIndex++)
        {
            if (!partControl.jointConnections[jointIndex])
            {
                continue;
            }
            PartControl connection = partControl.jointConnections[jointIndex];
            // Set parent connection point
            if (connection == partControl.parentPart)
            {
                parentConnectionPosition = transform.TransformPoint(
                  partControl.jointPositions[jointIndex]
                );
                foundPart = true;
                break;
            }
        }
        if (!foundPart)
        {
            for (int socketIndex = 0; socketIndex < partControl.sockets.Length; socketIndex++)
            {
                if (partControl.socketConnections[socketIndex] == partControl.parentPart)
                {
                    parentConnectionPosition = partControl.sockets[socketIndex].position;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Relies on Unity's Vector3 equality, which tolerates tiny differences. It matches here
    /// because FindClosestLocalAxis returns one of these same axis vectors; any other vector gives
    /// Axis.None.
    /// </summary>
    public virtual Axis WhichAxis(Vector3 vector)
    {
        return (vector == transform.up
          ? Axis.Up : (vector == -transform.up
            ? Axis.Down : (vector == transform.right
              ? Axis.Right : (vector == -transform.right
                ? Axis.Left : (vector == transform.forward
                  ? Axis.Forward : (vector == -transform.forward
                    ? Axis.Back : Axis.None))))));
    }

    /// <summary>
    /// Picks the signed local axis with the smallest angle to vector. Ties keep the earlier axis,
    /// in the order right, -right, forward, -forward, up, -up, because the comparisons are strict.
    /// </summary>
    public virtual Vector3 FindClosestLocalAxis(Vector3 vector)
    {
        float smallestAngle = 360;
        Vector3 closestVector = new Vector3();
        smallestAngle = Vector3.Angle(transform.right, vector);
        closestVector = transform.right;
        if (Vector3.Angle(-transform.right, vector) < smallestAngle)
        {
            smallestAngle = Vector3.Angle(-transform.right, vector);
            closestVector = -transform.right;
        }
        if (Vector3.Angle(transform.forward, vector) < smallestAngle)
        {
            smallestAngle = Vector3.Angle(transform.forward, vector);
            closestVector = transform.forward;
        }
        if (Vector3.Angle(-transform.forward, vector) < smallestAngle)
        {
            smallestAngle = Vector3.Angle(-transform.forward, vector);
            closestVector = -transform.forward;
        }
        if (Vector3.Angle(transform.up, vector) < smallestAngle)
        {
            smallestAngle = Vector3.Angle(transform.up, vector);
            closestVector = transform.up;
        }
        if (Vector3.Angle(-transform.up, vector) < smallestAngle)
        {
            smallestAngle = Vector3.Angle(-transform.up, vector);
            closestVector = -transform.up;
        }
        return (closestVector);
    }

    /// <summary>
    /// Same search, limited to the four right and forward directions, so the up axis is never
    /// returned.
    /// </summary>
    public virtual Vector3 FindClosestLocalHorizontalAxis(Vector3 vector)
    {
        float smallestAngle = 360;
        Vector3 closestVector = new Vector3();
        smallestAngle = Vector3.Angle(transform.right, vector);
        closestVector = transform.right;
        if (Vector3.Angle(-transform.right, vector) < smallestAngle)
        {
            smallestAngle = Vector3.Angle(-transform.right, vector);
            closestVector = -transform.right;
        }
        if (Vector3.Angle(transform.forward, vector) < smallestAngle)
        {
            smallestAngle = Vector3.Angle(transform.forward, vector);
            closestVector = transform.forward;
        }
        if (Vector3.Angle(-transform.forward, vector) < smallestAngle)
        {
            smallestAngle = Vector3.Angle(-transform.forward, vector);
            closestVector = -transform.forward;
        }
        return (closestVector);
    }

    /// <summary>
    /// Chooses between up and -up; a vector perpendicular to both gives up.
    /// </summary>
    public virtual Vector3 FindClosestLocalVerticalAxis(Vector3 vector)
    {
        float smallestAngle = 360;
        Vector3 closestVector = new Vector3();
        smallestAngle = Vector3.Angle(transform.up, vector);
        closestVector = transform.up;
        if (Vector3.Angle(-transform.up, vector) < smallestAngle)
        {
            smallestAngle = Vector3.Angle(-transform.up, vector);
            closestVector = -transform.up;
        }
        return (closestVector);
    }

    /// <summary>
    /// Removes the gizmo and context sphere so they do not outlive the part.
    /// </summary>
    public virtual void OnDestroy()
    {
        if (gizmo)
        {
            gizmo.DestroyGizmo();
        }
        if (contextSphere)
        {
            Destroy(contextSphere);
        }
    }

    public Poser()
    {
    }

    protected internal Poser(System.UIntPtr dummy) : base(dummy)
    {
    }
}
