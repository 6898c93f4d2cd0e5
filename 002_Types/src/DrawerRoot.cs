/*
 * Drives a radial, multi-ring touch menu pinned to a screen corner. openLevels holds the item
 * arrays that should be on screen and levels holds the DrawerLevel objects that draw them; every
 * Update reconciles the two by creating, shrinking, refilling, opening, closing and destroying
 * rings. Touch, Move, Stationary, End and Cancel map each finger to a ring index by its distance
 * from the root, then either forward it to that ring or drag the whole wheel. value is the wheel's
 * open scale, eased by openCurve towards 0, 1 or maxValue, and hangTimer counts how long the wheel
 * stays fully enlarged before it eases back to 1. Unity_Serialize and Unity_Deserialize must
 * handle fields in the same order, and the static methods at the end reach fields and methods
 * through WinRTBridge handles.
 */
using UnityEngine;
using UnityScript;
using System;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine.Serialization;


[System.Serializable()]
public partial class DrawerRoot : Controller, IUnitySerializable
{
	/// <summary>
	/// Target wheel size in centimetres. Start divides it by the screen height in centimetres to
	/// get maxValue, so on small screens the wheel can enlarge past its normal scale of 1.
	/// </summary>
	[System.NonSerialized]
	public static int WHEEL_SIZE = 12;

	/// <summary>
	/// Screen corner the root is pinned to. None leaves the transform where it was placed.
	/// </summary>
	[System.Serializable()]
	public enum AnchorPosition
	{

		None,

		TopLeft,

		TopRight,

		BotRight,

		BotLeft,
	}

	/// <summary>
	/// Start and Update both re-pin the root to this corner at its current z depth.
	/// </summary>
	public AnchorPosition anchor;

		/// <summary>
		/// Prefab that SetLevel instantiates for each ring. It must carry a DrawerLevel component
		/// or SetLevel stops with a log message.
		/// </summary>
		public GameObject levelObject;

		/// <summary>
		/// Live ring objects, indexed outward from the root. Update adds entries through SetLevel
		/// and removes those beyond openLevels.Count once they have finished closing.
		/// </summary>
		public List<DrawerLevel> levels = new List<DrawerLevel>();

		/// <summary>
		/// Item arrays the wheel should show, one per ring. Entry i is drawn at radius rootRadius +
		/// i * levelWidth. Changing this list is how callers open or close rings; Update makes
		/// levels follow it.
		/// </summary>
		protected List<DrawerItem[]> openLevels = new List<DrawerItem[]>();

		/// <summary>
		/// Radius of the central root area. A touch nearer than this gives a negative ring index,
		/// which Touch and End treat as a touch on the root itself.
		/// </summary>
		public float rootRadius;

		/// <summary>
		/// Radial width of every ring, used both to lay rings out and to turn a finger distance
		/// into a ring index.
		/// </summary>
		public float levelWidth;

		public float itemScale;

		/// <summary>
		/// Top-level items where OpenItems and OpenIndicies start building the chain of open rings.
		/// </summary>
		public DrawerItem[] firstItems;

		/// <summary>
		/// Whether rings are meant to be open. Update opens a closed ring when this is set or when
		/// that ring's flagOpen is set.
		/// </summary>
		public bool open;

		/// <summary>
		/// Set by MaxOpen. While set and not dragging, Update eases value towards maxValue.
		/// ResetDrawer and CloseAll clear it.
		/// </summary>
		protected  bool maxOpen;

		/// <summary>
		/// True from the first DragLevels call until End. While set, DragLevels writes value into
		/// the rings directly and Update stops doing so.
		/// </summary>
		protected  bool dragging;

		/// <summary>
		/// Has the same lifetime as dragging. End uses it to tell a tap on the root from a drag
		/// that happened to finish there.
		/// </summary>
		protected  bool grabbedDrawer;

		/// <summary>
		/// Set once a finger has travelled sideways or outward past 5% of the screen width. After
		/// that, Move no longer starts a drag for the gesture.
		/// </summary>
		protected  bool turning;

		private  float totalDragDelta;

		public float arcStart;

		public float arc;

		public float itemSpacing;

		/// <summary>
		/// Duration of eases towards 1 or maxValue. The automatic shrink after hangTime uses four
		/// times this value.
		/// </summary>
		public float openTime;

		/// <summary>
		/// Duration of the ease to 0 in CloseAll and of ring closing in Update.
		/// </summary>
		public float closeTime;

		/// <summary>
		/// Duration of a ring's shrink before its items are swapped, and of its regrow afterwards.
		/// </summary>
		public float shrinkTime;

		public float fadeTime;

		/// <summary>
		/// Alpha ease. While it is non-null, Update writes its value to every material, including
		/// the overlay's. When it finishes at alpha 0, the GameObject is deactivated.
		/// </summary>
		protected LinearInterpol fadeCurve;

		/// <summary>
		/// Enlarged scale. Start replaces the configured value with a screen-size-based value
		/// clamped to at most the configured one. A value of 1 or less means the wheel cannot
		/// enlarge.
		/// </summary>
		public float maxValue;

		/// <summary>
		/// Seconds the wheel may stay at maxValue before Update eases it back to 1.
		/// </summary>
		public float hangTime;

		/// <summary>
		/// Time spent at maxValue. Touches and moves inside the wheel reset it to 0 to keep the
		/// wheel enlarged.
		/// </summary>
		public float hangTimer;

		/// <summary>
		/// Open scale: 0 is closed, 1 is normal size, and values above 1 up to maxValue are
		/// enlarged. Rings receive this value directly, but the root only scales by values of at
		/// least 1.
		/// </summary>
		public float value;

		protected  float targetValue;

		/// <summary>
		/// Non-null while value is animating. Update samples it each frame and sets it to null when
		/// it finishes, and several branches check for null so they do not restart a running ease.
		/// </summary>
		protected LinearInterpol openCurve;

		/// <summary>
		/// Local scale captured in Start. Update multiplies it by max(value, 1) instead of
		/// compounding onto the current scale.
		/// </summary>
		protected Vector3 scale;

		/// <summary>
		/// Maps each finger this drawer owns to the ring index it first touched. A negative index
		/// means the root area. Move and End only act on fingers found here.
		/// </summary>
		protected Dictionary<int, int> fingers = new Dictionary<int, int>();

		/// <summary>
		/// Fingers handed off when a ring refused a move while the finger carried a part. End
		/// simply drops them, and Move uses them to shrink an enlarged wheel when the part is
		/// dragged back over the rings.
		/// </summary>
		protected  List<int> partFingers = new List<int>();

		private  GameObject overlay;

		public GameObject overlayObject;

		/// <summary>
		/// Offset of the overlay from the root, expressed in units of the overlay's current scale.
		/// </summary>
		private  Vector3 overlayOffset;

		/// <summary>
		/// Set by another DrawerRoot while that drawer is enlarged. This drawer then caps itself at
		/// 1 instead of maxValue.
		/// </summary>
		private  bool otherDrawerOpen;

		/// <summary>
		/// When set, OpenItems stops at the first ring that has no selected item instead of
		/// selecting a default one.
		/// </summary>
		public bool noAutoSelect;

		/// <summary>
		/// Whether rings added after the wheel is already open fade in rather than appearing at
		/// once.
		/// </summary>
		public bool fadeLevelsIn;

		/// <summary>
		/// When set, Update rescales and recentres the overlay each frame to match the ring span.
		/// </summary>
		public bool automaticallyPositionOverlay = true;

		/// <summary>
		/// Per-ring index that OpenItems selects when a ring has no selection. Entry i applies to
		/// ring i, and it falls back to item 0 when the entry is missing or out of range.
		/// </summary>
		public int[] defaultSelections;

