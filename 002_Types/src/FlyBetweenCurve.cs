/*
 * Moves a point from a spot attached to one Transform to a spot attached to another, and turns
 * from a fixed start rotation toward a rotation that follows the target Transform. The constructor
 * stores the end points and stores the shared control position in each Transform's local space. It
 * then evaluates once at start so the last* caches hold world values. VVector3 and VQuaternion
 * resolve local values to world on every call and refresh those caches, so a destroyed Transform
 * leaves the curve on its last known values. The serialize, deserialize and remap methods mirror
 * the fields in a fixed order.
 */
using UnityEngine;
using UE = UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.Serialization;

[System.Serializable]
public class FlyBetweenCurve : Curve, UnityEngine.IUnitySerializable
{
	public Transform fromCoords;
	public Transform toCoords;
	public Vector3 fromPos;
	public Quaternion fromRot;
	public Vector3 toPos;
	public Quaternion toRot;
	public Vector3 p1From;
	public Vector3 p1To;
	public Vector3 lastFromPos;
	public Vector3 lastToPos;
	public Vector3 lastp1From;
	public Vector3 lastp1To;
	public Quaternion lastToRot;

	/// <summary>
	/// fromCoords and toCoords are dereferenced here, so both must be non-null at construction;
	/// fromPos and toPos are taken as local to their Transforms.
	/// </summary>
	public FlyBetweenCurve (Transform fromCoords, Vector3 fromPos, Transform toCoords, Vector3 toPos, Vector3 ctrlPos, Quaternion fromRot, Quaternion toRot, float length, float start)
	{
		this.fromCoords = fromCoords;
		this.fromPos = fromPos;
		this.toCoords = toCoords;
		this.toPos = toPos;
		// The same world control point is kept in both local spaces; while neither Transform
		// moves, both map back to ctrlPos.
		this.p1From = this.fromCoords.InverseTransformPoint(ctrlPos);
		this.p1To = this.toCoords.InverseTransformPoint(ctrlPos);
		this.toRot = toRot;
		// fromRot is baked into world space once and never follows fromCoords afterwards, while
		// toRot stays local and is resolved on each evaluation.
		this.fromRot = fromCoords.rotation * fromRot;
		this.start = start;
		end = start + length;

		//Start values here
		VVector3(this.start);
		// With the VVector3 call above, fills lastFromPos, lastToPos, lastp1From, lastp1To and
		// lastToRot, so the fallbacks are valid even if a Transform is destroyed before the first
		// real evaluation.
		VQuaternion(this.start);
	}

	public override Vector3 VVector3 (float t)
	{
		float ccEndStart = Mathf.Max (end - start, 0.0001f); // prevents division by zero
		// With a zero length, any t just past start divides by 0.0001 and clamps to 1, so the
		// curve snaps to its end.
		float tZeroOne = timeWarp(Mathf.Clamp((t - start) / ccEndStart, 0, 1));

		// Unity's bool conversion treats a destroyed Transform as false, so each point falls back
		// to the value cached on the previous call.
		Vector3 cFromPos = !fromCoords ? lastFromPos : fromCoords.TransformPoint(fromPos);
		Vector3 cToPos = !toCoords ? lastToPos : toCoords.TransformPoint(toPos);
		Vector3 cp1From = !fromCoords ? lastp1From : fromCoords.TransformPoint(p1From);
		Vector3 cp1To = !toCoords ? lastp1To : toCoords.TransformPoint(p1To);

		lastFromPos = cFromPos;
		lastToPos = cToPos;
		lastp1From = cp1From;
		lastp1To = cp1To;

		// The blend equals (1-u)²·from + 2u(1-u)·Q + u²·to, where Q slides from cp1From to cp1To.
		// For example, u = 0.5 gives Q at the midpoint of the two control points and a result of
		// 0.25·from + 0.5·Q + 0.25·to; u = 0 and u = 1 return exactly the end points.
		float iMoveT = 1 - tZeroOne;
		Vector3 bezQuadInt = cp1From * iMoveT + cp1To * tZeroOne;
		Vector3 bezCubicInt1 = cFromPos * iMoveT + bezQuadInt * tZeroOne;
		Vector3 bezCubicInt2 = bezQuadInt * iMoveT + cToPos * tZeroOne;
		return bezCubicInt1 * iMoveT + bezCubicInt2 * tZeroOne;
	}

