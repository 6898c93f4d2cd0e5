/*
 * Static helpers for a Unity editing scene: picking parts and objects under a screen point with
 * raycasts and sphere casts, rotating and aligning vectors and transforms, choosing which local
 * axis of a part faces world -Z, measuring objects and distances in screen pixels, and converting
 * between pixels and centimetres. Most overloads without a Camera argument fall back to
 * StateControl.editorCamera, so that camera must be assigned before they run.
 * GetPartControlAtScreenSphere also needs StateControl.activeBotControl. The connection-index
 * helpers search a part's socketConnections and jointConnections arrays and return -1 on no match,
 * and GetConnectionNormal builds on them.
 */
using System;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;
using System.IO;
using Array = UnityScript.Lang.Array;

[Serializable]
public class Util : MonoBehaviour
{
	
	/// <summary>
	/// Evaluated once, when the class's static fields are initialised, from the screen size at that
	/// moment. The larger side is always the width, so a 750x1334 portrait screen gives Rect(0, 0,
	/// 1334, 750).
	/// </summary>
	public static Rect screen = LandscapeScreen();
	
	/// <summary>
	/// Physics.Raycast reports only the nearest hit on any layer, so this is true only when the
	/// given collider is the first thing under the point; a collider hidden behind another gives
	/// false.
	/// </summary>
	public static bool IsPointOnCollider(Collider collider, Vector2 position, Camera camera)
	{
		var ray = camera.ScreenPointToRay((Vector3) position);
		var hitInfo = default(RaycastHit);
		return Physics.Raycast(ray, out hitInfo, Mathf.Infinity) && hitInfo.collider == collider;
	}
	
	public static bool IsPointOnCollider(Collider collider, Vector2 position)
	{
		return IsPointOnCollider(collider, position, StateControl.editorCamera);
	}
	
	/// <summary>
	/// collider.Raycast tests this one collider and ignores everything in front of it. On a miss it
	/// logs and returns Vector3.zero.
	/// </summary>
	public static Vector3 GetPointOnCollider(Collider collider, Vector2 position, Camera camera)
	{
		var ray = camera.ScreenPointToRay((Vector3) position);
		var hit = default(RaycastHit);
		
		if (collider.Raycast(ray, out hit, Mathf.Infinity))
			return hit.point;
		else
		{
			Debug.Log("Raycast failed.");
			return Vector3.zero;
		}
	}
	
	public static Vector3 GetPointOnCollider(Collider collider, Vector2 position)
	{
		return GetPointOnCollider(collider, position, StateControl.editorCamera);
	}
	
	/// <summary>
	/// Plane.Raycast fails when the ray is parallel to the plane or the plane lies behind the
	/// camera; both cases log and return Vector3.zero.
	/// </summary>
	public static Vector3 GetPointInPlane(Plane plane, Vector2 position, Camera camera)
	{
		var ray = camera.ScreenPointToRay((Vector3) position);
		var dist = default(float);
		
		if (plane.Raycast(ray, out dist))
			return ray.GetPoint(dist);
		else
		{
			Debug.Log("Raycast failed.");
			return Vector3.zero;
		}
	}
	
	public static Vector3 GetPointInPlane(Plane plane, Vector2 position)
	{
		return GetPointInPlane(plane, position, StateControl.editorCamera);
	}
	
	/// <summary>
	/// A plane with normal (0,0,-1) and distance d holds the points where -z + d = 0, so this is
	/// the world plane z = depth; depth 5 picks points at z = 5.
	/// </summary>
	public static Vector3 GetPointAtDepth(Vector2 position, float depth)
	{
		var plane = new Plane(-Vector3.forward, depth);
		return GetPointInPlane(plane, position);
	}
	
	public static PartControl GetPartControlAtScreenPoint(Vector2 point)
	{
		// A layer mask of 0 is treated below as "no mask", not as "hit nothing".
		return GetPartControlAtScreenPoint(point, 0);
	}
	
	public static PartControl GetPartControlAtScreenPoint(Vector2 point, int layerMask)
	{
		return GetPartControlAtScreenPoint(point, layerMask, StateControl.editorCamera);
	}
	