		public virtual void  Start()
		{
			// Registers with TouchControl, placed after GUIController, so the finger callbacks
			// below are delivered to this drawer.
			TouchControl.instance.AddAfter(typeof(GUIController), this);
			// Captured before any scaling so Update can scale relative to the authored size.
			scale = transform.localScale;
			switch (anchor)
			{
			case AnchorPosition.TopLeft:
				// Converts the screen corner to a world point at the root's existing depth, so
				// only x and y change.
				transform.position = Util.GetPointAtDepth(new Vector2(0, Util.screen.height), transform.position.z);
				break;
			case AnchorPosition.TopRight:
				transform.position = Util.GetPointAtDepth(new Vector2(Util.screen.width, Util.screen.height), transform.position.z);
				break;
			case AnchorPosition.BotRight:
				transform.position = Util.GetPointAtDepth(new Vector2(Util.screen.width, 0), transform.position.z);
				break;
			case AnchorPosition.BotLeft:
				transform.position = Util.GetPointAtDepth(new Vector2(0, 0), transform.position.z);
				break;
			}
			// Example: a 6 cm tall screen gives 12 / 6 = 2, which is kept if the configured
			// maxValue is at least 2. A 15 cm screen gives 0.8, which is raised to 1, so there is
			// no enlargement.
			maxValue = Mathf.Clamp(WHEEL_SIZE / Util.PixelsToCm((int)Util.screen.height), 1, maxValue);
			// The root and all its child renderers start fully transparent, so nothing shows until
			// FadeIn drives alpha up through fadeCurve.
			Color rootColor = renderer.material.color;
			rootColor.a = 0;
			renderer.material.color = rootColor;
			foreach (Renderer r in GetComponentsInChildren(typeof(Renderer)))
			{
				Color color = r.material.color;
				color.a = 0;
				r.material.color = color;
			}
		}

		public virtual void  Update()
		{
			// Re-pinning every frame keeps the root on its corner if Util.screen changes size.
			switch (anchor)
			{

			case AnchorPosition.TopLeft:
				transform.position = Util.GetPointAtDepth(new Vector2(0, Util.screen.height), transform.position.z);
				break;

			case AnchorPosition.TopRight:
				transform.position = Util.GetPointAtDepth(new Vector2(Util.screen.width, Util.screen.height), transform.position.z);
				break;

			case AnchorPosition.BotRight:
				transform.position = Util.GetPointAtDepth(new Vector2(Util.screen.width, 0), transform.position.z);
				break;

			case AnchorPosition.BotLeft:
				transform.position = Util.GetPointAtDepth(new Vector2(0, 0), transform.position.z);
				break;
			}
			// Fully enlarged state. maxValue != 1 excludes screens where enlargement is disabled.
			if (value == maxValue && maxValue != 1)
			{
				// Once hangTime is reached, shrink back to 1 slowly. Example: openTime 0.3 gives a
				// 1.2 s ease. This only happens if no other ease is running.
				hangTimer += Time.deltaTime;
				if (!(hangTimer < hangTime))
				{
					hangTimer = 0;
					if (RuntimeServices.EqualityOperator(openCurve, null))
					{
						ResetDrawer(openTime * 4);
					}
				}
				// Repeated every frame while enlarged, so other drawers keep capping themselves at
				// 1.
				foreach (DrawerRoot drawer in FindObjectsOfType(typeof(DrawerRoot)))
				{
					if (drawer != this)
					{
						drawer.otherDrawerOpen = true;
					}
				}
			}
			else if (maxOpen && !dragging)
			{
				// Another drawer is enlarged, so ease this one only up to 1, and only if it is
				// below 1 and no ease is already running.
				if (otherDrawerOpen && !(value >= 1) && RuntimeServices.EqualityOperator(openCurve, null))
				{
					openCurve = new LinearInterpol(value, 1, openTime);
					openCurve.timeWarp = new TimeWarpFunc(Interpol.SineSlowStartEnd);
				}
				else if (!otherDrawerOpen)
				{
					// Start an ease to maxValue from the current value unless the running curve
					// already ends at maxValue or above. This stops a new curve from being built
					// every frame.
					if (RuntimeServices.EqualityOperator(openCurve, null) || !(openCurve.V(openCurve.end) >= maxValue))
					{
						openCurve = new LinearInterpol(value, maxValue, openTime);
						openCurve.timeWarp = new TimeWarpFunc(Interpol.SineSlowStartEnd);
					}
				}
			}
			else
			{
				// Not enlarged and not heading there: clear the hang timer and release the other
				// drawers' cap.
				hangTimer = 0;
				foreach (DrawerRoot drawer in FindObjectsOfType(typeof(DrawerRoot)))
				{
					if (drawer != this)
					{
						drawer.otherDrawerOpen = false;
					}
				}
			}
			// A curve counts as finished when Position reaches 1. Setting it to null afterwards is
			// what other branches treat as idle.
			if (!RuntimeServices.EqualityOperator(openCurve, null))
			{
				value = openCurve.V();
				if (!(openCurve.Position() < 1))
				{
					openCurve = null;
				}
			}
			// The root never shrinks below its authored size. Example: value 0.4 gives scale * 1,
			// and value 1.5 gives scale * 1.5.
			transform.localScale = scale * Mathf.Max(value, 1);
			if (!dragging)
			{
				// While not dragging, rings follow the root's position, and open rings take value
				// unless they are mid-change and the wheel is not enlarging.
				foreach (DrawerLevel level in levels)
				{
					level.transform.position = transform.position;
					if (level.open)
					{
						if (maxOpen || !level.IsChanging())
						{
							level.openValue = value;
						}
					}
				}
			}
			if (overlay && automaticallyPositionOverlay)
			{
				// Overlay size covers the ring span but is never smaller than the root. Example:
				// value 1, 3 rings, levelWidth 2 and rootRadius 1 give 1*2*2 + 1 = 5.
				float overlayScale = Mathf.Max(value * (levels.Count - 1) * levelWidth + rootRadius * (float)(value), rootRadius);
				// Placed 0.001 units towards the camera so it draws over the root, then shifted by
				// the offset scaled to the overlay size.
				overlay.transform.position = transform.position + (-Vector3.forward) * 0.001f;
				overlay.transform.position = overlay.transform.position - overlayOffset * overlayScale;
				overlay.transform.localScale = Vector3.one * overlayScale;
			}
			// Computed once before the loop, so every ring created on the wheel's very first
			// opening skips fadeLevelsIn.
			bool initialOpen = levels.Count == 0;
			// Reconciles ring l with openLevels[l], running one step of its state machine each
			// frame: create, shrink, refill, regrow, open, then store the arc position.
			for (var l = 0; l < openLevels.Count; l++)
			{
				// Ring l is opened at the arc position of the item selected in ring l-1. It uses 0
				// for the first ring or when nothing is selected.
				float position = 0;
				if (l > 0 && !RuntimeServices.EqualityOperator(levels[l - 1].GetSelectedItem(), null))
				{
					position = levels[l - 1].GetSelectedItem().position;
				}
				// If we want to open another level, newly instanitate it
				if (l >= levels.Count)
				{
					// New ring. While dragging it opens immediately without a timed transition so
					// it tracks the finger.
					SetLevel(l, openLevels[l], initialOpen);
					if (dragging)
					{
						levels[l].Open(position);
					}
				}
				// True when the ring already shows exactly this item array.
				bool same = Util.CompareArrays(levels[l].GetItems(), openLevels[l]);
				// Content changed on an open ring: shrink it first. The refill below waits until
				// the shrink has finished.
				if (levels[l].open && !levels[l].shrunk && !same)
				{
					levels[l].ShrinkItems(shrinkTime);
				}
				// Shrink finished: swap in the new items. On a later frame the ring matches, which
				// triggers the regrow below.
				if (levels[l].open && !same && !levels[l].transitioning && levels[l].shrunk)
				{
					levels[l].ClearItems();
					SetLevel(l, openLevels[l]);
				}
				if (levels[l].open)
				{
					// Content now matches but the ring is still shrunk, so move it under the
					// parent's selection and grow the items back.
					if (same && !levels[l].transitioning && levels[l].shrunk)
					{
						levels[l].SetArcPosition(position);
						levels[l].UnShrinkItems(shrinkTime);
					}
				}
				// Opens matching rings only when the parent ring is already open, so rings cascade
				// outward one after another.
				if (open || levels[l].flagOpen)
				{
					if (!levels[l].open)
					{
						if (same)
						{
							if (l == 0 || levels[l - 1].open)
							{
								levels[l].Open(position, openTime);
							}
						}
					}
				}
				// A closed, idle ring with stale content is refilled and then opened in one step.
				if (open || levels[l].flagOpen)
				{
					if (!levels[l].open && !levels[l].transitioning)
					{
						if (l == 0 || levels[l - 1].open)
						{
							if (!same)
							{
								levels[l].ClearItems();
								SetLevel(l, openLevels[l]);
								levels[l].Open(position, openTime);
							}
						}
					}
				}
				if (levels[l].open)
				{
					// Stores the ring's arc position in the parent's selected item, relative to
					// the parent's arcStart, so reopening later restores the same rotation.
					if (same && !levels[l].transitioning && l > 0 && !RuntimeServices.EqualityOperator(levels[l - 1].GetSelectedItem(), null))
					{
						levels[l - 1].GetSelectedItem().position = levels[l].arcPosition - levels[l - 1].arcStart;
					}
				}
			}
			int index;
			// Surplus rings are asked to close every frame and are destroyed only once fully
			// closed and idle. Walking backwards keeps RemoveAt from shifting indices not yet
			// visited.
			for (index = levels.Count - 1; index >= openLevels.Count; index--)
			{
				levels[index].Close(closeTime);
				levels[index].flagOpen = false;
				if (!levels[index].flagOpen && !levels[index].open && !levels[index].transitioning)
				{
					Destroy(levels[index].gameObject);
					levels.RemoveAt(index);
				}
			}
			if (!RuntimeServices.EqualityOperator(fadeCurve, null))
			{
				float a = fadeCurve.V();
				Color color = renderer.material.color;
				color.a = a;
				renderer.material.color = color;
				foreach (Renderer r in GetComponentsInChildren(typeof(Renderer)))
				{
					Color childColor = r.material.color;
					childColor.a = a;
					r.material.color = childColor;
				}
				if (overlay && overlay.renderer)
				{
					Color overlayColor = overlay.renderer.material.color;
					overlayColor.a = a;
					overlay.renderer.material.color = overlayColor;
				}
				// When the fade ends at alpha 0 the drawer deactivates itself, which runs
				// OnDisable and hides its rings.
				if (!(fadeCurve.Position() < 1))
				{
					fadeCurve = null;
					if (renderer.material.color.a == 0)
					{
						gameObject.SetActive(false);
					}
				}
			}
		}

