/*
 * Keeps a row of child cubes, one per thumbnail in a ThumbnailContainer, lays them out and
 * animates them. UpdateAndPositionCubes matches the cube count to the thumbnail count, gives each
 * cube's SelectorCube a targetPosition from PositionOfIndex, and works out the minX/maxX bounds.
 * Update then eases every cube toward its target, except while focusing is set. Focus writes x
 * positions directly, so StartFocus must run first or Update pulls the cubes back. Hit tests and
 * button or frame toggles are passed on to each cube's SelectorCube, so every cube prefab needs
 * that component, and cube i goes with thumbnails[i] and modelIDs[i].
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[Serializable]
public class Selector : MonoBehaviour
{
	public GameObject cubeObject;
	public ThumbnailContainer thumbnailContainer;
	public int numCubes = 0;
	public bool cubesIn = false;
	public Vector3 center;
	/// <summary>
	/// The sign of corner.x picks which side the row is anchored to and which way it grows;
	/// corner.y scales the vertical offset of the anchor per extra row.
	/// </summary>
	public Vector2 corner;
	public float padding;
	/// <summary>
	/// Inset applied to minX and maxX so the bounds stop short of the outermost cubes.
	/// </summary>
	public float edgeDistance = 0.0f;
	public int maxRows;
	public int maxCols = 0;
	public int minRows = 0;
	public int minCols;
	public Vector3 flyInDirection;
	public float zoomTime;
	public int zoomIndex = 0;
	public List<GameObject> cubes = new List<GameObject>();	
	public float width = 0.0f;
	public float height = 0.0f;
	public float focusOffset;
	public float zOffset;
	public Vector3 originalPos = Vector3.zero;
	public Vector3 cubeOffset = Vector3.zero;
	public List<Texture2D> thumbnails = new List<Texture2D>();
	public List<String> modelIDs = new List<String>();
	public float maxX = 0.0f;
	public float minX = 0.0f;
	/// <summary>
	/// While true, Update leaves cube positions to Focus instead of easing them toward their
	/// targets.
	/// </summary>
	bool focusing = false;
	
	public virtual void Start() {
		// Check cube amount
		if (numCubes < 1) { numCubes = 1; }
		originalPos = gameObject.transform.position;
	}
	

	// Update is called once per frame
	public virtual void Update() {
		if (!focusing) {
			// Update cube positions
			for (int i = 0; i < cubes.Count; i++) {
				GameObject cube = cubes[i];
				// Exponential easing: each frame covers about 10×deltaTime of the remaining
				// distance (about 0.17 at 60 fps), and Lerp clamps t to 1, so frames slower than
				// 0.1 s snap straight to the target.
				cube.transform.localPosition = Vector3.Lerp( 
					cube.transform.localPosition, 
					((SelectorCube) cube.GetComponent(typeof(SelectorCube))).targetPosition, 
					Time.smoothDeltaTime*10 
				);
			}
		}
	}
	
	public virtual void Initialize() {
		UpdateAndPositionCubes();
	}
	
	/// <summary>
	/// Returns the index of the first cube whose Hit accepts the screen point, or -1 if none does.
	/// </summary>
	public virtual int ModelAtPosition(Vector2 position, bool buttonOnly) {
		Ray ray = StateControl.editorCamera.ScreenPointToRay(position);
		RaycastHit hit = new RaycastHit();
		
		for (int i = 0; i < cubes.Count; i++) {
			if (((SelectorCube) cubes[i].GetComponent(typeof(SelectorCube))).Hit(position, buttonOnly)) {
				return i;
			}
		}
		return -1;
	}
	
	public virtual int ModelAtPosition(Vector2 position) {
		return ModelAtPosition(position, false);
	}

	/// <summary>
	/// Inverts the column spacing of PositionOfIndex. With width 2, padding 1, corner.x 1, center.x
	/// 0 and 5 cubes, 3 minCols, 2 maxRows: posX is 1.5 and totalWidth is -3, so a relative x of -3
	/// gives ceil(-4.5/-3) = 2.
	/// </summary>
	public virtual int IndexOfPosition(float xPosition) {
		float pos = xPosition - transform.position.x;
		
		float rows = numCubes;
      	float cols = minCols;
		int rowRatio = (int) Mathf.Clamp(Mathf.Ceil(rows/cols), 1, maxRows);
		float rowRatioFull = rowRatio;
		int cubesPerRow = (int) Mathf.Ceil(rows/rowRatioFull);
		
		float halfPadding = (width/2 + padding/2);
		float totalWidth = width + padding;
		totalWidth *= -corner.x;
		
		// Mathf.Min of two ints returns an int, so /2 is integer division: 3 or 2 columns both
		// give a factor of 1, and 4 gives 2.
		float posX = center.x + corner.x * (Mathf.Min(cubesPerRow, minCols)/2)*halfPadding;	// Left or right anchor
		float dif = pos - posX;
		int index = (int) Mathf.Ceil(dif/totalWidth);
		// The upper clamp is cubes.Count, not Count-1, so the result can also serve as an
		// insertion index for InsertCube.
		return Mathf.Clamp(index, 0, cubes.Count);
	}
	
	/// <summary>
	/// rowRatio is the row count, ceil(numCubes/minCols) clamped to 1..maxRows. cubesPerRow is
	/// ceil(numCubes/rowRatio), for example 5 cubes, 3 minCols, 2 maxRows gives 2 rows of 3. The
	/// index only moves the position when maxRows is nonzero and maxCols is zero; otherwise center
	/// is returned.
	/// </summary>
	public virtual Vector3 PositionOfIndex(int index) {
		Vector3 position = center;
		
		float rows = numCubes;
      	float cols = minCols;
		int rowRatio = (int) Mathf.Clamp(Mathf.Ceil(rows/cols), 1, maxRows);
		float rowRatioFull = rowRatio;
		int cubesPerRow = (int) Mathf.Ceil(rows/rowRatioFull);
		
		float halfPadding = (width/2 + padding/2);
		float halfPaddingY = height/1.5f + padding/2;
		
		Vector3 anchor = new Vector3();
		anchor.y = center.y + corner.y*(rowRatio - 1)*halfPaddingY;
		anchor.x = center.x + corner.x * (Mathf.Min(cubesPerRow, minCols)/2)*halfPadding;	// Left or right anchor
		
		if (maxRows == 0 && maxCols != 0) { // Row system
			
		} else if(maxRows != 0 && maxCols == 0) { // Col System
			// With zero thumbnails, rowRatio clamps to 1 and cubesPerRow becomes 0; this guard
			// keeps the integer modulo below from dividing by zero.
			if (cubesPerRow == 0) { // No models yet
				position.x = anchor.x;
				position.y = anchor.y;
			} else {
				// Using the numbers above (anchor.x 1.5, spacing 3), indices 0..4 get x 1.5, -1.5,
				// -4.5, 1.5, -1.5, wrapping every cubesPerRow. y stays at center.y.
				position.x = anchor.x + ((-corner.x) * (index % cubesPerRow)*2*halfPadding);		
			}
		}
		return position;
	}
	
	public virtual void DisableCubes() {
		for (int i = 0; i < cubes.Count; i++) {
			GameObject cube = cubes[i];
			((SelectorCube) cube.GetComponent(typeof(SelectorCube))).Disable();
		}
	}
	
	public virtual void FadeThumbnailOut(int index, float time) {
		StartCoroutine(((SelectorCube) cubes[index].GetComponent(typeof(SelectorCube))).FadeThumbnailOut(time));
	}
	
	public virtual void FadeThumbnailIn(int index, float time) {
		StartCoroutine(((SelectorCube) cubes[index].GetComponent(typeof(SelectorCube))).FadeThumbnailIn(time));
	}

	public virtual void EnableCubes() {
		for (int i = 0; i < cubes.Count; i++) {
			GameObject cube = cubes[i];
			((SelectorCube) cube.GetComponent(typeof(SelectorCube))).Enable();
		}
	}
	
	/// <summary>
	/// UpdateAndPositionCubes then matches the count to the container again, so the container
	/// should already reflect the removal or a cube is re-added at the end.
	/// </summary>
	public virtual void DeleteCube(int index) {
		Destroy(cubes[index]);
		cubes.RemoveAt(index);

		UpdateAndPositionCubes();
	}
	
	/// <summary>
	/// The new cube starts at its own slot with its frame off. The reconcile afterwards trims from
	/// the end if the container does not hold one more thumbnail.
	/// </summary>
	public virtual void InsertCube(int index) {
		GameObject cube = Instantiate(cubeObject) as GameObject;
		cube.transform.parent = transform;	
		cubes.Insert(index, cube);
		Vector3 target = transform.TransformPoint(PositionOfIndex(index));
		cube.transform.localPosition = PositionOfIndex(index);
		((SelectorCube) cube.GetComponent(typeof(SelectorCube))).FrameOff();
		
		UpdateAndPositionCubes();
	}
	
	public virtual void UpdateAndPositionCubes() {
		thumbnails = thumbnailContainer.GetThumbnails();
		modelIDs = thumbnailContainer.GetModelIDs();
		numCubes = thumbnails.Count;
		// Extra cubes are destroyed from the end and missing ones are added at the end, each
		// starting at its own slot so it does not fly in from the origin.
		while(numCubes < cubes.Count) {
			Destroy(cubes[cubes.Count - 1]);
			cubes.RemoveAt(cubes.Count - 1);
		}

		while(numCubes > cubes.Count) {
			GameObject cube = Instantiate(cubeObject) as GameObject;
			cube.transform.parent = transform;
			cube.transform.localPosition = PositionOfIndex(cubes.Count);
			cubes.Add(cube);
		}
		
		maxX = center.x;
		minX = center.x;

		for (int i = 0; i < cubes.Count; i++) {
			Vector3 target = PositionOfIndex(i);
			((SelectorCube) cubes[i].GetComponent(typeof(SelectorCube))).targetPosition = target;

			// A single cube matches both the first and the last case, so both bounds come from its
			// position.
			if (i == 0) {
				if (corner.x == 1) {
					minX = center.x - target.x + edgeDistance;
				} else {
					maxX = center.x - target.x - edgeDistance;
				}
			}
			if (i == cubes.Count - 1) {
				if (corner.x == 1) {
					maxX = center.x - target.x - edgeDistance;
				} else {
					minX = center.x - target.x + edgeDistance;
				}
			}
		}
		// If edgeDistance makes the bounds cross, both collapse to their midpoint so that minX
		// never exceeds maxX.
		if (!(maxX >= minX)) { 
			float average = (maxX + minX)/2;
			maxX = average;
			minX = average;
		}
		
		UpdateThumbnails();
	}
	
	/// <summary>
	/// Cube i gets thumbnails[i], so the container must return at least as many thumbnails as there
	/// are cubes.
	/// </summary>
	public virtual void UpdateThumbnails() {
		thumbnails = thumbnailContainer.GetThumbnails();
		for (int i = 0; i < cubes.Count; i++) {
			((SelectorCube) cubes[i].GetComponent(typeof(SelectorCube))).SetThumbnail(thumbnails[i]);
		}
	}
	
	public virtual void StartFocus() {
		focusing = true;
	}
	
	public virtual void StopFocus() {
		focusing = false;
	}
	
	/// <summary>
	/// Cubes before zoomIndex slide by +focusOffset and cubes after it slide by -focusOffset; the
	/// zoomIndex cube does not move. With zoomIn false, time 0.25 becomes 0.75, so the same
	/// progress value plays the animation in reverse.
	/// </summary>
	public virtual void Focus(float time, bool zoomIn) {
		// time is 0 if not zoomed, time is 1 if zoomed
		if (!zoomIn) { time = 1 - time; }
		
		for (int i = 0; i < cubes.Count; i++) {
			if (i < zoomIndex) {
				Vector3 p = PositionOfIndex(i);
				float x = Mathf.Lerp(p.x, p.x + focusOffset, time);
				Vector3 transform;
				cubes[i].transform.localPosition = transform = new Vector3(x, cubes[i].transform.localPosition.y, cubes[i].transform.localPosition.z);
			}
			if (i > zoomIndex) {
				Vector3 p = PositionOfIndex(i);
				float x = Mathf.Lerp(p.x, p.x - focusOffset, time);
				Vector3 transform;
				cubes[i].transform.localPosition = transform = new Vector3(x, cubes[i].transform.localPosition.y, cubes[i].transform.localPosition.z);
			}
		}
	}
	
	public virtual void Fade(float time, int direction, bool zoomIn) {
		// time is 0 if not zoomed, time is 1 if zoomed
		if (!zoomIn) { time = 1 - time; }
		
		for (int i = 0; i < cubes.Count; i++) {
			GameObject cube = cubes[i];
			// Every cube gets the same y, interpolated from center.y toward center.y plus
			// direction times focusOffset.
			float y = Mathf.Lerp(center.y, center.y + direction * focusOffset, time);
			Vector3 transform;
			cube.transform.localPosition = transform = new Vector3(cube.transform.localPosition.x, y, cube.transform.localPosition.z);
			((SelectorCube) cube.GetComponent(typeof(SelectorCube))).targetPosition.y = cube.transform.localPosition.y;
		}
	}

	public virtual void ButtonsOff() {
		for (int i = 0; i < cubes.Count; i++) {
			GameObject cube = cubes[i];
			((SelectorCube) cube.GetComponent(typeof(SelectorCube))).ButtonOff();
		}
	}
	
	public virtual void ButtonsOn(float scale) {
		for (int i = 0; i < cubes.Count; i++) {
			// Permitted blueprints get the normal button; the others get a buy button labelled
			// with the price string from StoreKit for that model ID.
			if (InventoryPermissions.IsBlueprintPermitted(modelIDs[i])) {
				((SelectorCube) cubes[i].GetComponent(typeof(SelectorCube))).ButtonOn( scale );
			} else {
				((SelectorCube) cubes[i].GetComponent(typeof(SelectorCube))).BuyButtonOn(StoreKit.GetFormattedPrice(modelIDs[i]), scale);
			}
		}
	}
	
	public virtual void ButtonsOn(bool add, float scale) {
		for (int i = 0; i < cubes.Count; i++) {
			if (InventoryPermissions.IsBlueprintPermitted(modelIDs[i])) {
				((SelectorCube) cubes[i].GetComponent(typeof(SelectorCube))).ButtonOn( scale );
			} else {
				((SelectorCube) cubes[i].GetComponent(typeof(SelectorCube))).BuyButtonOn(StoreKit.GetFormattedPrice(modelIDs[i]), scale);
			}
		}
	}
	
	/// <summary>
	/// Puts the same texture on every cube's button, with no permission check.
	/// </summary>
	public virtual void ButtonsOn(Texture2D texture, float scale) {
		for (int i = 0; i < cubes.Count; i++) {
			((SelectorCube) cubes[i].GetComponent(typeof(SelectorCube))).ButtonOn( texture, scale );
		}
	}

	public virtual void FramesOff() {
		for (int i = 0; i < cubes.Count; i++) {
			GameObject cube = cubes[i];
			((SelectorCube) cube.GetComponent(typeof(SelectorCube))).FrameOff();
		}
	}
	
	public virtual void FramesOn() {
		for (int i = 0; i < cubes.Count; i++) {
			GameObject cube = cubes[i];
			((SelectorCube) cube.GetComponent(typeof(SelectorCube))).FrameOn();
		}
	}

	public Selector() {
	}

	protected internal Selector(System.UIntPtr dummy) : base(dummy) {
	}
}