	public static PartControl GetPartControlAtScreenPoint(Vector2 point, int layerMask, Camera camera)
	{
		// Screen points outside this camera's viewport (outside 0..1 on either axis) return null
		// before any cast is made.
		var viewportPos = (Vector2) camera.ScreenToViewportPoint((Vector3) point);
		if (viewportPos.x < 0 || viewportPos.x > 1 || viewportPos.y < 0 || viewportPos.y > 1)
			return null;
		
		var ray = camera.ScreenPointToRay((Vector3) point);
		var rayInfo = default(RaycastHit);
		var success = default(bool);
		
		// Physics.Raycast with mask 0 would match no layer, so 0 selects the overload that uses
		// the default layers instead.
		if (layerMask == 0)
			success = Physics.Raycast(ray, out rayInfo);
		else
			success = Physics.Raycast(ray, out rayInfo, Mathf.Infinity, layerMask);
		
		// Only the hit collider's own GameObject is searched; a hit on an object without
		// PartControl still returns null.
		return (success) ? (PartControl) rayInfo.collider.transform.gameObject.GetComponent(typeof(PartControl)) : null;
	}
	
	public static PartControl GetPartControlAtScreenSphere(Vector2 point, float radius)
	{
		return GetPartControlAtScreenSphere(point, radius, 0);
	}
	
	public static PartControl GetPartControlAtScreenSphere(Vector2 point, float radius, int layerMask)
	{
		return GetPartControlAtScreenSphere(point, radius, layerMask, StateControl.editorCamera);
	}
	
	public static PartControl GetPartControlAtScreenSphere(Vector2 point, float radius, int layerMask, Camera camera)
	{
		var viewportPos = (Vector2) camera.ScreenToViewportPoint((Vector3) point);
		if (viewportPos.x < 0 || viewportPos.x > 1 || viewportPos.y < 0 || viewportPos.y > 1)
			return null;
		
		var ray = camera.ScreenPointToRay((Vector3) point);
		var rayInfo = default(RaycastHit);
		var success = default(bool);
		
		// The active bot's colliders are switched by UnTriggerColliders for the duration of the
		// cast and restored by ReTriggerColliders afterwards; the two calls must stay paired
		// around the cast.
		StateControl.activeBotControl.UnTriggerColliders();
		if (layerMask == 0)
			success = Physics.SphereCast(ray, radius, out rayInfo);
		else
			success = Physics.SphereCast(ray, radius, out rayInfo, Mathf.Infinity, layerMask);
		StateControl.activeBotControl.ReTriggerColliders();
		
		return (success) ? (PartControl) rayInfo.collider.transform.gameObject.GetComponent(typeof(PartControl)) : null;
	}
	
	public static BotControl GetStructureAtScreenPoint(Vector2 point, int layerMask, Camera camera)
	{
		var viewportPos = (Vector2) camera.ScreenToViewportPoint((Vector3) point);
		if (viewportPos.x < 0 || viewportPos.x > 1 || viewportPos.y < 0 || viewportPos.y > 1)
			return null;
		
		var ray = camera.ScreenPointToRay((Vector3) point);
		var rayInfo = default(RaycastHit);
		var success = default(bool);
		
		if (layerMask == 0)
			success = Physics.Raycast(ray, out rayInfo);
		else
			success = Physics.Raycast(ray, out rayInfo, Mathf.Infinity, layerMask);
		
		// Unlike the part lookups, this reads BotControl from the parent of the hit collider's
		// transform, so a hit collider with no parent throws a NullReferenceException.
		return (success) ? (BotControl) rayInfo.collider.transform.parent.gameObject.GetComponent(typeof(BotControl)) : null;
	}
	
	public static Vector3 RotateVectorAroundPoint(Vector3 vector, Vector3 point, float angle, Vector3 axis)
	{
		return RotateVectorAroundPoint(vector, point, Quaternion.AngleAxis(angle, axis));
	}
	
	/// <summary>
	/// Moves the pivot to the origin, rotates, then moves back. Example: vector (2,0,0), point
	/// (1,0,0), 90 degrees about up: offset (1,0,0) becomes (0,0,-1), giving (1,0,-1).
	/// </summary>
	public static Vector3 RotateVectorAroundPoint(Vector3 vector, Vector3 point, Quaternion angle)
	{
		var point2 = vector - point;
		point2 = angle * point2;
		point2 = point2 + point;
		return point2;
	}
	
