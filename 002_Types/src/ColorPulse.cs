/*
 * Sine-pulses the renderer's material colour between its starting value and pulseColor.
 */
using UnityEngine;

[System.Serializable]
public class ColorPulse : MonoBehaviour {
	public Color pulseColor;
	public float pulseSpeed;
	private Color originalColor;
	
	public ColorPulse() {
	}
	
	public virtual void Start() {
		originalColor = ((Renderer) (this as Component).renderer).material.color;
	}
	
	public virtual void Update() {
		// The sine is remapped from -1..1 to 0..1, so 0 gives originalColor and 1 gives
		// pulseColor.
		var time = (Mathf.Sin((Time.time * pulseSpeed)) + 1) / 2;
		((Renderer) (this as Component).renderer).material.color = Color.Lerp(originalColor, pulseColor, time);
	}
}
