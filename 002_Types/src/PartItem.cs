/*
 * A drawer entry that keeps one private, drawer-layer copy of a part, fitted to its on-screen
 * rect, and turns an outward finger drag into a new floating copy placed in the world. SetPosition
 * creates the copy lazily, centres it on each call while no drag is running, rescales it when the
 * rect size changes, and animates the highlight glow. Touch records where the finger started, Move
 * decides between dragging and locking, and End resets both flags. SetHighlight creates or removes
 * the GUITexture whose presence turns on the glow in SetPosition.
 */
using System;
using UnityEngine;




/// <summary>
/// A drawer item that shows a part and lets the user drag a copy of it out of the drawer.
/// </summary>
[Serializable]
public class PartItem : DrawerItem{

	/// <summary>
	/// Key passed to PartSupplier.GetPart; only the public constructor sets it.
	/// </summary>
	private string partID;
	
	/// <summary>
	/// Display copy, built lazily in SetPosition and destroyed in Clear.
	/// </summary>
	[System.NonSerialized] private GameObject part;
	[System.NonSerialized] public static Color HILITTE_TEX_GLOW_COLOR = new Color(0.2f, 0.3f, 1.0f);
	[System.NonSerialized] public static Color HILITTE_PART_BASE_COLOR = new Color(0.228f, 0.228f, 0.228f);
	[System.NonSerialized] public static Color HILITTE_PART_GLOW_COLOR = new Color(0.2f, 0.25f, 0.6f);
	
	private Rect rect;
	private Vector2 touchedPosition;
	private Vector2 dragPosition;
	
	[System.NonSerialized] private bool dragging = false;
	[System.NonSerialized] private bool lockedMoving = false;
	[System.NonSerialized] private Vector2 fingerOffset;
	/// <summary>
	/// Fractions of Screen.width: on a 1000 px wide screen, 0.03 is 30 px.
	/// </summary>
	[System.NonSerialized] private float dragDistance = 0.03f;
	[System.NonSerialized] private float lockDistance = 0.03f;
	/// <summary>
	/// Cosine limit: the finger must move within about 57 degrees of the root-to-touch direction.
	/// </summary>
	[System.NonSerialized] private float dragDot = 0.55f;
	[System.NonSerialized] private float popDistance = 0.15f;
	[System.NonSerialized] private Vector2 rootPosition;
		
	private string highlight;
	[System.NonSerialized] private GUITexture highlightTex;
	
	/// <summary>
	/// Centimetres, converted with Util.CmToPixels, so a pulled part appears up and to the left of
	/// the finger.
	/// </summary>
	[System.NonSerialized] private static float UP_OFFS = 0.6f;
	[System.NonSerialized] private static float SIDE_OFFS = 0.3f;

	
	public PartItem(string id)
	{
		partID = id;
	}

	protected internal PartItem(System.UIntPtr dummy) {
	}

