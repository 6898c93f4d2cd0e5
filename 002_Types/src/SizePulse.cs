/*
 * Pulses the object's uniform scale between its starting x scale and pulseSize on a sine wave.
 */
using UnityEngine;

[System.Serializable]
public class SizePulse : MonoBehaviour {
	public float pulseSize;
	public float pulseSpeed;
	private float originalSize;
	
	public SizePulse() {
	}

	protected internal SizePulse(System.UIntPtr dummy) : base(dummy) {
	}
	
	public virtual void Start() {
		// Only x is sampled, and Update writes the lerped value to all three axes.
		originalSize = (this as Component).transform.localScale.x;
	}
	
	public virtual void Update() {
		var time = (Mathf.Sin((Time.time * pulseSpeed)) + 1) / 2;
		(this as Component).transform.localScale = Vector3.one * Mathf.Lerp(originalSize, pulseSize, time);
	}
}