	/// <summary>
	/// FromToRotation gives the smallest rotation taking the pivot-to-end direction onto the
	/// pivot-to-target direction; RotateAround needs angle and axis, so the quaternion is split
	/// with ToAngleAxis (degrees) and applied about the pivot.
	/// </summary>
	public static void AlignTransform(Transform t, Vector3 target, Vector3 end, Vector3 around)
	{
		var m = Quaternion.FromToRotation(end - around, target - around);
		var theta = default(float);
		var axis = default(Vector3);
		
		m.ToAngleAxis(out theta, out axis);
		t.RotateAround(around, axis, theta);
	}
	
	/// <summary>
	/// The loop runs to sockets.Length but reads socketConnections, so the two arrays are indexed
	/// in parallel and socketConnections must be at least as long as sockets.
	/// </summary>
	public static int GetSocketIndex(PartControl socketPart, PartControl jointPart)
	{
		for (int i = 0; i < socketPart.sockets.Length; i++)
			if (socketPart.socketConnections[i] == jointPart)
				return i;
		
		return -1;
	}
	
	public static int GetJointIndex(PartControl jointPart, PartControl socketPart)
	{
		for (int i = 0; i < jointPart.jointConnections.Length; i++)
		{
			// Unity's bool conversion of an object is false for null and for destroyed objects, so
			// empty slots are skipped.
			if (!jointPart.jointConnections[i]) continue;
			if (jointPart.jointConnections[i] == socketPart)
				return i;
		}
		
		return -1;
	}
	
	/// <summary>
	/// Socket slots are searched before joint slots, so a part found in both returns its socket
	/// index, and the caller cannot tell from the number alone which array it came from.
	/// </summary>
	public static int GetConnectionIndex(PartControl indexPart, PartControl connectedPart)
	{
		var index = GetSocketIndex(indexPart, connectedPart);
		if (index != -1) return index;
		
		index = GetJointIndex(indexPart, connectedPart);
		if (index != -1) return index;
		
		return -1;
	}
	
	/// <summary>
	/// Takes the connection's direction, its up-direction and their cross product in world space
	/// and returns whichever is most parallel to world -Z, flipped to point toward -Z. A root part
	/// returns Vector3.zero, as does a part found in neither array, since all three candidates then
	/// stay zero.
	/// </summary>
	public static Vector3 GetConnectionNormal(PartControl part)
	{
		if (part.parentPart == null) return Vector3.zero;
		
		var i = GetSocketIndex(part.parentPart, part);
		var j = GetJointIndex(part.parentPart, part);
		var axis = default(Vector3);
		var ternary = default(Vector3);
		var secondary = default(Vector3);
		
		if (i != -1)
		{
			axis = part.parentPart.transform.TransformDirection(part.parentPart.socketDirections[i]);
			ternary = part.parentPart.transform.TransformDirection(part.parentPart.socketDirectionsUp[i]);
		}
		else if (j != -1)
		{
			axis = part.parentPart.transform.TransformDirection(part.parentPart.jointDirections[j]);
			ternary = part.parentPart.transform.TransformDirection(part.parentPart.jointDirectionsUp[j]);
		}
		
		axis = axis.normalized;
		ternary = ternary.normalized;
		secondary = Vector3.Cross(axis, ternary).normalized;
		
		var maxDot = (float) 0;
		var contextNormal = default(Vector3);
		// Candidates are ranked by the absolute dot product with world -Z; the strict comparison
		// means a tie keeps the earlier candidate (axis, then ternary, then secondary).
		var dot = Vector3.Dot(axis, -Vector3.forward);
		if (Mathf.Abs(dot) > maxDot)
		{
			maxDot = Mathf.Abs(dot);
			contextNormal = axis;
			if ((dot < 0)) contextNormal *= -1;
		}
		dot = Vector3.Dot(ternary, -Vector3.forward);
		if (Mathf.Abs(dot) > maxDot)
		{
			maxDot = Mathf.Abs(dot);
			contextNormal = ternary;
			if ((dot < 0)) contextNormal *= -1;
		}
		dot = Vector3.Dot(secondary, -Vector3.forward);
		if (Mathf.Abs(dot) > maxDot)
		{
			maxDot = Mathf.Abs(dot);
			contextNormal = secondary;
			if ((dot < 0)) contextNormal *= -1;
		}
		return contextNormal.normalized;
	}
	