		public override bool Touch(Finger finger, int catchOrder)
		{
			if (!gameObject.activeInHierarchy)
			{
				return false;
			}
			// For catchOrder above 0 the drawer never claims the touch. It only uses it to shrink
			// an enlarged wheel back to 1, and only when it holds no fingers and the mode is not
			// SELECTOR.
			if (catchOrder > 0)
			{
				if (value == maxValue || IsOpeningToMax())
				{
					if (fingers.Count == 0 && StateControl.mode != Modes.SELECTOR)
					{
						hangTimer = hangTime;
						ResetDrawer();
					}
				}
			}
			if (catchOrder > 0)
			{
				return false;
			}
			// Projects the finger onto the plane through the root that faces the camera along
			// -forward. Touch, Move and End all use the same projection.
			Vector3 hit = new Vector3();
			Ray ray = StateControl.editorCamera.ScreenPointToRay(finger.position);
			Plane plane = new Plane(-Vector3.forward, transform.position);
			float dist = 0;
			if (plane.Raycast(ray, out dist))
			{
				hit = ray.GetPoint(dist);
			}
			else
			{
				Debug.Log("Touch cast missed drawer plane");
				return false;
			}
			// Ring index from distance. Example: rootRadius 1, levelWidth 2, value 1 and a
			// distance of 4 give floor(3 / 2) = 1. A distance of 0.5 gives floor(-0.25) = -1,
			// which is the root area. The 0.01 floor keeps the divisor above zero when the wheel
			// is closed.
			int level = Mathf.FloorToInt(((Vector3.Distance(transform.position, hit) - rootRadius * Mathf.Max(value, 1))) / (levelWidth * Mathf.Max(value, 0.01f)));
			if (level < openLevels.Count)
			{
				// Outside CONSTRUCTION, a touch in the root area is claimed outright and a ring
				// touch needs that ring's acceptance. In CONSTRUCTION only the outermost ring can
				// claim, and only if it accepts.
				int checkedLevel = StateControl.mode != Modes.CONSTRUCTION ? level : 0;
				if (checkedLevel < 0 || (StateControl.mode != Modes.CONSTRUCTION || level == levels.Count - 1) && levels[level].Touch(finger))
				{
					// Remembers the ring per finger, overwriting an entry if the same finger ID is
					// already tracked.
					if (!fingers.ContainsKey(finger.fingerId))
					{
						fingers.Add(finger.fingerId, level);
					}
					else
					{
						fingers[finger.fingerId] = level;
					}
					return true;
				}
				else
				{
					// A touch inside the wheel that no ring took still restarts the hang timer,
					// keeping an enlarged wheel open.
					hangTimer = 0;
				}
			}
			else if (value == maxValue || IsOpeningToMax())
			{
				// A touch beyond the outermost open ring shrinks an enlarged wheel back to 1.
				hangTimer = hangTime;
				ResetDrawer();
			}
			return false;
		}

		public override bool Move(Finger finger, int catchOrder)
		{
			// A part carried off the wheel and dragged back over the open rings shrinks an
			// enlarged wheel. The openCurve check makes this start only once.
			if (partFingers.IndexOf(finger.fingerId) != -1 && value == maxValue)
			{
				Vector3 hit = new Vector3();
				Ray ray = StateControl.editorCamera.ScreenPointToRay(finger.position);
				Plane plane = new Plane(-Vector3.forward, transform.position);
				float dist = 0;
				if (plane.Raycast(ray, out dist))
				{
					hit = ray.GetPoint(dist);
				}
				else
				{
					Debug.Log("Touch cast missed drawer plane");
					return false;
				}
				int level = Mathf.FloorToInt(((Vector3.Distance(transform.position, hit) - rootRadius * Mathf.Max(value, 1))) / (levelWidth * Mathf.Max(value, 0.01f)));
				if (level < openLevels.Count && RuntimeServices.EqualityOperator(openCurve, null))
				{
					ResetDrawer();
				}
				else
				{
					hangTimer = 0;
				}
			}
			if (fingers.ContainsKey(finger.fingerId))
			{
				hangTimer = 0;
				if (fingers[finger.fingerId] >= 0)
				{
					if (dragging)
					{
						// Once a drag has begun, every later move of the finger feeds DragLevels.
						DragLevels(finger);
						return true;
					}
					else
					{
						if (open && levels[fingers[finger.fingerId]].Move(finger))
						{
							Vector2 screenDrawerRoot = StateControl.editorCamera.WorldToScreenPoint(transform.position);
							// if the position of the finger is more in line with the direction it was originall headed
							float currDot = Vector2.Dot((finger.position - screenDrawerRoot).normalized, (finger.position - finger.startPosition).normalized);
							// After 0.4 cm of travel, a strongly inward motion (below -0.7) that
							// is not already a turn becomes a drag of the whole wheel.
							if (!turning && !(Vector2.Distance(finger.position, finger.startPosition) <= Util.CmToPixels(0.4f)))
							{
								if (dragging || !(currDot >= -0.7f))
								{
									DragLevels(finger);
								}
							}
							// Sideways motion, with |cos| below 0.3, enlarges the wheel. Once it
							// goes past 5% of the screen width it also marks a turn, which blocks
							// dragging for the rest of the gesture.
							if (!dragging && !(Mathf.Abs(currDot) >= 0.3f))
							{
								if (RuntimeServices.EqualityOperator(openCurve, null))
								{
									MaxOpen();
									hangTimer = 0;
								}
								if (!turning && !(Vector2.Distance(finger.position, finger.startPosition) <= Screen.width * 0.05f))
								{
									turning = true;
								}
							}
							else if (!dragging && !(currDot < 0.3f) && !turning && !(Vector2.Distance(finger.position, finger.startPosition) <= Screen.width * 0.05f))
							{
								// Outward motion past 5% of the screen width is also treated as a
								// turn.
								turning = true;
							}

						}
						else
						{
							// The ring refused the move. If the finger carries a part, ownership
							// moves to partFingers, so End and Move treat it as a part drag.
							if (!levels[fingers[finger.fingerId]].Move(finger))
							{
								if (finger.part != null)
								{
									fingers.Remove(finger.fingerId);
									partFingers.Add(finger.fingerId);
								}
								return true;
							}
							// reset the timer whenever the fingermoves withing the drawer
							if (RuntimeServices.EqualityOperator(openCurve, null) && value != maxValue && finger.deltaPosition != (Vector2)Vector3.zero)
							{
								hangTimer = 0;
							}
							return true;
						}
					}
				}
				else if (!open)
				{
					// A finger that started in the root area of a closed wheel starts a drag after
					// 0.3 cm of outward motion (cosine above 0.3), which pulls the wheel open.
					Vector2 screenDrawerRoot = StateControl.editorCamera.WorldToScreenPoint(transform.position);
					// if the position of the finger is more in line with the direction it was originall headed
					float currDot = Vector2.Dot((finger.position - screenDrawerRoot).normalized, (finger.position - finger.startPosition).normalized);
					if (!(Vector2.Distance(finger.position, finger.startPosition) <= Util.CmToPixels(0.3f)))
					{
						if (dragging || !(currDot <= 0.3f))
						{
							DragLevels(finger);
						}
					}
				}
			}
			// Owned or not, the move is reported as handled.
			return true;
		}

