// The builder scene's prefabs: those the code loads by resource path (the bot root, the kit parts)
// and those the scene's inspector fields point at (registered under "Scene/").
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;

namespace Start
{
	public static partial class BuilderScene
	{
		/// <summary>The placeholder parts: ids 1-8 (one per part type, in the default kit), 9-15 (one per other kit).</summary>
		private const int PartCount = 15;

		private static void RegisterPrefabs()
		{
			Player.RegisterPrefab("Root", MakeRoot);
			for (int id = 1; id <= PartCount; id++)
			{
				int partID = id;
				Player.RegisterPrefab("Kits/0/Parts/L0/" + id, () => MakePart(partID));
			}
			Player.RegisterPrefab("Scene/GridTile", () => Add<GridTile>(MakeBox("GridTile", null, Vector3.zero, Vector3.one)).gameObject);
			Player.RegisterPrefab("Scene/SelectorCube", MakeSelectorCube);
			Player.RegisterPrefab("Scene/Overlay", () => MakeGUITexture("Overlay", null, 0f, 0f, 0f, 0f, Tex("Overlay")).gameObject);
			Player.RegisterPrefab("Scene/Splash", () => MakeGUITexture("Splash", null, 0f, 0f, Screen.width, Screen.height, Tex("Splash")).gameObject);
			Player.RegisterPrefab("Scene/Gizmo", MakeGizmo);
			Player.RegisterPrefab("Scene/DrawerLevel", () => Add<DrawerLevel>(new GameObject("DrawerLevel")).gameObject);
			Player.RegisterPrefab("Scene/DrawerOverlay", () => MakeBox("DrawerOverlay", null, Vector3.zero, new Vector3(1f, 1f, 0.01f)));
			Player.RegisterPrefab("Scene/HelpVideo", () => Add<HelpVideoControl>(MakeGUITexture("HelpVideo", null, 0f, 0f, 0f, 0f, null).gameObject).gameObject);
			Player.RegisterPrefab("Scene/HelpDot", () => MakeGUITexture("HelpDot", null, 0f, 0f, 10f, 10f, null).gameObject);
			Player.RegisterPrefab("Scene/MenuButton", () => MakeUIButton("MenuButton", null, string.Empty).gameObject);
		}

		/// <summary>The bot root: BotControl, with the "EmptyBot" marker shown while the bot has no parts.</summary>
		private static GameObject MakeRoot()
		{
			GameObject root = new GameObject("Root");
			Add<BotControl>(root).emptyRootObject = MakeBox("EmptyBot", root.transform, Vector3.zero, new Vector3(0.5f, 0.5f, 0.5f));
			return root;
		}

		/// <summary>
		/// A blank part named by its id: a box collider on the part, and a child with the mesh and
		/// the Displacer (the inventory takes the first child with a MeshFilter as the part's mesh).
		/// </summary>
		private static GameObject MakePart(int id)
		{
			GameObject part = new GameObject(id.ToString());
			Add<BoxCollider>(part);
			PartControl control = Add<PartControl>(part);
			control.sockets = new Transform[0];
			control.jointTransforms = new Transform[0];
			GameObject mesh = MakeBox("Mesh", part.transform, Vector3.zero, Vector3.one, false);
			mesh.GetComponent<MeshRenderer>().sharedMaterial = MakeMaterial("defaultMat");
			Displacer displacer = Add<Displacer>(mesh);
			displacer.wTiles = 4;
			displacer.hTiles = 4;
			return part;
		}

		/// <summary>
		/// One tile of a selector row: the thumbnail face (its texture is the thumbnail), the
		/// add/delete/copy badge, the buy badge with its price, the frame (with its "Back") and
		/// the grid that builds round a creation as the editor opens.
		/// </summary>
		private static GameObject MakeSelectorCube()
		{
			GameObject cube = new GameObject("SelectorCube");
			SelectorCube tile = Add<SelectorCube>(cube);
			tile.thumbnailObject = MakeBox("Thumbnail", cube.transform, Vector3.zero, new Vector3(1f, 1f, 0.05f));
			tile.thumbnailSize = 2f;
			tile.thumbnailMinScale = 0.5f;
			tile.buttonObject = MakeBox("Button", cube.transform, new Vector3(0.8f, 0.8f, -0.1f), new Vector3(0.6f, 0.6f, 0.05f));
			tile.buttonObject.SetActive(false);
			tile.buyButton = MakeBox("BuyButton", cube.transform, new Vector3(0f, -0.8f, -0.1f), new Vector3(1.2f, 0.4f, 0.05f));
			tile.buyButton.SetActive(false);
			GameObject price = new GameObject("BuyText");
			price.transform.parent = cube.transform;
			price.transform.localPosition = new Vector3(0f, -0.8f, -0.2f);
			tile.buyText = Add<TextMesh>(price);
			price.SetActive(false);
			tile.frameObject = MakeBox("Frame", cube.transform, Vector3.zero, new Vector3(2.2f, 2.2f, 0.02f));
			MakeBox("Back", tile.frameObject.transform, new Vector3(0f, 0f, 0.1f), new Vector3(2.2f, 2.2f, 0.02f));
			tile.backObject = tile.frameObject.transform.Find("Back").gameObject;
			GridAnim grid = Add<GridAnim>(cube);
			grid.tileObject = (GameObject)Resources.Load("Scene/GridTile");
			grid.gridSize = 2;
			grid.tileSize = 1f;
			grid.animOffset = 2f;
			grid.animLength = 0.4f;
			grid.startWait = 0.2f;
			return cube;
		}

		/// <summary>The rotation gizmo shown on a posed part, with its x, y and z rings.</summary>
		private static GameObject MakeGizmo()
		{
			GameObject gizmo = new GameObject("Gizmo");
			Add<Animator>(gizmo);
			foreach (string axis in new[] { "x", "y", "z" })
			{
				MakeBox(axis, gizmo.transform, Vector3.zero, new Vector3(1f, 1f, 0.01f));
			}
			Add<RotationGizmo>(gizmo);
			return gizmo;
		}
	}
}