	/// <summary>
	/// Same ranking over the transform's right, forward and up, but up wins only if it beats twice
	/// the best score so far. Example: right scores 0.5 and up 0.8; 0.8 is not above 1.0, so right
	/// is returned.
	/// </summary>
	public static Vector3 GetPartNormal(PartControl part)
	{
		var maxDot = (float) 0;
		var contextNormal = default(Vector3);
		var dot = default(float);
		dot = Vector3.Dot(part.transform.right, -Vector3.forward);
		if (Mathf.Abs(dot) > maxDot)
		{
			maxDot = Mathf.Abs(dot);
			contextNormal = part.transform.right;
			if ((dot < 0)) contextNormal *= -1;
		}
		dot = Vector3.Dot(part.transform.forward, -Vector3.forward);
		if (Mathf.Abs(dot) > maxDot)
		{
			maxDot = Mathf.Abs(dot);
			contextNormal = part.transform.forward;
			if ((dot < 0)) contextNormal *= -1;
		}
		dot = Vector3.Dot(part.transform.up, -Vector3.forward);
		if (Mathf.Abs(dot) > (2 * maxDot))
		{
			maxDot = Mathf.Abs(dot);
			contextNormal = part.transform.up;
			if ((dot < 0)) contextNormal *= -1;
		}
		return contextNormal;
	}
	
	/// <summary>
	/// Inputs are not normalised, so a longer candidate scores higher for the same direction, and
	/// the chosen vector is returned with its own length.
	/// </summary>
	public static Vector3 GetClosestNormal(Vector3 axis, Vector3 secondary)
	{
		var ternary = Vector3.Cross(axis, secondary);
		var maxDot = (float) 0;
		var contextNormal = default(Vector3);
		
		float dot = Vector3.Dot(axis, -Vector3.forward);
		if (Mathf.Abs(dot) > maxDot)
		{
			maxDot = Mathf.Abs(dot);
			contextNormal = axis;
			if ((dot < 0)) contextNormal *= -1;
		}
		dot = Vector3.Dot(secondary, -Vector3.forward);
		if (Mathf.Abs(dot) > maxDot)
		{
			maxDot = Mathf.Abs(dot);
			contextNormal = secondary;
			if ((dot < 0)) contextNormal *= -1;
		}
		dot = Vector3.Dot(ternary, -Vector3.forward);
		if (Mathf.Abs(dot) > maxDot)
		{
			maxDot = Mathf.Abs(dot);
			contextNormal = ternary;
			if ((dot < 0)) contextNormal *= -1;
		}
		return contextNormal;
	}
	
	/// <summary>
	/// Same choice against an arbitrary target; scaling target by a positive factor leaves the
	/// choice unchanged.
	/// </summary>
	public static Vector3 GetClosestNormal(Vector3 axis, Vector3 secondary, Vector3 target)
	{
		var ternary = Vector3.Cross(axis, secondary);
		var maxDot = (float) 0;
		var contextNormal = default(Vector3);
		
		float dot = Vector3.Dot(axis, target);
		if (Mathf.Abs(dot) > maxDot)
		{
			maxDot = Mathf.Abs(dot);
			contextNormal = axis;
			if ((dot < 0)) contextNormal *= -1;
		}
		dot = Vector3.Dot(secondary, target);
		if (Mathf.Abs(dot) > maxDot)
		{
			maxDot = Mathf.Abs(dot);
			contextNormal = secondary;
			if ((dot < 0)) contextNormal *= -1;
		}
		dot = Vector3.Dot(ternary, target);
		if (Mathf.Abs(dot) > maxDot)
		{
			maxDot = Mathf.Abs(dot);
			contextNormal = ternary;
			if ((dot < 0)) contextNormal *= -1;
		}
		return contextNormal;
	}
	
