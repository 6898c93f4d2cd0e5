using System;
using UnityEngine;
using UnityEngine.Serialization;

/// <summary>
/// Base for timed curves. start and end are absolute times on the Time.time clock. Subclasses
/// supply the values through VVector3, VQuaternion and SetVector3.
/// </summary>
[Serializable]
public class Curve : IUnitySerializable {
	public float start;
	public float end;
	/// <summary>
	/// Maps raw progress in [0,1] to eased progress. Every constructor starts it as the identity.
	/// It is never serialized.
	/// </summary>
	public TimeWarpFunc timeWarp;

	
	public Curve() {
		timeWarp = Interpol.IdentityTimewarp;
	}
	public virtual void SetTimewarp(TimeWarpFunc tw) { timeWarp = tw; }

	/* Accute time processing */
	public virtual float Position(float t) { 
		// A zero or negative length is floored so the division stays finite. With start=end=2,
		// t=2.00005 gives 0.5 and t>=2.0001 gives 1.
		float diff = Mathf.Max(end-start, 0.0001f);
		return Mathf.Clamp01((t - start) / diff);
	}

	public virtual float Position() { return Position(Time.time); }
	/// <summary>
	/// Uses raw progress, not the warped one, so a curve is done at end whatever the warp.
	/// </summary>
	public virtual bool Done(float t){ return ! (Position(t) < 1);}
	public virtual bool Done() { return ! (Position(Time.time) < 1); }


	/* Timeless processing */
	public virtual Vector3 VVector3(float t) {
		Debug.Log("Abstract base class call to VVector3");
		return new Vector3(0,0,0);
        }

	public virtual Quaternion VQuaternion(float t) {
		Debug.Log("Abstract base class call to VQuatnerion");
		return Quaternion.identity;
       	 }

	
	/* Many convenient projections */
	public virtual float V(float t) { return VVector3(t).x; }
	public virtual Vector2 VVector2(float t) { Vector3 v = VVector3(t); return new Vector2(v.x, v.y); }

	/* Timeful shortcuts */
	public virtual float V() { return VVector3(Time.time).x; }
	public virtual Vector2 VVector2() { Vector3 v = VVector3(Time.time); return new Vector2(v.x, v.y); }
	public virtual Vector3 VVector3() { return VVector3(Time.time); }
	public virtual Quaternion VQuaternion() { return VQuaternion(Time.time); }
	
	/// <summary>
	/// Only rgb is stored, so alpha is always 1.
	/// </summary>
	public virtual Color VColor(float t) { Vector3 v= VVector3(t); return new Color(v.x, v.y, v.z, 1); }
	public virtual Color VColor() { Vector3 v= VVector3(); return new Color(v.x, v.y, v.z, 1); }

       	/* Common parameter Setting */
	public virtual void SetVector3(Vector3 from, Vector3 to) {
		Debug.Log("Abstract base class call to Set(Vector3)");
	}
	
	public virtual void SetQuaternion(Quaternion from, Quaternion to) {
		Debug.Log("Abstract base class call to Set(Quaternion3)");
	}

	public virtual Curve Set(Vector3 from, Vector3 to, float length, float start) { SetVector3(from, to); this.start = start; end = start + length; return this; }
	public virtual Curve Set(float from, float to, float length, float start) { SetVector3(new Vector3(from, from, from), new Vector3(to, to, to)); this.start = start; end = start + length; return this; }
	public virtual Curve Set(Color from, Color to, float length, float start) { SetVector3(new Vector3(from.r, from.g, from.b), new Vector3(to.r, to.g, to.b)); this.start = start; end = start + length; return this; }

	public virtual Curve Set(Vector3 from, Vector3 to, float length) { SetVector3(from, to); start = Time.time; end = start + length; return this; }
	public virtual Curve Set(float from, float to, float length) { SetVector3(new Vector3(from, from, from), new Vector3(to, to, to)); start = Time.time; end = start + length; return this; }
	public virtual Curve Set(Color from, Color to, float length) { SetVector3(new Vector3(from.r, from.g, from.b), new Vector3(to.r, to.g, to.b)); start = Time.time; end = start + length; return this; }

	/// <summary>
	/// The new from is the value the curve shows now, so retargeting continues without a jump. It
	/// is read before start and end are overwritten.
	/// </summary>
	public virtual Curve Set(Vector3 to, float length) { SetVector3(VVector3(), to); start = Time.time; end = start + length; return this; }
	public virtual Curve Set(float to, float length) { SetVector3(VVector3(), new Vector3(to, to, to)); start = Time.time; end = start + length; return this; }
	public virtual Curve Set(Color to, float length) { SetVector3(VVector3(), new Vector3(to.r, to.g, to.b)); start = Time.time; end = start + length; return this; }
	
	public virtual Curve Set(Vector3 to) {
		// back up since we query VVector3() here
		float length = end - start;
		
		// set new from by evaluating the curve - in case the curve is already  in process of being played
		// this will use the partial state of the old curve as a base for the new curve
		//
		// BUT: we do not want the new curve to start while the old curve is still in progress - so // set the start back to the beginning or even earlier
		
		float t = Time.time;

		// Must come before the start update, because VVector3 reads the old start and end.
		SetVector3(VVector3(t), to);
		// While still running, start moves back by the time left. Example: start=0, end=2, t=1.5
		// gives start=1, end=3, so the new curve is already 25% in. Once past end, the new curve
		// starts now.
		start = t <= end ? t - (end-t): t;
		end = start + length;
		return this;
	}
       	
	// backward compatible:
	public virtual Curve Set(float to) { 
		Set(new Vector3(to, to, to)); 
		return this;
	}
	
	/// <summary>
	/// Keeps duration and endpoints and restarts the clock at now.
	/// </summary>
	public virtual Curve Replay() { 
		float dur = end - start; 
		start = Time.time; end = start + dur;
		return this; 
	}
	
	/// <summary>
	/// Shifts both ends. A negative delay moves the curve earlier.
	/// </summary>
	public virtual Curve Delay(float delay) { start += delay;  end += delay; return this;  }

	/* Store and Load */
	
	public virtual void Unity_Serialize(int depth) {
		// Only timing is written here. The reader must read in the same order.
		SerializedStateWriter.Instance.WriteSingle(start);
		SerializedStateWriter.Instance.WriteSingle(end);
	}
	
	
	public virtual void Unity_Deserialize(int depth) {
		start = SerializedStateReader.Instance.ReadSingle();
		end = SerializedStateReader.Instance.ReadSingle();
	}
	
	public virtual void Unity_RemapPPtrs(int depth) {
		// no pointers
	}
}
