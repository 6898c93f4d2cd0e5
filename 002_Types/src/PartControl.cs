/*
 * Lets a bot part be grabbed, dragged, snapped onto other parts and dropped, and keeps the part
 * tree consistent while that happens. During a drag, Move runs each frame. It uses
 * SearchConnections or SearchBlueprintConnections to pick the nearest matching joint or socket on
 * screen. It then eases the part toward the aligned pose through desiredPosition and
 * desiredRotation, which Update interpolates. Drop turns the chosen candidate into real links.
 * Those links live in the paired jointConnections and socketConnections arrays, parentPart,
 * children and parentJointIndex, and Separate and ReplacePart must keep them in step. Float,
 * UnFloat, Ground and Trash move whole subtrees between the bot's parts list, its floating list
 * and destruction. The *WithChildren helpers apply every move and rotation to the whole subtree.
 */
using System.Collections.Generic;
using MiniJSON;

[System.Serializable]
public class PartControl : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Marks a placeholder part that shows where a real part with the same object name belongs. A
	/// real part dropped near it replaces it.
	/// </summary>
	public bool blueprint = false;

	public int order = 0;

	/// <summary>
	/// Only symmetric parts flip their joint and socket directions when Mirror changes the mirrored
	/// state.
	/// </summary>
	public bool symmetric = false;

	/// <summary>
	/// Joint indices that count as symmetric connection points; OrientPart reads them to decide
	/// whether a child attached here must be mirrored.
	/// </summary>
	public int[] symmetricJointIndex;

	public int[] symmetricSocketIndex;

	public bool mirrored = false;

	public UnityEngine.Transform[] sockets;

	[UnityEngine.HideInInspector]
	public UnityEngine.Vector3[] socketPositions;

	public UnityEngine.Vector3[] socketDirections;

	public UnityEngine.Vector3[] socketDirectionsUp;

	/// <summary>
	/// Runs parallel to sockets: entry i holds the part whose joint is plugged into socket i, or
	/// null when the socket is free.
	/// </summary>
	public PartControl[] socketConnections;

	/// <summary>
	/// Socket indices that accept only slot joints; SearchConnections pairs them with nothing else.
	/// </summary>
	public int[] pinSockets;

	public BotControl botControl;

	[UnityEngine.HideInInspector]
	public bool stay;

	/// <summary>
	/// True while the part sits in the bot's floating list instead of its parts list; Float and
	/// UnFloat switch it for a whole subtree.
	/// </summary>
	public bool floating;

	/// <summary>
	/// Set while the colliders are doubled by Ground; Update skips the position easing while it is
	/// true.
	/// </summary>
	public bool grounded = false;

	[UnityEngine.HideInInspector]
	public UnityEngine.Vector3 floatingPosition;

	/// <summary>
	/// Distance from the bot's center that GetDropPoint places a dropped loose part at.
	/// </summary>
	private float floatDistance = 6.0f;

	[UnityEngine.HideInInspector]
	public bool inDrawer;

	[UnityEngine.HideInInspector]
	public bool justPulledFromDrawer;

	[UnityEngine.HideInInspector]
	public bool partDrawerGrab;

	[UnityEngine.HideInInspector]
	public UnityEngine.GameObject prefab;

	/// <summary>
	/// Joint arrays below are indexed together, so jointTransforms, jointDirections,
	/// jointDirectionsUp, jointPositions and jointConnections must keep the same length and order.
	/// </summary>
	public UnityEngine.ConfigurableJoint[] joints;

	public UnityEngine.Transform[] jointTransforms;

	public UnityEngine.Vector3[] jointDirections;

	public UnityEngine.Vector3[] jointDirectionsUp;

	[UnityEngine.HideInInspector]
	public UnityEngine.Quaternion[] initialJointRotations;

	/// <summary>
	/// Joint positions in this part's local space, filled by Start from jointTransforms so they
	/// follow the part as it moves.
	/// </summary>
	public UnityEngine.Vector3[] jointPositions;

	/// <summary>
	/// Entry i holds the part whose socket receives joint i, or null; a part tagged EmptyJoint here
	/// counts as free.
	/// </summary>
	public PartControl[] jointConnections;

	/// <summary>
	/// Joint indices that may only take pin sockets; ordinary sockets skip them in
	/// SearchConnections.
	/// </summary>
	public int[] slotJoints;

	/// <summary>
	/// Joint indices whose snap point is pushed outward along the joint direction by half the
	/// socket radius before distances are measured.
	/// </summary>
	public int[] insetJoints;

	[UnityEngine.HideInInspector]
	public bool posing;

	[UnityEngine.HideInInspector]
	public PartControl parentPart;

	[UnityEngine.HideInInspector]
	public List<PartControl> children = new List<PartControl>();

	[UnityEngine.HideInInspector]
	public UnityEngine.MeshRenderer mesh;

	[UnityEngine.HideInInspector]
	public UnityEngine.Material origMaterial;

	public UnityEngine.Color origColor;

	[UnityEngine.HideInInspector]
	public int parentJointIndex = -1;

	[UnityEngine.HideInInspector]
	public LightningRenderer connectorLine;

	[UnityEngine.HideInInspector]
	public PartControl connectedPart;

	/// <summary>
	/// Index into openJoints, not into the other part's joint array; -1 when the current candidate
	/// is a socket.
	/// </summary>
	[UnityEngine.HideInInspector]
	public int connectedJointIndex = -1;

	private UnityEngine.Transform connectedSocket;

	[UnityEngine.HideInInspector]
	public int connectedSocketIndex = -1;

	private bool connectedToRoot;

	/// <summary>
	/// Declared but not read anywhere in this class.
	/// </summary>
	private float backfaceConnection = 0.2f;

	public bool isRoot;

	private UnityEngine.Vector2 touchOffset;

	private float rotationOffset;

	private UnityEngine.Vector3 pivot;

	[UnityEngine.HideInInspector]
	public int closestSocket = -1;

	[UnityEngine.HideInInspector]
	public int closestJoint = -1;

	private bool connectedToBlueprint;

	private bool grabbed;

	private bool connected;

	private UnityEngine.Ray screenRay;

	private float screenRayDist;

	/// <summary>
	/// Plane z = distance with normal -forward; the code projects touch rays onto it to turn finger
	/// positions into world positions at a chosen depth.
	/// </summary>
	private UnityEngine.Plane objectPlane;

	[UnityEngine.HideInInspector]
	public List<PartIndexPair> openJoints;

	[UnityEngine.HideInInspector]
	public List<PartIndexPair> openSockets;

	[UnityEngine.HideInInspector]
	public bool frozen;

	[UnityEngine.HideInInspector]
	public UnityEngine.Vector3 grabPosition;

	private float poseOrientationForce = 10;

	private float maxTheta;

	private bool justDetached;

	private float popThreshold = 0.15f;

	private float popDisplacement = 0.2f;

	/// <summary>
	/// Sliding window of the last deltaSampleSize finger deltas, filled by SampleDelta and summed
	/// by DropAndFloat to detect a throw.
	/// </summary>
	private List<UnityEngine.Vector2> deltaSamples;

	private List<float> timeSamples;

	private int deltaSampleSize = 2;

	private float maxSwipeTime = 0.3f;

	/// <summary>
	/// Minimum summed drag length, as a fraction of screen width, that DropAndFloat treats as a
	/// swipe.
	/// </summary>
	private float minSwipeDist = 0.1f;

	/// <summary>
	/// Once set, Update keeps pushing the part along swipeVector until no renderer of it or its
	/// direct children is visible, then trashes it.
	/// </summary>
	private bool swiped;

	private UnityEngine.Vector3 swipeVector;

	private float swipeForce = 1.0f;

	private UnityEngine.Renderer[] renderers;

	private UnityEngine.Vector3 poseVector = UnityEngine.Vector3.zero;

	private UnityEngine.Quaternion desiredRotation;

	[UnityEngine.HideInInspector]
	public UnityEngine.Vector3 desiredPosition;

	private float rotationSnapSpeed = 10.0f;

	private float positionSnapSpeed = 10.0f;

	[UnityEngine.HideInInspector]
	public Displacer displacer;

	[UnityEngine.HideInInspector]
	public string displacerData;

	/// <summary>
	/// Set while RotateGrab is turning the part so that Update's automatic rotation snap does not
	/// fight the finger.
	/// </summary>
	private bool rotatingGrabbed;

	[UnityEngine.HideInInspector]
	public Poser poser;

	[UnityEngine.HideInInspector]
	public UnityEngine.Transform partTransform;

	private PartControl lastConnectedPart;

	/// <summary>
	/// Rotation captured at Detach; Move and Drop keep it when the part is brought back to the part
	/// it was just taken from.
	/// </summary>
	private UnityEngine.Quaternion detachOrientation;

	/// <summary>
	/// Shared world-space radius used both for the raycast visibility tolerance and, halved, for
	/// the inset-joint offset.
	/// </summary>
	[System.NonSerialized]
	public static float socketRadius = 0.4f;

	private float baseSpecular;

	private float highlightSpecular = 0.7f;

	public UnityEngine.Vector3 orbitNormal = UnityEngine.Vector3.up;

	public SocketType socketType;

	public bool noConstraint;

	private bool aligning;

	private bool detaching;

	private float lastScreenDistance;

	[UnityEngine.HideInInspector]
	public UnityEngine.Transform oldParent;

	/// <summary>
	/// Maximum connector line length as a fraction of Screen.width; at 1280 px wide, 0.06 gives a
	/// 76.8 px snap range.
	/// </summary>
	private float connectorLineMaxLength = 0.06f;

	/// <summary>
	/// Snap range to an empty bot's root position, as a fraction of screen width; 0.25 at 1280 px
	/// is 320 px.
	/// </summary>
	private float emptyRootLineMaxLength = 0.25f;

	/// <summary>
	/// Screen-distance hysteresis in pixels that keeps the current snap candidate until the finger
	/// pulls farther away; 0 means not yet measured.
	/// </summary>
	private float stickiness;

	private bool highlighted;

	private bool hasStarted;

	/// <summary>
	/// Time the part was disabled, used by OnEnable to catch up the drawer spin.
	/// </summary>
	private float disableTime;

	private LinearInterpol highlightCurve;

	/// <summary>
	/// Drop passes whether this is 0 to its logging calls.
	/// </summary>
	public int drawerSource = -1;

	public bool deadPart;

	/// <summary>
	/// One-time setup guarded by hasStarted, so repeated calls do nothing. It resolves the owning
	/// BotControl from the parent transform, or from the active bot when there is no parent. It
	/// then fixes up materials, caches joint and socket positions, configures the displacer, strips
	/// leftover line components and ensures a Poser exists.
	/// </summary>
	public virtual void Start()
	{
		if (!hasStarted)
		{
			hasStarted = true;
			partTransform = transform;
			desiredRotation = transform.rotation;
			desiredPosition = transform.position;
			// Puts the drag plane at the part's current depth, z = position.z.
			objectPlane = new UnityEngine.Plane(-UnityEngine.Vector3.forward, transform.position.z);
			if ((transform.parent != null))
			{
				botControl = (BotControl) transform.parent.GetComponent(typeof(BotControl));
			}
			else if ((bool) StateControl.activeBot)
			{
				botControl = (BotControl) StateControl.activeBot.GetComponent(typeof(BotControl));
			}
			mesh = (UnityEngine.MeshRenderer) GetComponentInChildren(typeof(UnityEngine.MeshRenderer));
			if ((mesh != null))
			{
				UnityEngine.Material[] materialArray = mesh.materials;
				for (int i = 0; i < materialArray.Length; i++)
				{
					UnityEngine.Material material = materialArray[i];
					// A blueprint part inside a bot that is not itself a blueprint is shown with
					// the shared blueprint material on every slot.
					if (blueprint && !botControl.isBlueprint)
					{
						materialArray[i] = StateControl.blueprintMaterial;
					}
					else if (!(bool) origMaterial && material.name == "defaultMat (Instance)")
					{
						materialArray[i] = StateControl.defaultMaterial;
					}
					else
					{
						materialArray[i] = origMaterial;
					}
				}
				mesh.materials = materialArray;
				// Records the result as the material and base color that highlighting and
				// RestoreMaterial return to.
				origMaterial = mesh.material;
				origColor = mesh.sharedMaterial.color;
			}
			if (jointTransforms.Length > 0)
			{
				jointPositions = new UnityEngine.Vector3[jointTransforms.Length];
				for (int j = 0; j < jointTransforms.Length; ++j)
				{
					// Stores joints in local space so SearchConnections and Drop can rebuild world
					// points with TransformPoint after any move.
					jointPositions[j] = transform.InverseTransformPoint(jointTransforms[j].position);
				}
			}
			socketPositions = new UnityEngine.Vector3[sockets.Length];
			for (int o = 0; o < sockets.Length; ++o)
			{
				socketPositions[o] = sockets[o].localPosition;
			}
			renderers = GetComponentsInChildren<UnityEngine.Renderer>();
			displacer = (Displacer) GetComponentInChildren(typeof(Displacer));
			if ((bool) displacer)
			{
				// The displacer's id is parsed from the object name with its last seven characters
				// dropped, the same trimming that PartID uses.
				displacer.partID = UnityScript.Lang.UnityBuiltins.parseInt(gameObject.name.Substring((0), gameObject.name.Length - 7));
				Dictionary<string, object> jdata = default (Dictionary<string, object>);
				if (!string.IsNullOrEmpty(displacerData))
				{
					object parsed = Json.Deserialize(displacerData);
					if (!(parsed is Dictionary<string, object>))
					{
						// Json.Deserialize returns object, so a result that is not already a
						// string-keyed dictionary is coerced into one before the cast.
						parsed = Boo.Lang.Runtime.RuntimeServices.Coerce(parsed, typeof(Dictionary<string, object>));
					}
					jdata = (Dictionary<string, object>) parsed;
				}
				// Parts shown in the drawer keep their displacer disabled; only placed parts get
				// detailed subdivision and the saved shape data.
				if (!inDrawer)
				{
					displacer.enabled = true;
					displacer.subdivLevel = StateControl.SUBDIVLEV_DETAIL;
					if (!string.IsNullOrEmpty(displacerData) && jdata.Count > 0)
					{
						displacer.SetJSON(jdata);
						displacer.Update();
					}
				}
			}
			// Connector lines are added at drag time by Move, so any copy carried over on the
			// object is removed here.
			LightningRenderer lr = (LightningRenderer) GetComponent(typeof(LightningRenderer));
			if ((bool) lr)
			{
				UnityEngine.Object.Destroy(lr);
			}
			UnityEngine.LineRenderer linerenderer = (UnityEngine.LineRenderer) GetComponent(typeof(UnityEngine.LineRenderer));
			if ((bool) linerenderer)
			{
				UnityEngine.Object.Destroy(linerenderer);
			}
			if (!(bool) poser)
			{
				poser = (Poser) gameObject.AddComponent(typeof(Poser));
			}
		}
	}

	/// <summary>
	/// Per-frame driver. It spins drawer parts at 30 degrees per second and carries swiped parts
	/// off screen. It eases loose root parts toward desiredPosition and desiredRotation and
	/// animates the highlight tint.
	/// </summary>
	public virtual void Update()
	{
		if (deadPart)
		{
			return;
		}
		objectPlane.distance = transform.position.z;
		if (inDrawer && !partDrawerGrab)
		{
			// Spins the drawer preview at -30 degrees per second around its up axis; OnEnable uses
			// the same rate to catch up.
			transform.Rotate(UnityEngine.Vector3.up * UnityEngine.Time.deltaTime * -(30));
		}
		if (swiped)
		{
			// Moves by the full swipeVector each frame and without smoothing, so the thrown part
			// leaves the view.
			MoveWithChildren(swipeVector, false);
			System.Collections.IEnumerator rendererEnumerator = renderers.GetEnumerator();
			while (rendererEnumerator.MoveNext())
			{
				UnityEngine.Renderer partRenderer = (UnityEngine.Renderer) rendererEnumerator.Current;
				if (!partRenderer.isVisible)
				{
					bool visible = false;
					List<PartControl>.Enumerator childEnumerator = children.GetEnumerator();
					while (childEnumerator.MoveNext())
					{
						PartControl child = childEnumerator.Current;
						System.Collections.IEnumerator childRendererEnumerator = child.renderers.GetEnumerator();
						while (childRendererEnumerator.MoveNext())
						{
							UnityEngine.Renderer renderer = (UnityEngine.Renderer) childRendererEnumerator.Current;
							if (renderer.isVisible)
							{
								visible = true;
								break;
							}
						}
					}
					// Only when neither the part nor any direct child is visible is the subtree
					// trashed and the structure saved.
					if (!visible)
					{
						Trash();
						StateControl.SaveActiveStructure();
					}
				}
			}
		}
		// Parts held in the floating holder are moved by their holder, so their current pose
		// becomes the target instead of being pulled back.
		if (floating && (transform.parent == StateControl.floatingHolder.transform))
		{
			desiredPosition = transform.position;
			desiredRotation = transform.rotation;
		}
		if ((!swiped) && (floating && (!grounded)))
		{
			if (!(desiredPosition == UnityEngine.Vector3.zero))
			{
				// Eases a fraction positionSnapSpeed * deltaTime of the gap each frame; at 60 fps
				// that is about 10 * 0.0167 = 0.17 of the remaining distance.
				transform.position = UnityEngine.Vector3.Lerp(transform.position, desiredPosition, positionSnapSpeed * UnityEngine.Time.deltaTime);
			}
			// Only subtree roots rotate here; children follow through RotateWithChildrenAround.
			if (parentPart == null)
			{
				if ((connectedPart == null) && (transform.parent != StateControl.floatingHolder.transform))
				{
					// A loose part with no snap candidate, outside the floating holder, is turned
					// back to identity.
					desiredRotation = UnityEngine.Quaternion.identity;
				}
				// The step is the slerp increment from the current rotation, turned into angle and
				// axis so the whole subtree can rotate about this part's position.
				UnityEngine.Quaternion deltaRotation = UnityEngine.Quaternion.Inverse(transform.rotation) * UnityEngine.Quaternion.Slerp(transform.rotation, desiredRotation, rotationSnapSpeed * UnityEngine.Time.deltaTime);
				float angle;
				UnityEngine.Vector3 axis;
				deltaRotation.ToAngleAxis(out angle, out axis);
				if (!rotatingGrabbed && !UnityEngine.Mathf.Approximately(angle, 0))
				{
					RotateWithChildrenAround(transform.position, angle, axis, true, desiredPosition);
					// Move reads aligning to measure stickiness while a snap rotation is still
					// under way.
					aligning = true;
				}
				else
				{
					aligning = false;
					detaching = false;
				}
			}
		}
		if (highlightCurve != null)
		{
			float value = ((Curve) highlightCurve).V();
			UnityEngine.Material[] materialArray = new UnityEngine.Material[mesh.materials.Length];
			for (int i = 0; i < materialArray.Length; ++i)
			{
				materialArray[i] = mesh.materials[i];
				// Brightens each material by up to 0.1 on every color channel; at curve value 0.5
				// an origColor of (0.4, 0.4, 0.4) becomes (0.45, 0.45, 0.45).
				materialArray[i].color = origColor + new UnityEngine.Color(0.1f, 0.1f, 0.1f, 0.0f) * value;
			}
			mesh.materials = materialArray;
			// The curve is dropped once its position reaches 1, leaving the last tint in place.
			if (!((highlightCurve.Position() < 1)))
			{
				highlightCurve = null;
			}
		}
	}

	/// <summary>
	/// Starts a 0.2-length ease from the current tint level to full brightness; if a fade is
	/// running it resumes from its current value instead of jumping.
	/// </summary>
	public virtual void Highlight()
	{
		if (!highlighted && (bool) mesh)
		{
			if (highlightCurve == null)
			{
				// Captures the base color only when no animation is running, so a mid-fade color
				// is not taken as the base.
				origColor = mesh.sharedMaterial.color;
			}
			float val = (highlightCurve != null ? ((Curve) highlightCurve).V() : 0);
			highlightCurve = new LinearInterpol(val, 1, 0.2f);
			highlightCurve.timeWarp = new TimeWarpFunc(Interpol.SineSlowStartEnd);
			highlighted = true;
		}
	}

	/// <summary>
	/// Fades the tint back to the base color, either at once or with a 0.2-length eased curve
	/// starting from the current tint level.
	/// </summary>
	public virtual void UnHighlight(bool immediately)
	{
		if ((bool) mesh)
		{
			// An immediate reset also runs when a fade-out is still playing even though
			// highlighted is already false.
			if (highlighted || (immediately && highlightCurve != null))
			{
				if (immediately)
				{
					UnityEngine.Material[] materialArray = new UnityEngine.Material[mesh.materials.Length];
					for (int i = 0; i < materialArray.Length; ++i)
					{
						materialArray[i] = mesh.materials[i];
						materialArray[i].color = origColor;
					}
					mesh.materials = materialArray;
					highlightCurve = null;
				}
				else
				{
					float val = (highlightCurve != null ? ((Curve) highlightCurve).V() : 1);
					highlightCurve = new LinearInterpol(val, 0, 0.2f);
					highlightCurve.timeWarp = new TimeWarpFunc(Interpol.SineSlowStartEnd);
				}
				highlighted = false;
			}
		}
	}

	/// <summary>
	/// Level 0 picks the first shared transparent material and any other level the second. The
	/// current material is saved first so RestoreMaterial can bring it back.
	/// </summary>
	public virtual void MakeTransparent(int level)
	{
		if ((bool) mesh)
		{
			origMaterial = mesh.material;
			UnityEngine.Material[] materialArray = new UnityEngine.Material[mesh.materials.Length];
			for (int i = 0; i < materialArray.Length; ++i)
			{
				if (level == 0)
				{
					materialArray[i] = StateControl.transparentMaterial0;
				}
				else
				{
					materialArray[i] = StateControl.transparentMaterial1;
				}
			}
			mesh.materials = materialArray;
		}
	}

	/// <summary>
	/// Puts origMaterial back on every material slot, undoing MakeTransparent.
	/// </summary>
	public virtual void RestoreMaterial()
	{
		if ((bool) mesh)
		{
			UnityEngine.Material[] materialArray = new UnityEngine.Material[mesh.materials.Length];
			for (int i = 0; i < materialArray.Length; ++i)
			{
				materialArray[i] = origMaterial;
			}
			mesh.materials = materialArray;
		}
	}

	/// <summary>
	/// Replaces every slot with the given material and makes it the one RestoreMaterial returns to.
	/// </summary>
	public virtual void SetMaterial(UnityEngine.Material material)
	{
		if ((bool) mesh)
		{
			UnityEngine.Material[] materialArray = mesh.materials;
			for (int i = 0; i < materialArray.Length; i++)
			{
				materialArray[i] = material;
			}
			mesh.materials = materialArray;
			origMaterial = material;
		}
	}

	/// <summary>
	/// Shrinks the part one axis at a time when its collider bounds exceed maxSize, re-reading the
	/// bounds after each step.
	/// </summary>
	public virtual void DownScalePart(float maxSize)
	{
		UnityEngine.Vector3 size;
		UnityEngine.Bounds xBounds = this.collider.bounds;
		size = xBounds.size;
		UnityEngine.Vector3 scaleVector = new UnityEngine.Vector3(1, 1, 1);
		if (size.x > maxSize)
		{
			// With size.x = 4 and maxSize = 2 this gives 0.5, which is subtracted from every scale
			// component.
			scaleVector.x = 1 - (maxSize / size.x);
			transform.localScale = transform.localScale - new UnityEngine.Vector3(scaleVector.x, scaleVector.x, scaleVector.x);
		}
		UnityEngine.Bounds yBounds = this.collider.bounds;
		size = yBounds.size;
		if (size.y > maxSize)
		{
			scaleVector.y = 1 - (maxSize / size.y);
			transform.localScale = transform.localScale - new UnityEngine.Vector3(scaleVector.y, scaleVector.y, scaleVector.y);
		}
		size = this.collider.bounds.size;
		if (size.z > maxSize)
		{
			scaleVector.z = 1 - (maxSize / size.z);
			transform.localScale = transform.localScale - new UnityEngine.Vector3(scaleVector.z, scaleVector.z, scaleVector.z);
		}
		transform.localScale.Scale(scaleVector);
	}

	/// <summary>
	/// Linear scan of symmetricJointIndex; a null list means no joint is symmetric.
	/// </summary>
	public virtual bool IsSymmetricJoint(int joint)
	{
		if (symmetricJointIndex == null)
		{
			return false;
		}
		for (int i = 0; i < symmetricJointIndex.Length; i++)
		{
			if (symmetricJointIndex[i] == joint)
			{
				return true;
			}
		}
		return false;
	}

	public virtual bool IsSymmetricSocket(int socket)
	{
		if (symmetricSocketIndex == null)
		{
			return false;
		}
		for (int i = 0; i < symmetricSocketIndex.Length; i++)
		{
			if (symmetricSocketIndex[i] == socket)
			{
				return true;
			}
		}
		return false;
	}

	public virtual void AddChild(PartControl child)
	{
		children.Add(child);
	}

	/// <summary>
	/// Matches by instance id and removes only the first entry found.
	/// </summary>
	public virtual void RemoveChild(PartControl child)
	{
		int childId = child.GetInstanceID();
		for (int i = 0; i < children.Count; i++)
		{
			if (children[i].GetInstanceID() == childId)
			{
				children.RemoveAt(i);
				break;
			}
		}
		children.TrimExcess();
	}

	/// <summary>
	/// Records both sides of a link from joint jointIndex of this part into socket socketIndex of
	/// socketPart. An EmptyJoint placeholder in the slot is destroyed first.
	/// </summary>
	public virtual void AttachJoint(PartControl socketPart, int jointIndex, int socketIndex)
	{
		if ((jointConnections[jointIndex] != null) && (jointConnections[jointIndex].tag == "EmptyJoint"))
		{
			UnityEngine.Object.Destroy(jointConnections[jointIndex]);
			jointConnections[jointIndex] = null;
		}
		jointConnections[jointIndex] = socketPart;
		if (initialJointRotations.Length > 0)
		{
			// When rotations are tracked, the socket part's world rotation is saved as that
			// joint's reference.
			initialJointRotations[jointIndex] = socketPart.transform.rotation;
		}
		socketPart.socketConnections[socketIndex] = this;
	}

	public virtual void SetParent(PartControl partControl)
	{
		SetParent(partControl, -1);
	}

	/// <summary>
	/// Links both directions of the tree; jointIndex is the parent joint this part plugs into, or
	/// -1 when this part's joint sits in a parent socket.
	/// </summary>
	public virtual void SetParent(PartControl partControl, int jointIndex)
	{
		parentPart = partControl;
		parentJointIndex = jointIndex;
		parentPart.AddChild(this);
	}

	public virtual void Align(UnityEngine.Vector3 to, UnityEngine.Vector3 toUp, UnityEngine.Vector3 along, UnityEngine.Vector3 alongUp, UnityEngine.Vector3 around)
	{
		Align(to, toUp, along, alongUp, around, false);
	}

	public virtual void Align(UnityEngine.Vector3 to, UnityEngine.Vector3 toUp, UnityEngine.Vector3 along, UnityEngine.Vector3 alongUp, UnityEngine.Vector3 around, bool smooth)
	{
		GetAlignRotation(to, toUp, along, alongUp, around, true, smooth);
	}

	public virtual UnityEngine.Quaternion GetAlignRotation(UnityEngine.Vector3 to, UnityEngine.Vector3 toUp, UnityEngine.Vector3 along, UnityEngine.Vector3 alongUp, UnityEngine.Vector3 around)
	{
		return GetAlignRotation(to, toUp, along, alongUp, around, false, false);
	}

	/// <summary>
	/// Builds a rotation that first turns along onto to. It then spins around the new direction
	/// until alongUp matches toUp. With applyRotation the result is applied to the subtree around
	/// the given point.
	/// </summary>
	public virtual UnityEngine.Quaternion GetAlignRotation(UnityEngine.Vector3 to, UnityEngine.Vector3 toUp, UnityEngine.Vector3 along, UnityEngine.Vector3 alongUp, UnityEngine.Vector3 around, bool applyRotation, bool smooth)
	{
		UnityEngine.Quaternion alignRotation = UnityEngine.Quaternion.identity;
		if ((!UnityEngine.Mathf.Approximately(UnityEngine.Vector3.Angle(along, to), 0)))
		{
			// FromToRotation is skipped when the two are already parallel, leaving identity.
			alignRotation = UnityEngine.Quaternion.FromToRotation(along, to);
		}
		alongUp = alignRotation * alongUp;
		float alongAngle = UnityEngine.Vector3.Angle(alongUp, toUp);
		UnityEngine.Vector3 axisUp = to;
		// At 0 or 180 degrees the cross product is zero, so the target direction is used as the
		// spin axis; a 180 case then flips around to.
		if (alongAngle != 0 && alongAngle != 180)
		{
			axisUp = UnityEngine.Vector3.Cross(alongUp, toUp);
		}
		UnityEngine.Quaternion upAlignRotation = UnityEngine.Quaternion.AngleAxis(alongAngle, axisUp);
		// The up correction is applied after the direction alignment.
		alignRotation = upAlignRotation * alignRotation;
		if ((applyRotation))
		{
			float angle;
			UnityEngine.Vector3 axis;
			alignRotation.ToAngleAxis(out angle, out axis);
			RotateWithChildrenAround(around, angle, axis, smooth, desiredPosition);
		}
		return alignRotation;
	}

	/// <summary>
	/// Sets the mirrored state to parent.mirrored XOR symmetric connection and calls Mirror only
	/// when that differs from the current state. For example, a mirrored parent with a symmetric
	/// joint gives an unmirrored child.
	/// </summary>
	public virtual void OrientPart(PartControl parentPart, int jointIndex, int socketIndex)
	{
		bool symmetricConnection = false;
		if ((jointIndex != -1 && parentPart.IsSymmetricJoint(jointIndex)))
		{
			symmetricConnection = true;
		}
		else if ((socketIndex != -1 && parentPart.IsSymmetricSocket(socketIndex)))
		{
			symmetricConnection = true;
		}
		if (parentPart.mirrored)
		{
			if ((!mirrored && !symmetricConnection))
			{
				Mirror(true);
			}
			else if ((mirrored))
			{
				if (symmetricConnection)
				{
					Mirror(false);
				}
			}
		}
		else if (!mirrored && (symmetricConnection != false))
		{
			Mirror(true);
		}
		else if (mirrored && !symmetricConnection)
		{
			Mirror(false);
		}
	}

	/// <summary>
	/// Children are always visited, even when this part does not change; each child decides for
	/// itself whether to flip its directions.
	/// </summary>
	public virtual void Mirror(bool mirror)
	{
		if (symmetric && (mirror != mirrored))
		{
			MirrorDirections();
		}
		for (int i = 0; i < children.Count; i++)
		{
			children[i].Mirror(mirror);
		}
		mirrored = mirror;
	}

	/// <summary>
	/// Reflecting across the plane with normal -right negates x, so (1, 2, 3) becomes (-1, 2, 3)
	/// for each joint and socket direction.
	/// </summary>
	public virtual void MirrorDirections()
	{
		int i = 0;
		for (; i < jointDirections.Length; ++i)
		{
			jointDirections[i] = UnityEngine.Vector3.Reflect(jointDirections[i], -UnityEngine.Vector3.right);
		}
		i = 0;
		for (; i < socketDirections.Length; ++i)
		{
			socketDirections[i] = UnityEngine.Vector3.Reflect(socketDirections[i], -UnityEngine.Vector3.right);
		}
	}

	public virtual void RemoveFromControl()
	{
		botControl.RemovePart(this);
	}

	/// <summary>
	/// Stores the world offset between where the screen point hits the part's depth plane and the
	/// part's position; Move subtracts it from the finger point.
	/// </summary>
	public virtual void SetTouchOffset(UnityEngine.Vector2 position)
	{
		objectPlane.distance = transform.position.z;
		screenRay = StateControl.editorCamera.ScreenPointToRay(position);
		if ((!objectPlane.Raycast(screenRay, out screenRayDist)))
		{
			UnityEngine.Debug.Log("screen ray not intersecting with object plane " + objectPlane.distance + " " + objectPlane.normal);
		}
		else
		{
			touchOffset = screenRay.GetPoint(screenRayDist) - transform.position;
		}
	}

	/// <summary>
	/// Starts dragging an attached part. It switches off posing, grabs, and remembers the old
	/// parent and current orientation, so that Move can restore the orientation if the part is
	/// reattached to the same part.
	/// </summary>
	public virtual void Detach(UnityEngine.Vector2 position)
	{
		poser.DeactivatePose(false, false, true);
		Grab(position);
		UnityEngine.Vector3 detachVector = UnityEngine.Vector3.zero;
		if (parentPart != null)
		{
			detachVector = (transform.position - parentPart.transform.position).normalized;
		}
		else
		{
			detachVector = -UnityEngine.Vector3.up;
		}
		lastConnectedPart = parentPart;
		if (detachVector != UnityEngine.Vector3.zero)
		{
			// A zero move only syncs desiredPosition and the poser's ik position to the current
			// pose for the whole subtree.
			MoveWithChildren(UnityEngine.Vector3.zero, false);
		}
		justDetached = true;
		detaching = true;
		detachOrientation = transform.rotation;
	}

	/// <summary>
	/// Begins a drag. The part is unlinked from its parent, or turned into a loose root if it was
	/// the bot's root, and the subtree is moved from the parts list to the grabbed list. The touch
	/// offset is set so the part sits 0.6 cm above and 0.3 cm left of the finger instead of under
	/// it.
	/// </summary>
	public virtual void Grab(UnityEngine.Vector2 position)
	{
		if (deadPart)
		{
			return;
		}
		grabbed = true;
		// Undoes the enlarged colliders that Ground applied while the part lay loose.
		UnGround();
		grabPosition = transform.position;
		SetTouchOffset(StateControl.editorCamera.WorldToScreenPoint(transform.position) + (UnityEngine.Vector3)(-UnityEngine.Vector2.up * Util.CmToPixels(0.6f)) + (UnityEngine.Vector3)(UnityEngine.Vector2.right * Util.CmToPixels(0.3f)));
		desiredPosition = transform.position;
		if ((floating))
		{
			ShowWithChildren();
			if (parentPart != null)
			{
				Separate();
				parentPart = null;
			}
			else if ((!justPulledFromDrawer))
			{
				if ((!botControl.isEmpty))
				{
					objectPlane.distance = botControl.GetCenter().z;
				}
				else
				{
					objectPlane.distance = botControl.transform.position.z;
				}
				// This ray uses the finger point shifted up 0.6 cm and left 0.3 cm; the part is
				// then jumped under that point.
				screenRay = StateControl.editorCamera.ScreenPointToRay(position + UnityEngine.Vector2.up * Util.CmToPixels(0.6f) + -UnityEngine.Vector2.right * Util.CmToPixels(0.3f));
				if ((!objectPlane.Raycast(screenRay, out screenRayDist)))
				{
					UnityEngine.Debug.Log("screen ray not intersecting with object plane");
				}
				else
				{
					UnityEngine.Vector3 origScreenPoint = screenRay.GetPoint(screenRayDist);
					UnityEngine.Vector3 touchPoint = Util.GetPointInPlane(objectPlane, position);
					touchOffset = touchPoint - origScreenPoint;
					MoveWithChildren(touchPoint - desiredPosition, false);
				}
			}
		}
		else if (parentPart != null)
		{
			Separate();
			parentPart = null;
			Float();
		}
		else if ((!floating) && (!inDrawer))
		{
			// A root part that is not floating becomes a loose root, and the bot is marked as
			// having an empty root slot.
			Float();
			isRoot = true;
			botControl.EmptyRoot();
		}
		// The swipe window restarts with every grab, so only deltas from this drag count as a
		// throw.
		deltaSamples = new List<UnityEngine.Vector2>();
		timeSamples = new List<float>();
		RemoveFromFloatingList();
	}

	/// <summary>
	/// Turns the grabbed subtree about the screen-facing axis. It turns half a degree per pixel of
	/// finger movement, so a 20 px drag gives 10 degrees. The sign comes from the angle between the
	/// drag direction and the vector from finger to part.
	/// </summary>
	public virtual void RotateGrab(UnityEngine.Vector2 position, UnityEngine.Vector2 deltaPosition)
	{
		if (deadPart)
		{
			return;
		}
		UnityEngine.Vector2 swipeVector2 = deltaPosition;
		UnityEngine.Vector2 touchVector = StateControl.editorCamera.WorldToScreenPoint(transform.position) - (UnityEngine.Vector3)position;
		float swipeAngle = UnityEngine.Mathf.Atan2(swipeVector2.y, swipeVector2.x);
		float touchAngle = UnityEngine.Mathf.Atan2(touchVector.y, touchVector.x);
		float angleDelta = touchAngle - swipeAngle;
		if (angleDelta > 3.14159274f)
		{
			angleDelta = -angleDelta + 1.57079637f;
		}
		else if (angleDelta < -3.14159274f)
		{
			angleDelta = -angleDelta - 1.57079637f;
		}
		float moveMag = swipeVector2.magnitude;
		if (angleDelta < 0)
		{
			moveMag = moveMag * -(1);
		}
		RotateWithChildrenAround(transform.position, moveMag * 0.5f, UnityEngine.Vector3.forward, true, desiredPosition);
		rotatingGrabbed = true;
	}

	public virtual void StopRotateGrab()
	{
		rotatingGrabbed = false;
	}

	/// <summary>
	/// Looks for the closest snap candidate between this part's free connection points and the
	/// bot's open ones. It returns how many pairs lie within the connector range. With onlyCount
	/// the closest* and connected* fields are left alone. With fromIdentity the search runs as if
	/// the part had identity rotation, and the rotation is restored afterwards.
	/// </summary>
	public virtual int SearchConnections(bool onlyCount, bool fromIdentity)
	{
		float transitionDist = 0.2f;
		// Starting threshold in pixels, for example 0.06 * 1280 = 76.8; each accepted candidate
		// lowers it, so the closest pair wins.
		float minScreenDistance = connectorLineMaxLength * UnityEngine.Screen.width;
		float dist;
		UnityEngine.Vector3 pointA;
		UnityEngine.Vector3 offsetPoint;
		UnityEngine.Vector3 screenPoint1;
		UnityEngine.Vector3 screenPoint2;
		UnityEngine.Vector3 ray;
		UnityEngine.RaycastHit hit;
		bool passed;
		int openConnections = 0;
		List<PartIndexPair> tempOpenJoints = botControl.GetOpenJoints();
		List<PartIndexPair> tempOpenSockets = botControl.GetOpenSockets();
		if (!onlyCount)
		{
			openJoints = tempOpenJoints;
			openSockets = tempOpenSockets;
		}
		UnityEngine.Quaternion connectRot = new UnityEngine.Quaternion();
		if (fromIdentity)
		{
			connectRot = transform.rotation;
			transform.rotation = UnityEngine.Quaternion.identity;
		}
		int i = 0;
		for (; i < jointConnections.Length; ++i)
		{
			// First pass: free joints of this part against open sockets. Slot joints and joints
			// already holding a real part are skipped.
			if ((System.Array.IndexOf(slotJoints, i) != -1))
			{
				continue;
			}
			if ((jointConnections[i] != null && jointConnections[i].tag != "EmptyJoint"))
			{
				continue;
			}
			pointA = transform.TransformPoint(jointPositions[i]);
			screenPoint1 = StateControl.editorCamera.WorldToScreenPoint(pointA);
			for (int j = 0; j < tempOpenSockets.Count; j++)
			{
				// Pin sockets only take slot joints, so they are skipped in this pass.
				if ((System.Array.IndexOf(tempOpenSockets[j].part.pinSockets, tempOpenSockets[j].index) != -1))
				{
					continue;
				}
				offsetPoint = tempOpenSockets[j].part.sockets[tempOpenSockets[j].index].position;
				ray = offsetPoint - StateControl.editorCamera.transform.position;
				passed = false;
				// This part is moved to the Ignore layer so the camera ray cannot hit it. The
				// socket counts as visible if nothing is hit, or if the hit lies within
				// socketRadius of it.
				Util.SetLayerRecursively(gameObject, UnityEngine.LayerMask.NameToLayer("Ignore"));
				if (!UnityEngine.Physics.Raycast(StateControl.editorCamera.transform.position, ray, out hit, ray.magnitude, ~(1 << UnityEngine.LayerMask.NameToLayer("Ignore"))))
				{
					passed = true;
					UnityEngine.Debug.DrawLine(StateControl.editorCamera.transform.position, offsetPoint, UnityEngine.Color.blue);
				}
				else if ((!(UnityEngine.Vector3.Distance(offsetPoint, hit.point) > socketRadius)))
				{
					passed = true;
					UnityEngine.Debug.DrawLine(StateControl.editorCamera.transform.position, hit.point, UnityEngine.Color.blue);
				}
				else
				{
					UnityEngine.Debug.DrawLine(StateControl.editorCamera.transform.position, hit.point, UnityEngine.Color.red);
				}
				// The layer is put back right after each test.
				Util.SetLayerRecursively(gameObject, UnityEngine.LayerMask.NameToLayer("Default"));
				if ((!tempOpenSockets[j].part.gameObject.Equals(gameObject)) && passed)
				{
					// The socket end is measured 0.2 units from the socket toward the joint, so a
					// joint hovering just in front of the socket reads as closer.
					screenPoint2 = StateControl.editorCamera.WorldToScreenPoint(offsetPoint + (pointA - offsetPoint).normalized * transitionDist);
					dist = UnityEngine.Vector2.Distance(screenPoint1, screenPoint2);
					if (!(dist >= minScreenDistance))
					{
						if (!onlyCount)
						{
							closestJoint = i;
							// Stores the index into openSockets and clears the socket/joint
							// alternatives, so a later pass must beat this distance to replace it.
							connectedSocketIndex = j;
							connectedJointIndex = -1;
							minScreenDistance = dist;
							closestSocket = -1;
						}
					}
					// Counting uses the fixed maximum range, not the shrinking minimum, so every
					// pair in range is counted.
					if (!(dist > connectorLineMaxLength * UnityEngine.Screen.width))
					{
						openConnections++;
					}
				}
			}
		}
		int ii = 0;
		// Second pass: free sockets of this part against open joints of the bot.
		for (; ii < sockets.Length; ++ii)
		{
			if (!(socketConnections[ii] == (null)))
			{
				continue;
			}
			pointA = sockets[ii].position;
			screenPoint1 = StateControl.editorCamera.WorldToScreenPoint(pointA);
			bool pinSocket = (System.Array.IndexOf(pinSockets, ii) != -1);
			for (int j = 0; j < tempOpenJoints.Count; j++)
			{
				// Pin sockets pair only with slot joints and ordinary sockets only with ordinary
				// joints.
				if ((pinSocket && (System.Array.IndexOf(tempOpenJoints[j].part.slotJoints, tempOpenJoints[j].index) == -1)))
				{
					continue;
				}
				if ((!pinSocket && (System.Array.IndexOf(tempOpenJoints[j].part.slotJoints, tempOpenJoints[j].index) != -1)))
				{
					continue;
				}
				offsetPoint = tempOpenJoints[j].part.transform.TransformPoint(tempOpenJoints[j].part.jointPositions[tempOpenJoints[j].index]);
				if ((System.Array.IndexOf(tempOpenJoints[j].part.insetJoints, tempOpenJoints[j].index) != -1))
				{
					// Inset joints are measured from a point half a socket radius out along the
					// joint direction, 0.2 units with the 0.4 radius.
					offsetPoint += tempOpenJoints[j].part.transform.TransformDirection(tempOpenJoints[j].part.jointDirections[tempOpenJoints[j].index]).normalized * socketRadius * 0.5f;
				}
				ray = offsetPoint - StateControl.editorCamera.transform.position;
				passed = false;
				Util.SetLayerRecursively(gameObject, UnityEngine.LayerMask.NameToLayer("Ignore"));
				if (!UnityEngine.Physics.Raycast(StateControl.editorCamera.transform.position, ray, out hit, ray.magnitude, ~(1 << UnityEngine.LayerMask.NameToLayer("Ignore"))))
				{
					UnityEngine.Debug.DrawLine(StateControl.editorCamera.transform.position, offsetPoint, UnityEngine.Color.blue);
					passed = true;
				}
				else if ((!(UnityEngine.Vector3.Distance(offsetPoint, hit.point) > socketRadius)))
				{
					UnityEngine.Debug.DrawLine(StateControl.editorCamera.transform.position, hit.point, UnityEngine.Color.blue);
					passed = true;
				}
				else
				{
					UnityEngine.Debug.DrawLine(StateControl.editorCamera.transform.position, offsetPoint, UnityEngine.Color.red);
				}
				Util.SetLayerRecursively(gameObject, UnityEngine.LayerMask.NameToLayer("Default"));
				if ((!tempOpenJoints[j].part.gameObject.Equals(gameObject)) && passed)
				{
					screenPoint2 = StateControl.editorCamera.WorldToScreenPoint(offsetPoint);
					dist = UnityEngine.Vector2.Distance(screenPoint1, screenPoint2 + (pointA - offsetPoint).normalized * transitionDist);
					if (minScreenDistance < 0 || !(dist >= minScreenDistance))
					{
						if (!onlyCount)
						{
							closestSocket = ii;
							connectedJointIndex = j;
							connectedSocketIndex = -1;
							minScreenDistance = dist;
							closestJoint = -1;
						}
					}
					if (!(dist > connectorLineMaxLength * UnityEngine.Screen.width))
					{
						openConnections++;
					}
				}
			}
		}
		if ((fromIdentity))
		{
			transform.rotation = connectRot;
		}
		return openConnections;
	}

	/// <summary>
	/// Runs a full search that updates the candidate fields; the count is discarded and 0 returned.
	/// </summary>
	public virtual int SearchConnections()
	{
		SearchConnections(false, false);
		return 0;
	}

	/// <summary>
	/// Finds the closest active blueprint placeholder whose object name equals this part's, by
	/// distance in the x-y plane only. A placeholder closer than 1 unit becomes connectedPart. The
	/// return value counts placeholders within that unit.
	/// </summary>
	public virtual int SearchBlueprintConnections()
	{
		int near = 0;
		closestSocket = -1;
		closestJoint = -1;
		connectedSocketIndex = -1;
		connectedJointIndex = -1;
		float minDist = 1;
		connectedToBlueprint = false;
		List<PartControl>.Enumerator partEnumerator = botControl.parts.GetEnumerator();
		while (partEnumerator.MoveNext())
		{
			PartControl part = partEnumerator.Current;
			if ((!part.blueprint || part.gameObject.name != gameObject.name || !part.gameObject.activeInHierarchy))
			{
				continue;
			}
			// Converting to Vector2 drops z, so depth does not count.
			UnityEngine.Vector2 distvec = transform.position - part.transform.position;
			float dist = distvec.magnitude;
			if (!(dist >= minDist))
			{
				connectedPart = part;
				connectedToBlueprint = true;
				minDist = dist;
			}
			if (!(dist >= 1))
			{
				near++;
			}
		}
		return near;
	}

	/// <summary>
	/// Per-drag-frame update while grabbed. It keeps or drops the current snap target through
	/// stickiness, searches for a new one when there is none, and draws the connector line. It aims
	/// desiredRotation at the aligned pose and moves the subtree smoothly under the finger.
	/// Blueprint parts and dead or ungrabbed parts do not move.
	/// </summary>
	public virtual void Move(UnityEngine.Vector2 position, UnityEngine.Vector2 deltaPosition)
	{
		if (!grabbed || deadPart || blueprint)
		{
			return;
		}
		// thisScreenPoint is the target point on the other part and connectScreenPoint the
		// matching point on this part; their screen distance measures how well the snap holds.
		if ((connectedPart != (null)))
		{
			UnityEngine.Vector3 thisScreenPoint = new UnityEngine.Vector3();
			if (connectedToBlueprint)
			{
				thisScreenPoint = connectedPart.transform.position;
			}
			else if (connectedJointIndex != -1)
			{
				thisScreenPoint = openJoints[connectedJointIndex].part.transform.TransformPoint(openJoints[connectedJointIndex].part.jointPositions[openJoints[connectedJointIndex].index]);
			}
			else
			{
				thisScreenPoint = openSockets[connectedSocketIndex].part.sockets[openSockets[connectedSocketIndex].index].position;
			}
			UnityEngine.Vector3 connectScreenPoint = new UnityEngine.Vector3();
			if (connectedToBlueprint)
			{
				connectScreenPoint = transform.position;
			}
			else if (closestSocket != -1)
			{
				connectScreenPoint = sockets[closestSocket].position;
			}
			else
			{
				connectScreenPoint = transform.TransformPoint(jointPositions[closestJoint]);
			}
			UnityEngine.Vector2 thisScreen = StateControl.editorCamera.WorldToScreenPoint(thisScreenPoint);
			UnityEngine.Vector2 connectScreen = StateControl.editorCamera.WorldToScreenPoint(connectScreenPoint);
			float screenDistance = UnityEngine.Vector2.Distance(thisScreen, connectScreen);
			// While a snap rotation is still running, stickiness is set once to the distance the
			// points will have after the pending rotation, predicted with desiredRotation.
			if ((aligning && !detaching) && stickiness == 0)
			{
				UnityEngine.Quaternion rotDelta = desiredRotation * UnityEngine.Quaternion.Inverse(transform.rotation);
				UnityEngine.Vector3 stickPoint = Util.RotateVectorAroundPoint(connectScreenPoint, transform.position, rotDelta);
				UnityEngine.Vector2 stickScreenPoint = StateControl.editorCamera.WorldToScreenPoint(stickPoint);
				stickiness = UnityEngine.Vector2.Distance(thisScreen, stickScreenPoint);
			}
			else if (!aligning && !(screenDistance > stickiness))
			{
				if (!(screenDistance >= lastScreenDistance))
				{
					stickiness = screenDistance;
				}
			}
			else if (!(screenDistance <= stickiness))
			{
				UnityEngine.Vector3 connectVector = connectScreenPoint - transform.position;
				UnityEngine.Vector3 thisVector = thisScreenPoint - transform.position;
				UnityEngine.Quaternion tempRot = UnityEngine.Quaternion.FromToRotation(connectVector, thisVector);
				transform.rotation = tempRot * transform.rotation;
				int tempConnectDummy = SearchConnections(true, false);
				transform.rotation = UnityEngine.Quaternion.Inverse(tempRot) * transform.rotation;
				float offsetDist = UnityEngine.Vector3.Distance(transform.position, connectScreenPoint);
				UnityEngine.Vector3 testPoint = transform.position + thisVector.normalized * offsetDist;
				UnityEngine.Vector2 testScreenPoint = StateControl.editorCamera.WorldToScreenPoint(testPoint);
				// The target is released if the projected point is still out of connector range,
				// or more than one connection is in range. All candidate fields and stickiness
				// reset so a fresh search runs below.
				if (UnityEngine.Vector2.Distance(thisScreen, testScreenPoint) > connectorLineMaxLength * UnityEngine.Screen.width || tempConnectDummy > 1)
				{
					connectedPart = null;
					closestSocket = -1;
					closestJoint = -1;
					connectedSocketIndex = -1;
					connectedJointIndex = -1;
					lastConnectedPart = null;
					stickiness = 0;
				}
			}
			lastScreenDistance = screenDistance;
		}
		if ((!inDrawer) && botControl.isEmpty == false)
		{
			int openConnections = 0;
			if ((connectedPart == (null)))
			{
				// Editor mode snaps to joints and sockets; construction mode snaps to blueprint
				// placeholders.
				if (StateControl.mode == Modes.EDITOR)
				{
					openConnections = SearchConnections();
				}
				else if (StateControl.mode == Modes.CONSTRUCTION)
				{
					openConnections = SearchBlueprintConnections();
				}
			}
			if (connectedToBlueprint)
			{
				if ((connectorLine == (null)))
				{
					connectorLine = (LightningRenderer) gameObject.AddComponent("LightningRenderer");
					UnityEngine.Debug.Log("Add LightningRenderer");
				}
				connectorLine.SetPosition(0, transform.position);
				connectorLine.SetPosition(1, connectedPart.transform.position);
				// Matches the placeholder's mirrored state and orientation, and pulls the part to
				// the placeholder's depth before following the finger.
				Mirror(connectedPart.mirrored);
				if ((children.Count == 0))
				{
					// A part with no children turns at once; otherwise only desiredRotation is set
					// and Update turns the subtree over time.
					transform.rotation = connectedPart.transform.rotation;
				}
				desiredRotation = connectedPart.transform.rotation;
				desiredPosition = transform.position;
				MoveWithChildren(new UnityEngine.Vector3(0, 0, connectedPart.transform.position.z - transform.position.z), false);
				objectPlane.distance = desiredPosition.z;
				screenRay = StateControl.editorCamera.ScreenPointToRay(position);
				if ((!objectPlane.Raycast(screenRay, out screenRayDist)))
				{
					UnityEngine.Debug.Log("screen ray not intersecting with object plane");
				}
				else
				{
					MoveWithChildrenToTarget(screenRay.GetPoint(screenRayDist) - (UnityEngine.Vector3)touchOffset, false);
				}
			}
			else if (closestSocket != -1 || closestJoint != -1)
			{
				if ((connectorLine == (null)))
				{
					connectorLine = (LightningRenderer) gameObject.AddComponent("LightningRenderer");
					UnityEngine.Debug.Log("Add LightningRenderer");
				}
				float snapPoint = 0;
				UnityEngine.Vector3 connectUpVector = new UnityEngine.Vector3();
				UnityEngine.Vector3 connectOriginVector = new UnityEngine.Vector3();
				UnityEngine.Vector3 thisVector = new UnityEngine.Vector3();
				UnityEngine.Vector3 thisUpVector = new UnityEngine.Vector3();
				// The other part's direction is inverted for a socket, so an incoming joint points
				// into it; for a joint it is used as it stands.
				if ((connectedSocketIndex != -1))
				{
					connectedPart = openSockets[connectedSocketIndex].part;
					connectedSocket = connectedPart.sockets[openSockets[connectedSocketIndex].index];
					connectorLine.SetPosition(1, connectedSocket.position);
					snapPoint = connectedSocket.position.z;
					connectOriginVector = -1 * connectedPart.transform.TransformDirection(connectedPart.socketDirections[openSockets[connectedSocketIndex].index]);
					connectUpVector = connectedPart.transform.TransformDirection(connectedPart.socketDirectionsUp[openSockets[connectedSocketIndex].index]);
				}
				else if (connectedJointIndex != -1)
				{
					connectedPart = openJoints[connectedJointIndex].part;
					connectedSocket = null;
					connectorLine.SetPosition(1, connectedPart.transform.TransformPoint(connectedPart.jointPositions[openJoints[connectedJointIndex].index]));
					snapPoint = connectedPart.transform.TransformPoint(connectedPart.jointPositions[openJoints[connectedJointIndex].index]).z;
					connectOriginVector = connectedPart.transform.TransformDirection(connectedPart.jointDirections[openJoints[connectedJointIndex].index]);
					connectUpVector = connectedPart.transform.TransformDirection(connectedPart.jointDirectionsUp[openJoints[connectedJointIndex].index]);
				}
				else
				{
					UnityEngine.Debug.Log("Connect error");
				}
				if (closestSocket != -1)
				{
					connectorLine.SetPosition(0, sockets[closestSocket].position);
					// The sign of this part's direction depends on the pairing, so both vectors
					// face the same way when the parts fit together.
					if ((connectedSocketIndex != -1))
					{
						thisVector = transform.TransformDirection(socketDirections[closestSocket]);
						thisUpVector = transform.TransformDirection(socketDirectionsUp[closestSocket]);
					}
					else
					{
						thisVector = -transform.TransformDirection(socketDirections[closestSocket]);
						thisUpVector = transform.TransformDirection(socketDirectionsUp[closestSocket]);
					}
				}
				else
				{
					connectorLine.SetPosition(0, transform.TransformPoint(jointPositions[closestJoint]));
					if ((connectedJointIndex != -1))
					{
						thisVector = -transform.TransformDirection(jointDirections[closestJoint]);
						thisUpVector = transform.TransformDirection(jointDirectionsUp[closestJoint]);
					}
					else
					{
						thisVector = transform.TransformDirection(jointDirections[closestJoint]);
						thisUpVector = transform.TransformDirection(jointDirectionsUp[closestJoint]);
					}
				}
				// Reattaching to the part it was just detached from keeps the orientation it had,
				// instead of realigning.
				if ((justDetached && connectedPart == (lastConnectedPart)))
				{
					desiredRotation = detachOrientation;
				}
				else
				{
					// The alignment is computed in world space and appended to the current
					// rotation to give the target that Update eases toward.
					UnityEngine.Quaternion alignRotation = GetAlignRotation(connectOriginVector, connectUpVector, thisVector, thisUpVector, transform.position);
					desiredRotation = transform.rotation * alignRotation;
				}
				// The drag plane moves to the target point's depth so the part slides in at the
				// joint's z.
				objectPlane.distance = snapPoint;
				MoveWithChildrenToTarget(Util.GetPointInPlane(objectPlane, position) - (UnityEngine.Vector3)touchOffset, true);
			}
			else
			{
				UnityEngine.Object.Destroy(connectorLine);
				connectorLine = null;
				connectedPart = null;
				connectedSocket = null;
			}
		}
		else if ((!inDrawer) && (botControl.isEmpty))
		{
			UnityEngine.Vector3 emptyRootPosition = botControl.emptyRootObject.transform.position;
			emptyRootPosition.z = transform.position.z;
			UnityEngine.Vector2 screenOffset = StateControl.editorCamera.WorldToScreenPoint(transform.position);
			UnityEngine.Vector2 screenPivot = StateControl.editorCamera.WorldToScreenPoint(emptyRootPosition);
			if (UnityEngine.Vector2.Distance(screenOffset, screenPivot) <= emptyRootLineMaxLength * UnityEngine.Screen.width)
			{
				// partConnectedToRoot is a shared flag, so only one dragged part at a time can
				// claim the empty root position.
				if (!connectedToRoot && StateControl.partConnectedToRoot == false)
				{
					connectedToRoot = true;
					StateControl.partConnectedToRoot = true;
				}
				if ((connectedToRoot))
				{
					if ((connectorLine == (null)))
					{
						connectorLine = (LightningRenderer) gameObject.AddComponent("LightningRenderer");
						UnityEngine.Debug.Log("Add LightningRenderer " + gameObject.name + " " + blueprint);
					}
					connectorLine.SetPosition(0, transform.position);
					connectorLine.SetPosition(1, botControl.emptyRootObject.transform.position);
				}
			}
			else if ((connectedToRoot))
			{
				UnityEngine.Object.Destroy(connectorLine);
				connectorLine = null;
				connectedToRoot = false;
				StateControl.partConnectedToRoot = false;
			}
		}
		if ((!inDrawer))
		{
			// Final follow step: the subtree's target moves under the finger at the current target
			// depth, and the frame's delta is sampled for swipe detection.
			objectPlane.distance = desiredPosition.z;
			screenRay = StateControl.editorCamera.ScreenPointToRay(position);
			if ((!objectPlane.Raycast(screenRay, out screenRayDist)))
			{
				UnityEngine.Debug.Log("screen ray not intersecting with object plane");
			}
			else
			{
				MoveWithChildrenToTarget(screenRay.GetPoint(screenRayDist) - (UnityEngine.Vector3)touchOffset, true);
				SampleDelta(deltaPosition);
			}
		}
	}

	/// <summary>
	/// Keeps the newest deltaSampleSize deltas and their times; once full, entries shift left and
	/// the newest overwrites the last slot.
	/// </summary>
	public virtual void SampleDelta(UnityEngine.Vector2 deltaPosition)
	{
		if (deltaSamples.Count < deltaSampleSize)
		{
			deltaSamples.Add(deltaPosition);
			timeSamples.Add(UnityEngine.Time.time);
		}
		else
		{
			for (int i = 0; i < deltaSamples.Count - 1; i++)
			{
				deltaSamples[i] = deltaSamples[i + 1];
				timeSamples[i] = timeSamples[i + 1];
			}
			deltaSamples[deltaSamples.Count - 1] = deltaPosition;
			timeSamples[timeSamples.Count - 1] = UnityEngine.Time.time;
		}
	}

	/// <summary>
	/// Smooth moves only shift desiredPosition, which Update then eases toward. Immediate moves set
	/// the transform and sync desiredPosition and the poser's ik position. Both recurse through
	/// non-null children with the same delta.
	/// </summary>
	public virtual void MoveWithChildren(UnityEngine.Vector3 deltaPosition, bool smooth)
	{
		if (smooth)
		{
			desiredPosition += deltaPosition;
		}
		else
		{
			transform.position = transform.position + deltaPosition;
			desiredPosition = transform.position;
			poser.ikPosition = transform.position;
		}
		for (int i = 0; i < children.Count; i++)
		{
			if ((children[i] != null))
			{
				children[i].MoveWithChildren(deltaPosition, smooth);
			}
		}
	}

	public virtual void MoveWithChildrenToTarget(UnityEngine.Vector3 target)
	{
		MoveWithChildrenToTarget(target, false);
	}

	/// <summary>
	/// The delta is taken from desiredPosition for smooth moves and from the current position
	/// otherwise, so a target mid-ease is not overshot.
	/// </summary>
	public virtual void MoveWithChildrenToTarget(UnityEngine.Vector3 target, bool smooth)
	{
		UnityEngine.Vector3 deltaPosition;
		if (smooth)
		{
			deltaPosition = target - desiredPosition;
		}
		else
		{
			deltaPosition = target - transform.position;
		}
		MoveWithChildren(deltaPosition, smooth);
	}

	public virtual void RotateWithChildrenToTarget(UnityEngine.Vector3 point, UnityEngine.Quaternion rotation)
	{
		// World-space delta from the current rotation to the target, applied as an immediate
		// rotation about point.
		UnityEngine.Quaternion deltaRotation = rotation * UnityEngine.Quaternion.Inverse(transform.rotation);
		float angle;
		UnityEngine.Vector3 axis;
		deltaRotation.ToAngleAxis(out angle, out axis);
		RotateWithChildrenAround(point, angle, axis);
	}

	public virtual void RotateWithChildrenAround(UnityEngine.Vector3 point, UnityEngine.Quaternion rotation)
	{
		float angle;
		UnityEngine.Vector3 axis;
		rotation.ToAngleAxis(out angle, out axis);
		RotateWithChildrenAround(point, angle, axis);
	}

	public virtual void RotateWithChildrenAround(UnityEngine.Vector3 point, float angle, UnityEngine.Vector3 axis)
	{
		RotateWithChildrenAround(point, angle, axis, false, UnityEngine.Vector3.zero);
	}

	/// <summary>
	/// Rotates the subtree about point at once. In smooth mode each desiredPosition is rotated
	/// about desired, so pending eases stay consistent with the new pose. Otherwise the targets are
	/// reset to the new positions.
	/// </summary>
	public virtual void RotateWithChildrenAround(UnityEngine.Vector3 point, float angle, UnityEngine.Vector3 axis, bool smooth, UnityEngine.Vector3 desired)
	{
		if (smooth)
		{
			transform.RotateAround(point, axis, angle);
			desiredPosition = Util.RotateVectorAroundPoint(desiredPosition, desired, angle, axis);
		}
		else
		{
			transform.RotateAround(point, axis, angle);
			desiredPosition = transform.position;
		}
		for (int i = 0; i < children.Count; i++)
		{
			if ((children[i] != null))
			{
				children[i].RotateWithChildrenAround(point, angle, axis, smooth, desired);
			}
		}
	}

	public virtual void RotateWithChildrenToTarget(UnityEngine.Quaternion target)
	{
		UnityEngine.Quaternion deltaRotation = UnityEngine.Quaternion.Inverse(transform.rotation) * target;
		float angle;
		UnityEngine.Vector3 axis;
		deltaRotation.ToAngleAxis(out angle, out axis);
		RotateWithChildrenAround(transform.position, angle, axis);
	}

	public virtual void RotateWithChildren(UnityEngine.Quaternion rotation)
	{
		RotateWithChildren(rotation, transform.position);
	}

	/// <summary>
	/// Applies a world rotation to orientation and to position about around, and passes the same
	/// pivot to every child.
	/// </summary>
	public virtual void RotateWithChildren(UnityEngine.Quaternion rotation, UnityEngine.Vector3 around)
	{
		transform.rotation = rotation * transform.rotation;
		transform.position = Util.RotateVectorAroundPoint(transform.position, around, rotation);
		for (int i = 0; i < children.Count; i++)
		{
			if ((children[i] != null))
			{
				children[i].RotateWithChildren(rotation, around);
			}
		}
	}

	/// <summary>
	/// Orbits the subtree, the grid cube and the bot's floating parts together about orbitNormal,
	/// so they keep their relative layout.
	/// </summary>
	public virtual void CameraOrbit(float angle, UnityEngine.Vector3 around)
	{
		RotateWithChildrenAround(around, angle, orbitNormal);
		StateControl.gridCube.transform.RotateAround(around, orbitNormal, angle);
		botControl.RotateFloatingAround(around, orbitNormal, angle);
	}

	/// <summary>
	/// Tilts orbitNormal first, so later orbits turn around the tilted up axis, then tilts the
	/// subtree, grid and floating parts about world x.
	/// </summary>
	public virtual void CameraTilt(float angle, UnityEngine.Vector3 around)
	{
		orbitNormal = Util.RotateVectorAroundPoint(orbitNormal, UnityEngine.Vector3.zero, angle, UnityEngine.Vector3.right);
		RotateWithChildrenAround(around, angle, UnityEngine.Vector3.right);
		StateControl.gridCube.transform.RotateAround(around, UnityEngine.Vector3.right, angle);
		botControl.RotateFloatingAround(around, UnityEngine.Vector3.right, angle);
	}

	public virtual void PartOrbit(float angle)
	{
		botControl.transform.RotateAround(transform.position, UnityEngine.Vector3.up, angle);
	}

	/// <summary>
	/// Builds the tilt axis from a ray at the given x and the vertical middle of the screen. It
	/// flips the ray's x and turns it 90 degrees about up, then rotates the whole bot around this
	/// part.
	/// </summary>
	public virtual void PartTilt(float angle, UnityEngine.Vector2 point)
	{
		point.y = UnityEngine.Screen.height / 2;
		UnityEngine.Ray ray = StateControl.editorCamera.ScreenPointToRay(point);
		UnityEngine.Vector3 tempRay = ray.direction;
		tempRay.x = tempRay.x * -(1);
		UnityEngine.Vector3 tempAxis = Util.RotateVectorAroundPoint(tempRay, UnityEngine.Vector3.zero, 90, UnityEngine.Vector3.up);
		botControl.transform.RotateAround(transform.position, tempAxis, angle);
	}

	/// <summary>
	/// Ends a drag and commits the chosen outcome. The part replaces a blueprint placeholder,
	/// attaches to a joint or socket, becomes the root of an empty bot, or floats loose and may be
	/// thrown away. It then clears candidate state and saves unless swiped. Returns true when the
	/// part was placed.
	/// </summary>
	public virtual bool Drop()
	{
		bool dropped = false;
		grabbed = false;
		UnityEngine.Object.Destroy(connectorLine);
		connectorLine = null;
		UnityEngine.Vector3 jointMove = new UnityEngine.Vector3();
		if (connectedToBlueprint)
		{
			botControl.RemoveGrabbedPart(this);
			ReplacePart(connectedPart);
			connectedPart = null;
			connectedToBlueprint = false;
			dropped = true;
			Mixpanel.LogPartAddedFromBlueprint(botControl.GetBlueprintName(), PartID, false);
			StateControl.guiAudio.Play("object_stick");
		}
		else if (connectedPart != null)
		{
			// Joint-to-joint and socket-to-socket pairs are refused; the method returns before the
			// shared cleanup, so the candidate fields stay set.
			if ((connectedJointIndex != -1 && closestJoint != -1))
			{
				UnityEngine.Debug.Log("Cannot attach joint to joint.");
				return false;
			}
			else if ((connectedSocket != null && closestSocket != -1))
			{
				UnityEngine.Debug.Log("Cannot attach socket to socket.");
				return false;
			}
			else
			{
				UnityEngine.Vector3 connectOriginVector = new UnityEngine.Vector3();
				UnityEngine.Vector3 connectUpVector = new UnityEngine.Vector3();
				UnityEngine.Vector3 thisVector = new UnityEngine.Vector3();
				UnityEngine.Vector3 thisUpVector = new UnityEngine.Vector3();
				// Target is a socket: this part's joint goes into it and the other part becomes
				// its parent, with parentJointIndex -1.
				if ((connectedSocket != null))
				{
					SetParent(connectedPart);
					connectOriginVector = transform.TransformDirection(jointDirections[closestJoint]);
					connectUpVector = transform.TransformDirection(jointDirectionsUp[closestJoint]);
					thisVector = -1 * connectedPart.transform.TransformDirection(connectedPart.socketDirections[openSockets[connectedSocketIndex].index]);
					thisUpVector = connectedPart.transform.TransformDirection(connectedPart.socketDirectionsUp[openSockets[connectedSocketIndex].index]);
					if (!(justDetached && connectedPart == (lastConnectedPart)))
					{
						Align(thisVector, thisUpVector, connectOriginVector, connectUpVector, transform.position);
					}
					// After alignment the subtree is shifted so the joint's world point lands
					// exactly on the socket.
					jointMove = connectedSocket.position - transform.TransformPoint(jointPositions[closestJoint]);
					MoveWithChildren(jointMove, false);
					AttachJoint(connectedPart, closestJoint, openSockets[connectedSocketIndex].index);
				}
				else if (connectedJointIndex != -1)
				{
					// Target is a joint: this part's socket receives it and the parent's joint
					// index is recorded.
					SetParent(connectedPart, openJoints[connectedJointIndex].index);
					connectOriginVector = connectedPart.transform.TransformDirection(connectedPart.jointDirections[openJoints[connectedJointIndex].index]);
					connectUpVector = connectedPart.transform.TransformDirection(connectedPart.jointDirectionsUp[openJoints[connectedJointIndex].index]);
					thisVector = -1 * transform.TransformDirection(socketDirections[closestSocket]);
					thisUpVector = transform.TransformDirection(socketDirectionsUp[closestSocket]);
					Align(connectOriginVector, connectUpVector, thisVector, thisUpVector, transform.position);
					jointMove = connectedPart.transform.TransformPoint(connectedPart.jointPositions[openJoints[connectedJointIndex].index]) - sockets[closestSocket].position;
					MoveWithChildren(jointMove, false);
					parentPart.AttachJoint(this, openJoints[connectedJointIndex].index, closestSocket);
				}
				// When the parent is in posing mode, its poser regroups its children to include
				// the new part.
				if (parentPart.poser.posing)
				{
					parentPart.poser.ParentChildren();
				}
				// Returns the subtree from the floating list to the bot's parts list.
				UnFloat();
				lastConnectedPart = connectedPart;
				dropped = true;
				poser.OpenContextSphere();
				if (drawerSource == 0)
				{
					Mixpanel.LogPartAddedFromScratch(PartID, false, false);
				}
				else
				{
					Mixpanel.LogPartAddedFromScratch(PartID, false, true);
				}
				StateControl.guiAudio.Play("object_stick");
			}
		}
		else if (connectedToRoot && (!IsInTrashZone()))
		{
			jointMove = botControl.emptyRootObject.transform.position - transform.position;
			MoveWithChildren(jointMove, false);
			botControl.FillRoot();
			botControl.SetRootPart(this);
			connectedToRoot = false;
			StateControl.partConnectedToRoot = false;
			UnFloat();
			dropped = true;
			// A new root is turned to the grid cube's orientation, and orbitNormal is reset to the
			// root's up so orbits follow it.
			UnityEngine.Quaternion rotDelta = StateControl.gridCube.transform.rotation * UnityEngine.Quaternion.Inverse(transform.rotation);
			RotateWithChildren(rotDelta);
			orbitNormal = transform.up;
			poser.OpenContextSphere();
			StateControl.guiAudio.Play("object_stick");
		}
		else
		{
			if ((connectedToRoot))
			{
				connectedToRoot = false;
				StateControl.partConnectedToRoot = false;
			}
			// No target: the part floats near the bot or is thrown away; the sound tells a swiped
			// throw from a plain drop.
			DropAndFloat();
			if (StateControl.mode == Modes.CONSTRUCTION)
			{
				Mixpanel.LogPartAddedFromBlueprint(botControl.GetBlueprintName(), PartID, true);
			}
			else if (drawerSource == 0)
			{
				Mixpanel.LogPartAddedFromScratch(PartID, true, false);
			}
			else
			{
				Mixpanel.LogPartAddedFromScratch(PartID, true, true);
			}
			if (!swiped)
			{
				StateControl.guiAudio.Play("object_stick");
			}
			else
			{
				StateControl.guiAudio.Play("trash_part");
			}
		}
		// Any part that ended up with a parent stops being a root.
		if (parentPart != null)
		{
			isRoot = false;
		}
		connectedPart = null;
		connectedSocket = null;
		closestSocket = -1;
		closestJoint = -1;
		connectedSocketIndex = -1;
		connectedJointIndex = -1;
		stickiness = 0;
		justDetached = false;
		// Parts dragged out of the drawer reopen it once dropped.
		if (justPulledFromDrawer)
		{
			StateControl.OpenPartDrawer();
		}
		justPulledFromDrawer = false;
		// Swiped parts skip saving here; Update saves after trashing them once they leave the
		// view.
		if (!swiped)
		{
			StateControl.SaveActiveStructure();
		}
		return dropped;
	}

	/// <summary>
	/// Takes over a blueprint placeholder's place in the tree. This part copies its pose, parent,
	/// children and connection arrays, and every neighbor's back-link to the placeholder is pointed
	/// at this part. This part then fills the placeholder's slot in the bot's parts list, and the
	/// placeholder is destroyed.
	/// </summary>
	public virtual void ReplacePart(PartControl part)
	{
		transform.position = part.transform.position;
		transform.rotation = part.transform.rotation;
		orbitNormal = part.orbitNormal;
		parentPart = part.parentPart;
		children = new List<PartControl>(part.children);
		botControl = part.botControl;
		if ((parentPart))
		{
			parentPart.RemoveChild(part);
			parentPart.AddChild(this);
		}
		else
		{
			botControl.SetRootPart(this);
		}
		List<PartControl>.Enumerator childEnumerator = children.GetEnumerator();
		PartControl child;
		while (childEnumerator.MoveNext())
		{
			child = childEnumerator.Current;
			child.parentPart = this;
		}
		// The connection arrays are copied into new arrays, so this part does not share them with
		// the placeholder that is about to be destroyed.
		socketConnections = new PartControl[part.socketConnections.Length];
		int ii = 0;
		for (; ii < socketConnections.Length; ++ii)
		{
			socketConnections[ii] = part.socketConnections[ii];
		}
		jointConnections = new PartControl[part.jointConnections.Length];
		int k = 0;
		for (; k < jointConnections.Length; ++k)
		{
			jointConnections[k] = part.jointConnections[k];
		}
		System.Collections.IEnumerator socketEnumerator = socketConnections.GetEnumerator();
		while (socketEnumerator.MoveNext())
		{
			// For each part plugged into one of the placeholder's sockets, its first joint entry
			// naming the placeholder is pointed at this part.
			PartControl connectedPart = (PartControl) socketEnumerator.Current;
			if (connectedPart == (null))
			{
				continue;
			}
			else
			{
				k = 0;
				for (; k < connectedPart.jointConnections.Length; ++k)
				{
					if (connectedPart.jointConnections[k] == (part))
					{
						connectedPart.jointConnections[k] = this;
						break;
					}
				}
			}
		}
		parentJointIndex = part.parentJointIndex;
		transform.parent = part.transform.parent;
		isRoot = part.isRoot;
		k = 0;
		for (; k < jointConnections.Length && k < part.jointConnections.Length; ++k)
		{
			jointConnections[k] = part.jointConnections[k];
			if (!(jointConnections[k]))
			{
				continue;
			}
			// For each part attached to one of this part's joints, its first socket entry naming
			// the placeholder is pointed at this part.
			PartControl childPartControl = (PartControl) jointConnections[k].GetComponent(typeof(PartControl));
			if (!(childPartControl))
			{
				continue;
			}
			ii = 0;
			for (; ii < childPartControl.socketConnections.Length; ++ii)
			{
				if (childPartControl.socketConnections[ii] == (part))
				{
					childPartControl.socketConnections[ii] = this;
					break;
				}
			}
		}
		int partControlIndex = botControl.parts.IndexOf(part);
		if (partControlIndex != -1)
		{
			botControl.parts[partControlIndex] = this;
		}
		else
		{
			UnityEngine.Debug.Log("Replace part index not found.");
		}
		// This part leaves the floating list; its place in parts was taken over above, so AddPart
		// is not called.
		floating = false;
		botControl.RemoveFloatingPart(this);
		// The placeholder is unparented before destruction, and the bot then re-scans its joints
		// and checks its step.
		part.transform.parent = null;
		UnityEngine.Object.Destroy(part.gameObject);
		botControl.FindJoints();
		botControl.CheckStep();
	}

	/// <summary>
	/// Attaches without a drag. A one-entry openJoints list holds the target joint at index 0, this
	/// part's socketIndex becomes the chosen socket, and Drop runs.
	/// </summary>
	public virtual void ConnectToJoint(PartControl part, int index, int socketIndex)
	{
		connectedPart = part;
		openJoints = new List<PartIndexPair>();
		openJoints.Add(new PartIndexPair(part, index));
		connectedJointIndex = openJoints.Count - 1;
		connectedSocket = null;
		closestSocket = socketIndex;
		closestJoint = -1;
		Drop();
	}

	/// <summary>
	/// Same as ConnectToJoint for the other direction: the target socket is entry 0 of openSockets
	/// and jointIndex is this part's joint to plug in.
	/// </summary>
	public virtual void ConnectToSocket(PartControl part, int index, int jointIndex)
	{
		connectedPart = part;
		openSockets = new List<PartIndexPair>();
		openSockets.Add(new PartIndexPair(part, index));
		connectedSocket = part.sockets[index];
		connectedSocketIndex = openSockets.Count - 1;
		closestJoint = jointIndex;
		closestSocket = -1;
		Drop();
	}

	/// <summary>
	/// Undoes both sides of the parent link. If parentJointIndex is set, this part's socket sat in
	/// the parent's joint. Otherwise this part's joint sat in a parent socket. Only the first
	/// matching entry on each side is cleared. The caller clears parentPart.
	/// </summary>
	public virtual void Separate()
	{
		parentPart.RemoveChild(this);
		int l;
		if (parentJointIndex != -1)
		{
			parentPart.jointConnections[parentJointIndex] = null;
			parentJointIndex = -1;
			l = 0;
			for (; l < socketConnections.Length; ++l)
			{
				if (socketConnections[l] == (parentPart))
				{
					socketConnections[l] = null;
					break;
				}
			}
		}
		else
		{
			l = 0;
			for (; l < jointConnections.Length; ++l)
			{
				if (jointConnections[l] == (parentPart))
				{
					jointConnections[l] = null;
					break;
				}
			}
			l = 0;
			for (; l < parentPart.socketConnections.Length; ++l)
			{
				if (parentPart.socketConnections[l] == (this))
				{
					parentPart.socketConnections[l] = null;
					break;
				}
			}
		}
	}

	public virtual void SetParentWithChildren(UnityEngine.Transform parent)
	{
		transform.parent = parent;
		List<PartControl>.Enumerator childEnumerator = children.GetEnumerator();
		while (childEnumerator.MoveNext())
		{
			PartControl child = childEnumerator.Current;
			child.SetParentWithChildren(parent);
		}
	}

	/// <summary>
	/// Finds the point along screenVector from position whose distance to the bot center is
	/// floatDistance, by the law of sines. For |toCenter| = 3 and a 90-degree angle: beta = 6, the
	/// angle at the drop point is asin(0.5) = 30 degrees, theta3 = 60 degrees, and gamma = 6 * sin
	/// 60 = 5.196. That gives a point 6 units from the center.
	/// </summary>
	public virtual UnityEngine.Vector3 GetDropPoint(UnityEngine.Vector3 position, UnityEngine.Vector3 screenVector)
	{
		UnityEngine.Vector3 toCenter = botControl.transform.position - position;
		// Converts the angle from degrees to radians for the trig calls.
		float alpha = 0.0174532924f * UnityEngine.Vector3.Angle(toCenter, screenVector);
		float beta = floatDistance / UnityEngine.Mathf.Sin(alpha);
		float deltaTheta1 = UnityEngine.Mathf.Asin(toCenter.magnitude / beta);
		float theta3 = 3.14159274f - deltaTheta1 - alpha;
		float gamma = beta * UnityEngine.Mathf.Sin(theta3);
		return position + screenVector.normalized * gamma;
	}

	/// <summary>
	/// Lets the subtree float. It is pushed along the camera ray to floatDistance from the bot,
	/// turned upright to the grid or world up, and grounded. It is then thrown if the recent drag
	/// was a swipe or the drop lands in the trash border.
	/// </summary>
	public virtual void DropAndFloat()
	{
		Float();
		UnityEngine.Vector3 dropPoint = GetDropPoint(transform.position, transform.position - StateControl.editorCamera.transform.position);
		MoveWithChildrenToTarget(dropPoint, false);
		if (!botControl.isEmpty)
		{
			RotateWithChildren(UnityEngine.Quaternion.FromToRotation(transform.up, StateControl.gridCube.transform.up));
		}
		else
		{
			RotateWithChildren(UnityEngine.Quaternion.FromToRotation(transform.up, UnityEngine.Vector3.up));
		}
		Ground();
		if (deltaSamples.Count == deltaSampleSize)
		{
			UnityEngine.Vector2 sampleVector = UnityEngine.Vector2.zero;
			UnityEngine.Vector2 sampleVectorNorm = UnityEngine.Vector2.zero;
			for (int i = 0; i < deltaSamples.Count; i++)
			{
				sampleVector += deltaSamples[i];
			}
			// Summed deltas are scaled by screen width. With deltas (60, 0) and (50, 0) at 1000 px
			// the sum is 0.11, at least minSwipeDist of 0.1, so the part is thrown along +x with
			// swipeForce.
			sampleVectorNorm = sampleVector / deltaSampleSize / UnityEngine.Screen.width;
			sampleVector /= UnityEngine.Screen.width;
			if (!(sampleVector.magnitude < minSwipeDist))
			{
				swipeVector = sampleVectorNorm.normalized * swipeForce;
				swiped = true;
				// Thrown parts leave the floating list but are not added back to the parts list.
				UnFloat(false);
			}
		}
		bool trashBool = IsInTrashZone();
		if ((trashBool))
		{
			UnityEngine.Vector2 dVect = StateControl.editorCamera.WorldToScreenPoint(transform.position);
			UnityEngine.Vector2 screenMiddle = new UnityEngine.Vector2(UnityEngine.Screen.width / 2, UnityEngine.Screen.height / 2);
			// Parts dropped in the trash border are pushed outward from the screen center at a
			// sixth of the swipe force.
			swipeVector = (dVect - screenMiddle).normalized * swipeForce / 6;
			swiped = true;
			UnFloat(false);
		}
	}

	/// <summary>
	/// True when the part's screen point lies in the border strip of width trashBorderSize *
	/// Screen.width on any edge, for example 100 px at 0.1 and 1000 px. It is also true when the
	/// part drawer is open and the point lies within 0.3 * Screen.width of the top-right corner.
	/// </summary>
	public virtual bool IsInTrashZone()
	{
		UnityEngine.Vector2 dVect = StateControl.editorCamera.WorldToScreenPoint(transform.position);
		return !(dVect.x >= StateControl.trashBorderSize * UnityEngine.Screen.width
			&& dVect.x <= UnityEngine.Screen.width - StateControl.trashBorderSize * UnityEngine.Screen.width
			&& dVect.y >= StateControl.trashBorderSize * UnityEngine.Screen.width
			&& dVect.y <= UnityEngine.Screen.height - StateControl.trashBorderSize * UnityEngine.Screen.width
			&& (!StateControl.PartDrawerIsOpen() || UnityEngine.Vector2.Distance(new UnityEngine.Vector2(UnityEngine.Screen.width, UnityEngine.Screen.height), dVect) >= 0.3f * UnityEngine.Screen.width));
	}

	/// <summary>
	/// Unparents each part of the subtree, resets its scale to 1, and moves it from the bot's parts
	/// list to its floating list.
	/// </summary>
	public virtual void Float()
	{
		floating = true;
		transform.parent = null;
		transform.localScale = UnityEngine.Vector3.one;
		RemoveFromControl();
		botControl.AddFloatingPart(this);
		for (int i = 0; i < children.Count; i++)
		{
			children[i].Float();
		}
	}

	public virtual void UnFloat()
	{
		UnFloat(true);
	}

	/// <summary>
	/// No-op for parts not floating. Each part is reparented under the bot and leaves the floating
	/// list; with addToControl false it is not put back into the parts list.
	/// </summary>
	public virtual void UnFloat(bool addToControl)
	{
		if (!(floating))
		{
			return;
		}
		floating = false;
		transform.parent = botControl.transform;
		botControl.RemoveFloatingPart(this);
		if ((addToControl))
		{
			botControl.AddPart(this);
		}
		for (int i = 0; i < children.Count; i++)
		{
			children[i].UnFloat(addToControl);
		}
	}

	/// <summary>
	/// Despite the name, this registers the subtree with the bot as grabbed parts.
	/// </summary>
	public virtual void RemoveFromFloatingList()
	{
		botControl.AddGrabbedPart(this);
		for (int i = 0; i < children.Count; i++)
		{
			children[i].RemoveFromFloatingList();
		}
	}

	/// <summary>
	/// Doubles the box collider, or the sphere if there is no box, only when not already grounded,
	/// so repeated calls do not compound. It then recurses through children.
	/// </summary>
	public virtual void Ground()
	{
		if (!grounded)
		{
			UnityEngine.BoxCollider boxcollider = (UnityEngine.BoxCollider) GetComponent(typeof(UnityEngine.BoxCollider));
			UnityEngine.SphereCollider spherecollider = (UnityEngine.SphereCollider) GetComponent(typeof(UnityEngine.SphereCollider));
			if ((boxcollider))
			{
				boxcollider.size = boxcollider.size * 2;
			}
			else if ((spherecollider))
			{
				spherecollider.radius = spherecollider.radius * 2;
			}
		}
		grounded = true;
		List<PartControl>.Enumerator childEnumerator = children.GetEnumerator();
		while (childEnumerator.MoveNext())
		{
			PartControl child = childEnumerator.Current;
			child.Ground();
		}
	}

	/// <summary>
	/// Reverses Ground by halving the collider once, again only when the grounded flag was set.
	/// </summary>
	public virtual void UnGround()
	{
		if (grounded)
		{
			UnityEngine.BoxCollider boxcollider = (UnityEngine.BoxCollider) GetComponent(typeof(UnityEngine.BoxCollider));
			UnityEngine.SphereCollider spherecollider = (UnityEngine.SphereCollider) GetComponent(typeof(UnityEngine.SphereCollider));
			if ((boxcollider))
			{
				boxcollider.size = boxcollider.size * 0.5f;
			}
			else if ((spherecollider))
			{
				spherecollider.radius = spherecollider.radius * 0.5f;
			}
		}
		grounded = false;
		List<PartControl>.Enumerator childEnumerator = children.GetEnumerator();
		while (childEnumerator.MoveNext())
		{
			PartControl child = childEnumerator.Current;
			child.UnGround();
		}
	}

	public virtual void ActivatePose(Finger finger)
	{
		poser.ActivatePose(finger);
	}

	public virtual bool Pose(Finger finger)
	{
		return poser.Pose(finger.position);
	}

	/// <summary>
	/// Floats the subtree, takes each part out of the floating list, and destroys every object,
	/// children first through recursion.
	/// </summary>
	public virtual void Trash()
	{
		Float();
		botControl.RemoveFloatingPart(this);
		transform.parent = null;
		for (int i = 0; i < children.Count; i++)
		{
			children[i].Trash();
		}
		UnityEngine.Object.Destroy(gameObject);
	}

	/// <summary>
	/// For each joint, returns -1 when it is free or holds an EmptyJoint placeholder. Otherwise it
	/// returns the connected part's index in the bot's parts list, or in the floating list if this
	/// part floats. A part found in neither adds no entry.
	/// </summary>
	public virtual List<object> FindJointConnectedPartIndicies()
	{
		List<object> indicies = new List<object>();
		for (int i = 0; i < jointConnections.Length; ++i)
		{
			if ((jointConnections[i] == (null) || jointConnections[i].tag == "EmptyJoint"))
			{
				indicies.Add(-1);
			}
			else
			{
				PartControl jointPart = jointConnections[i];
				if ((jointPart == (null)))
				{
					UnityEngine.Debug.Log("PartControl not found");
				}
				else
				{
					int j;
					if ((!floating))
					{
						if (botControl == (null))
						{
							UnityEngine.Debug.Log("no botControl");
						}
						for (j = 0; j < botControl.parts.Count; j++)
						{
							if (jointPart == (botControl.parts[j]))
							{
								indicies.Add(j);
								break;
							}
						}
					}
					else
					{
						for (j = 0; j < botControl.floatingParts.Count; j++)
						{
							if (jointPart == (botControl.floatingParts[j]))
							{
								indicies.Add(j);
								break;
							}
						}
					}
				}
			}
		}
		return indicies;
	}

	/// <summary>
	/// Socket counterpart of FindJointConnectedPartIndicies: -1 for a free socket, else the
	/// neighbor's index in parts or floatingParts, chosen by this part's floating flag.
	/// </summary>
	public virtual List<object> FindSocketConnectedPartIndicies()
	{
		List<object> indicies = new List<object>();
		for (int i = 0; i < socketConnections.Length; ++i)
		{
			if ((socketConnections[i] == (null)))
			{
				indicies.Add(-1);
			}
			else
			{
				PartControl socketPart = socketConnections[i];
				if ((socketPart == (null)))
				{
					continue;
				}
				if ((!floating))
				{
					for (int j = 0; j < botControl.parts.Count; j++)
					{
						if (socketPart == (botControl.parts[j]))
						{
							indicies.Add(j);
							break;
						}
					}
				}
				else
				{
					for (int j = 0; j < botControl.floatingParts.Count; j++)
					{
						if (socketPart == (botControl.floatingParts[j]))
						{
							indicies.Add(j);
							break;
						}
					}
				}
			}
		}
		return indicies;
	}

	public virtual int GetGeneration()
	{
		return GetGeneration(0);
	}

	/// <summary>
	/// Counts ancestors: a root returns 0, a child of the root 1, and so on.
	/// </summary>
	public virtual int GetGeneration(int gen)
	{
		return (parentPart == null ? gen : parentPart.GetGeneration(gen = gen + 1));
	}

	public virtual string PartID
	{
		get
		{
			// Drops the last seven characters of the object name.
			return gameObject.name.Substring(0, gameObject.name.Length - 7);
		}
	}

	public virtual PartControl GetLinkNeighbor(PartControl to)
	{
		return GetLinkNeighbor(to, null);
	}

	/// <summary>
	/// Depth-first search over the tree as an undirected graph, using last to avoid walking back.
	/// It returns the part next to to on the path from this part, or null if to is not reached. For
	/// a chain A-B-C, A.GetLinkNeighbor(C) returns B.
	/// </summary>
	public virtual PartControl GetLinkNeighbor(PartControl to, PartControl last)
	{
		PartControl tempPart = null;
		List<PartControl>.Enumerator childEnumerator = children.GetEnumerator();
		while (childEnumerator.MoveNext())
		{
			PartControl child = childEnumerator.Current;
			if (child == (last))
			{
				continue;
			}
			if (child == (to))
			{
				return this;
			}
			tempPart = child.GetLinkNeighbor(to, this);
			if (tempPart != null)
			{
				return tempPart;
			}
		}
		if ((parentPart != null && parentPart != (last)))
		{
			if (parentPart == (to))
			{
				return this;
			}
			tempPart = parentPart.GetLinkNeighbor(to, this);
			if (tempPart != null)
			{
				return tempPart;
			}
		}
		return null;
	}

	/// <summary>
	/// A hub has more than two connection points in total and more than one child.
	/// </summary>
	public virtual bool IsHub()
	{
		bool isHub = ((jointConnections.Length + sockets.Length) > 2);
		if (isHub)
		{
			isHub = (children.Count > 1);
		}
		return isHub;
	}

	/// <summary>
	/// True when the path from this part up to the root, and from the root down its other child,
	/// runs without hubs or forks. child names the branch the call came from.
	/// </summary>
	public virtual bool IsParentBranch(PartControl child)
	{
		if (IsHub())
		{
			return false;
		}
		else if ((parentPart != null))
		{
			return (children.Count == 1 && parentPart.IsParentBranch(this));
		}
		else if (children.Count != 1)
		{
			// A root with exactly two children is accepted only when the child not coming from
			// below is itself an unforked chain down to a leaf.
			return (children.Count == 2 && ((children[0] != child) ? children[0].IsChildBranch() : children[1].IsChildBranch()));
		}
		else
		{
			return true;
		}
	}

	/// <summary>
	/// True when every part from here down has at most one child and none is a hub, ending in a
	/// leaf.
	/// </summary>
	public virtual bool IsChildBranch()
	{
		if (IsHub())
		{
			return false;
		}
		else if (children.Count != 0)
		{
			return (children.Count == 1 && children[0].IsChildBranch());
		}
		else
		{
			return true;
		}
	}

	/// <summary>
	/// Counts the parent, the grandparent and any direct child as adjacent.
	/// </summary>
	public virtual bool IsAdjacentTo(PartControl part)
	{
		if ((parentPart != null))
		{
			if (part == (parentPart))
			{
				return true;
			}
			if ((parentPart.parentPart != null && parentPart.parentPart == (part)))
			{
				return true;
			}
		}
		for (int i = 0; i < children.Count; i++)
		{
			if (children[i] == (part))
			{
				return true;
			}
		}
		return false;
	}

	public virtual bool IsGrabbed()
	{
		return grabbed;
	}

	/// <summary>
	/// Blueprint parts are never painted. Otherwise the shared paint material becomes the one
	/// restored after highlights or transparency, and it is applied to this part's mesh.
	/// </summary>
	public virtual void Paint()
	{
		if (blueprint)
		{
			return;
		}
		origMaterial = StateControl.paintColorMaterial;
		Mixpanel.LogTexturesApplied("colors", StateControl.paintColorMaterial.name);
		PaintMeshRecursively(gameObject);
	}

	public virtual void PaintMeshRecursively(UnityEngine.GameObject obj)
	{
		if ((mesh != null))
		{
			// Every material slot of this part's mesh gets the paint material, and origColor takes
			// its color so highlights tint from the new base.
			UnityEngine.Material[] materialArray = mesh.materials;
			for (int i = 0; i < materialArray.Length; i++)
			{
				materialArray[i] = StateControl.paintColorMaterial;
			}
			mesh.materials = materialArray;
			origColor = StateControl.paintColorMaterial.color;
		}
	}

	public virtual void Hide()
	{
		gameObject.SetActive(false);
	}

	public virtual void Show()
	{
		// Resets the layer to Default before activating, so the part is not left on the Ignore
		// layer.
		Util.SetLayerRecursively(gameObject, UnityEngine.LayerMask.NameToLayer("Default"));
		gameObject.SetActive(true);
	}

	public virtual void ShowWithChildren()
	{
		Show();
		List<PartControl>.Enumerator childEnumerator = children.GetEnumerator();
		while (childEnumerator.MoveNext())
		{
			PartControl child = childEnumerator.Current;
			child.ShowWithChildren();
		}
	}

	public virtual bool IsConnectedToRoot()
	{
		return connectedToRoot;
	}

	public virtual void Tap()
	{
		poser.Tap();
	}

	public virtual void OnDestroy()
	{
		UnityEngine.MeshFilter meshfilter = (UnityEngine.MeshFilter) GetComponent(typeof(UnityEngine.MeshFilter));
		if ((bool) meshfilter)
		{
			UnityEngine.Object.Destroy(meshfilter);
		}
	}

	public virtual void OnDisable()
	{
		disableTime = UnityEngine.Time.time;
	}

	/// <summary>
	/// Catches up the drawer spin for the time spent disabled at the same -30 degrees per second as
	/// Update; after 2 seconds off, it turns -60 degrees.
	/// </summary>
	public virtual void OnEnable()
	{
		if ((inDrawer && !partDrawerGrab))
		{
			transform.Rotate(UnityEngine.Vector3.up * (UnityEngine.Time.time - disableTime) * -(30));
		}
	}

	public virtual void OnGUI()
	{
	}
}