	/// <summary>
	/// Ranks by signed dot product of normalised candidates, so the most same-facing vector wins
	/// and an opposite-facing one never does. Starting at negative infinity ensures the first
	/// element is taken; an empty array returns Vector3.zero. The original, unnormalised element is
	/// returned.
	/// </summary>
	public static Vector3 ClosestVector(Vector3[] vectors, Vector3 target)
	{
		var maxDot = Mathf.NegativeInfinity; 
		var contextVector = default(Vector3);
		target = target.normalized;
		for (var counter = 0; counter < vectors.Length; counter++)
		{
			var dot = Vector3.Dot(vectors[counter].normalized, target);
			if (dot > maxDot)
			{
				maxDot = dot;
				contextVector = vectors[counter];
			}
		}
		return contextVector;
	}
	
	/// <summary>
	/// Depth-first recursion through every descendant.
	/// </summary>
	public static void SetLayerRecursively(GameObject obj, int newLayer)
	{
		obj.layer = newLayer;
		var enumerator = obj.transform.GetEnumerator();
		while (enumerator.MoveNext())
		{
			var transform = enumerator.Current as Transform;
			SetLayerRecursively(transform.gameObject, newLayer);
		}
	}
	
	/// <summary>
	/// Each child's local z is also shifted in its parent's space on top of the parent's move, so
	/// with no rotation or scale a descendant n levels below obj moves n+1 times deltaZ along world
	/// z.
	/// </summary>
	public static void ChangeGUIDepth(GameObject obj, float deltaZ)
	{
		var num = obj.transform.localPosition.z + deltaZ;
		var localPosition = obj.transform.localPosition;
		localPosition.z = num;
		obj.transform.localPosition = localPosition;
		var enumerator = obj.transform.GetEnumerator();
		while (enumerator.MoveNext())
		{
			var transform = enumerator.Current as Transform;
			ChangeGUIDepth(transform.gameObject, deltaZ);
		}
	}
	
	public static int WorldToScreenDist(float dist, float depth)
	{
		// depth is a world z; subtracting the camera's z turns it into a distance along the
		// camera's forward, which matches only a camera facing world +Z. Camera at z = -10 and
		// depth 0 gives 10.
		return WorldToScreenDist(dist, depth - StateControl.editorCamera.transform.position.z, StateControl.editorCamera);
	}
	
	/// <summary>
	/// Projects a point at that distance ahead of the camera and a second point dist units to the
	/// camera's right, and returns the pixel gap between them, truncated toward zero.
	/// </summary>
	public static int WorldToScreenDist(float dist, float depth, Camera camera)
	{
		var position = camera.transform.position + (camera.transform.forward * depth);
		var vector = (Vector2) camera.WorldToScreenPoint(position);
		var vector2 = (Vector2) camera.WorldToScreenPoint(position + (camera.transform.right * dist));
		return (int) Vector2.Distance(vector, vector2);
	}
	
	public static float AbsAngle(Vector2 from, Vector2 to)
	{
		var num = Vector2.Angle(from, to);
		// Vector2.Angle is unsigned (0 to 180); the Vector2 arguments widen to Vector3 with z = 0,
		// and the cross product's z gives the turn direction. From (1,0) to (0,1) the cross z is
		// 1, so the result is -90: counter-clockwise turns come out negative.
		if (Vector3.Cross(from, to).z > 0)
		{
			num *= -1;
		}
		return num;
	}
	