		public virtual void  DragLevels(Finger finger)
		{
			// A drag takes over from any running ease, so value follows the finger alone.
			if (!RuntimeServices.EqualityOperator(openCurve, null))
			{
				openCurve = null;
			}
			dragging = true;
			grabbedDrawer = true;
			Vector2 screenDrawerRoot = StateControl.editorCamera.WorldToScreenPoint(transform.position);
			// Screen distance from the root to the outer edge of the last ring at normal scale.
			// value is measured against it.
			float worldRootToLast = Util.WorldToScreenDist(rootRadius + levelWidth * openLevels.Count, transform.position.z);
			// First drag on an empty wheel: builds the ring chain from firstItems and flags levels
			// without an ease. open is then cleared so End decides the final state. value is
			// seeded at a tenth of the finger's fraction, for example 0.1 * 100 / 400 = 0.025.
			if (openLevels.Count == 0)
			{
				OpenItems(firstItems);
				OpenAll(false);
				open = false;
				float distFromRoot = Vector2.Distance(finger.position, screenDrawerRoot);
				float deadOuterSpace = 0.1f;
				value = (deadOuterSpace * distFromRoot) / (worldRootToLast);
			}
			float distChange = Vector2.Distance(finger.position, screenDrawerRoot) - Vector2.Distance((finger.position - finger.deltaPosition), screenDrawerRoot);
			float lerpSpeed = 6;
			// Smoothly approaches the finger's fraction of the ring span. Example: finger at 300
			// px with a 400 px span gives a target of 0.75. At 60 fps the step is 0.1, so 0.5
			// becomes 0.525.
			value = Mathf.Lerp(value, Vector2.Distance(finger.position, screenDrawerRoot) / worldRootToLast, Time.deltaTime * lerpSpeed);
			// In CONSTRUCTION the wheel cannot be dragged below normal size, and it cannot pass 1
			// while another drawer is enlarged.
			float minValue = StateControl.mode != Modes.CONSTRUCTION ? 0 : 1;
			if (!otherDrawerOpen)
			{
				value = Mathf.Clamp(value, minValue, maxValue);
			}
			else
			{
				value = Mathf.Clamp(value, minValue, 1);
			}
			// Open rings take value directly and drop their own curves and fade, so they stay
			// locked to the finger.
			for (int i = 0; i < levels.Count; i++)
			{
				if (levels[i].open)
				{
					levels[i].openValue = value;
					levels[i].openCurve = null;
					levels[i].fadeLevelIn = false;
				}
			}
		}

		public override bool Stationary(Finger finger, int catchOrder)
		{
			// A finger held still runs the same hang-timer and gesture logic as a moving one.
			return Move(finger, catchOrder);
		}

		public override bool End(Finger finger, int catchOrder)
		{
			// A part drag has finished. The finger only needs forgetting.
			if (partFingers.IndexOf(finger.fingerId) != -1)
			{
				partFingers.Remove(finger.fingerId);
				return true;
			}
			// Fingers this drawer never claimed are left to other controllers.
			if (!fingers.ContainsKey(finger.fingerId))
			{
				return false;
			}
			var level = fingers[finger.fingerId];
			DrawerItem item;
			if (level >= 0)
			{
				// The ring returns the tapped item or null. The ring's current arc position is
				// then stored in its selection so the ring below keeps its place.
				item = levels[level].End(finger);
				if (level < levels.Count - 1 && !RuntimeServices.EqualityOperator(levels[level].GetSelectedItem(), null))
				{
					levels[level].GetSelectedItem().position = levels[level + 1].arcPosition - levels[level].arcStart;
				}
				if (!RuntimeServices.EqualityOperator(item, null))
				{
					SelectItem(item);
					StateControl.guiAudio.Play("wheel_tap");
				}
			}
			Vector3 hit = new Vector3();
			Ray ray = StateControl.editorCamera.ScreenPointToRay(finger.position);
			Plane plane = new Plane(-Vector3.forward, transform.position);
			float dist = 0;
			if (plane.Raycast(ray, out dist))
			{
				hit = ray.GetPoint(dist);
			}
			else
			{
				Debug.Log("Touch cast missed drawer plane");
				return false;
			}
			// Ring index at release, computed with the same formula as Touch.
			int newLevel = Mathf.FloorToInt(((Vector3.Distance(transform.position, hit) - rootRadius * Mathf.Max(value, 1))) / (levelWidth * Mathf.Max(value, 0.01f)));
			bool sound = new bool();
			// Pressed and released in the root area with no drag: a tap that toggles the wheel.
			// The item chain is built first when nothing is open, and opening also enlarges it.
			if (level < 0 && newLevel < 0 && !grabbedDrawer)
			{
				if (openLevels.Count == 0)
				{
					OpenItems(firstItems);
				}
				if (open)
				{
					CloseAll();
					StateControl.guiAudio.Play("wheel_close");
				}
				else
				{
					OpenAll();
					StateControl.guiAudio.Play("wheel_open");
					MaxOpen();
				}
			}
			else if (dragging)
			{
				// Drag release when enlargement is possible. Past half of maxValue the wheel stays
				// open, otherwise it closes. Example: with maxValue 2, a release at 1.3 opens and
				// 0.8 closes. A wheel that was enlarging but is released below max eases back to
				// 1.
				if (!(maxValue <= 1))
				{
					if (!(value <= maxValue * 0.5f))
					{
						if (maxOpen && !(value >= maxValue))
						{
							ResetDrawer();
							sound = true;
							StateControl.guiAudio.Play("wheel_open");
						}
						else
						{
							OpenAll();
							StateControl.guiAudio.Play("wheel_open");
						}
					}
					else
					{
						CloseAll();
						sound = true;
						StateControl.guiAudio.Play("wheel_close");
					}
				}
				else
				{
					// Without enlargement the threshold is 0.6. OpenAll(false) skips the ease when
					// value already equals maxValue.
					if (!(value <= 0.6f))
					{
						if (value != maxValue)
						{
							OpenAll();
						}
						else
						{
							OpenAll(false);
						}
						StateControl.guiAudio.Play("wheel_open");
					}
					else
					{
						CloseAll();
						sound = true;
						StateControl.guiAudio.Play("wheel_close");
					}
				}
			}
			// sound marks the close and shrink branches. Every other release that leaves the wheel
			// open asks it to enlarge.
			if (open && !sound)
			{
				MaxOpen();
			}
			// Clears all gesture state for the finger, whichever branch ran.
			dragging = false;
			grabbedDrawer = false;
			totalDragDelta = 0;
			turning = false;
			fingers.Remove(finger.fingerId);
			return true;
		}

