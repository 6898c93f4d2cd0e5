/*
 * A ring-shaped level of a radial drawer: it shares one procedurally generated translucent ring
 * texture, builds its own ring mesh, and lays DrawerItems out along an arc in screen space. Open,
 * Close, ShrinkItems and UnShrinkItems start interpolation curves that Update advances each frame
 * to drive the level's scale and the item size. Touch, Move and End track a single finger to
 * rotate the items, and after release the items coast with friction and spring back into range.
 * Setup order matters: Init before SetSize, which uses the materials; SetSize before SetItemScale,
 * which uses radius and width; and SetItemScale before SetArc or SetItems, which compute the
 * scroll bounds.
 */
using UnityEngine;
using System;

[ System.Serializable]
public class DrawerLevel:MonoBehaviour
{
	/// <summary>
	/// Supplies IsOpeningToMax and GetTargetValue, which Update reads while opening and fading.
	/// </summary>
	public DrawerRoot root;
	Texture2D background;
	DrawerItem[] items;
	public DrawerItem lastSelectedItem;
	
	public bool open=false;
	public bool flagOpen=false;
	public bool shrunk=false;
	public bool transitioning=false;
	/// <summary>
	/// arc may be negative, so the arc runs from arcStart backwards; Update orders the two ends
	/// before testing items against them.
	/// </summary>
	public float arcStart;
	/// <summary>
	/// Current rotation in degrees of the first item, kept between minArcPosition and
	/// maxArcPosition except while dragging or coasting past them.
	/// </summary>
	public float arcPosition;
	public float arc;
	public float itemSpacing;
	/// <summary>
	/// Degrees per item, set by SetItemScale; actualItemArc is the step Update actually uses.
	/// </summary>
	float itemArc;
	float actualItemArc;
	public float radius;
	public float width;
	public float itemScale;
	/// <summary>
	/// Runs from 0 (closed) to 1 (open) and directly scales the transform.
	/// </summary>
	public float openValue=0;
	float shrinkValue=1;
	float lastOpenValue=0;
	float lastShrinkValue=0;
	public LinearInterpol openCurve=null;
	LinearInterpol shrinkCurve=null;
	
	/// <summary>
	/// -1 means no finger owns the level, which enables coasting and spring-back in Update.
	/// </summary>
	int fingerId=-1;
	DrawerItem touchedItem=null;
	float minArcPosition=0;
	float maxArcPosition=0;
	float drag=0.8f;	// >0..<=1 making it one means no friction, making it zero means total friction
	float velocity=0;
	
	Material[] materials=null;
	/// <summary>
	/// Used both as the gradient distance of the texture and to place items at the solid middle of
	/// the ring.
	/// </summary>
	float textureSolidDistance=0.98f;
	public static Texture2D levelTexture;
	
	public static Color HILITTE_TEX_GLOW_COLOR=new Color(0.06f,0.32f,0.50f);
	GUITexture hiliteAbove;
	GUITexture hiliteBelow;
	bool hiliteSet=false;
	public bool fadeLevelIn;
	
	/// <summary>
	/// Builds the static texture only on the first call, so all levels share it, then gives this
	/// level a one-element material array for SetSize.
	/// </summary>
	public virtual void Init(){
		if(levelTexture==null){
			levelTexture=ProceduralTexGen.Initialize(256,256);
			ProceduralTexGen.Fill(levelTexture,new Color(1.0f,1.0f,1.0f,0.8f));
			ProceduralTexGen.CylindricalShadowGradient(levelTexture,new CompilerGenerated.PixelPassCallback(ProceduralTexGen.MulA),textureSolidDistance);
			ProceduralTexGen.Finalize(levelTexture);
		}
		Material material = new Material(Shader.Find("Unlit/Transparent"));
		Color materialColor=new Color(1,1,1,0.6f);
		material.SetTexture("_MainTex",levelTexture);
		material.SetColor("_Color",materialColor);
		
		materials = new Material[1];
		for(int i=0;i<materials.Length;i++){
			materials[i]=material;
		}
	}
	