	public override Quaternion VQuaternion (float t)
	{
		float ccEndStart = Mathf.Max (end - start, 0.0001f); // prevents division by zero
		float tZeroOne = timeWarp(Mathf.Clamp((t - start) / ccEndStart, 0, 1));

		// Only the target rotation is cached, because the start rotation is already in world
		// space.
		Quaternion cToRot = !toCoords ? lastToRot : toCoords.rotation * toRot;
		lastToRot = cToRot;

		return Quaternion.Lerp (fromRot, cToRot, tZeroOne);
	}

	public FlyBetweenCurve (UnityEngine.IUnitySerializable self){}

	/// <summary>
	/// start and end are written at any depth; the Transform references and structs are written
	/// only up to depth 7, and each struct is followed by Align. Unity_Deserialize must read in
	/// exactly this order.
	/// </summary>
	public override void Unity_Serialize(int depth){
		SerializedStateWriter.Instance.WriteSingle((float) start);
		SerializedStateWriter.Instance.WriteSingle((float) end);
		if (depth <= 7) { 
			SerializedStateWriter.Instance.WriteUnityEngineObject((object) fromCoords);
		}
		if (depth <= 7) { 
			SerializedStateWriter.Instance.WriteUnityEngineObject((object) toCoords);
		}
		if (depth <= 7) { 
			fromPos.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align ();
		if (depth <= 7) { 
			fromRot.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align ();
		if (depth <= 7) { 
			toPos.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align ();
		if (depth <= 7) { 
			toRot.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align ();
		if (depth <= 7) { 
			p1From.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align ();
		if (depth <= 7) { 
			p1To.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align ();
		if (depth <= 7) { 
			lastFromPos.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align ();
		if (depth <= 7) { 
			lastToPos.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align ();
		if (depth <= 7) { 
			lastp1From.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align ();
		if (depth <= 7) { 
			lastp1To.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align ();
		if (depth <= 7) { 
			lastToRot.Unity_Serialize(depth + 1);
		}
		SerializedStateWriter.Instance.Align ();
	}

	public override void Unity_Deserialize(int depth){
		start = (float) SerializedStateReader.Instance.ReadSingle();
		end = (float) SerializedStateReader.Instance.ReadSingle();
		if (depth <= 7) { 
			fromCoords = SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Transform;
		}
		if (depth <= 7) { 
			toCoords = SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Transform;
		}
		if (depth <= 7) { 
			fromPos.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align ();
		if (depth <= 7) { 
			fromRot.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align ();
		if (depth <= 7) { 
			toPos.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align ();
		if (depth <= 7) { 
			toRot.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align ();
		if (depth <= 7) { 
			p1From.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align ();
		if (depth <= 7) { 
			p1To.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align ();
		if (depth <= 7) { 
			lastFromPos.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align ();
		if (depth <= 7) { 
			lastToPos.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align ();
		if (depth <= 7) { 
			lastp1From.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align ();
		if (depth <= 7) { 
			lastp1To.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align ();
		if (depth <= 7) { 
			lastToRot.Unity_Deserialize(depth + 1);
		}
		SerializedStateReader.Instance.Align ();
	}

	/// <summary>
	/// The object cast compares the raw reference, so a destroyed but still referenced Transform is
	/// handed to the remapper too; depth is not used here.
	/// </summary>
	public override void Unity_RemapPPtrs(int depth){
		if ((object)fromCoords != null) {
			fromCoords = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(fromCoords) as UnityEngine.Transform;
		}
		if ((object)toCoords != null) {
			toCoords = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(toCoords) as UnityEngine.Transform;
		}
	}
}
