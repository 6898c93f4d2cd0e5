/*
 * Pulses from a start value out to a peak and back: the warped progress drives a bump that is 0 at
 * both ends and 1 midway.
 */
using System;
using UnityEngine;

[Serializable()]
public class Pulser : LinearInterpol
{
	float sharpness;

	public Pulser(float from, float to, float length, float start, float sharpness) : base(from, to, start, length)
	{
		this.sharpness = sharpness;
	}

	public Pulser(float from, float to, float length, float sharpness) : base(from, to, length)
	{
		this.sharpness = sharpness;
	}

	protected internal Pulser(System.UIntPtr dummy)
	{
	}

	public override Vector3 VVector3(float t)
	{
		float l = Mathf.Max(end-start, 0.0001f);
		float myt = timeWarp( Mathf.Clamp((t-start) / l , 0 ,1)); 
		
		float sine = Mathf.Sin(myt * Mathf.PI); 
		float swirl = Mathf.Cos(myt * Mathf.PI * 2 - Mathf.PI)*0.5f + 0.5f;
		// sharpness weighs the sine pulse against the smoother cosine pulse; with either, myt 0.5
		// gives f 1 and returns to.
		float f = sharpness*sine+(1-sharpness)*swirl;
		return from*(1-f)+to*f;
	}
}