	/// <summary>
	/// A non-empty name destroys the matching existing indicator; new indicators are created only
	/// when neither exists, and then both are created together.
	/// </summary>
	public virtual void SetHighlightIndicator(string texFileAbove, string texFileBelow) {
		if (!string.IsNullOrEmpty(texFileAbove) && hiliteAbove) {
			Destroy(hiliteAbove.gameObject);
			hiliteAbove = null;
		}
		if (!string.IsNullOrEmpty(texFileBelow) && hiliteBelow) {
			Destroy(hiliteBelow.gameObject);
			hiliteBelow = null;
		}
		
		if (!string.IsNullOrEmpty(texFileAbove) && (hiliteAbove==null && hiliteBelow==null) ) {
			hiliteAbove = Util.CreateGUITexture(texFileAbove, "hiliteAbove");
			hiliteBelow = Util.CreateGUITexture(texFileBelow, "hiliteBelow");
			if (hiliteAbove && hiliteBelow) {
				hiliteAbove.gameObject.layer = LayerMask.NameToLayer("DrawerLayers");
				hiliteBelow.gameObject.layer = LayerMask.NameToLayer("DrawerLayers");
			} else { //if something fails, we delete all
				SetHighlightIndicator(null,null);
			}
		}
		
	}
	
	public virtual void Update(){
		// When the open curve finishes, the final value is kept, and a fully closed level drops
		// its items and resets shrinkValue to 0.
		if(openCurve!=null){
			if(openCurve.Position()>=1){
				openValue=openCurve.V();
				openCurve=null;
				if(shrinkCurve==null){
					transitioning=false;
				}
				if(openValue<=0){
					ClearItems();
					shrinkValue=0;
				}
			} else {
				// While opening toward maximum, the curve value multiplies openValue instead of
				// replacing it.
				if(open && root.IsOpeningToMax()){
					openValue*=openCurve.V();
				} else {
					openValue=openCurve.V();
				}
			}
		}
		if(shrinkCurve!=null){
			shrinkValue=shrinkCurve.V();
			if(shrinkCurve.Position()>=1){
				shrinkCurve=null;
				if(openCurve==null){
					transitioning=false;
				}
			}
		}
		
		// The layout pass runs only while open, for one frame after a value change, or while
		// coasting.
		if( openValue>0 ||
			lastOpenValue!=openValue ||
			lastShrinkValue!=shrinkValue ||
			(fingerId==-1 && velocity!=0)
		){
			
			Vector3	pos=Vector3.zero;
			// Scale goes from zero to one in step with openValue, so openValue 0.5 gives half
			// size.
			transform.localScale=pos+(Vector3.one-pos)*openValue;
			Vector3 p2=Vector3.zero;
			Vector3 origin=Vector3.zero;
			int screenW=0;
			bool instanceHighlightedAtLeft=false;
			bool instanceHighlightedAtRight=false;
			if(items!=null && items.Length>0 ){ 
				// The point above the centre at the middle of the ring, scaled by openValue, is
				// projected to the screen and then rotated by arcPosition.
				Vector3 effectivePos=(transform.position+Vector3.up*(radius+width*textureSolidDistance/2)*openValue);
				p2=StateControl.editorCamera.WorldToScreenPoint(effectivePos);
				origin=StateControl.editorCamera.WorldToScreenPoint(transform.position);
				Vector3 p3=Util.RotateVectorAroundPoint(p2,origin,arcPosition,-Vector3.forward);
				
				// Example: arcStart 180 and arc -90 give startArc 90 and endArc 180.
				float startArc=(arc>=0 ? arcStart : arcStart+arc);
				float endArc=(arc>=0 ? arcStart+arc :  arcStart);
				
				
				// Item size in pixels; the 0.05 floors keep items from collapsing to zero size
				// while shrunk or closed.
				screenW=(int)(Util.WorldToScreenDist (width*itemScale,transform.position.z)*Mathf.Max(shrinkValue,0.05f)*Mathf.Max(openValue,0.05f));
				
				// With fading and a target value of 1, alpha is (openValue-0.75)/0.25: 0 at
				// openValue 0.75, 0.5 at 0.875, 1 when fully open. The ring material caps alpha at
				// 0.8, but the items receive the uncapped alpha.
				float alpha=0.8f;
				if(fadeLevelIn){
					float fadeAmount=0.75f*root.GetTargetValue();
					alpha=Mathf.Max(openValue-fadeAmount,0);
					alpha/=(root.GetTargetValue()-fadeAmount);
				}
				float alphaColor=Mathf.Min(alpha,0.8f);
				Color materialColor=renderer.material.color;
				materialColor.a=alphaColor;
				renderer.material.color=materialColor;
				
				// If the items don't fill the arc they are spread over it: 3 items of 20° in a 90°
				// arc get 30° each.
				actualItemArc=itemArc;
				if(Mathf.Abs(items.Length*itemArc)<Mathf.Abs(arc)){
					actualItemArc=arc/items.Length;
				}
				// The first item is centred half a step past arcPosition.
				Vector3 diff=Util.RotateVectorAroundPoint(p3,origin,actualItemArc/2,-Vector3.forward);
				
				float newAngle=actualItemArc/2;
				if(items!=null){
					foreach(DrawerItem item in items){
						item.SetPosition((int)(diff.x-screenW*.5f),(int)(diff.y-screenW*.5f),screenW,screenW,origin);
						item.SetAlpha(alpha);
						// Items may run one step past either end of the arc before they are
						// hidden; outOfArc is kept for OnEnable.
						float itemArcSign=(actualItemArc<=0)? -actualItemArc : actualItemArc;
						bool item_outOfArc=arcPosition+newAngle < startArc-itemArcSign;
						bool item_outOfArcReverse=arcPosition+newAngle > endArc+itemArcSign;//out of arc allow
						bool instanceOutOfArc=item_outOfArc || item_outOfArcReverse;
						if(instanceOutOfArc){
							item.Hide();
							item.outOfArc=true;
						} else {
							item.Show();
							item.outOfArc=false;
						}
						// A highlighted item within 13° of the start edge lights the lower
						// indicator, and one within 13° of the end edge lights the upper one.
						// Indicators are created the first time any item is highlighted.
						if(item.IsHighlighted()){
							const float WIDTH_TWO_BUTONS=13.0f;
							if((arcPosition+newAngle) < startArc-itemArcSign+WIDTH_TWO_BUTONS ){
								instanceHighlightedAtRight=true;
							}
							if((arcPosition+newAngle) > endArc+itemArcSign-WIDTH_TWO_BUTONS){
								instanceHighlightedAtLeft=true;
							}
							if(!hiliteSet) {
								SetHighlightIndicator("ArcGradientSide","ArcGradientBottom");
								hiliteSet=true;
							}
						}
						diff=Util.RotateVectorAroundPoint(diff,origin,actualItemArc,-Vector3.forward);
						newAngle+=actualItemArc;
					}
				}
				
			}
			
			// Places an indicator at a fixed angle around the centre, as a square 8.8 item sizes
			// wide. Its alpha pulses because the cosine term swings between -0.5 and 0.5, starting
			// at -0.5.
			Action<GUITexture,bool,float> setHiliteColor= delegate(GUITexture hilite,bool visible,float angle) {
				if (!hilite) { 
					return;
				}
				if (visible) {
					Vector3 hilitePos=Util.RotateVectorAroundPoint(p2,origin,angle,-Vector3.forward);
					hilite.pixelInset = new Rect(hilitePos.x - screenW * 4.4f, hilitePos.y - screenW * 4.4f, screenW * 8.8f, screenW*8.8f);
					hilite.gameObject.SetActive(true);
					
					float glow = Mathf.Cos(Mathf.PI + (Time.time * Mathf.PI * DrawerItem.HILITE_GLOW_SPEED)) * 0.5f;
					float newAlpha = DrawerItem.HILITTE_GLOW_BASE + glow * (1f - DrawerItem.HILITTE_GLOW_BASE);
					hilite.color =HILITTE_TEX_GLOW_COLOR;
					Color color = hilite.color;
					color.a = newAlpha;
					hilite.color = color;
				} else {
					hilite.gameObject.SetActive(false);
				}
			};
			setHiliteColor(hiliteAbove, instanceHighlightedAtLeft, -90.0f);
			setHiliteColor(hiliteBelow, instanceHighlightedAtRight, -180.0f);
			
			// Clears transitioning once no curve is running and both values rest at 0 or 1.
			if(transitioning && !IsChanging() ){
				if(openValue==0 || openValue==1.0f){
					if(shrinkValue==0 || shrinkValue==1.0f){
						transitioning=false;
					}
				}
			}
		}
		// use relocation by friction here
		if(fingerId==-1 && velocity!=0){
			// velocity is in degrees per second but drag is applied once per frame; outside the
			// bounds the total per-frame factor is drag cubed, and below 0.01 coasting stops.
			float arcShift=velocity*Time.deltaTime;
			arcPosition+=arcShift;
			velocity*=drag;		
			
			if(arcPosition<minArcPosition || arcPosition>maxArcPosition){		 	// apply more drag if out of range
				velocity*=(drag*drag);
			}
			
			if(Mathf.Abs(velocity)<0.01f){
				velocity=0;
			}		
		}
		// Springs back toward the nearer bound; at 60 fps each frame covers about 12% of the
		// remaining distance.
		if(fingerId==-1){
			float speed=7;
			if(arcPosition>maxArcPosition){
				arcPosition=Mathf.Lerp(arcPosition,maxArcPosition,Time.deltaTime*speed);
			}
			if(arcPosition<minArcPosition){
				arcPosition=Mathf.Lerp(arcPosition,minArcPosition,Time.deltaTime*speed);
			}
		}
		
		// Stored so the next frame can tell whether anything changed.
		lastOpenValue=openValue;
		lastShrinkValue=shrinkValue;
	}
	