	public override void SetPosition (int x, int y, int width, int height, Vector2 rootPosition){
		bool created = false;
		if(part == null){	//creates new Part
			part = PartSupplier.GetPart(partID);
			// The copy stays null, so a later call tries the supplier again.
			if(part == null)
				return;
			// Layer, scale and colour changes are made on this copy, not on the object the
			// supplier returned.
			part = (GameObject)GameObject.Instantiate(part);
			(part.GetComponent(typeof(PartControl)) as PartControl).inDrawer = true;
			Util.SetLayerRecursively(part, LayerMask.NameToLayer("DrawerOverlay"));
			created = true;
		}
		// Hidden items are neither moved nor highlighted until Show.
		if(!part.activeSelf)
			return;

		if(!dragging){
			part.transform.position = StateControl.editorCamera.ScreenToWorldPoint(new Vector3(x+width/2, y+height/2, 10));
			// Shifts by the pivot-to-collider-centre offset, so the collider centre lands on the
			// rect centre.
			part.transform.position += part.transform.position - part.collider.bounds.center;
		}
			
		rect.x = x;
		rect.y = y;
		if(rect.width != width || rect.height != height || created){
			rect.width = width;
			rect.height = height;
			
			// Measures at identity rotation and unit scale, so an earlier fit does not skew the
			// new measurement.
			Quaternion oldrot = part.transform.rotation;
			part.transform.rotation = Quaternion.identity;
			part.transform.localScale = Vector3.one;
						
			Rect objectScreenRect = Util.GetObjectScreenRectCol(part.gameObject);
			
			part.transform.rotation = oldrot;

			float wscal = width / (objectScreenRect.width);
			float hscal = height / (objectScreenRect.height);
			
			//-------------------------
			// Attempt at locking the ACTUAL area of a part, dealing with closed meshes
			//-------------------------
			float partsize = objectScreenRect.width*objectScreenRect.height;
			float boxsize = width*height*0.6f;
			
			// Area grows with the square of scale, hence the root. Example: a 50x40 px part in a
			// 100x100 rect gives 6000/2000, so the scale is about 1.73.
			part.transform.localScale = Vector3.one*Mathf.Sqrt(boxsize/partsize);
		}
		this.rootPosition = rootPosition;
	//-------Highlighting Effects-----------
		if(!string.IsNullOrEmpty(highlight)){
			// Runs from 0 to 1 and back, starting at 0, with a period of 2/HILITE_GLOW_SPEED
			// seconds.
			float glow = Mathf.Cos((Mathf.PI +Time.time*Mathf.PI*DrawerItem.HILITE_GLOW_SPEED))*0.5f+0.5f;
			// Texture alpha spans HILITTE_GLOW_BASE up to base plus 40% of the remaining headroom.
			float interGlow = DrawerItem.HILITTE_GLOW_BASE + glow*(1.0f-DrawerItem.HILITTE_GLOW_BASE)*0.4f;
			
			highlightTex.pixelInset = new Rect(x, y, width, height);

			highlightTex.color = HILITTE_TEX_GLOW_COLOR;
			Color c = highlightTex.color; c.a = interGlow; highlightTex.color = c;
			
			SetPartColor((1-glow)*HILITTE_PART_BASE_COLOR+glow*HILITTE_PART_GLOW_COLOR);
		}
		//-------Highlighting Effects-----------
	}

