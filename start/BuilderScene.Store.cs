// The builder scene's blueprint construction and kit store as the scene's inspector gives them:
// the blueprints' reference pictures, the construction overlay's picture and the buy pane's
// dimming. The pane is made with the other panes (BuilderScene.Panes.cs); the data (the Store's
// listing, the kit images, the blueprints) is in Resources.
using UnityEngine;

namespace Start
{
	public static partial class BuilderScene
	{
		/// <summary>
		/// The reference picture of each bundled blueprint, by blueprint ID. A blueprint's ID is
		/// also its kit's place in the part drawer's kit ring (GUIController.EnterConstruction opens
		/// that kit): the elf blueprint is 0; the free Bot blueprint, having no kit of its own in
		/// the ring, takes the last place (6), whose kit has no blueprint.
		/// </summary>
		private static Texture2D[] BlueprintReferences()
		{
			return new[] { Tex("elfReference"), null, null, null, null, null, Tex("BotReference") };
		}

		/// <summary>
		/// The construction overlay's picture, which slides into the top-right corner, and the buy
		/// pane's dimming of the screen behind it (its callbacks put the overlay one unit behind
		/// the pane; the pane fades it with its elements).
		/// </summary>
		private static void MakeStore(GUIController gui)
		{
			gui.constructionGUI.referenceImage = Tex("ConstructionReference");
			gui.buyPane.useOverlay = true;
		}
	}
}
