/*
 * Blends a stored from/to Vector3 pair linearly over the time window [start, end]. Constructors
 * widen float, Vector2 and Color inputs to Vector3: a float fills all three axes, a Vector2 gets z
 * = 0, and a Color keeps rgb and drops alpha. VVector3 turns a time into a clamped 0..1 fraction,
 * passes it through timeWarp (identity by default), then mixes from and to. Serialization writes
 * start, end, from and to in that order, and Unity_Deserialize reads them back in the same order.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

/* A linear interpolation object combines from, to, and timeInterval into a 
 * function f(t) that interpolates along linear interpolated values.
 */
[Serializable]
public class LinearInterpol : Curve, IUnitySerializable {
	public Vector3 from, to;

	public LinearInterpol(float from, float to, float length, float start) {
		this.from = new Vector3(from, from, from);
		this.to = new Vector3(to, to, to);
		this.start = start;
		this.end = start + length;
	}
	
	public LinearInterpol(Vector2 from, Vector2 to, float length, float start) {
		this.from = new Vector3(from.x, from.y, 0);
		this.to = new Vector3(to.x, to.y, 0);
		this.start = start;
		this.end = start + length;
	}

	public LinearInterpol(Vector3 from, Vector3 to, float length, float start) {
		this.from = from;
		this.to = to;
		this.start = start;
		this.start = start;
		this.end = start + length;
	}
	
	/// <summary>
	/// The Color constructors go through the base Set, which calls the SetVector3 override below to
	/// store the rgb channels.
	/// </summary>
	public LinearInterpol(Color from, Color to, float length, float start) {
		Set(from, to, length, start);
	}
	
	/* Start times now */
	
	public LinearInterpol(float from, float to, float length) {
		this.from = new Vector3(from, from, from);
		this.to = new Vector3(to, to, to);
		start = Time.time;
		end = start + length;
	}
	
	public LinearInterpol(Vector2 from, Vector2 to, float length) {
		this.from = new Vector3(from.x, from.y, 0);
		this.to = new Vector3(to.x, to.y, 0);
		start = Time.time;
		end = start + length;
	}
	
	public LinearInterpol(Vector3 from, Vector3 to, float length) {
		this.from = from;
		this.to = to;
		start = Time.time;
		end = start + length;
	}
	
	public LinearInterpol(Color from, Color to, float length) {
		Set(from, to, length, Time.time);
	}
	
	/// <summary>
	/// The single-value constructors leave start and end at 0, so the curve holds the same value at
	/// every time.
	/// </summary>
	public LinearInterpol(float value) {
		from = to = new Vector3(value, value, value);
	}

	public LinearInterpol(Vector2 value) {
		from = to = new Vector3(value.x, value.y, 0);
	}
	
	public LinearInterpol(Vector3 value) {
		from = to = value;
	}

	public LinearInterpol(Color value) {
		from = to = new Vector3(value.r, value.g, value.b);
	}

	public LinearInterpol() {
		
	}
	
        /* Projection methods */
	public override Vector3 VVector3(float t) {
		// The 0.0001 floor keeps zero-length or reversed windows from dividing by zero. Example:
		// start = 2, end = 4, t = 3 gives 0.5; with the identity warp, from (0,0,0) and to
		// (10,10,10) give (5,5,5).
		float diff = Mathf.Max(end-start, 0.0001f);
		float p = timeWarp( Mathf.Clamp01( (t-start) / diff ));
		return from * (1-p) + to * p;
	}
	
	public override Quaternion VQuaternion(float t) {
		// The blended vector is treated as Euler angles in degrees.
		return Quaternion.Euler(VVector3(t));
	}	
	
	/* Protocols */	
	public override void SetVector3(Vector3 from, Vector3 to) {
		this.from = from;
		this.to = to;
	}

	
	/* Ioc */
	public override void Unity_Serialize(int depth) {
		SerializedStateWriter.Instance.WriteSingle(start);
		SerializedStateWriter.Instance.WriteSingle(end);
		// Past depth 7 the vectors are skipped, but Align still runs. Unity_Deserialize makes the
		// same check, so both sides must be called with the same depth.
		if(depth <= 7) 
			from.Unity_Serialize(depth+1);
		SerializedStateWriter.Instance.Align();
		if(depth <= 7) 
			to.Unity_Serialize(depth+1);
		SerializedStateWriter.Instance.Align();
	}
	
	
	public override void Unity_Deserialize(int depth) {
		start = SerializedStateReader.Instance.ReadSingle();
		end = SerializedStateReader.Instance.ReadSingle();
		if(depth <= 7) 
			from.Unity_Deserialize(depth+1);
		SerializedStateReader.Instance.Align();
		if(depth <= 7) 
			to.Unity_Deserialize(depth+1);
		SerializedStateReader.Instance.Align();
	}
	
	public override void Unity_RemapPPtrs(int depth) {
		// no pointers in Vector3
	}
}