	/// <summary>
	/// Does nothing if already open. With time 0 no curve or unshrink starts, so only the arc
	/// position and the flags change. Otherwise the level animates from min(openValue,1) up to 1.
	/// </summary>
	public virtual void Open(float position,float time){
		if(open){
			return;
		}
		if(time>0){
			openCurve=new LinearInterpol(Mathf.Min (openValue,1),1,time);
			openCurve.timeWarp=Interpol.SineSlowEnd;
			UnShrinkItems(time);
		}
		SetArcPosition(position);
		transitioning=true;
		open=true;
	}
	public virtual void Open(float position){
		Open (position, 0);
	}
	/// <summary>
	/// The closing curve runs to 0; when it finishes, Update clears the items.
	/// </summary>
	public virtual void Close(float time){
		if(!open){
			return;
		}
		openCurve=new LinearInterpol(openValue,0,time);
		openCurve.timeWarp=Interpol.SineSlowStartEnd;
		transitioning=true;
		open=false;
	}
	
	/// <summary>
	/// shrinkValue scales the item size in Update, so shrinking leaves the ring in place.
	/// </summary>
	public virtual void ShrinkItems(float time) {
		shrinkCurve=new LinearInterpol(shrinkValue,0,time);
		shrinkCurve.timeWarp=Interpol.SineSlowStart;
		transitioning=true;
		shrunk=true;
	}	
	public virtual void UnShrinkItems(float time) {
		shrinkCurve=new LinearInterpol(shrinkValue,1,time);
		shrinkCurve.timeWarp=Interpol.SineSlowEnd;
		transitioning=true;
		shrunk=false;
	}
	
	
	public virtual void SetBackground(Texture2D bgTexture){
		renderer.material.mainTexture=bgTexture;
	}	
	
