/*
 * Lets the user drag an environment object in the editor over a sphere centred on the grid cube,
 * keeping it turned toward the cube. Start puts the controller in the touch order after
 * PartController and stores the drag radius and the collider's local facing and up directions.
 * Touch grabs when a finger lands on the collider. Move and Stationary ease it toward the sphere
 * point from GetHitPosition and orbit or tilt the camera near screen edges. End and Cancel release
 * the grab.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class EnvironmentController : Controller {

	public Collider touchCollider;
	bool grabbed;
	Vector3 touchOffset;
	Vector3 center;
	float radiusSquared;
	Vector3 facingVector;
	Vector3 upVector;

	// Menu stuff
	public float minHeight = -100; //menu stuff all here because this stuff is the lowest to the ground

	public virtual void Start () {
		if (touchCollider) {
			StateControl.touchControl.AddAfter(typeof(PartController), this);
			Vector3 radiusVector = touchCollider.transform.position - StateControl.gridCube.transform.position;
			radiusSquared = radiusVector.sqrMagnitude;
			facingVector = StateControl.gridCube.transform.position - touchCollider.transform.position;
			// Facing and up are stored in the collider's local space so Move can turn them back
			// into world space after the collider has rotated.
			upVector = touchCollider.transform.InverseTransformDirection(Vector3.ProjectOnPlane(StateControl.gridCube.transform.up, facingVector));
			facingVector = touchCollider.transform.InverseTransformDirection(facingVector);
		}
	}

	public override bool Touch (Finger finger, int catchOrder) {
		if (catchOrder > 0 || !StateControl.activeBotControl.environmentActive 
		    || StateControl.mode != Modes.EDITOR || StateControl.movingCamera )
			return false;

		if (!grabbed && touchCollider && Util.IsPointOnCollider(touchCollider, finger.position)) {
			touchOffset = Util.GetPointOnCollider(touchCollider, finger.position) - touchCollider.transform.position;
			// Shifting the centre by the grab offset keeps the radius equal to the
			// collider-to-cube distance from Start, while the touched point rather than the pivot
			// rides the sphere.
			center = StateControl.gridCube.transform.position + touchOffset;
			radiusSquared = (touchCollider.transform.position + touchOffset - center).sqrMagnitude;
			grabbed = true;
			return true;
		}


		return false;
	}

	public override bool Move (Finger finger, int catchOrder) {
		if (catchOrder > 0) {
		    grabbed = false;
			return false;
		}
		if (StateControl.movingCamera) {
			grabbed = false;
			return false;
		}
		
		//move offset
		Vector3 hit = GetHitPosition(finger.position);
		
		// Lerping by deltaTime*10 eases toward the target instead of jumping; subtracting the
		// offset keeps the grabbed point under the finger.
		touchCollider.transform.position = Vector3.Slerp(touchCollider.transform.position, hit-touchOffset, Time.deltaTime*10);
		//rotate to face towards and with environmentVector
		Vector3 fromDirection = touchCollider.transform.TransformDirection(facingVector);
		Vector3 toDirection = StateControl.gridCube.transform.position - touchCollider.transform.position;

		// The facing direction is first pointed at the grid cube; then the collider is spun so its
		// stored up matches the cube's up flattened across that facing.
		touchCollider.transform.rotation = Quaternion.FromToRotation(fromDirection, toDirection)*touchCollider.transform.rotation;
		
		//Keep up facing gridCube's up
		fromDirection = touchCollider.transform.TransformDirection(upVector);
		toDirection = Vector3.ProjectOnPlane(StateControl.gridCube.transform.up, toDirection);
		
		touchCollider.transform.rotation = Quaternion.FromToRotation(fromDirection, toDirection)*touchCollider.transform.rotation;

		float rotateSpeed = 30;
		//move camera if near edge
		float orbitSize = Screen.width*.17f;
		float tiltSize = Screen.height*.22f;
		// Speed grows linearly into the edge band: with a 1000-pixel width the band is 170 pixels,
		// so x=85 gives percent 0.5 and orbits by 15*deltaTime.
		if (finger.position.x < orbitSize) {
			float percent = (orbitSize - finger.position.x) / orbitSize;
			StateControl.activeBotControl.CameraOrbit(rotateSpeed*percent*Time.deltaTime);
		} else if (finger.position.x > Screen.width - orbitSize) {
			float percent = (finger.position.x - (Screen.width - orbitSize)) / orbitSize;
			StateControl.activeBotControl.CameraOrbit(-rotateSpeed*percent*Time.deltaTime);
		}
		
		if (finger.position.y < tiltSize) {
			float percent = (tiltSize - finger.position.y) / tiltSize;
			StateControl.activeBotControl.CameraTilt(-rotateSpeed*percent*Time.deltaTime);
		} else if (finger.position.y > Screen.height - tiltSize) {
			float percent = (finger.position.y - (Screen.height - tiltSize)) / tiltSize;
			StateControl.activeBotControl.CameraTilt(rotateSpeed*percent*Time.deltaTime);
		}

		return true;
	}

	public virtual Vector3 GetHitPosition (Vector2 screenPosition) {
		Ray ray = StateControl.editorCamera.ScreenPointToRay(screenPosition);
		Vector3 centerToRayOrigin = center - ray.origin;
		Vector3 pointOnLine = ray.origin + Vector3.Project(centerToRayOrigin, ray.direction);

		// | origin - pointOnLine |^2 == | center - pointOnLine |^2 + d^2 where d is the distance from pointOnLine to the intersection (positive or negative as towards or away from ray.origin)

		float distCenterToPointOnLineSquared = (pointOnLine - center).sqrMagnitude;
		// If the ray misses the sphere, d becomes zero and the result is the ray's closest point
		// to the centre.
		float d = Mathf.Sqrt(Mathf.Max(0f, radiusSquared - distCenterToPointOnLineSquared));
		// Adding d picks the far intersection: origin at zero looking along +z, centre at z=10 and
		// radius 5 give 10+5 = 15.
		float distOriginToIntersection = (Vector3.Dot(centerToRayOrigin, ray.direction) < 0)? d - Vector3.Distance(ray.origin, pointOnLine) : Vector3.Distance(ray.origin, pointOnLine) + d;
		return ray.GetPoint(distOriginToIntersection);
	}

	public override bool Stationary (Finger finger, int catchOrder) {
		// While the finger rests, Move still runs, so easing and edge camera movement continue.
		return Move (finger, catchOrder);
	}

	public override bool End (Finger finger, int catchOrder) {
		grabbed = false;
		return true;
	}

	public override bool Cancel (Finger finger, int catchOrder) {
		return End (finger, catchOrder);
	}

	public virtual Vector3 GetPosition () {
		if (!touchCollider)
			return transform.position;
		return touchCollider.transform.position;
	}

	public virtual bool IsMovable () {
		return touchCollider != null;
	}

	public virtual void OnDestroy () {
		StateControl.touchControl.Remove(this);
	}



}