		/// <summary>
		/// Drops openLevels entries from the last one down to the ring holding item, marking those
		/// rings to fade in. It then selects item and appends its sub-item chain through OpenItems.
		/// Update later removes the dropped rings. item.level must be a ring within
		/// openLevels.Count for the loop to stop.
		/// </summary>
		public virtual void  SelectItem(DrawerItem item)
		{
			if (!RuntimeServices.EqualityOperator(item, null))
			{
				for (int i = openLevels.Count - 1; levels[i] != item.level; i--)
				{
					levels[i].fadeLevelIn = true;
					CloseLevel(i);
				}
				item.level.Select(item);
				DrawerItem[] subItems = item.GetSubItems();
				OpenItems(subItems);
				item.level.fadeLevelIn = fadeLevelsIn;
			}
		}

		/// <summary>
		/// Only sets flags. Update builds the ease to maxValue on later frames unless another
		/// drawer is enlarged. Other drawers are told to cap at 1.
		/// </summary>
		public virtual void  MaxOpen()
		{
			maxOpen = true;
			hangTimer = 0;
			foreach (DrawerRoot drawer in FindObjectsOfType(typeof(DrawerRoot)))
			{
				if (drawer != this)
				{
					drawer.otherDrawerOpen = true;
				}
			}
		}

		public virtual void  OpenAll()
		{
			OpenAll(true);
		}

		/// <summary>
		/// Marks every existing ring closed but flagged, so Update reopens them outward in order.
		/// transition additionally eases value to 1 through ResetDrawer.
		/// </summary>
		public virtual void  OpenAll(bool transition)
		{
			foreach (DrawerLevel level in levels)
			{
				level.open = false;
				level.flagOpen = true;
				level.fadeLevelIn = false;
			}
			if (transition)
			{
				ResetDrawer();
			}
			open = true;
		}

		public virtual void  CloseAll()
		{
			CloseAll(0);
		}

		/// <summary>
		/// Rings are marked open so that Update's surplus pass closes each one. openLevels is then
		/// emptied, and value eases to 0 starting wait seconds from now. Example: wait 0.5 delays
		/// the close by half a second.
		/// </summary>
		public virtual void  CloseAll(float wait)
		{
			for (int i = levels.Count - 1; i >= 0; i--)
			{
				levels[i].open = true;
				levels[i].flagOpen = false;
				levels[i].fadeLevelIn = false;
				CloseLevel(i);
			}
			openLevels = new List<DrawerItem[] >();
			openCurve = new LinearInterpol(value, 0, closeTime, UnityEngine.Time.time + wait);
			openCurve.timeWarp = new TimeWarpFunc(Interpol.SineSlowStartEnd);
			open = false;
			maxOpen = false;
		}

		/// <summary>
		/// Only edits openLevels. Out-of-range indices are ignored, and the ring object itself is
		/// closed and destroyed later by Update.
		/// </summary>
		public virtual void  CloseLevel(int index)
		{
			if (index >= 0 && index < openLevels.Count)
			{
				openLevels.RemoveAt(index);
			}
		}

		/// <summary>
		/// Eases value back to 1 over time and clears maxOpen. hangTimer is preset to hangTime, and
		/// the ease being non-null keeps Update's hang branch from starting another ease. Rings
		/// lose pending fade-ins, and other drawers are released.
		/// </summary>
		public virtual void  ResetDrawer(float time)
		{
			maxOpen = false;
			hangTimer = hangTime;
			openCurve = new LinearInterpol(value, 1, time);
			openCurve.timeWarp = new TimeWarpFunc(Interpol.SineSlowStartEnd);
			for (int i = 0; i < levels.Count; i++)
			{
				levels[i].fadeLevelIn = false;
			}
			foreach (DrawerRoot drawer in FindObjectsOfType(typeof(DrawerRoot)))
			{
				if (drawer != this)
				{
					drawer.otherDrawerOpen = false;
				}
			}
		}

		public virtual void  ResetDrawer()
		{
			ResetDrawer(openTime);
		}

		public virtual void  ReOpen()
		{
			// Only when already at maxValue: restores the enlarged flag and stops any ease so the
			// wheel stays enlarged.
			if (value == maxValue)
			{
				MaxOpen();
				if (openCurve != null)
				{
					openCurve = null;
				}
			}
		}

		public override bool Cancel(Finger finger, int catchOrder)
		{
			// A cancelled finger is settled exactly like a lifted one.
			return End(finger, catchOrder);
		}

		public virtual void  SetLevel(int level, DrawerItem[] items, bool openingAll)
		{
			// Grows levels up to the requested index, instantiating one prefab per missing ring
			// and parenting each to this root in code only through the root field.
			while (levels.Count <= level)
			{
				levels.Add(((GameObject)Instantiate(levelObject)).GetComponent(typeof(DrawerLevel)) as DrawerLevel);
				if (levels[levels.Count - 1] == null)
				{
					Debug.Log("Bad levelObject, DrawerLevel component missing.");
					return;
				}
				levels[level].transform.position = transform.position;
				levels[levels.Count - 1].Init();
				levels[levels.Count - 1].transform.rotation = Quaternion.identity;
				levels[levels.Count - 1].root = this;
				// Rings created while the whole wheel opens appear together; only rings added
				// afterwards use fadeLevelsIn.
				if (!openingAll)
				{
					levels[levels.Count - 1].fadeLevelIn = fadeLevelsIn;
				}
			}
			// Ring radius grows linearly with its index. Example: rootRadius 1, levelWidth 2 and
			// level 2 give 5.
			float radius = rootRadius + level * levelWidth;
			levels[level].SetSize(radius, levelWidth);
			levels[level].SetItemScale(itemScale, itemSpacing);
			levels[level].SetArc(arcStart, arc);
			levels[level].ClearItems();
			levels[level].SetItems(items);
			levels[level].transform.position = transform.position;
			levels[level].transform.rotation = Quaternion.identity;
		}

		public virtual void  SetLevel(int level, DrawerItem[] items)
		{
			SetLevel(level, items, false);
		}

		/// <summary>
		/// Rebuilds openLevels from firstItems along a path of indices. Each index selects that
		/// item, unselects its siblings and descends into its sub-items; the walk stops at a null
		/// sub-item array. Example: {2, 0} selects firstItems[2], then item 0 of its children,
		/// giving up to three rings.
		/// </summary>
		public virtual void  OpenIndicies(int[] indicies, bool maintainLastSelection)
		{
			while (openLevels.Count > 0)
			{
				CloseLevel(openLevels.Count - 1);
			}
			DrawerItem[] items = firstItems;
			openLevels.Add(items);
			for (int i = 0; i < indicies.Length; i++)
			{
				int index = indicies[i];
				if (i == indicies.Length - 1)
				{
					if (maintainLastSelection)
					{
						// For the last index, an existing selection wins, but only if exactly one
						// item is selected. None or several leave maintainedIndex at -1.
						int maintainedIndex = -1;
						for (int j = 0; j < items.Length; j++)
						{
							if (items[j].selected)
							{
								if (maintainedIndex == -1)
								{
									maintainedIndex = j;
								}
								else
								{
									maintainedIndex = -1;
									break;
								}
							}
						}
						if (maintainedIndex != -1)
						{
							index = maintainedIndex;
						}
					}
				}
				if (index >= 0 && index < items.Length)
				{
					foreach (DrawerItem item in items)
					{
						item.Unselect();
					}
					items[index].Select();
					items = items[index].GetSubItems();
				}
				if (items == null)
				{
					break;
				}
				openLevels.Add(items);
			}
			// A closed wheel is opened with the usual ease to 1.
			if (!open)
			{
				OpenAll();
			}
		}

