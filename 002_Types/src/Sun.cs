/*
 * Each frame turns the environment sun to face opposite this object's forward and scales the
 * bounce light by how much the sun points down.
 */
using System;
using UnityEngine;

[Serializable]
public class Sun : MonoBehaviour
{
	public float maxBounceIntensity;
	
	public virtual void Update(){
		Quaternion wantedRotation = Quaternion.FromToRotation(StateControl.environmentSun.transform.forward, -transform.forward);
		StateControl.environmentSun.transform.rotation = wantedRotation * StateControl.environmentSun.transform.rotation;
		// calculate directionallity of sunlight compared to up
		float dirFactor = Vector3.Dot(StateControl.environmentSun.transform.forward, -Vector3.up);
		// Pointing straight down gives 1 and full maxBounceIntensity; horizontal or upward gives
		// 0.
		float factor = Mathf.Clamp(dirFactor, 0f, 1f);
		StateControl.environmentBounce.intensity = factor * maxBounceIntensity;
	}

	public Sun() {
	}

	protected internal Sun(System.UIntPtr dummy) : base(dummy) {
	}
}
