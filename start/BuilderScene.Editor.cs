// The builder scene's editor as its jobs use it: the part drawer's wheel (browse by type and kit,
// drag parts out onto the bot), the undo and redo buttons, and the context sphere a placed part
// shows. The placeholder parts the drawer serves are in BuilderScene.Prefabs.cs.
using UnityEngine;
using UnityEngine.StandIn;

namespace Start
{
	public static partial class BuilderScene
	{
		/// <summary>
		/// The part drawer in the bottom-left corner: three rings (filter kind, filter, parts) of
		/// two world units each at the drawer's depth. Angles run clockwise from straight up; the
		/// items go from 8 degrees above the bottom edge round to 8 degrees off the left edge (a
		/// negative arc and spacing: DrawerLevel lays them from arcStart, or spreads them over the
		/// arc when they fit), and a ring whose items overflow turns. Then the undo and redo buttons.
		/// </summary>
		private static void MakeEditor(GUIController gui)
		{
			DrawerRoot drawer = gui.partDrawer;
			drawer.rootRadius = 2f;
			drawer.levelWidth = 2f;
			drawer.itemScale = 0.7f;
			drawer.arcStart = 82f;
			drawer.arc = -74f;
			drawer.itemSpacing = -1.8f;
			// Draggable, so a tap acts once, on the finger's tap (ButtonPane.Touch taps a
			// pane that is not draggable at once, and UndoGUI.Tap then acts twice).
			gui.undoButton.draggable = true;
			gui.redoButton.draggable = true;
		}

		/// <summary>
		/// The context sphere a placed part shows for a while (Poser.OpenContextSphere): its
		/// animator (its contract clip ends in EndContract), the touch sphere and the sprite that
		/// ContextSphere keeps 40 px up and right of the part on screen.
		/// </summary>
		private static GameObject MakeContextSphere()
		{
			GameObject go = new GameObject("ContextSphere");
			Player.DeclareClip(Add<Animator>(go), "Contract", true, At(0.25f, "EndContract"));
			ContextSphere context = Add<ContextSphere>(go);
			GameObject sphere = new GameObject("Sphere");
			sphere.transform.parent = go.transform;
			Add<SphereCollider>(sphere).radius = 0.3f;
			context.sphere = sphere.GetComponent<SphereCollider>();
			context.sprite = MakeBox("Sprite", go.transform, Vector3.zero, Vector3.one * 0.6f, false);
			context.spriteOffset = new Vector2(40f, 40f);
			return go;
		}
	}
}
