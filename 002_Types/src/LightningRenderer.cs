/*
 * Draws a jittering lightning bolt between two points with a LineRenderer, along with a looping
 * buzz sound and a flickering light at the bolt's midpoint. Callers supply both ends through
 * SetPosition, and once both are known InitLine creates the audio, light and line a single time.
 * Each Update then rebuilds the inner vertices with random offsets and nudges the light's range
 * and intensity within fixed bounds. OnDestroy stops the sound and removes the light object and
 * the added components.
 */
using UnityEngine;

[System.Serializable]
public class LightningRenderer : MonoBehaviour {
	private LineRenderer line;
	private float width = 0.04f;
	private int lightningSteps = 3;
	private float maxOffset = 0.1f;
	private Vector3 startPosition;
	private Vector3 endPosition;
	private Color startColor = new Color(0.5f, 0.5f, 0.5f, 1.0f);
	private Color endColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
	private Color lightColor = new Color(0.3f, 0.3f, 1.0f, 1.0f);
	private bool startSet;
	private bool endSet;
	private bool positionsSet;
	private AudioClip sound;
	private float soundVolume;
	private GameObject lightObject;
	private Light lightningLight;
	private float lightIntensity = 1.0f;
	private float lightIntensityFlux = 0.2f;
	private float lightIntensityCap = 0.3f;
	private float lightRange = 1.5f;
	private float lightRangeFlux = 1.0f;
	private float lightRangeCap = 1.0f;
	
	public LightningRenderer() {
	}
	
	public virtual void InitLine() {
		sound = StateControl.guiAudio.GetClip("electronic_buzz");
		soundVolume = StateControl.guiAudio.GetVolume("electronic_buzz");
		(this as Component).gameObject.AddComponent(typeof(AudioSource));
		(this as Component).audio.loop = true;
		(this as Component).audio.clip = sound;
		(this as Component).audio.volume = soundVolume;
		(this as Component).audio.Play();
		lightObject = new GameObject("Lightning Light");
		lightningLight = (Light) lightObject.AddComponent(typeof(Light));
		lightningLight.color = lightColor;
		lightningLight.range = lightRange;
		lightningLight.intensity = lightIntensity;
		line = (LineRenderer) (this as Component).gameObject.AddComponent(typeof(LineRenderer));
		line.SetWidth(width, width);
		// There is one vertex per step plus the end point, so 3 steps give 4 vertices, indices 0
		// to 3.
		line.SetVertexCount(lightningSteps + 1);
		line.material = StateControl.lightningMaterial;
		line.SetColors(startColor, endColor);
		(this as LightningRenderer).Update();
	}
	
	public virtual void Update() {
		if (positionsSet) {
			line.SetPosition(0, startPosition);
			for (var i = 1; i < lightningSteps; ++i) {
				var progress = (float) i / (float) lightningSteps;
				var tempPosition = Vector3.Lerp(startPosition, endPosition, progress);
				// Jitter is applied in x and y only, and it is skipped when both ends coincide, so
				// a zero-length bolt stays a point.
				if (startPosition != endPosition) {
					tempPosition.x += Random.Range(-maxOffset, maxOffset);
					tempPosition.y += Random.Range(-maxOffset, maxOffset);
				}
				line.SetPosition(i, tempPosition);
			}
			line.SetPosition(lightningSteps, endPosition);
			// Range drifts by up to ±1 per frame but is clamped to 0.5..2.5 with the defaults;
			// intensity drifts by up to ±0.2 and is clamped to 0.7..1.3.
			lightningLight.range += (Random.value - 0.5f) * lightRangeFlux * 2;
			lightningLight.range = Mathf.Clamp(lightningLight.range, lightRange - lightRangeCap, lightRange + lightRangeCap);
			lightningLight.intensity += (Random.value - 0.5f) * lightIntensityFlux * 2;
			lightningLight.intensity = Mathf.Clamp(lightningLight.intensity, lightIntensity - lightIntensityCap, lightIntensity + lightIntensityCap);
			lightObject.transform.position = (startPosition + endPosition) / 2.0f;
		}
	}
	
	public virtual void SetPosition(int index, Vector3 position) {
		if (index == 0) {
			startPosition = position;
			startSet = true;
		} else if (index == 1) {
			endPosition = position;
			endSet = true;
		}
		// positionsSet makes InitLine run once, so later calls only move the ends and add no
		// duplicate components; indices other than 0 or 1 are ignored.
		if (startSet && endSet && !positionsSet) {
			positionsSet = true;
			(this as LightningRenderer).InitLine();
		}
	}
	
	public virtual void OnDestroy() {
		(this as Component).audio.Stop();
		Destroy(lightObject);
		Destroy((this as Component).audio);
		Destroy(line);
	}
}
