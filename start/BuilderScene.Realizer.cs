// The builder scene's print view ("realizer"): the pane with its layout, download and upload
// panes (the elements RealizerPane finds by name), the web server that serves the plates, the
// Ferris wheel whose cars are the build plates, and the camera the wheel is seen and tapped through.
using UnityEngine;

namespace Start
{
	public static partial class BuilderScene
	{
		/// <summary>
		/// RealizerPane finds its panes among its children and the plate prototype as the wheel's
		/// first child. Pieces are laid out in print millimetres; partScale turns them into world
		/// units (a part's unit box is RealizerPane.PRINT_SIZE_RATIO mm across).
		/// </summary>
		private static RealizerPane MakeRealizer(SettingsPane settings, GameObject skyboxCamera)
		{
			GameObject go = new GameObject("RealizerPane");
			RealizerPane realizer = Add<RealizerPane>(go);
			Add<WebServer>(go);
			realizer.settings = settings;
			realizer.skyboxCamera = skyboxCamera;
			realizer.partMaterial = MakeMaterial("RealizerPart");
			realizer.plateMaterial = MakeMaterial("Plate");
			realizer.makeButtonGrayed = Tex("MakeButtonGrayed");
			realizer.partScale = 1f / RealizerPane.PRINT_SIZE_RATIO;
			// Index 2 of the part sizes: 100%.
			realizer.partSize = 2;
			realizer.ferrisWheel = MakeFerrisWheel();
			realizer.ferrisMakePos = new Vector3(1.5f, 0f, 0f);
			MakeLayoutPane(go.transform);
			MakeOutputPane("DownloadPane", go.transform, "URLText");
			MakeOutputPane("UploadPane", go.transform, "Text");
			MakeGUIText("ProgPercent", go.transform.Find("UploadPane"), 1100f, 170f, string.Empty);
			return realizer;
		}

		/// <summary>
		/// The bar along the bottom: size down and up with the size between, all parts, no parts,
		/// split by colour (a two-frame check box), settings, the time and weight estimates and
		/// the make button.
		/// </summary>
		private static void MakeLayoutPane(Transform realizer)
		{
			Transform pane = MakePane<SlidePane>("LayoutPane", realizer, 20f, 20f, 1326f, 100f, false).transform;
			string[] buttons = { "Minus", "Plus", "AllParts", "NoParts", "SplitByColor", "Settings" };
			float[] xs = { 40f, 200f, 300f, 380f, 480f, 580f };
			for (int i = 0; i < buttons.Length; i++)
			{
				MakeGUITexture(buttons[i], pane, xs[i], 40f, 60f, 60f, Tex(buttons[i]));
			}
			AnimGUITexture check = Add<AnimGUITexture>(pane.Find("SplitByColor").gameObject);
			check.textures = new Texture[] { Tex("SplitByColorOff"), Tex("SplitByColorOn") };
			check.length = 0.2f;
			MakeGUIText("SizeText", pane, 120f, 80f, "100%");
			MakeGUIText("TimeText", pane, 700f, 80f, string.Empty);
			MakeGUIText("WeightText", pane, 850f, 80f, string.Empty);
			MakeGUITexture("MakeButton", pane, 1246f, 30f, 80f, 80f, Tex("MakeButton"));
		}

		/// <summary>A pane above the bar for the output under way: its message and the cancel button in the make button's place.</summary>
		private static void MakeOutputPane(string name, Transform realizer, string text)
		{
			Transform pane = MakePane<SlidePane>(name, realizer, 20f, 130f, 1326f, 60f, false).transform;
			MakeGUIText(text, pane, 40f, 170f, string.Empty);
			MakeGUITexture("CancelButton", pane, 1246f, 30f, 80f, 80f, Tex("CancelButton"));
		}

		/// <summary>
		/// A part's mesh is modelled in the print frame: it stands on z = 0, the build plate (the
		/// print view lays parts out by the mesh's bounds and keeps displaced vertices above it).
		/// Its object is moved back by as much, so the part stays where it was in the scene.
		/// </summary>
		private static void StandOnPlate(GameObject mesh)
		{
			Mesh box = mesh.GetComponent<MeshFilter>().sharedMesh;
			float lift = -box.bounds.min.z;
			Vector3[] vertices = box.vertices;
			for (int i = 0; i < vertices.Length; i++)
			{
				vertices[i].z += lift;
			}
			box.vertices = vertices;
			box.RecalculateBounds();
			mesh.transform.localPosition -= new Vector3(0f, 0f, lift);
		}

		/// <summary>
		/// The wheel left of the bot (which moves right in the print view), with a collider to spin
		/// it by, and the plate prototype: a car whose mesh child is a plate modelled for a 100 mm
		/// plate, lying in the car's x-z plane (RealizerPane scales the mesh's x and y by the plate's
		/// depth and width).
		/// </summary>
		private static FerrisWheel MakeFerrisWheel()
		{
			GameObject go = new GameObject("FerrisWheel");
			go.transform.position = new Vector3(-2.5f, 0f, 4f);
			FerrisWheel wheel = Add<FerrisWheel>(go);
			BoxCollider spin = Add<BoxCollider>(go);
			spin.center = new Vector3(0f, 2.5f, 0f);
			spin.size = new Vector3(4f, 6f, 1f);
			GameObject plate = new GameObject("Plate");
			plate.transform.parent = go.transform;
			plate.transform.localPosition = Vector3.zero;
			float side = 100f / RealizerPane.PRINT_SIZE_RATIO;
			GameObject mesh = MakeBox("PlateMesh", plate.transform, new Vector3(0f, -0.05f, 0f), new Vector3(side, side, 0.05f), false);
			mesh.transform.localRotation = Quaternion.Euler(270f, 270f, 0f);
			plate.SetActive(false);
			Camera camera = MakeCamera("RealizerCamera", new Vector3(0f, 2.3f, -8f));
			camera.depth = 1f;
			camera.clearFlags = CameraClearFlags.Depth;
			// The bars along the bottom take the lower 190 of 768 pixels: the wheel's view is cropped above them.
			Add<RealizerCamera>(camera.gameObject).cameraOffset = new Vector2(0f, -190f / VirtualHeight);
			wheel.ferrisCamera = camera;
			return wheel;
		}
	}
}
