// The builder scene's modify and environment drawers as their jobs use them: the modify drawer
// (colours, textures, details) in the bottom-right corner, the environment drawer in the top-right
// corner, and the environment pieces it swaps (grounds, background props, skies, ambient colours).
using UnityEngine;
using UnityEngine.StandIn;

namespace Start
{
	public static partial class BuilderScene
	{
		/// <summary>The grounds (EnvironDrawerRoot's desert, ice, none), backgrounds (moon, planet, stars, sun, red planet) and skies (green, blue, black, red), in the drawer's order.</summary>
		private static readonly string[] Grounds = { "desert", "ice", "none" };

		private static readonly string[] Backgrounds = { "moon", "planet", "stars", "sun", "redplanet" };

		private static readonly string[] Skies = { "green", "blue", "black", "red" };

		/// <summary>The paints, by the colour icons' order: print colours, which a reloaded creation finds by name (StructureLoader).</summary>
		private static readonly string[] Paints = { "Red", "Blue", "Yellow" };

		/// <summary>
		/// Called once the panes exist. The two drawers are laid out like the part drawer, mirrored
		/// into their corners (negative arcs and spacings, which DrawerLevel lays from arcStart). The
		/// modify drawer's items run from 8 degrees off the right edge round to 8 degrees off the
		/// bottom edge, close enough for its three filters to fit. GUIController takes a touch on its
		/// snapshot, realize or detail button before the drawers, so the environment drawer keeps its
		/// items off that column: a wider root, and items from 8 to 54 degrees below the top edge.
		/// </summary>
		private static void MakePose(GUIController gui, StateControl state)
		{
			ModDrawerRoot modify = (ModDrawerRoot)gui.modifyDrawer;
			modify.paintMaterials = new Material[Paints.Length];
			for (int i = 0; i < Paints.Length; i++)
			{
				modify.paintMaterials[i] = Resources.Load<Material>(RealizerPane.COLOR_MATERIALS_PATH + "/" + RealizerPane.COLOR_MATERIALS_PREFIX + Paints[i]);
			}
			// Position 0 of the texture and detail rings is the eraser (TexPaint), so its id is not used;
			// the others name displacement images Kits/0/DispMaps/<id>.
			modify.textureIDs = new[] { 0, 1, 2 };
			modify.detailIDs = new[] { 0, 3 };
			Layout(modify, -8f, -74f, -1.2f);
			Layout(gui.environDrawer, -98f, -46f, -1.8f);
			gui.environDrawer.rootRadius = 3f;
			MakeEnvironmentPieces(state.environmentTransitionSet, state.gridCubeSet.transform);
		}

		private static void Layout(DrawerRoot drawer, float arcStart, float arc, float itemSpacing)
		{
			drawer.rootRadius = 2f;
			drawer.levelWidth = 2f;
			drawer.itemScale = 0.7f;
			drawer.arcStart = arcStart;
			drawer.arc = arc;
			drawer.itemSpacing = itemSpacing;
		}

		/// <summary>
		/// The lists the environment's swappers load their pieces from, and those pieces as prefabs.
		/// The pieces stand in the grid cube, the stage the camera looks into, and move and turn
		/// with it: the swappers (on the always active "Foreground") put them under a holder in
		/// the cube, the ground on its floor.
		/// </summary>
		private static void MakeEnvironmentPieces(EnvironmentTransition transition, Transform gridCube)
		{
			Transform holder = new GameObject("EnvironmentPieces").transform;
			holder.parent = gridCube;
			holder.localPosition = Vector3.zero;
			transition.backgroundSwapper.holder = holder;
			transition.foregroundSwapper.holder = holder;
			transition.foregroundSwapper.sourceObject.transform.parent = holder;
			transition.foregroundSwapper.sourceObject.transform.localPosition = new Vector3(0f, -3.9f, 0f);
			transition.foregroundSwapper.objectList = new string[Grounds.Length];
			for (int i = 0; i < Grounds.Length; i++)
			{
				string name = Grounds[i];
				transition.foregroundSwapper.objectList[i] = "Environments/Grounds/" + name;
				Player.RegisterPrefab(transition.foregroundSwapper.objectList[i], () => MakeBox("Ground_" + name, null, Vector3.zero, new Vector3(7.8f, 0.05f, 7.8f), false));
			}
			transition.backgroundSwapper.objectList = new string[Backgrounds.Length];
			for (int i = 0; i < Backgrounds.Length; i++)
			{
				string name = Backgrounds[i];
				transition.backgroundSwapper.objectList[i] = "Environments/Backgrounds/" + name;
				Player.RegisterPrefab(transition.backgroundSwapper.objectList[i], () => MakeBackground(name));
			}
			transition.skyboxSwapper.skyboxes = new string[Skies.Length];
			for (int i = 0; i < Skies.Length; i++)
			{
				transition.skyboxSwapper.skyboxes[i] = "Environments/Skyboxes/" + Skies[i];
			}
			transition.ambientTransition.ambientList = new[] { new Color(0.4f, 0.5f, 0.4f), new Color(0.4f, 0.45f, 0.6f), new Color(0.2f, 0.2f, 0.25f), new Color(0.6f, 0.35f, 0.3f) };
			transition.ambientTransition.boxColor = new Color(0.5f, 0.5f, 0.5f);
		}

		/// <summary>
		/// A background piece: the animator its "activate" flag goes to (cleared, its clip ends in
		/// Finished) and, for the props that can
		/// be dragged round the stage (all but the stars), an EnvironmentController with the prop's
		/// collider, in a row behind and above the bot, inside the cube's walls (which would
		/// block a touch). The sun also turns the scene's sun light.
		/// </summary>
		private static GameObject MakeBackground(string name)
		{
			GameObject piece = new GameObject("Background_" + name);
			Player.DeclareClip(Add<Animator>(piece), "activate", false, At(0.5f, "Finished"));
			Add<DestroyWhenFinished>(piece);
			if (name == "stars")
			{
				return piece;
			}
			GameObject prop = MakeBox("Prop", piece.transform, new Vector3(System.Array.IndexOf(Backgrounds, name) - 2f, 1.2f, 2.5f), Vector3.one * 0.6f, true);
			Add<EnvironmentController>(piece).touchCollider = prop.GetComponent<BoxCollider>();
			if (name == "sun")
			{
				Add<Sun>(prop).maxBounceIntensity = 0.5f;
			}
			return piece;
		}
	}
}
