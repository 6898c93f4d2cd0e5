/*
 * Implements a three-ring rotation handle built from the child objects "x", "y" and "z". Init
 * finds the rings and records which one matches the normal returned by Util.GetClosestNormal.
 * Start enlarges the gizmo when its on-screen span is small and triggers the "Expand" animation.
 * SetAxis or Touch then pick one ring, store its axis plane, and hide the other two rings. Each
 * later Move turns a finger drag into a signed angle, measured from the state that Touch stored.
 * DestroyGizmo disables the colliders before the "Contract" animation; EndExpand re-enables them
 * and EndContract destroys the object.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using UnityEngine.UI;

[Serializable]
public class RotationGizmo : MonoBehaviour
{

	/// <summary>
	/// Child rings resolved by name in Init; every other method dereferences them, so Init must run
	/// before any of them.
	/// </summary>
	private GameObject xPlane;

	private GameObject yPlane;

	private GameObject zPlane;

	/// <summary>
	/// Previous finger point on rotationPlane; Touch sets it and each facing-ring Move advances it,
	/// so consecutive Move calls measure only the new increment.
	/// </summary>
	private Vector3 lastPosition;

	/// <summary>
	/// Grab point projected onto rotationPlane along its normal in Touch; Move reads it on the
	/// non-facing branch to build a screen direction.
	/// </summary>
	private Vector3 initialPosition;

	/// <summary>
	/// Active ring's world position at grab time, used by Move as the pivot for every angle it
	/// measures.
	/// </summary>
	private Vector3 initialCenter;

	private GameObject activePlane;

	private GameObject activeGrabber;

	/// <summary>
	/// Plane through the gizmo origin whose normal is the chosen rotation axis; Touch returns this
	/// normal to its caller.
	/// </summary>
	private Plane rotationPlane;

	/// <summary>
	/// Compared by reference with activePlane in Move to choose between direct in-plane dragging
	/// and the drag-length mode.
	/// </summary>
	private GameObject facingPlane;

	private bool axisSet;

	public virtual void Start()
	{
		// SetAxis may already have called Init; otherwise the rings are resolved here, before
		// their colliders are read.
		if (!this.axisSet) {
			this.Init();
		}
		Vector3 minBound;
		minBound = new Vector3(0, 0, 0);
		Vector3 maxBound;
		maxBound = new Vector3(0, 0, 0);
		Vector2 t1;
		Vector2 b2;
		float px;
		float minSizeMm;
		float scale;
		// Union of the three ring colliders' world bounds; the screen distance between its min and
		// max corners is the gizmo's on-screen diagonal.
		minBound = this.xPlane.collider.bounds.min;
		minBound = Vector3.Min(this.yPlane.collider.bounds.min, minBound);
		minBound = Vector3.Min(this.zPlane.collider.bounds.min, minBound);
		maxBound = this.xPlane.collider.bounds.max;
		maxBound = Vector3.Max(this.yPlane.collider.bounds.max, maxBound);
		maxBound = Vector3.Max(this.zPlane.collider.bounds.max, maxBound);
		t1 = (Vector2)StateControl.editorCamera.WorldToScreenPoint(minBound);
		b2 = (Vector2)StateControl.editorCamera.WorldToScreenPoint(maxBound);
		px = Util.PixelsToCm((int)Vector2.Distance(t1, b2));
		minSizeMm = (float)4;
		// Scales up only when the converted span is positive but below minSizeMm. For example, a
		// span of 2 gives scale 2, which doubles localScale. A span of 0 is skipped, so there is
		// no division by zero.
		if (!(px >= (float)minSizeMm) && !(px <= (float)0)) {
			scale = minSizeMm / px;
			base.transform.localScale = base.transform.localScale * scale;
			Debug.Log("scale " + scale);
		} else {
			Debug.Log("above min scale " + px);
		}
		((Animator)base.GetComponent(typeof(Animator))).SetTrigger("Expand");
	}

	public virtual void Init()
	{
		this.xPlane = base.transform.Find("x").gameObject;
		this.yPlane = base.transform.Find("y").gameObject;
		this.zPlane = base.transform.Find("z").gameObject;
		Vector3 minNormal;
		// facingPlane is set only when the returned vector exactly equals one of the gizmo's local
		// axes or its negation; otherwise it keeps its previous value.
		minNormal = Util.GetClosestNormal(base.transform.forward, base.transform.up, -Vector3.forward);
		if (minNormal == base.transform.right || minNormal == -base.transform.right) {
			this.facingPlane = this.xPlane;
		} else if (minNormal == base.transform.up || minNormal == -base.transform.up) {
			this.facingPlane = this.yPlane;
		} else if (minNormal == base.transform.forward || minNormal == -base.transform.forward) {
			this.facingPlane = this.zPlane;
		}
	}

	public virtual void SetAxis(Vector3 axis)
	{
		this.Init();
		Vector3[] floatAxes;
		// All six signed local axes are offered, so the vector Util.ClosestVector picks can match
		// one of the exact-equality tests below.
		floatAxes = new Vector3[]{base.transform.up, -base.transform.up, base.transform.right, -base.transform.right, base.transform.forward, -base.transform.forward};
		Vector3 closestvec;
		closestvec = Util.ClosestVector(floatAxes, axis);
		// Keeps the chosen axis's sign; Touch later replaces this plane with one that has a
		// fixed-sign normal per ring.
		this.rotationPlane = new Plane(closestvec, base.transform.position);
		if (closestvec == base.transform.right || closestvec == -base.transform.right) {
			MonoBehaviour.print("chose x");
			this.activePlane = this.xPlane;
		} else if (closestvec == base.transform.up || closestvec == -base.transform.up) {
			MonoBehaviour.print("chose y");
			this.activePlane = this.yPlane;
		} else if (closestvec == base.transform.forward || closestvec == -base.transform.forward) {
			MonoBehaviour.print("chose z");
			this.activePlane = this.zPlane;
		}
		// Hides all rings and then shows only the chosen one, so later Touch raycasts can hit
		// nothing else.
		this.xPlane.SetActive(false);
		this.yPlane.SetActive(false);
		this.zPlane.SetActive(false);
		this.activePlane.SetActive(true);
	}

	public virtual Vector3 Touch(Finger finger)
	{
		Ray r;
		r = StateControl.editorCamera.ScreenPointToRay((Vector3)finger.position);
		RaycastHit hit;
		hit = new RaycastHit();
		bool hit2D;
		hit2D = false;
		float sD;
		sD = Mathf.Infinity;
		Vector3 initialPosition2;
		initialPosition2 = new Vector3(0, 0, 0);
		// Each visible ring's collider is raycast out to 1000 units. A hit replaces the current
		// choice only if it is strictly closer to the camera than sD. The nearest ring therefore
		// wins, and on a tie the ring tested first is kept.
		if (this.xPlane.activeInHierarchy) {
			if (this.xPlane.collider.Raycast(r, out hit, 1000)) {
				if (!(Vector3.Distance(hit.point, StateControl.editorCamera.transform.position) >= sD)) {
					sD = Vector3.Distance(hit.point, StateControl.editorCamera.transform.position);
					initialPosition2 = hit.point;
					this.rotationPlane = new Plane(base.transform.right, base.transform.position);
					this.activePlane = this.xPlane;
					hit2D = true;
				}
			}
		}
		if (this.yPlane.activeInHierarchy) {
			if (this.yPlane.collider.Raycast(r, out hit, 1000)) {
				if (!(Vector3.Distance(hit.point, StateControl.editorCamera.transform.position) >= sD)) {
					sD = Vector3.Distance(hit.point, StateControl.editorCamera.transform.position);
					initialPosition2 = hit.point;
					this.rotationPlane = new Plane(base.transform.up, base.transform.position);
					this.activePlane = this.yPlane;
					hit2D = true;
				}
			}
		}
		if (this.zPlane.activeInHierarchy) {
			if (this.zPlane.collider.Raycast(r, out hit, 1000)) {
				if (!(Vector3.Distance(hit.point, StateControl.editorCamera.transform.position) >= sD)) {
					sD = Vector3.Distance(hit.point, StateControl.editorCamera.transform.position);
					initialPosition2 = hit.point;
					// Unlike x and y, z takes the negated forward axis as its normal, which flips
					// the sign of angles Move computes for this ring.
					this.rotationPlane = new Plane(-base.transform.forward, base.transform.position);
					this.activePlane = this.zPlane;
					hit2D = true;
				}
			}
		}
		Vector3 result;
		if (hit2D) {
			this.xPlane.SetActive(false);
			this.yPlane.SetActive(false);
			this.zPlane.SetActive(false);
			this.activePlane.SetActive(true);
			this.lastPosition = Util.GetPointInPlane(this.rotationPlane, finger.position);
			Vector3 Rn;
			// GetSide is true on the normal's side, so Rn always points from the hit point toward
			// the plane.
			Rn = true == this.rotationPlane.GetSide(initialPosition2) ? -this.rotationPlane.normal : this.rotationPlane.normal;
			Ray gR;
			gR = new Ray(initialPosition2, Rn);
			float dist;
			dist = Mathf.Infinity;
			// The ray from the hit point along Rn meets the plane after dist, so initialPosition
			// is the hit point projected onto rotationPlane. If Raycast fails, initialPosition
			// keeps its previous value.
			if (this.rotationPlane.Raycast(gR, out dist)) {
				this.initialPosition = initialPosition2 + Rn * dist;
				Debug.DrawLine(Vector3.zero, initialPosition2, Color.black, (float)4);
			} else {
				Debug.Log("initialPosition Raycast failed");
			}
			this.initialCenter = this.activePlane.transform.position;
			result = this.rotationPlane.normal;
		} else {
			// Returning Vector3.zero lets callers distinguish a miss from a hit, because a hit
			// returns a plane normal.
			result = Vector3.zero;
		}
		return result;
	}

	public virtual float Move(Finger finger)
	{
		Vector3 currentPosition;
		float angle;
		if ((UnityEngine.Object)this.activePlane == (UnityEngine.Object)this.facingPlane) {
			currentPosition = Util.GetPointInPlane(this.rotationPlane, finger.position);
			// Vector3.Angle is unsigned, from 0 to 180. The sign is supplied by the tangent test
			// below.
			angle = Vector3.Angle(this.lastPosition - this.initialCenter, currentPosition - this.initialCenter);
			Vector3 tangent;
			tangent = Vector3.Cross(this.lastPosition - this.initialCenter, this.rotationPlane.normal);
			// tangent is perpendicular to the last radius within the plane. If the new point lies
			// within 90° of it, the angle is negated.
			if (!(Vector3.Angle(currentPosition - this.initialCenter, tangent) >= (float)90)) {
				angle *= -1;
			}
			// Only the facing ring rotates itself, about the gizmo origin; the other branch only
			// returns an angle.
			this.activePlane.transform.RotateAround(base.transform.position, this.rotationPlane.normal, angle);
			this.lastPosition = currentPosition;
		} else {
			Vector3 v;
			v = this.initialPosition - this.initialCenter;
			Vector3 tangent;
			// Builds the world direction perpendicular to the grab radius within the view plane;
			// d1 is its projection in screen space.
			tangent = Vector3.Cross(-this.rotationPlane.normal, -Vector3.forward);
			Vector3 direction2D;
			Vector3 up;
			Vector2 d1;
			direction2D = Vector3.Cross(v, tangent);
			up = direction2D.normalized;
			direction2D = Vector3.Cross(up, -Vector3.forward);
			direction2D = direction2D.normalized;
			d1 = (Vector2)(StateControl.editorCamera.WorldToScreenPoint(this.initialCenter + direction2D) - StateControl.editorCamera.WorldToScreenPoint(this.initialCenter));
			// Only drag length sets the size: a full screen-width drag gives 720°. For example,
			// 100 px on a 1000 px wide screen gives 72°. The angle is negated when the drag does
			// not run against d1.
			angle = finger.deltaPosition.magnitude / Screen.width * (float)720;
			if (!(Vector2.Dot(d1, finger.deltaPosition) < (float)0)) {
				angle *= -1;
			}
		}
		return angle;
	}

	public virtual void DestroyGizmo()
	{
		base.transform.parent = StateControl.activeBot.transform;
		// Disabling the colliders stops Touch from hitting the gizmo while it contracts; EndExpand
		// turns them back on.
		this.xPlane.collider.enabled = false;
		this.yPlane.collider.enabled = false;
		this.zPlane.collider.enabled = false;
		((Animator)base.GetComponent(typeof(Animator))).SetTrigger("Contract");
	}

	public virtual void EndExpand()
	{
		this.xPlane.collider.enabled = true;
		this.yPlane.collider.enabled = true;
		this.zPlane.collider.enabled = true;
	}

	public virtual void EndContract()
	{
		// Destroys the whole gizmo GameObject, rings included.
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public virtual void Main()
	{
	}

	public RotationGizmo()
	{
	}

	protected internal RotationGizmo(System.UIntPtr dummy) : base(dummy)
	{
	}
}
