/*
 * Spins the object about its own up axis and fades the first child Light through red, yellow,
 * green and blue in a loop, one colour step per second.
 */
using UnityEngine;

[System.Serializable]
public class DiscoBall : MonoBehaviour {
	private float turnSpeed = 50;
	private Light discoLight;
	private Color[] colors;
	private int currentColor;
	private float colorProgress = 0;
	private float colorSpeed = 1;
	
	public DiscoBall() {
	}
	
	public virtual void Start() {
		discoLight = (Light) (this as Component).GetComponentInChildren(typeof(Light));
		colors = new Color[4];
		colors[0] = Color.red;
		colors[1] = Color.yellow;
		colors[2] = Color.green;
		colors[3] = Color.blue;
		currentColor = 0;
	}
	
	public virtual void Update() {
		(this as Component).transform.RotateAround((this as Component).transform.position, (this as Component).transform.up, turnSpeed * Time.deltaTime);
		colorProgress += colorSpeed * Time.deltaTime;
		// When progress reaches 1, move to the next colour (3 wraps to 0) and keep the overshoot,
		// so 1.02 becomes 0.02.
		if (!(colorProgress < 1)) {
			currentColor = (currentColor + 1) % colors.Length;
			colorProgress -= 1;
		}
		discoLight.color = Color.Lerp(colors[currentColor], colors[(currentColor + 1) % colors.Length], colorProgress);
	}
}
