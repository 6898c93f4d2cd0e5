/*
 * Varies a Light's range between minSize and maxSize, either smoothly on a sine wave or, when
 * pulse is false, by a clamped random walk.
 */
using UnityEngine;

[System.Serializable]
public class HaloFlux : MonoBehaviour {
	private Light halo;
	public float minSize = 0.6f;
	public float maxSize = 1.0f;
	public float fluxSpeed = 1.6f;
	private bool pulse = true;
	private bool growing = true;
	private float pulseVelocity = 0.0f;
	public MeshRenderer fluxRenderer;
	public Color fluxColor;
	private Color origColor;
	
	public HaloFlux() {
	}
	
	public virtual void Start() {
		halo = (Light) (this as Component).GetComponent(typeof(Light));
		halo.range = minSize;
		if (fluxRenderer) {
			origColor = fluxRenderer.material.color;
		}
	}
	
	public virtual void Update() {
		if (pulse) {
			var time = (Mathf.Sin((Time.time * fluxSpeed)) + 1) / 2;
			// With the defaults, time 0.5 gives 0.6 + 0.5 × 0.4 = 0.8.
			halo.range = minSize + (time * (maxSize - minSize));
			if (fluxRenderer) {
			}
		} else {
			// A random step of up to ±fluxSpeed per second, scaled by frame time.
			halo.range += 2 * (Random.value - 0.5f) * fluxSpeed * Time.deltaTime;
			halo.range = Mathf.Clamp(halo.range, minSize, maxSize);
		}
	}
}
