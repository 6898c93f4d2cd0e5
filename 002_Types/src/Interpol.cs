/*
 * Static easing curves that map a normalized time f in 0..1 to a progress value, usable as
 * timeWarp functions; the pulse variants return to 0 at f=1 instead of reaching 1.
 */
using System;
using UnityEngine;

[Serializable()]
public class Interpol : MonoBehaviour
{
	public static float IdentityTimewarp(float f)
	{
		return f;
	}

	public static float SineSlowStart(float f)
	{
		return (Mathf.Cos(Mathf.PI + f * Mathf.PI * 0.5f) + 1f); 
	}

	public static float SineSlowEnd(float f)
	{
		return (Mathf.Sin((f)*Mathf.PI*0.5f)); 
	}

	public static float SineSlowStartEnd(float f)
	{
		return (Mathf.Cos(Mathf.PI+f*Mathf.PI)*0.5f+0.5f);
	}

	// to be multiplied 
	public static float SineSharpPulse(float f)
	{
		return (Mathf.Sin(f*Mathf.PI));
	}
	public static float SineSmoothPulse(float f)
	{
		float sine = Mathf.Cos(f * Mathf.PI * 2 - Mathf.PI)*0.5f + 0.5f; 
		return(sine);
	}

	public static float SkewedSineSlowStartEnd(float x, float swing)
	{
		// t spans -pi/2..pi/2 and each half is raised to swing, so x 0, 0.5 and 1 give 0, 0.5 and
		// 1.
		float t=x*Mathf.PI-Mathf.PI/2;
		float b,v;
		if (t<=0)
		{
			b = Mathf.Sin(t)+1f;
			v = Mathf.Pow(b,swing)*0.5f;
		}
		else
		{
			b = Mathf.Sin(-t)+1f;
			v = 1-Mathf.Pow(b,swing)*0.5f;
		}
		return v;
	}

	public static TimeWarpFunc GetSkewedSineSlowStartEnd(float swing)
	{
		// The delegate captures swing, fixing the skew for every later call.
		return new TimeWarpFunc(delegate(float x){ return SkewedSineSlowStartEnd(x,swing);});
	}
}
