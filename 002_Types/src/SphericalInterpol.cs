using System;
using UnityEngine;
using UnityEngine.Serialization;

/* An interpolation object combines from, to, and timeInterval into a 
 * function that interpolates between two rotations.
 */
[Serializable]
public class SphericalInterpol : Curve, IUnitySerializable {
	/// <summary>
	/// SetVector3 is not overridden here, so the inherited Vector3, float and Color Set overloads
	/// change only timing.
	/// </summary>
	public Quaternion from, to;

	public SphericalInterpol(Quaternion from, Quaternion to, float length, float start) {
		this.from = from;
		this.to = to;
		this.start = start;
		this.end = start + length;
	}
	
	/* start ivoked time now */
	public SphericalInterpol(Quaternion from, Quaternion to, float length) {
		this.from = from;
		this.to = to;
		start = Time.time;
		end = start + length;
	}

	public virtual void Set(Quaternion from, Quaternion to, float length, float start) {
		this.from = from;
		this.to = to;
		this.start = start;
		end = start + length;
	}
	
	public virtual void Set(Quaternion to, float length) {
		// Evaluated before start is reset, so the new rotation begins from the current one.
		from = VQuaternion();
		this.to = to;
		start = Time.time;
		end = start + length;
	}

	public virtual void Set(Quaternion to) {
		// back up since we query VQuaternion() here
		float length = end - start;
		
		// set new from by evaluating the curve - in case the curve is already  in process of being played
		// this will use the partial state of the old curve as a base for the new curve
		//
		// BUT: we do not want the new curve to start while the old curve is still in progress - so // set the start back to the beginning or even earlier
		
		float t = Time.time;
		
		from = VQuaternion(t);
		this.to = to;
		// Same rewind as Curve.Set(Vector3). Example: start=0, end=2, t=1.5 gives start=1, end=3.
		start = t <= end ? t - (end-t): t;
		end = start + length;	

	}
	
	/* Interpolator protocol */
	public override Vector3 VVector3(float t) {
		Quaternion q = VQuaternion(t);
		// eulerAngles returns degrees in [0,360), so a round trip through VVector3 may not
		// reproduce the input angles.
		return q.eulerAngles;
	}
	
	public override Quaternion VQuaternion(float t) {
		float diff = Mathf.Max(end-start, 0.0001f);
		float p = timeWarp( Mathf.Clamp01( (t-start) / diff));
		// Quaternion.Lerp clamps p to [0,1], so warp overshoot is cut off here, unlike
		// LinearInterpol.
		return Quaternion.Lerp(from, to, p);
	}
		
	/// <summary>
	/// Leaves from, to, start and end at their defaults. The warp is the identity from the base
	/// constructor.
	/// </summary>
	public SphericalInterpol(IUnitySerializable self) {
		/* nop */
	}

	protected internal SphericalInterpol(System.UIntPtr dummy) {
	}
	/* Ioc */
	public override void Unity_Serialize(int depth) {
		SerializedStateWriter.Instance.WriteSingle(start);
		SerializedStateWriter.Instance.WriteSingle(end);
		// Same depth-7 guard and Align order as LinearInterpol. Deserialize must mirror it.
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
		// no pointers in Quaternion
	}
}