	/// <summary>
	/// The mesh spans inner radius radius to outer radius radius+width.
	/// </summary>
	public virtual void SetSize(float radius,float width){
		this.radius=radius;
		this.width=width;
		
		Mesh mesh=ProceduralGeoGen.Initialize(gameObject,materials.Length,materials);
		ProceduralGeoGen.CreateCircleGeometry(mesh,Vector3.zero,100,radius,radius+width);
		ProceduralGeoGen.Finalize(gameObject,mesh);
	}
	
	/// <summary>
	/// Converts the spacing to degrees at the middle of the ring: spacing 1 with radius 4 and width
	/// 2 gives 1/5 rad, about 11.46°.
	/// </summary>
	public virtual void SetItemScale(float itemScale,float itemSpacing){
		this.itemScale=itemScale;			// item scale used to calculate size on screen
		this.itemSpacing=itemSpacing;
		itemArc=Mathf.Rad2Deg * (itemSpacing/(radius+width/2));
	}
	/// <summary>
	/// The bounds use itemArc, not actualItemArc. With 10 items of 20°, arc 90 and arcStart 0, the
	/// range is -110 to 0. If the items fit, min exceeds max and max is raised to it, which fixes
	/// the position.
	/// </summary>
	public virtual void SetArc(float arcStart,float arc){
		this.arcStart=arcStart;
		this.arc=arc;
		if(items!=null){
			minArcPosition= itemSpacing>=0 ? arcStart-(items.Length*itemArc-arc) : arcStart;
			maxArcPosition= itemSpacing>=0 ?  arcStart : arcStart-(items.Length*itemArc-arc);
			maxArcPosition=Mathf.Max(minArcPosition,maxArcPosition);
		}
	}
	
