/*
 * A drawer item drawn as a GUITexture whose texture name is a resource path plus a selected or
 * unselected suffix. Select and Unselect swap the texture and call an optional callback with a
 * string argument. The icon is created lazily in SetPosition, so SetAlpha and GetRect rely on
 * SetPosition having run first. Touch records where the finger pressed, and End counts a tap only
 * if the release is inside the icon and near that point.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class IconItem : DrawerItem
{
	// Parameters
	private GUITexture icon;
	protected string textureName;
	private Vector2 touchedPosition;

	protected string path;
	protected string sel = "_selected";
	protected string unsel = "_unselected";

	protected ICallable selectedCallback;
	protected string selectedArgument;
	protected ICallable unselectedCallback;
	protected string unselectedArgument;
	
	public	IconItem ()
	{
	
	}

	protected internal IconItem (System.UIntPtr dummy)
	{
	}
	
	public	IconItem ( string path, ICallable callback, string argument)
	{
		this.path = path;
		// For example, path "x" starts the item on texture "x_unselected"; only the selected
		// callback is set here.
		textureName = path + unsel;
		selectedCallback = callback;
		selectedArgument = argument;
	}
	
	public virtual void SetUnselectedCallback ( ICallable callback, string argument ) {
		unselectedCallback = callback;
		unselectedArgument = argument;
	}
	
	public override void SetPosition(int x, int y, int width, int height, Vector2 rootPosition) {
		// If creation fails, icon stays null and the next call tries again.
		if (icon == null) {
			icon = Util.CreateGUITexture(textureName, "icon");
			if(!icon) return;
			icon.gameObject.layer = LayerMask.NameToLayer("DrawerLayers");	

		}		
		// A hidden icon keeps its old inset.
		if(!icon.gameObject.activeSelf) return;

		icon.pixelInset = new Rect((float)x, (float)y, (float)width, (float)height);

	}
	
	public virtual void UpdateIcon (string name) {
		textureName = name;
		// Before the icon exists, only textureName is stored, and SetPosition later uses it to
		// create the icon.
		if(icon==null) return;
		Texture2D tr = Resources.Load(textureName, typeof(Texture2D)) as Texture2D;
		
		// When the texture is missing, the current texture is kept and only a log line is written.
		if (tr == null) {
			Debug.Log("Texture " + textureName + " not found.");
			return;
		}
		icon.texture = tr;		

		Resources.UnloadUnusedAssets();
	}
	
	public override void SetAlpha(float a) {
		// Reads icon without a null check.
		Color c = icon.color;
		c.a = a;
		icon.color = c;
	}
	
	public override Rect GetRect() {
		return icon.pixelInset;
	}
	
	public override void Clear() {
		if(icon) Object.Destroy(icon.gameObject);
		Resources.UnloadUnusedAssets();
	}
	
	public override bool Touch(Finger finger) {

		// The press point is kept for the distance check in End.
		touchedPosition = finger.position;
		return GetRect().Contains(finger.position);
	}
	
	public override bool Move(Finger finger) {
		return false;
	}
	
	public override bool End(Finger finger) {
		bool contains = GetRect().Contains(finger.position);
		if (contains) {
			// With tapRadius 0.05 on an 800-pixel-wide screen, the finger may drift 40 pixels.
			contains = Vector2.Distance (touchedPosition, finger.position) <= finger.tapRadius * Screen.width;
		}
		return contains;
	}
	
	public override void Hide() {
		if (icon && icon.gameObject.activeSelf) icon.gameObject.SetActive(false);
	}
	
	public override void Show() {
		if (icon && !icon.gameObject.activeSelf) icon.gameObject.SetActive(true);
	}	
	
	public override void Select ()
	{
		// The texture changes before selected is set and before the callback runs.
		UpdateIcon (path + sel);
		selected = true;
		
		if (selectedCallback != null) {
			selectedCallback.Call(new object[] { selectedArgument });
		}
	}
	
	public override void Unselect ()
	{
		UpdateIcon (path + unsel);
		selected = false;
		
		if (unselectedCallback != null) {
			unselectedCallback.Call(new object[] { unselectedArgument });
		}
	}
}
