// The pose, paint, texture and environment jobs, each run through the program's start on a bot of
// several parts and checked on what it prints and the creation file it writes; then the rules they
// rest on: the IK chain, the brush and its displacement map, and the environment's swappers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests
{
	public class PoseTests : IDisposable
	{
		// Screen points at the start's 1366x768: the home screen's new button, the editor's back
		// and detail buttons, the part drawer's filters and slot, the modify drawer (bottom right:
		// its root, the colour and texture filters, the second colour) and the environment drawer
		// (top right: its root, its parts and box items and the ground filter).
		const string NewButton = "tap 1306 708", BackButton = "tap 60 708", DetailButton = "tap 1306 508";
		const string HeadFilter = "tap 174 57", WaistFilter = "tap 92 158", LimbFilter = "tap 30 180";
		const string ModifyDrawer = "tap 1350 15", TextureFilter = "tap 1287 77", BlueColour = "tap 1235 129";
		const string EnvironmentDrawer = "tap 1356 758", EnvironmentParts = "tap 1228 715", EnvironmentBox = "tap 1264 660", GroundFilter = "tap 1153 704";

		readonly List<string> saves = new List<string>();

		public void Dispose()
		{
			foreach (string save in saves)
			{
				if (Directory.Exists(save))
				{
					Directory.Delete(save, true);
				}
			}
		}

		/// <summary>A first launch past the gates, in the editor on a new creation: a torso with a head on top and a waist below.</summary>
		StartRun NewBot()
		{
			string save = StartRun.NewSave();
			saves.Add(save);
			StartRun run = new StartRun(save);
			run.PassGates();
			run.Do(NewButton, "wait 3", "drag 181 181 683 400 20", "wait 2", HeadFilter, "wait 1");
			run.Do(Path(181, 181, 400, 600, 694, 700, 694, 598));
			run.Do("wait 2", WaistFilter, "wait 1");
			run.Do(Path(181, 181, 350, 350, 450, 100, 694, 60, 694, 140));
			run.Do("wait 2");
			return run;
		}

		/// <summary>
		/// Zoomed out (the bot 6.5 units from the camera, 102 px a unit, so the limbs' outer
		/// sockets are in sight), an arm of two limbs on the torso's right socket: the upper limb
		/// at (1, 2.3) and the lower at (2, 2.3) beside the torso at (0, 2.3), at screen x 785 and
		/// 887 on y 384; the head shows at (683, 486). Then it waits out the context sphere the
		/// last limb showed, or not.
		/// </summary>
		static void AddArm(StartRun run, bool wait = true)
		{
			run.Do("pinch 1000 700 300 100", "wait 1", "pinch 1000 700 300 250", "wait 1", LimbFilter, "wait 1");
			run.Do(Path(181, 181, 350, 350, 900, 300, 796, 361));
			run.Do("wait 2", LimbFilter, "wait 1");
			run.Do(Path(181, 181, 350, 350, 1000, 300, 898, 361));
			run.Do(wait ? "wait 4" : "wait 1");
		}

		/// <summary>A finger pressed at the first point and moved through the others (8 frames a leg), then lifted unless held.</summary>
		static string[] Path(params float[] xy)
		{
			return Path(true, xy);
		}

		static string[] Path(bool lift, params float[] xy)
		{
			List<string> commands = new List<string> { Format("press {0} {1}", xy[0], xy[1]) };
			for (int i = 2; i < xy.Length; i += 2)
			{
				for (int step = 1; step <= 8; step++)
				{
					commands.Add(Format("move {0} {1}", xy[i - 2] + (xy[i] - xy[i - 2]) * step / 8, xy[i - 1] + (xy[i + 1] - xy[i - 1]) * step / 8));
				}
			}
			if (lift)
			{
				commands.Add("release");
			}
			return commands.ToArray();
		}

		/// <summary>A finger round an arc about a screen point, from one angle to another in 5 degree steps (a gizmo ring).</summary>
		static string[] Arc(float x, float y, float radius, int from, int to)
		{
			List<float> points = new List<float>();
			for (int a = from; a <= to; a += 5)
			{
				points.Add(x + radius * Mathf.Cos(a * Mathf.Deg2Rad));
				points.Add(y + radius * Mathf.Sin(a * Mathf.Deg2Rad));
			}
			List<string> commands = new List<string> { Format("press {0} {1}", points[0], points[1]) };
			for (int i = 2; i < points.Count; i += 2)
			{
				commands.Add(Format("move {0} {1}", points[i], points[i + 1]));
			}
			commands.Add("release");
			return commands.ToArray();
		}

		/// <summary>A tap where a world point shows: the editor camera at (0, 2.3, -8) looks along z with a 60 degree view.</summary>
		static string Tap(Vector3 world)
		{
			float scale = 384 / Mathf.Tan(30 * Mathf.Deg2Rad) / (world.z + 8);
			return Format("tap {0} {1}", 683 + world.x * scale, 384 + (world.y - 2.3f) * scale);
		}

		static string Format(string format, params object[] args)
		{
			return string.Format(CultureInfo.InvariantCulture, format, args);
		}

		/// <summary>The creation's file, parsed.</summary>
		static JsonElement Creation(StartRun run)
		{
			string name = System.IO.Path.GetFileName(Assert.Single(Directory.GetFiles(run.Save, "cr*"), f => !f.EndsWith("cr20140101000000")));
			return JsonDocument.Parse(run.File(name)).RootElement;
		}

		static JsonElement[] Parts(JsonElement creation)
		{
			return creation.GetProperty("Structure").EnumerateArray().ToArray();
		}

		static Vector3 LocalPosition(JsonElement part)
		{
			return new Vector3(part.GetProperty("positionX").GetSingle(), part.GetProperty("positionY").GetSingle(), part.GetProperty("positionZ").GetSingle());
		}

		/// <summary>The world positions of the scene objects an objects listing gives for a path.</summary>
		static Vector3[] At(string objects, string path)
		{
			List<Vector3> found = new List<Vector3>();
			foreach (Match m in Regex.Matches(objects, "^" + Regex.Escape(path) + @" \[\w+\] \(([-\d.]+), ([-\d.]+), ([-\d.]+)\)", RegexOptions.Multiline))
			{
				found.Add(new Vector3(Float(m.Groups[1].Value), Float(m.Groups[2].Value), Float(m.Groups[3].Value)));
			}
			return found.ToArray();
		}

		static float Float(string text)
		{
			return float.Parse(text, CultureInfo.InvariantCulture);
		}

		static void Near(Vector3 expected, Vector3 actual, float within = 0.01f)
		{
			Assert.True((expected - actual).magnitude < within, "expected " + expected + ", got " + actual);
		}

		static void NoFaults(StartRun run)
		{
			Assert.DoesNotMatch(new Regex("^(Exception|Error):", RegexOptions.Multiline), run.Output);
		}

		// ---- 1. posing a chain ----

		[Fact]
		public void Pose_DraggingTheArmsEndBendsTheChain_PullingFurtherPopsThePartThenDetachesIt_EachEndSaved()
		{
			using (StartRun run = NewBot())
			{
				AddArm(run);
				// The lower limb dragged up and in: both joints of the chain turn, the limbs stay joined.
				run.Do(Path(false, 887, 384, 870, 470, 815, 569));
				string held = run.Do("frames 10", "objects 4(Clone)");
				Vector3[] arm = At(held, "Root(Clone)/4(Clone)");
				Assert.True(arm[0].y > 2.5f && arm[1].y > arm[0].y, "bent to " + arm[0] + " " + arm[1]);
				Assert.True((arm[1] - arm[0]).magnitude <= 1.01f);
				run.Do("release", "wait 1");
				JsonElement[] parts = Parts(Creation(run));
				Assert.Equal(5, parts.Length);
				Assert.True(LocalPosition(parts[3]).y > 0.2f && LocalPosition(parts[4]).y > LocalPosition(parts[3]).y);
				Assert.Equal("[4]", parts[3].GetProperty("socketConnectedParts").ToString());

				// The head pulled straight up: first it pops off its socket with a connector line,
				// then it comes away as a grab and floats where it is let go; the bent arm is left
				// as the drag found it.
				run.Do(Path(false, 683, 486, 683, 680));
				string popped = run.Do("frames 2", "objects 1(Clone)");
				Assert.Matches(@"Root\(Clone\)/1\(Clone\) \[Default\] [^\n]* LightningRenderer, AudioSource, LineRenderer", popped);
				run.Do("move 683 720", "move 683 760", "move 690 720", "move 700 680", "move 710 640", "move 715 630", "frames 5", "release", "wait 3");
				Assert.Matches(@"(?m)^1\(Clone\) \[Default\]", run.Do("objects 1(Clone)"));
				// Floating parts are saved after the bot's.
				JsonElement[] after = Parts(Creation(run));
				Assert.Equal("1", after[4].GetProperty("partName").GetString());
				Assert.Equal(1, after[4].GetProperty("floating").GetInt32());
				Assert.Equal("[-1,-1,2]", after[0].GetProperty("socketConnectedParts").ToString());
				Near(LocalPosition(parts[4]), LocalPosition(after[3]));
				run.Quit();
				NoFaults(run);
			}
		}

		// ---- 2. the context sphere and the rotation gizmo ----

		[Fact]
		public void Gizmo_TheContextSphereOrATapOpensIt_ARingTurnsThePartWithinItsLimit_ItClosesOnTimeoutCameraMoveOrModeChange_EachTurnSaved()
		{
			using (StartRun run = NewBot())
			{
				// The lower limb, just placed, shows its context sphere up and right of it; a tap on
				// the sphere opens the gizmo on the limb.
				AddArm(run, false);
				Vector3 root = At(run.Do("objects Root(Clone)"), "Root(Clone)")[0];
				Assert.Single(At(run.Do("objects ContextSphere(Clone)"), "Root(Clone)/4(Clone)/ContextSphere(Clone)"));
				run.Do("tap 927 424", "frames 2");
				Near(root + new Vector3(2, 0, 0), Assert.Single(At(run.Do("objects Gizmo(Clone)"), "Gizmo(Clone)")));
				// The sphere contracts, and its clip's end removes it.
				Assert.DoesNotContain("ContextSphere(Clone) [", run.Do("wait 1", "objects ContextSphere(Clone)"));

				// The ring facing the camera (showing left of the part), dragged a quarter turn round
				// the lower limb, turns it about its socket on the upper limb; the turn is saved as
				// the finger lifts.
				run.Do(Arc(887, 384, 46, 160, 250));
				Near(new Vector3(1.5f, 0.5f, 0), LocalPosition(Parts(Creation(run))[4]));
				// Half a turn more stops at the joint's limit, 110 degrees from straight.
				run.Do(Arc(836, 435, 48, 180, 280));
				Vector3 turned = LocalPosition(Parts(Creation(run))[4]) - new Vector3(1.5f, 0, 0);
				Assert.Equal(110f, Mathf.Atan2(turned.y, turned.x) * Mathf.Rad2Deg, 0);

				// Three seconds after the last turn it closes: put under the bot, it plays its
				// closing clip, whose end removes it.
				string closed = run.Do("wait 3", "objects Gizmo(Clone)");
				Assert.Empty(At(closed, "Gizmo(Clone)"));
				Assert.Single(At(closed, "Root(Clone)/Gizmo(Clone)"));
				Assert.DoesNotContain("Gizmo(Clone) [", run.Do("wait 1", "objects Gizmo(Clone)"));
				// A tap on the part opens the next; a camera move closes it, and a mode change
				// (detail) the one after.
				Assert.Single(At(run.Do(Tap(At(run.Do("objects 4(Clone)"), "Root(Clone)/4(Clone)")[1]), "frames 2", "objects Gizmo(Clone)"), "Gizmo(Clone)"));
				run.Do("drag 300 300 400 300 5", "frames 2");
				Assert.DoesNotContain("Gizmo(Clone) [", run.Do("wait 2", "objects Gizmo(Clone)"));
				Assert.Single(At(run.Do(Tap(At(run.Do("objects 4(Clone)"), "Root(Clone)/4(Clone)")[1]), "frames 2", "objects Gizmo(Clone)"), "Gizmo(Clone)"));
				Assert.DoesNotContain("Gizmo(Clone) [", run.Do(DetailButton, "wait 1", "objects Gizmo(Clone)"));
				run.Quit();
				NoFaults(run);
			}
		}

		// ---- 3. paint ----

		[Fact]
		public void Paint_AColourPickedInTheModifyDrawerGoesOnTheTappedPart_TheFileRecordsIt_AndItReloads()
		{
			using (StartRun run = NewBot())
			{
				string drawer = run.Do(ModifyDrawer, "wait 1", "screen");
				Assert.Contains("texture=color_selected", drawer);
				Assert.Contains("texture=texture_unselected", drawer);
				Assert.Contains("texture=detail_unselected", drawer);
				string painted = run.Do(BlueColour, "wait 1", "tap 683 606", "wait 1", "objects ContextSphere(Clone)");
				Assert.Contains("Mixpanel: Textures Applied {layer=colors, texture=PrintPaint_Default_Blue}", painted);
				Assert.Single(At(painted, "Root(Clone)/1(Clone)/ContextSphere(Clone)"));
				JsonElement[] parts = Parts(Creation(run));
				Assert.Equal("PrintPaint_Default_Blue", parts[1].GetProperty("paintMaterial").GetString());
				Assert.NotEqual("PrintPaint_Default_Blue", parts[0].GetProperty("paintMaterial").GetString());
				run.Quit();
				NoFaults(run);
			}
			// Reopened after a restart, the part has its paint back: the file the next save writes
			// (a gizmo closing) still has it.
			using (StartRun run = new StartRun(saves[0]))
			{
				run.Do("wait 1", "tap 683 384", "wait 3", "tap 683 384", "wait 4");
				Assert.Equal("PrintPaint_Default_Blue", Parts(Creation(run))[1].GetProperty("paintMaterial").GetString());
				run.Quit();
				NoFaults(run);
			}
		}

		// ---- 4. texture ----

		/// <summary>A layer's tile weights, from the file's run-length form: a count, then runs (n: n + 1 copies of a value; -n: n + 1 values).</summary>
		static float[] Weights(JsonElement layer)
		{
			float[] code = layer.GetProperty("weights").EnumerateArray().Select(e => e.GetSingle()).ToArray();
			List<float> weights = new List<float>();
			for (int i = 1; i < code.Length; )
			{
				int n = (int)code[i++];
				for (int k = 0; k <= Math.Abs(n); k++)
				{
					weights.Add(code[n >= 0 ? i : i + k]);
				}
				i += n >= 0 ? 1 : -n + 1;
			}
			Assert.Equal((int)code[0], weights.Count);
			return weights.ToArray();
		}

		static JsonElement Layer(JsonElement part, int index)
		{
			return part.GetProperty("displacerData").GetProperty("layers")[index];
		}

		[Fact]
		public void Texture_OnAWholePart_ThenStrokesInDetailMode_ASecondFingerErases_LeavingSavesAndItReloads()
		{
			using (StartRun run = NewBot())
			{
				// The texture filter picks the first texture (the eraser is the ring's first
				// place); a tap gives the whole waist that texture at the layer's global weight.
				run.Do(ModifyDrawer, "wait 1", TextureFilter, "wait 1", "tap 683 162", "wait 1");
				JsonElement waist = Parts(Creation(run))[2];
				Assert.Equal(new float[16].Select(w => 0.1f), Weights(Layer(waist, 0)));
				Assert.Equal("[16,15,1]", Layer(waist, 0).GetProperty("tileIDs").ToString());
				Assert.Equal(new float[16], Weights(Layer(waist, 1)));

				// The magnifying glass dragged onto the head and let go brings it up close; a
				// stroke across it textures the tiles it passes, saved as detail mode is left.
				string[] stroke = Path(640, 360, 700, 360, 720, 420, 660, 430);
				run.Do(DetailButton, "wait 1");
				run.Do(Path(683, 384, 683, 606));
				Assert.Matches(@"Root\(Clone\)/1\(Clone\)/Mesh \[Displacer\] [^\n]*MeshCollider", run.Do("wait 3", "objects Mesh"));
				run.Do(stroke);
				run.Do("wait 1", BackButton, "wait 3");
				float[] painted = Weights(Layer(Parts(Creation(run))[1], 0));
				Assert.InRange(painted.Count(w => w > 0), 2, 12);

				// Back in, the same stroke with a second finger held on the part erases.
				run.Do(Path(683, 606, 685, 606));
				run.Do("wait 3", stroke[0], "press 800 300 1");
				run.Do(stroke.Skip(1).Take(stroke.Length - 2).ToArray());
				run.Do("release 1", "release", "wait 1", BackButton, "wait 3", BackButton, "wait 1");
				JsonElement[] parts = Parts(Creation(run));
				float[] erased = Weights(Layer(parts[1], 0));
				Assert.True(erased.Sum() < painted.Sum(), "erased " + erased.Sum() + " of " + painted.Sum());
				Assert.True(erased.Zip(painted, (e, p) => e <= p).All(b => b));
				run.Quit();
				NoFaults(run);

				// Reopened after a restart, both parts have their displacement back: the next save
				// (a gizmo closing) writes the same data.
				using (StartRun again = new StartRun(saves[0]))
				{
					again.Do("wait 1", "tap 683 384", "wait 3", "tap 683 384", "wait 4");
					JsonElement[] reloaded = Parts(Creation(again));
					Assert.Equal(parts[1].GetProperty("displacerData").ToString(), reloaded[1].GetProperty("displacerData").ToString());
					Assert.Equal(parts[2].GetProperty("displacerData").ToString(), reloaded[2].GetProperty("displacerData").ToString());
					again.Quit();
					NoFaults(again);
				}
			}
		}

		// ---- 5. the environment ----

		[Fact]
		public void Environment_GroundSkyAndBackgroundsSwapped_APropDragged_Reset_TheCreationRecordsThemAndReloadsThem()
		{
			using (StartRun run = NewBot())
			{
				// The drawer's parts item opens the environment on its kits, changing nothing; then
				// ice ground, blue sky, and the moon on and the sun off among the backgrounds
				// (planet and sun are shown at first), each in the scene once its clip has run.
				string opened = run.Do(EnvironmentDrawer, "wait 1", EnvironmentParts, "wait 1", "screen");
				Assert.Contains("texture=parts_selected", opened);
				Assert.Contains("texture=kits_selected", opened);
				Assert.DoesNotContain("Environment Modified", run.Output);
				run.Do(GroundFilter, "wait 1", "tap 1112 615", "wait 1", "tap 1226 595", "wait 1", "tap 1103 632", "wait 1");
				string backgrounds = run.Do("tap 1181 644", "wait 1", "screen");
				Assert.Contains("texture=planet_selected", backgrounds);
				Assert.Contains("texture=sun_selected", backgrounds);
				string shown = run.Do("tap 1079 693", "wait 1", "tap 1188 531", "wait 1", "objects Prop", "objects Ground_");
				Assert.Contains("Mixpanel: Environment Modified {part=Foreground, name=ice}", run.Output);
				Assert.Contains("Mixpanel: Environment Modified {part=Sky, name=blue}", run.Output);
				Assert.Single(At(shown, "GridCube/EnvironmentPieces/Ground_ice(Clone)"));
				Assert.DoesNotContain("Ground_desert", shown);
				Assert.DoesNotContain("Background_sun", shown);
				Assert.Single(At(shown, "GridCube/EnvironmentPieces/Background_moon(Clone)/Prop"));
				Assert.Equal("{\"environmentActive\":true,\"skyIndex\":1,\"backgroundIndex\":3,\"foregroundIndex\":1}", Creation(run).GetProperty("Other").ToString());

				// The planet dragged left and down keeps its distance from the grid cube's centre.
				Vector3 cube = new Vector3(0, 2.3f, -5);
				Vector3 planet = Assert.Single(At(shown, "GridCube/EnvironmentPieces/Background_planet(Clone)/Prop"));
				run.Do(Path(false, 562, 529, 520, 520, 450, 500));
				Vector3 moved = Assert.Single(At(run.Do("frames 10", "release", "wait 1", "objects Prop"), "GridCube/EnvironmentPieces/Background_planet(Clone)/Prop"));
				Assert.True(moved.x < planet.x - 0.5f, "planet at " + moved);
				Assert.Equal((planet - cube).magnitude, (moved - cube).magnitude, 2);
				// Zoomed out, it is dragged into the corner, where the finger's ray passes its sphere by.
				run.Do("pinch 900 250 300 100", "wait 1", "pinch 900 250 300 250", "wait 1");
				Vector3 far = Assert.Single(At(run.Do("objects Prop"), "GridCube/EnvironmentPieces/Background_planet(Clone)/Prop"));
				run.Do(Tap(far).Replace("tap", "press"), "move 300 300", "move 20 20", "frames 10", "release", "wait 1");
				Assert.Single(At(run.Do("objects Prop"), "GridCube/EnvironmentPieces/Background_planet(Clone)/Prop"));

				// The box item closes (resets) the environment and keeps the choices.
				Assert.Contains("Mixpanel: Environment Reset", run.Do(EnvironmentBox, "wait 1"));
				Assert.Equal("{\"environmentActive\":false,\"skyIndex\":1,\"backgroundIndex\":3,\"foregroundIndex\":1}", Creation(run).GetProperty("Other").ToString());
				run.Quit();
				NoFaults(run);
			}
			// Reopened, the creation's ground and backgrounds are put in place at once; opening the
			// drawer changes none of them.
			using (StartRun run = new StartRun(saves[0]))
			{
				string pieces = run.Do("wait 1", "tap 683 384", "wait 3", "objects (Clone)");
				Assert.Contains("GridCube/EnvironmentPieces/Ground_ice(Clone) [", pieces);
				Assert.Contains("GridCube/EnvironmentPieces/Background_moon(Clone) [", pieces);
				Assert.Contains("GridCube/EnvironmentPieces/Background_planet(Clone) [", pieces);
				Assert.DoesNotContain("Background_sun", pieces);
				Assert.DoesNotContain("Ground_desert", pieces);
				run.Do(EnvironmentDrawer, "wait 1", EnvironmentParts, "wait 2");
				Assert.DoesNotContain("Environment Modified", run.Output);
				Assert.Equal("{\"environmentActive\":true,\"skyIndex\":1,\"backgroundIndex\":3,\"foregroundIndex\":1}", Creation(run).GetProperty("Other").ToString());
				run.Quit();
				NoFaults(run);
			}
		}
	}

	/// <summary>The rules under the pose, texture and environment jobs that go through engine state.</summary>
	[Collection("Engine")]
	public class PoseRulesTests : EngineTests
	{
		// ---- IK: a chain bent toward a target within its joints' limits ----

		/// <summary>
		/// Two unit links standing on a base at the origin, as Poser hands them to the IK: index 0
		/// is the link nearest the end (its joint at (0, 1)), each link joined by a socket that
		/// points up into a joint that points down, its swing measured from x.
		/// </summary>
		static Vector3 Bend(Vector3 target, SocketType limit, out Transform[] links)
		{
			links = new[] { new GameObject("Upper").transform, new GameObject("Lower").transform };
			links[0].position = new Vector3(0, 1.5f, 0);
			links[1].position = new Vector3(0, 0.5f, 0);
			AnimationCurve spline = SplineLimit.GetDefaultSpline(limit);
			Vector3 end = new Vector3(0, 2, 0);
			IK.ChainIK(target, 0.05f, end, links, new[] { Vector3.up, Vector3.zero }, new[] { Vector3.up, Vector3.up }, new[] { -Vector3.up, -Vector3.up },
				new[] { spline, spline }, new[] { Vector3.right, Vector3.right }, new[] { Vector3.right, Vector3.right }, new[] { true, true }, 10);
			return links[0].position + links[0].rotation * new Vector3(0, 0.5f, 0);
		}

		[Fact]
		public void IK_BendsTheChainOntoAReachableTarget_AndStopsEachJointAtItsLimit()
		{
			Transform[] links;
			Vector3 end = Bend(new Vector3(1, 1, 0), SocketType.Open, out links);
			Assert.True((end - new Vector3(1, 1, 0)).magnitude <= 0.06f, "end at " + end);
			// The links stay joined: the upper link's joint is the lower link's top.
			Near(links[1].position + links[1].rotation * new Vector3(0, 0.5f, 0), links[0].position - links[0].rotation * new Vector3(0, 0.5f, 0));

			// Closed joints swing 45 degrees at most, so the far side is out of reach: each joint
			// stops at its limit.
			end = Bend(new Vector3(0, -2, 0), SocketType.Closed, out links);
			Assert.Equal(45f, Vector3.Angle(Vector3.up, links[1].rotation * Vector3.up), 0);
			Assert.Equal(45f, Vector3.Angle(links[1].rotation * Vector3.up, links[0].rotation * Vector3.up), 0);
			// A slot joint does not swing at all.
			end = Bend(new Vector3(1, 1, 0), SocketType.Slot, out links);
			Near(new Vector3(0, 2, 0), end);
		}

		static void Near(Vector3 expected, Vector3 actual)
		{
			Assert.True((expected - actual).magnitude < 0.01f, "expected " + expected + ", got " + actual);
		}

		// ---- the brush's displacement map ----

		[Fact]
		public void DisplacementMap_DrawsEachTileAtItsWeight_BlendsOnlyTheBlendedLayer_AndLiftsTheVerticesOverIt()
		{
			File.WriteAllBytes(System.IO.Path.Combine(Directory.CreateDirectory(System.IO.Path.Combine(data, "Resources", "Kits", "0", "DispMaps")).FullName, "1.png"), new byte[0]);
			SimpleInventory inventory = Inventory.global;
			Inventory.global = new SimpleInventory();
			try
			{
				GameObject part = new GameObject("Mesh");
				part.AddComponent<MeshFilter>().sharedMesh = new Mesh();
				Displacer displacer = part.AddComponent<Displacer>();
				TexPaint.PrepareDisplacerLayers(displacer);
				DisplacementMap map = displacer.DispMap;
				Assert.Equal(2, map.layers.Length);
				// The second layer (details) takes the maximum without blending: tile (1, 2) at
				// weight 0.8 of an image of height 1 is 0.8 over that tile and nothing beyond it.
				map.layers[1].weights[2 * 4 + 1] = 0.8f;
				map.layers[1].tiles[2 * 4 + 1].itemID = 1;
				map.MarkDirty(1, 2);
				map.Update();
				int w = map.width, t = map.tileDim;
				Assert.Equal(0.8f, map.pixes[(2 * t + t / 2) * w + t + t / 2], 3);
				Assert.Equal(0f, map.pixes[(2 * t + t / 2) * w + 2 * t + 1]);

				// The first layer (textures) blends: its tile fades into the neighbours' halves.
				map.layers[0].weights[1 * 4 + 2] = 0.5f;
				map.layers[0].tiles[1 * 4 + 2].itemID = 1;
				map.MarkDirty(2, 1);
				map.Update();
				float centre = map.pixes[(t + t / 2) * w + 2 * t + t / 2];
				Assert.InRange(centre, 0.45f, 0.5f);
				float edge = map.pixes[(t + t / 2) * w + 3 * t + 1];
				Assert.True(edge > 0f && edge < centre, "beside the tile " + edge);

				// A vertex over the detail tile moves along its normal by weight times amount; one
				// over an empty tile stays; none goes below the plate (z 0).
				PartMesh mesh = new PartMesh();
				mesh.verts = new[] { new Vector3(0, 0, 1), new Vector3(0, 0, 1), new Vector3(0, 0, 0.1f) };
				mesh.uvs = new[] { new Vector2(0.4f, 0.6f), new Vector2(0.9f, 0.1f), new Vector2(0.4f, 0.6f) };
				mesh.dnorms = new[] { Vector3.forward, Vector3.forward, -Vector3.forward };
				mesh.mvList = new int[0];
				Vector3[] moved = map.Displace(mesh, 0.5f);
				Near(new Vector3(0, 0, 1.4f), moved[0]);
				Near(new Vector3(0, 0, 1), moved[1]);
				Near(Vector3.zero, moved[2]);

				// Read back from its JSON, the map draws the same.
				DisplacementMap copy = new DisplacementMap(4, 4, t);
				copy.SetJSON(map.GetJSON());
				copy.Update();
				Assert.Equal(map.HashString(), copy.HashString());
				Assert.Equal(map.pixes, copy.pixes);
			}
			finally
			{
				Inventory.global = inventory;
			}
		}

		// ---- the environment's swappers ----

		static GameObject Piece(string name)
		{
			GameObject piece = new GameObject(name);
			piece.AddComponent<Animator>();
			return piece;
		}

		[Fact]
		public void MultiSwapper_ShowsTheMasksPieces_HidesByAnimationOrAtOnce_AndLoadsAPieceOnce()
		{
			foreach (string name in new[] { "moon", "planet", "stars" })
			{
				Player.RegisterPrefab("Env/" + name, () => Piece(name));
			}
			GameObject go = new GameObject("Backgrounds");
			EnvironmentMultiSwapper swapper = go.AddComponent<EnvironmentMultiSwapper>();
			swapper.holder = go.transform;
			swapper.objectList = new[] { "Env/moon", "Env/planet", "Env/stars" };
			swapper.Start();

			swapper.SetField(5, true, false);
			Assert.Equal(new[] { "moon(Clone)", "stars(Clone)" }, Children(go));
			// Shown and hidden by animation, a piece is told to (de)activate and kept.
			Assert.Equal(7, swapper.ActivateIndex(1, false));
			Animator planet = go.transform.Find("planet(Clone)").GetComponent<Animator>();
			Assert.True(planet.GetBool("activate"));
			Assert.Equal(5, swapper.DeactivateIndex(1, false));
			Assert.False(planet.GetBool("activate"));
			Assert.Equal(7, swapper.ActivateIndex(1, false));
			Assert.Equal(3, Children(go).Length);
			// A kit shows its pieces without moving the camera, and a faded piece is told to come back.
			swapper.DeactivateIndex(1, false);
			swapper.SetField(7, false, false);
			Assert.True(planet.GetBool("activate"));
			// Hidden at once, it is destroyed; shown again, it is loaded again.
			swapper.SetField(3, true);
			Player.Step();
			Assert.Equal(new[] { "moon(Clone)", "planet(Clone)" }, Children(go));
			Assert.Equal(3, swapper.objectActive);
		}

		static string[] Children(GameObject go)
		{
			List<string> names = new List<string>();
			foreach (Transform child in go.transform)
			{
				names.Add(child.name);
			}
			return names.ToArray();
		}

		[Fact]
		public void Swapper_ReplacesThePieceInItsPlaceAtOnceOrOnItsAnimationsSwap_IgnoringTheSameOrAMissingIndex()
		{
			Player.RegisterPrefab("Env/desert", () => Piece("desert"));
			Player.RegisterPrefab("Env/ice", () => Piece("ice"));
			GameObject go = new GameObject("Grounds");
			go.AddComponent<Animator>();
			EnvironmentSwapper swapper = go.AddComponent<EnvironmentSwapper>();
			swapper.holder = go.transform;
			swapper.objectList = new[] { "Env/desert", "Env/ice" };
			swapper.sourceObject = new GameObject("Placeholder");
			swapper.sourceObject.transform.position = new Vector3(0, -4, 0);
			swapper.Start();

			swapper.SwapTo(1, true);
			Player.Step();
			Transform ice = go.transform.Find("ice(Clone)");
			Near(new Vector3(0, -4, 0), ice.position);
			Assert.Null(GameObject.Find("Placeholder"));
			swapper.SwapTo(1, true);
			swapper.SwapTo(2, true);
			Player.Step();
			Assert.Equal(new[] { "ice(Clone)" }, Children(go));

			// Animated, the swap only starts the animation ("switch"); its Swap event puts the
			// new piece in.
			swapper.SwapTo(0, false);
			Player.Step();
			Assert.True(go.GetComponent<Animator>().GetBool("switch"));
			Assert.Equal(new[] { "ice(Clone)" }, Children(go));
			swapper.Swap();
			Player.Step();
			Assert.Equal(new[] { "desert(Clone)" }, Children(go));
		}
	}
}