		/// <summary>
		/// Appends rings starting from items and follows the selected item of each ring into its
		/// sub-items. It returns how many rings were added. A selected item with null sub-items
		/// ends the chain.
		/// </summary>
		public virtual int OpenItems(DrawerItem[] items)
		{
			int openedLevels = 0;
			while (!RuntimeServices.EqualityOperator(items, null))
			{
				openLevels.Add(items);
				openedLevels++;
				bool something = false;
				for (int i = 0; i < items.Length; i++)
				{
					if (items[i].selected)
					{
						items = items[i].GetSubItems();
						something = true;
						break;
					}
				}
				if (!something)
				{
					// Chains stop at rings with no selection when auto-select is off or when the
					// ring allows multiple selection.
					if (noAutoSelect || items.Length > 0 && items[0].multipleSelection)
					{
						break;
					}
					if (items.Length > 0)
					{
						// Example: with defaultSelections {1, 0}, the first added ring has
						// openLevels.Count 1 and so auto-selects item 1. Missing or out-of-range
						// entries fall back to item 0.
						if (openLevels.Count <= defaultSelections.Length && defaultSelections[openLevels.Count - 1] < items.Length)
						{
							int index = defaultSelections[openLevels.Count - 1];
							items[index].Select();
							items = items[index].GetSubItems();
						}
						else
						{
							items[0].Select();
							items = items[0].GetSubItems();
						}
					}
				}
				// An empty sub-item array ends the chain after it has been added as a ring.
				if (!RuntimeServices.EqualityOperator(items, null) && items.Length == 0)
				{
					items = null;
				}
			}
			return openedLevels;
		}

		public virtual void  OnDisable()
		{
			// Rings are separate objects made by Instantiate without a parent, so they are
			// deactivated explicitly. The overlay is destroyed, and SetOverlay must be called
			// again after re-enabling.
			foreach (DrawerLevel level in levels)
			{
				if (((UnityEngine.Object)level))
				{
					level.gameObject.SetActive(false);
				}
			}
			if (((UnityEngine.Object)overlay))
			{
				Destroy(overlay);
				overlay = null;
			}
		}

		public virtual void  OnEnable()
		{
			foreach (DrawerLevel level in levels)
			{
				if (((UnityEngine.Object)level))
				{
					level.gameObject.SetActive(true);
				}
			}
			// The overlay was destroyed on disable, so the root's renderers, hidden when the
			// overlay was set, are shown again.
			if (((UnityEngine.Object)overlay) == (UnityEngine.Object)null)
			{
				Show();
			}
		}

		public virtual void  SetOverlay(Texture2D texture, Vector3 offset)
		{
			// Creates the overlay once and hides the root's own renderers while it is shown. Later
			// calls only move it and swap the texture.
			if (!((UnityEngine.Object)overlay))
			{
				overlay = ((GameObject)Instantiate(overlayObject)).gameObject;
				overlay.transform.localScale = Vector3.one * rootRadius * 0.2f;
				Hide();
			}
			overlayOffset = offset;
			// Initial placement at the offset scaled by the overlay size (rootRadius * 0.2).
			// Update repositions it each frame when automaticallyPositionOverlay is set.
			overlay.transform.position = transform.position + overlayOffset * rootRadius * 0.2f * 2 - Vector3.forward * 0.001f;
			overlay.renderer.material.mainTexture = texture;
		}

		public virtual void  ClearOverlay()
		{
			if (((UnityEngine.Object)overlay))
			{
				Destroy(overlay);
				overlay = null;
				Show();
			}
		}

		public virtual void  Hide()
		{
			// Toggles renderer.enabled. This is separate from the alpha that FadeIn and FadeOut
			// animate.
			renderer.enabled = false;
			Renderer[] renderers = GetComponentsInChildren<Renderer>();
			for (int i = 0; i < renderers.Length; i++)
			{
				renderers[i].enabled = false;
			}
		}

		public virtual void  Show()
		{
			renderer.enabled = true;
			Renderer[] renderers = GetComponentsInChildren<Renderer>();
			for (int i = 0; i < renderers.Length; i++)
			{
				renderers[i].enabled = true;
			}
		}

		public virtual void  FadeIn()
		{
			// Both fades start from the root's current alpha, so reversing midway continues
			// smoothly.
			fadeCurve = new LinearInterpol(renderer.material.color.a, 1, fadeTime);
			fadeCurve.timeWarp = new TimeWarpFunc(Interpol.SineSlowStartEnd);
		}

		public virtual void  FadeOut()
		{
			fadeCurve = new LinearInterpol(renderer.material.color.a, 0, fadeTime);
			fadeCurve.timeWarp = new TimeWarpFunc(Interpol.SineSlowStartEnd);
		}

		public virtual bool IsOpen()
		{
			return open;
		}

		public virtual bool IsMaxOpen()
		{
			// True only when enlargement is possible and value has reached maxValue exactly.
			bool mOpen = maxValue > 1f;
			if (mOpen)
			{
				mOpen = value == maxValue;
			}
			return mOpen;
		}

		public virtual bool IsOpeningToMax()
		{
			// True while enlargement has been requested and is possible, whatever value currently
			// is.
			bool mOpen = maxOpen;
			if (mOpen)
			{
				mOpen = maxValue > 1f;
			}
			return mOpen;
		}

		public virtual float GetTargetValue()
		{
			return !maxOpen ? 1 : maxValue;
		}

		public virtual List<DrawerItem[]> OpenLevels
		{
			// Returns the list itself, so changes made by callers alter what Update shows.
			get
			{
				return openLevels;
			}
		}

