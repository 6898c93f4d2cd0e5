/*
 * Cross-fades two curves: both are sampled at the same t and mixed by a warped progress that runs
 * from 0 at start to 1 at end.
 */
using System;
using UnityEngine;

[Serializable()]
public class CurveBlender : Curve
{
	Curve fromCurve;
	Curve toCurve;
	TimeWarpFunc blender;

	public CurveBlender(Curve fromCurve, Curve toCurve, float length, float start) : base()
	{
		this.fromCurve = fromCurve;
		this.toCurve = toCurve;
		this.start = start;
		this.end = start+length;
	}

	public override Vector3 VVector3(float t)
	{
		// Length floors at 0.0001 so a zero-length window cannot divide by zero; start 2, length
		// 4, t 3 gives timeWarp(0.25).
		float l = Mathf.Max(end-start, 0.0001f);
		float progress = timeWarp( Mathf.Clamp((t-start) / l , 0 ,1)); 
		return fromCurve.VVector3(t)*(1-progress) + toCurve.VVector3(t)* progress; 
	}

	public override Quaternion VQuaternion(float t)
	{
		float l = Mathf.Max(end-start, 0.0001f);
		float progress = timeWarp( Mathf.Clamp((t-start) / l , 0 ,1)); 
		return Quaternion.Lerp(fromCurve.VQuaternion(t),toCurve.VQuaternion(t), progress);
	}
}