	/// <summary>
	/// Uses the same bounds as SetArc and gives each item a back-reference to this level.
	/// </summary>
	public virtual void  SetItems(DrawerItem[] items){
		this.items=items;
		if(items!=null){
			minArcPosition= itemSpacing>=0 ? arcStart-(items.Length*itemArc-arc) : arcStart;
			maxArcPosition= itemSpacing>=0 ?  arcStart : arcStart-(items.Length*itemArc-arc);
			maxArcPosition=Mathf.Max(minArcPosition,maxArcPosition);
		}
		if(items!=null){
			foreach(DrawerItem item in items){
				item.level = this;
			}
		}
	}
	
	/// <summary>
	/// The position is relative to arcStart.
	/// </summary>
	public virtual void SetArcPosition(float position){
		arcPosition=Mathf.Clamp(arcStart+position,minArcPosition,maxArcPosition);
	}
	public virtual DrawerItem[] GetItems(){
		return items;
	}
	public virtual void ClearItems() {
		if(items==null) {
			return;
		} else {
			foreach(DrawerItem item in items) {
				item.Clear();
			}
			items=null;
			lastSelectedItem=null;
		}
	}
	/// <summary>
	/// Only the first finger claims the level, and items must already be set. The last item whose
	/// Touch accepts becomes touchedItem, and the call returns true even if no item was hit.
	/// </summary>
	public virtual bool Touch(Finger finger){
		if(fingerId==-1){
			fingerId=finger.fingerId;
			touchedItem=null;
			for(int i=0;i<items.Length;i++){
				if(items[i].Touch(finger)){
					touchedItem=items[i];
				}
			}
			return true;
		}
		return false;
	}
	/// <summary>
	/// The touched item gets the move first; if it refuses while the finger has a part, the level
	/// releases the finger. Otherwise the wheel rotates by the screen angle between the previous
	/// and current finger positions around its centre.
	/// </summary>
	public virtual bool Move(Finger finger){
		if(finger.fingerId==fingerId){
			if(touchedItem!=null && touchedItem.Move(finger)){
				return true;
			}
			if(touchedItem!=null && finger.part!=null){
				touchedItem=null;
				fingerId=-1;
				velocity=0;
				return false;
			}
			// Move the arc rotation over the selector center. Only if the item movement did not enough already.
			Vector2 center=StateControl.editorCamera.WorldToScreenPoint(transform.position);
			float screenAngle=Util.AbsAngle(finger.position-finger.deltaPosition-center,finger.position-center);
			float touchThreshold=20;
			// Rubber band: an overshoot of d degrees scales the movement by 1-d/20, so movement
			// stops at 20° past a bound.
			if(arcPosition+screenAngle>maxArcPosition){
				screenAngle*=Mathf.Max(0,1-((arcPosition+screenAngle-maxArcPosition)/touchThreshold));
				velocity=0;
			}else if(arcPosition+screenAngle<minArcPosition){
				screenAngle*=Mathf.Max(0,1+((arcPosition+screenAngle-minArcPosition)/touchThreshold));
				velocity=0;
			} else {
				// Averages the new angular speed, screenAngle/deltaTime, with the previous
				// velocity.
				velocity=(screenAngle*2/Time.deltaTime)*.5f+velocity*.5f;
			}
			arcPosition+=screenAngle;
			// Ticks when the position crosses an item step boundary or changes sign.
			if(Mathf.FloorToInt(arcPosition/actualItemArc)!=Mathf.FloorToInt((arcPosition-screenAngle)/actualItemArc) || 
				Mathf.Sign(arcPosition)!=Mathf.Sign(arcPosition-screenAngle)){
				StateControl.guiAudio.Play("wheel_tick");
			}
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Returns the touched item only if it accepts End; the finger is released in every case.
	/// </summary>
	public virtual DrawerItem End(Finger finger){
		DrawerItem item=null;
		if(touchedItem!=null && touchedItem.End(finger)){
			item=touchedItem;
		}
		touchedItem=null;
		fingerId=-1;
		return item;
	}
	
	/// <summary>
	/// A selected item is toggled off only if deselecting or multiple selection is allowed.
	/// Selecting clears the other selected items unless both allow multiple selection, and the last
	/// one cleared is remembered.
	/// </summary>
	public virtual void Select(DrawerItem item){
		if(item!=null){
			if(item.selected){
				if(item.canDeselect || item.multipleSelection){
					item.Unselect();
				}
			} else {
				
				for(int i=0;i<items.Length;i++){
					if(items[i].selected){
						if(!item.multipleSelection || !items[i].multipleSelection){
							lastSelectedItem=items[i];
							items[i].Unselect();
						}
					}
				}
				item.Select();
			}
		}
	}
	/// <summary>
	/// Goes through Select, so an item that is already selected may be toggled off instead.
	/// </summary>
	public virtual void SelectLastSelected(){
		if(lastSelectedItem!=null){
			Select(lastSelectedItem);
		}
	}
	/// <summary>
	/// Returns the first selected item.
	/// </summary>
	public virtual DrawerItem GetSelectedItem(){
		if(items==null){
			return null;
		}
		foreach(DrawerItem i in items){
			if(i.selected){
				return i;
			}
		}
		return null;
	}
	public virtual int GetSelectedIndex(){
		if(items==null){
			return -1;
		}
		for(int i=0;i<items.Length;i++){
			if(items[i].selected){
				return i;
			}
		}
		return -1;
	}
	
	public virtual void OnDisable(){
		if(items!=null){
			foreach(DrawerItem item in items){
				item.Hide();
			}
		}
	}
	/// <summary>
	/// Only items inside the arc reappear.
	/// </summary>
	public virtual void OnEnable(){
		if(items!=null){
			foreach(DrawerItem item in items){
				if(!item.outOfArc){
					item.Show();
				}
			}
		}
	}

	/// <summary>
	/// True while any open or shrink curve is still running.
	/// </summary>
	public virtual bool IsChanging() {
		if(openCurve!=null){
			return true;
		}
		if(shrinkCurve!=null){
			return true;
		}
		return false;
	}
}
