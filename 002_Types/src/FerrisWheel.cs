using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public partial class FerrisWheel : Controller
{
	
	[System.Serializable]
	internal partial class Car
	{
		/// <summary>
		/// One card on the wheel. rot is its local rotation when added, and the tilt is applied on
		/// top of it every frame. A dieTime of zero means the card is live; any other value is the
		/// Time.time at which it expires.
		/// </summary>
		public GameObject go;
		public Quaternion rot;
		public LinearInterpol pos;
		public float dieTime;
		public AlphaFader fader;
		public RemoveMethod removeMethod;
	}
	
	/// <summary>
	/// These are field defaults only; Unity_Deserialize overwrites every serialized one of them
	/// when saved settings are loaded.
	/// </summary>
	public FerrisWheel()
	{
		cars = new Dictionary<int, Car>();
		height = 5.0f;
		depth = 1.0f;
		rollSpeed = 1.0f;
		maxRot = 50.0f;
		rotAxis = new Vector3(1,0,0);
		inertia = 0.5f;
		heightSwing = 1.0f;
		rotationSwing = 1.0f;
		adjustSpeed = 1.0f;
		enableInput = true;
	}
	
	/// <summary>
	/// Registers a direct child of the wheel, keyed by its instance ID. Non-children and duplicates
	/// are logged and ignored. The card's current local pose becomes its base pose.
	/// </summary>
	public virtual void AddCar(GameObject go)
	{
		int key = go.GetInstanceID();
		
		if (go.transform.parent != transform) {
			Debug.Log("AddCar: car must be a child of the wheel");
			return;
		}
		if (cars.ContainsKey(key)) {
			Debug.Log ("Wheel already contains this car");
			return;
		}
		Car car = new Car();
		car.go = go;
		car.rot = go.transform.localRotation;
		car.pos = new LinearInterpol(go.transform.localPosition);
		cars[key] = car;
		
	}
	
	/// <summary>
	/// Only marks the card; Update drops it once Time.time reaches dieTime. Even with dieTime 0 the
	/// stored value is nonzero, so GetCars and UpdateStackExtents skip the card at once.
	/// </summary>
	public virtual void RemoveCar(GameObject go, RemoveMethod removeMethod, float dieTime)
	{
		Car car;
		
		if (!cars.TryGetValue(go.GetInstanceID(), out car)) {
			Debug.Log("Car is not on wheel");
			return;
		}
		// Use value slightly larger than dieTime, this avoids rounding errors when calculating whether the car has expired or not. Without this, its position doesn't reach it's target position.
		car.dieTime = dieTime + 0.0001f;
		car.removeMethod = removeMethod;
	}
	
	/// <summary>
	/// Animates from the card's current interpolated position to pos over animLen, starting at
	/// animStart. A null timeWarp leaves the time warp untouched.
	/// </summary>
	public virtual void SetCarPosition(GameObject go, Vector3 pos, float animLen, float animStart, TimeWarpFunc timeWarp)
	{
		int key = go.GetInstanceID();
		
		if (!cars.ContainsKey(key)) {
			Debug.Log("Wheel does not contain a car for 'go'");
			return;
		}  
		if(pos == null) {
			Debug.Log("Must specify 'pos'");
			return;
		}
		Car car = cars[key];
		
		car.pos.Set(car.pos.VVector3(), pos, animLen, animStart);
		if (timeWarp != null) {
			car.pos.SetTimewarp(timeWarp);
		}
	}
	
	public virtual void SetCarFader(GameObject go, AlphaFader fader)
	{
		int key = go.GetInstanceID();
		
		if (!cars.ContainsKey(key)) {
			Debug.Log("Wheel does not contain a car for 'go'");
			return;
		}  
		Car car = cars[key];
		
		// Passing null calls Reset on the previous fader before dropping it; a non-null
		// replacement leaves the old fader as it is.
		if (fader == null && car.fader != null) {
			car.fader.Reset();
		}
		car.fader = fader;
	}
	
	public virtual AlphaFader GetCarFader(GameObject go)
	{
		int key = go.GetInstanceID();
		
		if (!cars.ContainsKey(key)) {
			Debug.Log("Wheel does not contain a car for 'go'");
			return null;
		}  
		Car car = cars[key];
		return car.fader;
	}
	
	/// <summary>
	/// Returns the card's source position at time t, before the curve, depth and tilt are applied.
	/// Unknown cards give Vector3.zero.
	/// </summary>
	public virtual Vector3 GetCarPosition(GameObject go, float t)
	{
		int key = go.GetInstanceID();
		
		if (!cars.ContainsKey(key)) {
			Debug.Log("Wheel does not contain a car for 'go'");
			return Vector3.zero;
		}
		return cars[key].pos.VVector3(t);
	}
	
	// Bottom is adjusted so that the stack moves entirely between its extents.
	public virtual float Bottom
	{
		get { 
			// Example: height 5 with cards from y 2 to y 10 clamps bottom to the range -0.5 to
			// 7.5.
			return Mathf.Clamp(bottom, stackMin-height*0.5f, stackMax-height*0.5f);
		}
	}
	
	/// <summary>
	/// Forgets all cards without disabling or destroying their objects, and stops any spin.
	/// </summary>
	public virtual void Reset()
	{
		cars.Clear();
		fingerOne = null;
		bottom = velocity = 0;
	}
	
	/// <summary>
	/// Orders cards by target y (pos.to), not by their current animated y.
	/// </summary>
	private static int CompareCarHeights(Car a, Car b)
	{
		float d = a.pos.to.y - b.pos.to.y;
		if (d == 0) {
			return 0;
		}
		return (d < 0) ? (-1) : (1);
	}
	
	/// <summary>
	/// Returns live cards only (dieTime zero), sorted by target y from lowest to highest.
	/// </summary>
	public virtual GameObject[] GetCars()
	{
		List<Car> sortedList = new List<Car>();
		
		foreach (int key in cars.Keys) {
			if (cars[key].dieTime != 0) {
				continue;
			}
			sortedList.Add(cars[key]);
		}
		// For an empty list, Count - 1 is -1; quickSort does nothing with fewer than two items.
		sortedList = quickSort(sortedList, 0, sortedList.Count - 1);
		GameObject[] gos = new GameObject[sortedList.Count];
		
		for (int i = 0; i < sortedList.Count; ++i) {
			gos[i] = sortedList[i].go;
		}
		return gos;
	}
	
	
	#region Unity interface
	
	// Called when the object is activated, after all objects have been awaken.
	public virtual void Start()
	{
		// Fix for recalcuating positions of stuck cars when the texture size changes
		StateControl.touchControl.AddAfter(typeof(TexPaint), this);
		
		if (startAllChildren) {
			// Walks every descendant Transform, nested ones included. AddCar rejects any that are
			// not direct children.
			IEnumerator e = GetComponentsInChildren(typeof(Transform)).GetEnumerator();
			
			while (e.MoveNext()) {
				Transform tr = e.Current as Transform;
				
				if (tr != transform) {
					AddCar(tr.gameObject);
				}
			}
		}
	}
	
	// Unity calls this every frame if the object is active
	public virtual void Update()
	{
		float time = Time.time;
		
		// Limit framerate; this matches the number of updates to input messages.
		if (time == timeLastUpdate) {
			return;
		}
		timeLastUpdate = time; 
		
		// Set wheel spin speed
		if (fingerOne == null && velocity != 0) {
			// Coasting only runs while no finger holds the wheel. velocity is multiplied by
			// inertia once per update, whatever deltaTime is. Example: velocity 1 with inertia 0.5
			// drops below 0.01 after 7 updates and snaps to 0.
			bottom -= rollSpeed * velocity * Time.deltaTime;
			velocity *= inertia;
			if (Mathf.Abs(velocity) < 0.01f) {
				velocity = 0;
			}
		}
		
		// The extents must be current before cards are placed, because Bottom clamps against them.
		UpdateStackExtents();
		
		List<Car> expired = new List<Car>();
		bool hasCars = false;
		float layer = 0;
		
		// Update positions of all the cars on the wheel
		foreach (Car car in cars.Values) {
			
			// Expire cards that are ready to go
			if ((car.dieTime != 0) && (time >= car.dieTime)) {
				expired.Add(car);
				if (car.removeMethod == RemoveMethod.Disable) {
					car.go.SetActive(false);
				} else if (car.removeMethod == RemoveMethod.Destroy) {
					Destroy(car.go);
				}
			} else {
				hasCars = true;
				Vector3 pos = car.pos.VVector3(time);
				Vector3 np;
				
				// A height near zero puts every card at y 0, pushed back by the full depth.
				if (height < 0.0001f) {
					np = new Vector3(pos.x, 0, pos.z - depth);
				} else {
					// dist is the card's place in the visible window: 0 at Bottom and 1 at Bottom
					// + height. Outside that range it is clamped to the ends.
					float dist = (pos.y - Bottom) / height;
					float proportion = Mathf.Clamp(dist, 0, 1);
					
					float y = (Interpol.SkewedSineSlowStartEnd(proportion, heightSwing) * height);
					// This equals sin(proportion * PI): 0 at both ends and 1 mid-window. Example:
					// proportion 0.5 sets the card a full depth back and, with rotationSwing above
					// zero, tilts it by -maxRot. At either end it sits flat.
					layer = Mathf.Max(0, Mathf.Cos(proportion * Mathf.PI - Mathf.PI/2));
					
					float z = layer * depth;
					np = new Vector3(pos.x, y, pos.z - z);
				}
				car.go.transform.localPosition = np;
				float angle = Mathf.Pow(layer, rotationSwing) * -maxRot;
				// The tilt is multiplied after the base rotation, so rotAxis is taken in the
				// card's own local frame.
				car.go.transform.localRotation = car.rot *  Quaternion.AngleAxis(angle, rotAxis);
				
				// Use alpha fader if it's there
				if (car.fader != null) {
					car.fader.Update();
				}
			}
		}
		
		// Disable collider when there are no cards, because they would be unpickable anyway. This also saves CPU.
		if (collider) {
			collider.enabled = hasCars;
		}
		// Remove cars that have expired
		foreach (Car car in expired) {
			// Cards are removed after the loop because the dictionary cannot change while it is
			// being enumerated.
			cars.Remove(car.go.GetInstanceID());
		}
	}
	
	/// <summary>
	/// Tracks the y range of live cards from their animated positions. Bottom clamps against this
	/// range.
	/// </summary>
	private void UpdateStackExtents()
	{
		float max = float.NegativeInfinity;
		float min = float.PositiveInfinity;
		float time = Time.time;
		
		foreach (var item in cars) {
			if (item.Value.dieTime != 0) continue; // skip removed cars
			Vector3 pos = item.Value.pos.VVector3(time);
			
			max = Mathf.Max(max, pos.y);
			min = Mathf.Min(min, pos.y);
		}
		
		// If no cards, then set the size of stack to 0.
		if (max == float.NegativeInfinity) {
			max = min = 0;
		}
		float adjustedBottom = Bottom;
		float top = adjustedBottom + height;
		
		// When the new max is not above the current max and not below the top of the viewport, snap to the new position rather than animating in.
		if(!(max > stackMax) && !(max < top)) {
			stackMax = max;
			stackMin = min;
			return;
		}
		
		// Make stackMax and stackMin adjust towards Max and min.
		// Limit is absMin(f, g) where g is computed as below:
		float speed = adjustSpeed * Time.deltaTime * 100.0f;
		float f = Mathf.Abs((max - min) - (stackMax - stackMin));
		float g = (Mathf.Max(0.02f, 0.02f * f)) * speed;
		
		float maxDiff = max - stackMax;
		float minDiff = min - stackMin;
		
		// Once both ends are within 0.01 of their targets, they snap the rest of the way.
		if ((Mathf.Abs(maxDiff) < 0.01f) && ((Mathf.Abs(minDiff) < 0.01f))) {
			stackMax = max;
			stackMin = min;
			return;
		}
		stackMax += AbsMin(maxDiff, g);
		stackMin += AbsMin(minDiff, g);
	}
	
	// Sign f by min max
	private static float AbsMin(float f, float max)
	{
		if (f < 0) {
			return -Mathf.Min(-f, max);
		}
		return Mathf.Min(f, max);
	}
	
	// FINGER HANDLING
	
	// Finger down
	public override bool Touch(Finger finger, int catchOrder)
	{
		if (!enableInput) return false;
		
		Ray ray;
		
		if (ferrisCamera) {
			ray = ferrisCamera.ScreenPointToRay(finger.position);
		} else {
			ray = Camera.main.ScreenPointToRay(finger.position);
		}
		RaycastHit hit; 
		
		if ((collider.Raycast(ray, out hit, 100) != null) && hit.collider != null && hit.collider.gameObject == this.gameObject) {
			fingerOne = finger;
			// Stop wheel spinning
			velocity *= 0.95f;
			return true;
		}
		return false;
	}
	
	// The main task is to keep the finger on exactly the same part of the card as before
	public override bool Move(Finger finger, int catchOrder)
	{   
		// Spin speed is based on touch speed, so faster moves spin faster
		if (fingerOne!=null) {
			// The drag is measured as a fraction of screen height, so the same swipe spins the
			// same amount at any resolution. Example: rollSpeed 1 and 100 px on a 1000 px screen
			// move bottom by 0.1 and mix 0.5 into velocity at a quarter weight.
			float rs = rollSpeed * (finger.deltaPosition.y / Screen.height);
			// Starting from the clamped Bottom keeps bottom from running past the extents while
			// dragging.
			bottom = Bottom - rs;
			rs = rs * 5;
			velocity = rs * 0.25f + velocity * 0.75f;
		}
		return true;
	}
	
	// Finger held still
	public override bool Stationary(Finger finger, int catchOrder)
	{   
		return true;       
	}
	
	// Finger up
	public override bool End(Finger finger, int catchOrder)
	{  
		// Only allow one finger to touch the wheel
		if ((fingerOne != null) && (finger.fingerId == fingerOne.fingerId)) {
			fingerOne = null;
		}
		return true;       
	}
	
	// Touch cancelled
	public override bool Cancel(Finger finger, int catchOrder)
	{  
		return End(finger, catchOrder);
	}
	
	// In Place sorting, quickerish sort
	private void swap(List<Car> items, int firstIndex, int secondIndex)    //helper function - swaps two elements in an array
	{
		Car temp = items[firstIndex];
		
		items[firstIndex] = items[secondIndex];
		items[secondIndex] = temp;
	}
	
	private int partition(List<Car> items, int left, int right)    //sorting subroutine
	{
		// Partitions by target y around the middle element. The returned index is the first slot
		// of the upper part.
		Car pivot = items[(int)Mathf.Floor((right + left) / 2)];
		int ii = left;
		int jj = right;
		
		while (ii <= jj) {
			
			while (items[ii].pos.to.y < pivot.pos.to.y) {
				ii++;
			}
			while (items[jj].pos.to.y > pivot.pos.to.y) {
				jj--;
			}
			if (ii <= jj) {
				swap(items, ii, jj);
				ii++;
				jj--;
			}
		}
		return ii;
	}
	
	private List<Car> quickSort(List<Car> items, int left, int right)
	{
		int index = 0;
		
		if (items.Count > 1) {
			index = partition(items, left, right);
			
			if (left < index - 1) { 
				quickSort(items, left , index - 1);
			}
			if (index < right) { 
				quickSort(items, index , right);
			}
		}
		return items;
	}
	
	#endregion
	
}