	public override Rect GetRect () {
		return rect;
	}
	public virtual string PartID{
		get{
			return partID;
		}
	}
	public override void Clear() {
		if(part)
			UnityEngine.Object.Destroy(part.gameObject);
		part = null;
		Resources.UnloadUnusedAssets();
	}
	public override bool Touch (Finger finger) {
		// Claims the finger only when it lands inside the rect.
		if(GetRect().Contains(finger.position)){
			touchedPosition = finger.position;
			return true;
		};
		return false;
	}
	public override bool Move (Finger finger) {
		if(!dragging && !lockedMoving){
			// Outward direction from the wheel root to the touch point.
			Vector2 worldOri = ((Vector2)touchedPosition - rootPosition);
			Vector2 localPos = ((Vector2)finger.position - touchedPosition);
			float shouldDragDot = Vector2.Dot(localPos.normalized, worldOri.normalized);
			// Both thresholds are 0.03, so the first move past 30 px (on 1000 px) either starts a
			// drag if outward, or locks the item until End.
			if(Vector2.Distance(touchedPosition, finger.position) > dragDistance * Screen.width && shouldDragDot > dragDot){
				// Keeps the part's screen offset from the finger while following it.
				fingerOffset = StateControl.editorCamera.WorldToScreenPoint(part.transform.position) - (Vector3)finger.position;
				dragging = true;
				dragPosition = finger.position;
				StateControl.guiAudio.Play("wheel_tap");
			} else if(Vector2.Distance(touchedPosition, finger.position) > lockDistance * Screen.width){
				lockedMoving = true;
			}
		}
		if(dragging){
			//reverts object to the center of the GUI widget when it's closer to the root of the wheel
			if(Vector2.Distance(finger.position, rootPosition) < Vector2.Distance(dragPosition, rootPosition)){
				part.transform.position = StateControl.editorCamera.ScreenToWorldPoint(new Vector3(rect.x+rect.width/2, rect.y+rect.height/2, 10));
				part.transform.position += part.transform.position - part.collider.bounds.center;
			} else 
			if(Vector2.Distance(touchedPosition, finger.position) > popDistance * Screen.width){//Keep the object moveable while near the field of view
				Plane botPlane = new Plane(-Vector3.forward, StateControl.activeBotControl.transform.position);
				Vector2 lerped = finger.position + Vector2.up*Util.CmToPixels(PartItem.UP_OFFS) + -Vector2.right*Util.CmToPixels(PartItem.SIDE_OFFS);
				
				Ray fingerRay = StateControl.editorCamera.ScreenPointToRay(lerped);
				
				float distance;
				// A miss returns without creating a part, and dragging stays set.
				if(!botPlane.Raycast(fingerRay, out distance)){
					Debug.Log("Drawer part raycast failed.");
					return false;
				}
				
				// Resets the colour so the clone starts at the base colour.
				if(!string.IsNullOrEmpty(highlight)){
					SetPartColor(PartItem.HILITTE_PART_BASE_COLOR);
				}
				
				GameObject newPart = (GameObject)GameObject.Instantiate(part, fingerRay.GetPoint(distance), Quaternion.identity);
				// Strips the seven-character "(Clone)" suffix Unity appends.
				newPart.name = newPart.name.Substring(0, newPart.name.Length - 7);

				// Layer 0 takes the clone out of the drawer overlay.
				Util.SetLayerRecursively(newPart, 0);
				
				// Undoes the drawer fit scale.
				newPart.transform.localScale = Vector3.one;
				PartControl partControl = newPart.GetComponent(typeof(PartControl)) as PartControl;
				partControl.floating = true;
				partControl.inDrawer = false;
				partControl.justPulledFromDrawer = true;
				partControl.drawerSource = level.root.levels[0].GetSelectedIndex();
				partControl.Start();
				
				// The finger now carries the new part; with dragging cleared, the next SetPosition
				// recentres the drawer copy.
				dragging = false;
				finger.part = partControl;
			} else {//Follow the finger but keep it near the field of view
				Vector2 newPos = finger.position + this.fingerOffset;
				part.transform.position = StateControl.editorCamera.ScreenToWorldPoint(new Vector3(newPos.x, newPos.y, 10));
				return true;	//doesn't activates the wheel, but keeps the touch
			}
		}
		return false;
	}
	public override bool End(Finger finger){
		// Clears both flags so the next touch can start a drag again.
		dragging = false;
		lockedMoving = false;
		return false;
	}
	
	public override void Hide(){
		if(part && part.activeSelf)
			part.gameObject.SetActive(false);		
	}
	public override void Show(){
		if(part && !part.activeSelf)
			part.gameObject.SetActive(true);		
	}
	public virtual void SetHighlight(string texFile){
		// Clearing: removes the texture and restores the base colour.
		if(string.IsNullOrEmpty(texFile) && !string.IsNullOrEmpty(highlight)){
			if(highlightTex) {
				UnityEngine.Object.Destroy(highlightTex.gameObject);
				highlightTex = null;
			}
			SetPartColor(PartItem.HILITTE_PART_BASE_COLOR);
			highlight = null;
		}
		// New or changed name: replaces the texture. Passing the same name again does nothing.
		if(string.IsNullOrEmpty(highlight) && !string.IsNullOrEmpty(texFile)  || !string.IsNullOrEmpty(highlight) && !string.IsNullOrEmpty(texFile) && highlight != texFile){
			if(highlightTex)
				UnityEngine.Object.Destroy(highlightTex.gameObject);
			highlightTex = Util.CreateGUITexture(texFile, "partHighlight");
			if(highlightTex){
				highlightTex.gameObject.layer = LayerMask.NameToLayer("DrawerLayers");	//ignores inspector layer mask
				
			}
			highlight = texFile;
		}
	}
	public override bool IsHighlighted(){
		// SetHighlight stores either null or a non-empty name.
		return highlight != null;
	}
	
	private void SetPartColor(Color c){
		//colour the graphic of the key parent object
		GameObject rParent = MeshUtils.GetMeshFilterChild(this.part); //get it's mesh filter
		// renderer.material gives this renderer its own material, so only this part's colour
		// changes.
		if(rParent.renderer && rParent.renderer.material){
			rParent.renderer.material.color = c;
		}
				
	}
}
