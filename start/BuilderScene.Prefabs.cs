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
			Player.RegisterPrefab("Poser/ContextSphere", MakeContextSphere);
			Player.RegisterPrefab("Scene/GridTile", () => Add<GridTile>(MakeBox("GridTile", null, Vector3.zero, Vector3.one)).gameObject);
			Player.RegisterPrefab("Scene/SelectorCube", MakeSelectorCube);
			Player.RegisterPrefab("Scene/Overlay", () => MakeGUITexture("Overlay", null, 0f, 0f, 0f, 0f, Tex("Overlay")).gameObject);
			Player.RegisterPrefab("Scene/Splash", MakeSplash);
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

		/// <summary>The type of each placeholder part by id - 1, as the PartFilters/type lists give them.</summary>
		private static readonly string[] PartTypes = { "head", "torso", "waist", "limb", "terminal", "gadget", "weapon", "connector", "head", "weapon", "limb", "terminal", "head", "torso", "waist" };

		/// <summary>
		/// The connection points of a part type, sockets (what other parts' joints go into) here
		/// and joints below: a point on the unit box's side (its y picks the top or bottom, else
		/// its x the left or right side; x also places a point along the top or bottom). A joint
		/// attaches by turning its direction against a socket's.
		/// </summary>
		private static Vector3[] Sockets(string type)
		{
			switch (type)
			{
				case "torso":
					return new[] { Vector3.up, -Vector3.right, Vector3.right };
				case "waist":
					return new[] { Vector3.up };
				case "limb":
					return new[] { -Vector3.up };
				default:
					return new Vector3[0];
			}
		}

		private static Vector3[] Joints(string type)
		{
			switch (type)
			{
				case "waist":
					return new[] { new Vector3(-0.3f, -1f, 0f), new Vector3(0.3f, -1f, 0f) };
				case "limb":
				case "terminal":
					return new[] { Vector3.up };
				case "connector":
					return new[] { Vector3.up, -Vector3.up };
				default:
					return new[] { -Vector3.up };
			}
		}

		/// <summary>
		/// A blank part named by its id: a box collider on the part (small enough that a ray to a
		/// socket on its own side hits it within the socket radius 0.4 that the game's line of
		/// sight to a socket allows), a child with the
		/// mesh and the Displacer (the inventory takes the first child with a MeshFilter as the
		/// part's mesh), and a child transform for each socket and joint of its type.
		/// </summary>
		private static GameObject MakePart(int id)
		{
			string type = PartTypes[id - 1];
			GameObject part = new GameObject(id.ToString());
			Add<BoxCollider>(part).size = Vector3.one * 0.6f;
			PartControl control = Add<PartControl>(part);
			Vector3[] sockets = Sockets(type);
			control.sockets = new Transform[sockets.Length];
			control.socketDirections = new Vector3[sockets.Length];
			control.socketDirectionsUp = new Vector3[sockets.Length];
			control.socketConnections = new PartControl[sockets.Length];
			control.pinSockets = new int[0];
			for (int i = 0; i < sockets.Length; i++)
			{
				control.sockets[i] = ConnectionPoint("Socket" + i, part.transform, sockets[i], out control.socketDirections[i], out control.socketDirectionsUp[i]);
			}
			Vector3[] joints = Joints(type);
			control.jointTransforms = new Transform[joints.Length];
			control.jointDirections = new Vector3[joints.Length];
			control.jointDirectionsUp = new Vector3[joints.Length];
			control.jointConnections = new PartControl[joints.Length];
			control.initialJointRotations = new Quaternion[joints.Length];
			control.joints = new ConfigurableJoint[0];
			control.slotJoints = new int[0];
			control.insetJoints = new int[0];
			for (int i = 0; i < joints.Length; i++)
			{
				control.jointTransforms[i] = ConnectionPoint("Joint" + i, part.transform, joints[i], out control.jointDirections[i], out control.jointDirectionsUp[i]);
			}
			GameObject mesh = MakeBox("Mesh", part.transform, Vector3.zero, Vector3.one, false);
			mesh.GetComponent<MeshRenderer>().sharedMaterial = MakeMaterial("defaultMat");
			StandOnPlate(mesh);
			Displacer displacer = Add<Displacer>(mesh);
			displacer.wTiles = 4;
			displacer.hTiles = 4;
			// The print estimates at 100%: grams, and hours.minutes (0.30 is half an hour).
			displacer.weight = 6f;
			displacer.time = 0.30f;
			return part;
		}

		/// <summary>A socket or joint: its transform on the unit box's side, its direction out of that side and an up across it.</summary>
		private static Transform ConnectionPoint(string name, Transform part, Vector3 point, out Vector3 direction, out Vector3 up)
		{
			direction = Mathf.Abs(point.y) >= 1f ? new Vector3(0f, Mathf.Sign(point.y), 0f) : new Vector3(Mathf.Sign(point.x), 0f, 0f);
			up = direction.y != 0f ? Vector3.forward : Vector3.up;
			Transform t = new GameObject(name).transform;
			t.parent = part;
			t.localPosition = direction.y != 0f ? new Vector3(point.x, direction.y * 0.5f, 0f) : direction * 0.5f;
			return t;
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

		/// <summary>The rotation gizmo shown on a posed part, with its animator (expand and contract clips) and its x, y and z rings (flat discs across their axes).</summary>
		private static GameObject MakeGizmo()
		{
			GameObject gizmo = new GameObject("Gizmo");
			Animator animator = Add<Animator>(gizmo);
			Player.DeclareClip(animator, "Expand", true, At(0.25f, "EndExpand"));
			Player.DeclareClip(animator, "Contract", true, At(0.25f, "EndContract"));
			foreach (string axis in new[] { "x", "y", "z" })
			{
				MakeBox(axis, gizmo.transform, Vector3.zero, new Vector3(axis == "x" ? 0.01f : 1f, axis == "y" ? 0.01f : 1f, axis == "z" ? 0.01f : 1f));
			}
			Add<RotationGizmo>(gizmo);
			return gizmo;
		}
	}
}