	/// <summary>
	/// Falls back to the first collider found by GetComponentInChildren; with none at all it logs
	/// and returns an empty Rect.
	/// </summary>
	public static Rect GetObjectScreenRectCol(GameObject go)
	{
		var component = go.collider;
		if (component == null)
		{
			component = go.GetComponentInChildren(typeof(Collider)) as Collider;
		}
		if (component == null)
		{
			Debug.Log("No collider found on " + go + " or children.");
			return default(Rect);
		}
		// All eight corners of the world-space bounding box are projected and the min and max
		// screen coordinates kept, giving a pixel rectangle with a bottom-left origin, as
		// WorldToScreenPoint uses.
		Vector3 center = component.bounds.center;
		Vector3 extents = component.bounds.extents;
		var array = new Vector3[8];
		var center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x - extents.x, center.y - extents.y, center.z - extents.z));
		array[0] = center2;
		center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x + extents.x, center.y - extents.y, center.z - extents.z));
		array[1] = center2;
		center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x - extents.x, center.y - extents.y, center.z + extents.z));
		array[2] = center2;
		center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x + extents.x, center.y - extents.y, center.z + extents.z));
		array[3] = center2;
		center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x - extents.x, center.y + extents.y, center.z - extents.z));
		array[4] = center2;
		center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x + extents.x, center.y + extents.y, center.z - extents.z));
		array[5] = center2;
		center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x - extents.x, center.y + extents.y, center.z + extents.z));
		array[6] = center2;
		center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x + extents.x, center.y + extents.y, center.z + extents.z));
		array[7] = center2;
		var vector = array[0];
		var vector2 = array[0];
		for (var i = 0; i < array.Length; i++)
		{
			vector = Vector3.Min(vector, array[i]);
			vector2 = Vector3.Max(vector2, array[i]);
		}
		return new Rect(vector.x, vector.y, vector2.x - vector.x, vector2.y - vector.y);
	}
	
	/// <summary>
	/// Same rectangle as GetObjectScreenRectCol but from renderer bounds.
	/// </summary>
	public static Rect GetObjectScreenRectRen(GameObject go)
	{
		var component = go.renderer;
		if (component == null)
		{
			component = go.GetComponentInChildren(typeof(Renderer)) as Renderer;
		}
		if (component == null)
		{
			Debug.Log("No renderer found on " + go + " or children.");
			return default(Rect);
		}
		Vector3 center = component.bounds.center;
		Vector3 extents = component.bounds.extents;
		var array = new Vector3[8];
		var center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x - extents.x, center.y - extents.y, center.z - extents.z));
		array[0] = center2;
		center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x + extents.x, center.y - extents.y, center.z - extents.z));
		array[1] = center2;
		center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x - extents.x, center.y - extents.y, center.z + extents.z));
		array[2] = center2;
		center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x + extents.x, center.y - extents.y, center.z + extents.z));
		array[3] = center2;
		center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x - extents.x, center.y + extents.y, center.z - extents.z));
		array[4] = center2;
		center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x + extents.x, center.y + extents.y, center.z - extents.z));
		array[5] = center2;
		center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x - extents.x, center.y + extents.y, center.z + extents.z));
		array[6] = center2;
		center2 = StateControl.editorCamera.WorldToScreenPoint(new Vector3(center.x + extents.x, center.y + extents.y, center.z + extents.z));
		array[7] = center2;
		var vector = array[0];
		var vector2 = array[0];
		for (var i = 0; i < array.Length; i++)
		{
			vector = Vector3.Min(vector, array[i]);
			vector2 = Vector3.Max(vector2, array[i]);
		}
		return new Rect(vector.x, vector.y, vector2.x - vector.x, vector2.y - vector.y);
	}
	
	/// <summary>
	/// Returns a UnityScript Array: [true, hit] when the ray meets this collider within 1000 units,
	/// otherwise [false], so callers must check element 0 before reading element 1.
	/// </summary>
	public static Array ScreenPointCollision(Collider collider, Vector2 point)
	{
		var ray = StateControl.editorCamera.ScreenPointToRay((Vector3) point);
		var hit = default(RaycastHit);
		if (collider.Raycast(ray, out hit, 1000))
		{
			return (Array) new object[]
			{
				true,
				hit
			};
		}
		return (Array) new[]
		{
			false
		};
	}
	
	public static bool ScreenPointCollision2D(Collider2D collider, Vector2 point)
	{
		// The screen point is projected onto the world plane z = collider's z, and OverlapPoint
		// then tests its x and y.
		var point2 = GetPointInPlane(new Plane(-Vector3.forward, collider.transform.position), point);
		return collider.OverlapPoint(point2);
	}
	
	public static float PixelsToCm(int pixels)
	{
		// Screen.dpi is 0 when the platform cannot report it, so 96 is used. Example: 96 pixels at
		// 96 dpi is one inch, 2.54 cm.
		var num = Screen.dpi;
		if (num == 0) num = 96;
		return ((float) pixels) / num * 2.54f;
	}
	
	public static int CmToPixels(float cm)
	{
		var num = Screen.dpi;
		if (num == 0) num = 96;
		// Rounds down: 1 cm at 96 dpi is 37.8, giving 37.
		return Mathf.FloorToInt(cm / 2.54f * num);
	}
	
	public static Rect LandscapeScreen()
	{
		return (Screen.width > Screen.height) ? new Rect(0, 0, Screen.width, Screen.height) : new Rect(0, 0, Screen.height, Screen.width);
	}
	
	public static float DevicePixelScale()
	{
		var scale = default(float);
		
		// On iPhone the scale is chosen by landscape resolution; the listed sizes map to 1 or 2
		// and any other size gets 2. Every other platform gets 1.
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			var rect = LandscapeScreen();
				
			if (rect.width == 480 && rect.height == 320)
				scale = 1f;
			else if (rect.width == 1334 && rect.height == 750)
				scale = 2f;
			else if (rect.width == 1920 && rect.height == 1080)
				scale = 2f;
			else if (rect.width == 1024 && rect.height == 768)
				scale = 1f;
			else
				scale = 2f;
		}
		else scale = 1f;
		
		return scale;
	}
	
	public static GUITexture CreateGUITexture(string texFile, string objName)
	{
		// The path is looked up under Resources folders. A missing texture logs and returns null
		// without creating a GameObject.
		var texture = Resources.Load(texFile, typeof(Texture2D)) as Texture2D;
		if (!texture)
		{
			Debug.Log(objName + " texture resource " + texFile + " not found");
			return null;
		}
		else
		{
			var gameObject = new GameObject(objName);
			// The new GameObject's scale is set to Vector3.zero before the GUITexture is attached.
			gameObject.transform.localScale = Vector3.zero;
			var gUITexture = gameObject.AddComponent("GUITexture") as GUITexture;
			gUITexture.texture = texture;
			return gUITexture;
		}
	}
	
	public static Vector3 ProjectPointOnRay(Vector3 point, Ray ray)
	{
		// Ray keeps its direction normalised, so the dot product is the distance along the ray; it
		// is negative for points behind the origin, and the result then lies behind it too.
		var v = point - ray.origin;
		var dist = Vector3.Dot(ray.direction, v);
		return ray.GetPoint(dist);
	}
	
	/// <summary>
	/// The PNG is encoded first, then the target folder is created if absent, and the bytes
	/// overwrite any existing file.
	/// </summary>
	public static void Save(Texture2D texture, string path)
	{
		var pngData = texture.EncodeToPNG();
		var directory = Path.GetDirectoryName(path);
		
		if (!UnityEngine.Windows.Directory.Exists(directory))
		{
			UnityEngine.Windows.Directory.CreateDirectory(directory);
		}
		
		UnityEngine.Windows.File.WriteAllBytes(path, pngData);
	}
	
	public static Rect GetScreenRect(Transform transform)
	{
		// The transform is treated as an unrotated quad of size localScale.x by localScale.y
		// centred on its position; only the bottom-left and top-right corners are projected.
		var vector = transform.position - transform.localScale.x * 0.5f * Vector3.right - transform.localScale.y * 0.5f * Vector3.up;
		var vector2 = transform.position + transform.localScale.x * 0.5f * Vector3.right + transform.localScale.y * 0.5f * Vector3.up;
		var vector3 = (Vector2) StateControl.editorCamera.WorldToScreenPoint(vector);
		var vector4 = (Vector2) StateControl.editorCamera.WorldToScreenPoint(vector2);
		return new Rect(vector3.x, vector3.y, vector4.x - vector3.x, vector4.y - vector3.y);
	}
	
	public static CompilerGenerated.InvokeCallback MakeLambda(ICallable func, object parameter)
	{
		// The parameter is captured now and passed as the single argument each time the callback
		// is invoked.
		return () => func.Call(new[] { (object) parameter });
	}
	
	public static bool CompareArrays(Array ar1, Array ar2)
	{
		// Different lengths fail at once; otherwise elements are compared in order with the Boo
		// runtime's equality operator, stopping at the first mismatch.
		if (ar1.length != ar2.length)
		{
			return false;
		}
		for (var i = 0; i < ar1.length; i++)
		{
			if (!RuntimeServices.EqualityOperator(ar1[i], ar2[i]))
			{
				return false;
			}
		}
		return true;
	}

	public Util()
	{
	}

	protected internal Util(System.UIntPtr dummy) : base(dummy)
	{
	}
}