		public virtual int GetSelectedIndex(DrawerItem[] items)
		{
			// Index of the first selected item, or -1 when none is selected.
			for (int i = 0; i < items.Length; i++)
			{
				if (items[i].selected)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Selects index. Others are unselected unless both the chosen item and that item allow
		/// multiple selection. Example: if only item 0 is multi-select, choosing 0 still clears the
		/// others.
		/// </summary>
		public virtual void  Select(DrawerItem[] items, int index)
		{
			for (int i = 0; i < items.Length; i++)
			{
				if (i == index)
				{
					items[i].Select();
				}
				else if (!items[index].multipleSelection || !items[i].multipleSelection)
				{
					items[i].Unselect();
				}
			}
		}

		public virtual void  UnselectAll(DrawerItem[] items)
		{
			foreach (DrawerItem item in items)
			{
				item.Unselect();
			}
		}

		/// <summary>
		/// Writes fields in a fixed order that Unity_Deserialize reads back identically. Object
		/// references and arrays are written only at depth 7 or less, which bounds recursion
		/// through nested DrawerItem data. Null arrays are written as a count of 0.
		/// </summary>
		public virtual void Unity_Serialize(int depth)
		{
			SerializedStateWriter.Instance.WriteInt32(((int)anchor));
			if (depth <= 7)
			{
				SerializedStateWriter.Instance.WriteUnityEngineObject(levelObject);
			}
			if (depth <= 7)
			{
				if ((object)levels == null)
				{
					SerializedStateWriter.Instance.WriteInt32(0);
				}
				else
				{
					SerializedStateWriter.Instance.WriteInt32(levels.Count);
					for (int COUNT = 0; COUNT < levels.Count; COUNT++)
					{
						SerializedStateWriter.Instance.WriteUnityEngineObject(levels[COUNT]);
					}
				}
			}
			SerializedStateWriter.Instance.WriteSingle(rootRadius);
			SerializedStateWriter.Instance.WriteSingle(levelWidth);
			SerializedStateWriter.Instance.WriteSingle(itemScale);
			if (depth <= 7)
			{
				if ((object)firstItems == null)
				{
					SerializedStateWriter.Instance.WriteInt32(0);
				}
				else
				{
					// Null entries are written as a fresh DrawerItem so the element count matches
					// what the reader expects.
					SerializedStateWriter.Instance.WriteInt32(firstItems.Length);
					for (int COUNT = 0; COUNT < firstItems.Length; COUNT++)
					{
						((object)firstItems[COUNT] != (object)null ? firstItems[COUNT] : new global::DrawerItem()).Unity_Serialize(depth + 1);
					}
				}
			}
			SerializedStateWriter.Instance.WriteBoolean(open);
			// Each boolean is followed by Align, and the reader must mirror every Align call.
			SerializedStateWriter.Instance.Align();
			SerializedStateWriter.Instance.WriteSingle(arcStart);
			SerializedStateWriter.Instance.WriteSingle(arc);
			SerializedStateWriter.Instance.WriteSingle(itemSpacing);
			SerializedStateWriter.Instance.WriteSingle(openTime);
			SerializedStateWriter.Instance.WriteSingle(closeTime);
			SerializedStateWriter.Instance.WriteSingle(shrinkTime);
			SerializedStateWriter.Instance.WriteSingle(fadeTime);
			SerializedStateWriter.Instance.WriteSingle(maxValue);
			SerializedStateWriter.Instance.WriteSingle(hangTime);
			SerializedStateWriter.Instance.WriteSingle(hangTimer);
			SerializedStateWriter.Instance.WriteSingle(value);
			if (depth <= 7)
			{
				SerializedStateWriter.Instance.WriteUnityEngineObject(overlayObject);
			}
			SerializedStateWriter.Instance.WriteBoolean(noAutoSelect);
			SerializedStateWriter.Instance.Align();
			SerializedStateWriter.Instance.WriteBoolean(fadeLevelsIn);
			SerializedStateWriter.Instance.Align();
			SerializedStateWriter.Instance.WriteBoolean(automaticallyPositionOverlay);
			SerializedStateWriter.Instance.Align();
			if (depth <= 7)
			{
				if ((object)defaultSelections == null)
				{
					SerializedStateWriter.Instance.WriteInt32(0);
				}
				else
				{
					SerializedStateWriter.Instance.WriteInt32(defaultSelections.Length);
					for (int COUNT = 0; COUNT < defaultSelections.Length; COUNT++)
					{
						SerializedStateWriter.Instance.WriteInt32(defaultSelections[COUNT]);
					}
				}
			}
		}

		/// <summary>
		/// Reads in exactly the order Unity_Serialize writes. Lists and arrays are rebuilt as new
		/// objects, and firstItems entries are always fresh DrawerItem instances filled in place.
		/// </summary>
		public virtual void Unity_Deserialize(int depth)
		{
			anchor = (global::DrawerRoot.AnchorPosition)SerializedStateReader.Instance.ReadInt32();
			if (depth <= 7)
			{
				levelObject = SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
			}
			if (depth <= 7)
			{
				int levelCount = SerializedStateReader.Instance.ReadInt32();
				levels = new System.Collections.Generic.List<global::DrawerLevel>(levelCount);
				for (int COUNT = 0; COUNT < levelCount; COUNT++)
				{
					levels.Add(SerializedStateReader.Instance.ReadUnityEngineObject() as DrawerLevel);
				}
			}
			rootRadius = SerializedStateReader.Instance.ReadSingle();
			levelWidth = SerializedStateReader.Instance.ReadSingle();
			itemScale = SerializedStateReader.Instance.ReadSingle();
			if (depth <= 7)
			{
				firstItems = new global::DrawerItem[SerializedStateReader.Instance.ReadInt32()];
				for (int COUNT = 0; COUNT < firstItems.Length; COUNT++)
				{
					firstItems[COUNT] = new global::DrawerItem();
					firstItems[COUNT].Unity_Deserialize(depth + 1);
				}
			}
			open = SerializedStateReader.Instance.ReadBoolean();
			SerializedStateReader.Instance.Align();
			arcStart = SerializedStateReader.Instance.ReadSingle();
			arc = SerializedStateReader.Instance.ReadSingle();
			itemSpacing = SerializedStateReader.Instance.ReadSingle();
			openTime = SerializedStateReader.Instance.ReadSingle();
			closeTime = SerializedStateReader.Instance.ReadSingle();
			shrinkTime = SerializedStateReader.Instance.ReadSingle();
			fadeTime = SerializedStateReader.Instance.ReadSingle();
			maxValue = SerializedStateReader.Instance.ReadSingle();
			hangTime = SerializedStateReader.Instance.ReadSingle();
			hangTimer = SerializedStateReader.Instance.ReadSingle();
			value = SerializedStateReader.Instance.ReadSingle();
			if (depth <= 7)
			{
				overlayObject = SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
			}
			noAutoSelect = SerializedStateReader.Instance.ReadBoolean();
			SerializedStateReader.Instance.Align();
			fadeLevelsIn = SerializedStateReader.Instance.ReadBoolean();
			SerializedStateReader.Instance.Align();
			automaticallyPositionOverlay = SerializedStateReader.Instance.ReadBoolean();
			SerializedStateReader.Instance.Align();
			if (depth <= 7)
			{
				defaultSelections = new int[SerializedStateReader.Instance.ReadInt32()];
				for (int COUNT = 0; COUNT < defaultSelections.Length; COUNT++)
				{
					defaultSelections[COUNT] = SerializedStateReader.Instance.ReadInt32();
				}
			}
		}

		/// <summary>
		/// Swaps each referenced object for its replacement. levelObject and overlayObject are
		/// remapped at any depth, while levels and firstItems are remapped only within the depth
		/// limit.
		/// </summary>
		public virtual void Unity_RemapPPtrs(int depth)
		{
			if ((object)levelObject != null)
			{
				levelObject = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(levelObject) as UnityEngine.GameObject;
			}
			if (depth <= 7)
			{
				if ((object)levels != null)
				{
					for (int COUNT = 0; COUNT < levels.Count; COUNT++)
					{
						levels[COUNT] = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(levels[COUNT]) as global::DrawerLevel;
					}
				}
			}
			if (depth <= 7)
			{
				if ((object)firstItems != null)
				{
					for (int COUNT = 0; COUNT < firstItems.Length; COUNT++)
					{
						if ((object)firstItems[COUNT] != null)
						{
							firstItems[COUNT].Unity_RemapPPtrs(depth + 1);
						}
					}
				}
			}
			if ((object)overlayObject != null)
			{
				overlayObject = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(overlayObject) as UnityEngine.GameObject;
			}
		}

		public DrawerRoot()
		{
		}

		protected internal DrawerRoot(nuint dummy) : base(dummy)
		{
		}

		/// <summary>
		/// From here the static pairs read or write one field of a DrawerRoot passed as object.
		/// Object-typed fields cross as long handles through WinRTBridge.GCHandledObjects.
		/// </summary>
		public static long beg(object instance)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::DrawerRoot)instance).levelObject);
		}

		public static void beh(object instance, long value)
		{
			((global::DrawerRoot)instance).levelObject = WinRTBridge.GCHandledObjects.GCHandleToObject(value) as UnityEngine.GameObject;
		}

		public static float bei(object instance)
		{
			return ((global::DrawerRoot)instance).rootRadius;
		}

		public static void bej(object instance, float value)
		{
			((global::DrawerRoot)instance).rootRadius = value;
		}

		public static float bek(object instance)
		{
			return ((global::DrawerRoot)instance).levelWidth;
		}

		public static void bel(object instance, float value)
		{
			((global::DrawerRoot)instance).levelWidth = value;
		}

		public static float bem(object instance)
		{
			return ((global::DrawerRoot)instance).itemScale;
		}

		public static void ben(object instance, float value)
		{
			((global::DrawerRoot)instance).itemScale = value;
		}

		public static bool beo(object instance)
		{
			return ((global::DrawerRoot)instance).open;
		}

		public static void bep(object instance, bool value)
		{
			((global::DrawerRoot)instance).open = value;
		}

		public static float beq(object instance)
		{
			return ((global::DrawerRoot)instance).arcStart;
		}

		public static void ber(object instance, float value)
		{
			((global::DrawerRoot)instance).arcStart = value;
		}

		public static float bes(object instance)
		{
			return ((global::DrawerRoot)instance).arc;
		}

		public static void bet(object instance, float value)
		{
			((global::DrawerRoot)instance).arc = value;
		}

		public static float beu(object instance)
		{
			return ((global::DrawerRoot)instance).itemSpacing;
		}

		public static void bev(object instance, float value)
		{
			((global::DrawerRoot)instance).itemSpacing = value;
		}

		public static float bew(object instance)
		{
			return ((global::DrawerRoot)instance).openTime;
		}

		public static void bex(object instance, float value)
		{
			((global::DrawerRoot)instance).openTime = value;
		}

		public static float bey(object instance)
		{
			return ((global::DrawerRoot)instance).closeTime;
		}

		public static void bez(object instance, float value)
		{
			((global::DrawerRoot)instance).closeTime = value;
		}

		public static float bfa(object instance)
		{
			return ((global::DrawerRoot)instance).shrinkTime;
		}

		public static void bfb(object instance, float value)
		{
			((global::DrawerRoot)instance).shrinkTime = value;
		}

		public static float bfc(object instance)
		{
			return ((global::DrawerRoot)instance).fadeTime;
		}

		public static void bfd(object instance, float value)
		{
			((global::DrawerRoot)instance).fadeTime = value;
		}

		public static float bfe(object instance)
		{
			return ((global::DrawerRoot)instance).maxValue;
		}

		public static void bff(object instance, float value)
		{
			((global::DrawerRoot)instance).maxValue = value;
		}

		public static float bfg(object instance)
		{
			return ((global::DrawerRoot)instance).hangTime;
		}

		public static void bfh(object instance, float value)
		{
			((global::DrawerRoot)instance).hangTime = value;
		}

		public static float bfi(object instance)
		{
			return ((global::DrawerRoot)instance).hangTimer;
		}

		public static void bfj(object instance, float value)
		{
			((global::DrawerRoot)instance).hangTimer = value;
		}

		public static float bfk(object instance)
		{
			return ((global::DrawerRoot)instance).value;
		}

		public static void bfl(object instance, float value)
		{
			((global::DrawerRoot)instance).value = value;
		}

		public static long bfm(object instance)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::DrawerRoot)instance).overlayObject);
		}

		public static void bfn(object instance, long value)
		{
			((global::DrawerRoot)instance).overlayObject = WinRTBridge.GCHandledObjects.GCHandleToObject(value) as UnityEngine.GameObject;
		}

		public static bool bfo(object instance)
		{
			return ((global::DrawerRoot)instance).noAutoSelect;
		}

		public static void bfp(object instance, bool value)
		{
			((global::DrawerRoot)instance).noAutoSelect = value;
		}

		public static bool bfq(object instance)
		{
			return ((global::DrawerRoot)instance).fadeLevelsIn;
		}

		public static void bfr(object instance, bool value)
		{
			((global::DrawerRoot)instance).fadeLevelsIn = value;
		}

		public static bool bfs(object instance)
		{
			return ((global::DrawerRoot)instance).automaticallyPositionOverlay;
		}

		public static void bft(object instance, bool value)
		{
			((global::DrawerRoot)instance).automaticallyPositionOverlay = value;
		}

		/// <summary>
		/// From here each static invoker turns the instance handle back into a DrawerRoot, reads
		/// arguments from consecutive slots of args and calls one method. It returns the result as
		/// a handle, or -1 for void methods.
		/// </summary>
		public static unsafe long bfu(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Cancel(WinRTBridge.GCHandledObjects.GCHandleToObject(*args) as Finger, *(int*)(args + 1)));
		}

		public static unsafe long bfv(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ClearOverlay();
			return unchecked((long)(-1));
		}

		public static unsafe long bfw(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CloseAll();
			return unchecked((long)(-1));
		}

		/// <summary>
		/// The float argument is read from the raw bits of the first slot.
		/// </summary>
		public static unsafe long bfx(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CloseAll(*(float*)args);
			return unchecked((long)(-1));
		}

		public static unsafe long bfy(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CloseLevel(*(int*)args);
			return unchecked((long)(-1));
		}

		public static unsafe long bfz(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DragLevels(WinRTBridge.GCHandledObjects.GCHandleToObject(*args) as Finger);
			return unchecked((long)(-1));
		}

		public static unsafe long bga(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).End(WinRTBridge.GCHandledObjects.GCHandleToObject(*args) as Finger, *(int*)(args + 1)));
		}

		public static unsafe long bgb(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FadeIn();
			return unchecked((long)(-1));
		}

		public static unsafe long bgc(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FadeOut();
			return unchecked((long)(-1));
		}

		public static unsafe long bgd(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OpenLevels);
		}

		public static unsafe long bge(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetSelectedIndex(WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args) as global::DrawerItem[]));
		}

		public static unsafe long bgf(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetTargetValue());
		}

		public static unsafe long bgg(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Hide();
			return unchecked((long)(-1));
		}

		public static unsafe long bgh(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsMaxOpen());
		}

		public static unsafe long bgi(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsOpen());
		}

		public static unsafe long bgj(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsOpeningToMax());
		}

		public static unsafe long bgk(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MaxOpen();
			return unchecked((long)(-1));
		}

		public static unsafe long bgl(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Move(WinRTBridge.GCHandledObjects.GCHandleToObject(*args) as Finger, *(int*)(args + 1)));
		}

		public static unsafe long bgm(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OnDisable();
			return unchecked((long)(-1));
		}

		public static unsafe long bgn(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OnEnable();
			return unchecked((long)(-1));
		}

		public static unsafe long bgo(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OpenAll();
			return unchecked((long)(-1));
		}

		public static unsafe long bgp(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OpenAll(*(bool*)args);
			return unchecked((long)(-1));
		}

		/// <summary>
		/// Array arguments arrive as pinned-array handles. The bool in the second slot is read from
		/// that slot's raw bits.
		/// </summary>
		public static unsafe long bgq(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OpenIndicies(WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args) as int[], *(bool*)(args + 1));
			return unchecked((long)(-1));
		}

		public static unsafe long bgr(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OpenItems(WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args) as global::DrawerItem[]));
		}

		public static unsafe long bgs(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReOpen();
			return unchecked((long)(-1));
		}

		public static unsafe long bgt(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ResetDrawer();
			return unchecked((long)(-1));
		}

		public static unsafe long bgu(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ResetDrawer(*(float*)args);
			return unchecked((long)(-1));
		}

		public static unsafe long bgv(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Select(WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args) as global::DrawerItem[], *(int*)(args + 1));
			return unchecked((long)(-1));
		}

		public static unsafe long bgw(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SelectItem(WinRTBridge.GCHandledObjects.GCHandleToObject(*args) as global::DrawerItem);
			return unchecked((long)(-1));
		}

		public static unsafe long bgx(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetLevel(*(int*)args, WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1)) as global::DrawerItem[]);
			return unchecked((long)(-1));
		}

		public static unsafe long bgy(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetLevel(*(int*)args, WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(args + 1)) as global::DrawerItem[], *(bool*)(args + 2));
			return unchecked((long)(-1));
		}

		/// <summary>
		/// The second slot holds the address of the Vector3, which is dereferenced to copy the
		/// offset.
		/// </summary>
		public static unsafe long bgz(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetOverlay(WinRTBridge.GCHandledObjects.GCHandleToObject(*args) as UnityEngine.Texture2D, *(UnityEngine.Vector3*)(*(args + 1)));
			return unchecked((long)(-1));
		}

		public static unsafe long bha(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Show();
			return unchecked((long)(-1));
		}

		public static unsafe long bhb(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
			return unchecked((long)(-1));
		}

		public static unsafe long bhc(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Stationary(WinRTBridge.GCHandledObjects.GCHandleToObject(*args) as Finger, *(int*)(args + 1)));
		}

		public static unsafe long bhd(long instance, long* args)
		{
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Touch(WinRTBridge.GCHandledObjects.GCHandleToObject(*args) as Finger, *(int*)(args + 1)));
		}

		/// <summary>
		/// The depth argument is read from the first slot, as in the serialize and remap invokers.
		/// </summary>
		public static unsafe long bhe(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
			return unchecked((long)(-1));
		}

		public static unsafe long bhf(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
			return unchecked((long)(-1));
		}

		public static unsafe long bhg(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
			return unchecked((long)(-1));
		}

		public static unsafe long bhh(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).UnselectAll(WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args) as global::DrawerItem[]);
			return unchecked((long)(-1));
		}

		public static unsafe long bhi(long instance, long* args)
		{
			((global::DrawerRoot)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update();
			return unchecked((long)(-1));
		}
}
