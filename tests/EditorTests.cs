// The editor's jobs, each run through the program's start (the builder scene, driven by script
// commands) and checked on what it prints and the files it writes; then the rules they rest on:
// the drawer's part filters and the creation's undo history.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Boo.Lang;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests
{
	public class EditorTests : IDisposable
	{
		// Screen points at the start's 1366x768: the home screen's new button, the editor's
		// buttons, and the part drawer in the bottom-left corner (its filter icons and the slot of
		// the part its outer ring shows).
		const string NewButton = "tap 1306 708";
		const string BackButton = "tap 60 708";
		const string Undo = "tap 1206 60";
		const string Redo = "tap 1306 60";
		const string HeadFilter = "tap 174 57";
		const string WaistFilter = "tap 92 158";
		const string LimbFilter = "tap 30 180";
		const string KitFilter = "tap 48 98";
		const float SlotX = 181, SlotY = 181;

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

		/// <summary>A first launch past the gates, in the editor on a new empty creation.</summary>
		StartRun NewCreation(string save = null)
		{
			if (save == null)
			{
				save = StartRun.NewSave();
				saves.Add(save);
			}
			StartRun run = new StartRun(save);
			run.PassGates();
			run.Do(NewButton, "wait 3");
			return run;
		}

		/// <summary>A finger pressed at the first point, moved through the others (8 frames a leg) and lifted.</summary>
		static string[] Path(params float[] xy)
		{
			List<string> commands = new List<string> { Format("press {0} {1}", xy[0], xy[1]) };
			for (int i = 2; i < xy.Length; i += 2)
			{
				for (int step = 1; step <= 8; step++)
				{
					commands.Add(Format("move {0} {1}", xy[i - 2] + (xy[i] - xy[i - 2]) * step / 8, xy[i - 1] + (xy[i + 1] - xy[i - 1]) * step / 8));
				}
			}
			commands.Add("release");
			return commands.ToArray();
		}

		static string Format(string format, params object[] args)
		{
			return string.Format(CultureInfo.InvariantCulture, format, args);
		}

		/// <summary>
		/// A torso dropped on the empty bot, a head on its top socket and a waist on its bottom
		/// joint, each dragged out of the drawer and brought in from the far side.
		/// </summary>
		static void BuildBot(StartRun run)
		{
			run.Do("drag 181 181 683 400 20", "wait 2", HeadFilter, "wait 1");
			run.Do(Path(SlotX, SlotY, 400, 600, 694, 700, 694, 598));
			run.Do("wait 2", WaistFilter, "wait 1");
			run.Do(Path(SlotX, SlotY, 350, 350, 450, 100, 694, 60, 694, 140));
			run.Do("wait 2");
		}

		static string Creation(StartRun run)
		{
			return run.File(System.IO.Path.GetFileName(Assert.Single(Directory.GetFiles(run.Save, "cr*"), f => !f.EndsWith("cr20140101000000"))));
		}

		/// <summary>The part names of a creation's file, in its order.</summary>
		static string Parts(string file)
		{
			List<string> names = new List<string>();
			foreach (Match m in Regex.Matches(file, "\"partName\":\"(\\d+)\""))
			{
				names.Add(m.Groups[1].Value);
			}
			return string.Join(",", names);
		}

		/// <summary>The world position of a scene object (not a drawer item) in an objects listing.</summary>
		static Vector3 At(string objects, string path)
		{
			Match m = Regex.Match(objects, "^" + Regex.Escape(path) + @" \[Default\] \(([-\d.]+), ([-\d.]+), ([-\d.]+)\)", RegexOptions.Multiline);
			Assert.True(m.Success, path + " not listed");
			return new Vector3(Float(m.Groups[1].Value), Float(m.Groups[2].Value), Float(m.Groups[3].Value));
		}

		static float Float(string text)
		{
			return float.Parse(text, CultureInfo.InvariantCulture);
		}

		static void Near(Vector3 expected, Vector3 actual)
		{
			Assert.True((expected - actual).magnitude < 0.01f, "expected " + expected + ", got " + actual);
		}

		static void NoFaults(StartRun run)
		{
			Assert.DoesNotMatch(new Regex("^(Exception|Error):", RegexOptions.Multiline), run.Output);
		}

		// ---- 1. the part drawer ----

		[Fact]
		public void PartDrawer_BrowsesByTypeShowingPermittedParts_AKitNotOwnedIsOfferedForSale()
		{
			using (StartRun run = NewCreation())
			{
				string shown = run.Do("screen", "objects (Clone)");
				Assert.Contains("GUITexture icon rect=(73, 23, 51, 51) texture=type_selected", shown);
				Assert.Contains("GUITexture icon rect=(117, 90, 51, 51) texture=torso_selected", shown);
				Assert.Contains("\n2(Clone) [DrawerOverlay] (-7.548, -0.752, 2) BoxCollider, PartControl", shown);

				// The head list holds the default kit's head and two kit heads that are not owned.
				shown = run.Do(HeadFilter, "wait 1", "screen", "objects (Clone)");
				Assert.Contains("texture=head_selected", shown);
				Assert.Contains("\n1(Clone) [DrawerOverlay]", shown);
				Assert.DoesNotContain("9(Clone)", shown);
				Assert.DoesNotContain("13(Clone)", shown);
				Assert.DoesNotContain("2(Clone)", shown);

				// By kit every part of the kit shows, and a kit not owned goes to the store.
				shown = run.Do(KitFilter, "wait 1", "screen", "objects (Clone)");
				Assert.Contains("texture=kit_selected", shown);
				Assert.Contains("texture=elf_selected", shown);
				Assert.Contains("texture=ninja_unselected", shown);
				Assert.Contains("\n9(Clone) [DrawerOverlay]", shown);
				Assert.Contains("buyPane", shown);
				Assert.Contains("GUITexture Overlay(Clone)", shown);
				run.Quit();
				NoFaults(run);
			}
		}

		// ---- 2. building: the root, sockets and joints, floating and the trash ----

		[Fact]
		public void Parts_FillTheRootAndSnapToASocketOrAJoint_FloatAway_SwipeToTheTrash_EachChangeSaved()
		{
			using (StartRun run = NewCreation())
			{
				run.Do("drag 181 181 683 400 20", "wait 2");
				string file = Creation(run);
				Assert.Contains("{\"partName\":\"2\",\"isBlueprint\":0,\"order\":0,\"positionX\":0.0,\"positionY\":0.0,\"positionZ\":0.0,", file);
				Assert.Contains("\"jointConnectedParts\":[-1],\"socketConnectedParts\":[-1,-1,-1]", file);
				Assert.Contains("\"Other\":{\"environmentActive\":false,\"skyIndex\":0,\"backgroundIndex\":10,\"foregroundIndex\":0}", file);
				Assert.DoesNotContain("EmptyBot [", run.Do("objects EmptyBot"));

				// The head's joint goes into the torso's top socket; the torso's joint into the waist's socket.
				run.Do(HeadFilter, "wait 1");
				run.Do(Path(SlotX, SlotY, 400, 600, 694, 700, 694, 598));
				run.Do("wait 2", WaistFilter, "wait 1");
				run.Do(Path(SlotX, SlotY, 350, 350, 450, 100, 694, 60, 694, 140));
				string bot = run.Do("wait 2", "objects (Clone)");
				Near(new Vector3(0, 3.3f, -5), At(bot, "Root(Clone)/1(Clone)"));
				Near(new Vector3(0, 1.3f, -5), At(bot, "Root(Clone)/3(Clone)"));
				file = Creation(run);
				Assert.Equal("2,1,3", Parts(file));
				Assert.Contains("\"jointConnectedParts\":[2],\"socketConnectedParts\":[1,-1,-1]", file);
				Assert.Matches("\"partName\":\"1\",[^}]*\"positionY\":1\\.0,[^}]*\"jointConnectedParts\":\\[0\\],\"socketConnectedParts\":\\[\\]", file);
				Assert.Matches("\"partName\":\"3\",[^}]*\"positionY\":-1\\.0,[^}]*\"jointConnectedParts\":\\[-1,-1\\],\"socketConnectedParts\":\\[0\\]", file);

				// Let go slowly away from the bot, a limb floats 6 units out along the view and grounds.
				run.Do(LimbFilter, "wait 1");
				run.Do(Path(SlotX, SlotY, 350, 350, 350, 550, 355, 550));
				bot = run.Do("wait 3", "objects (Clone)");
				Assert.Equal(6f, (At(bot, "4(Clone)") - At(bot, "Root(Clone)")).magnitude, 2);
				file = Creation(run);
				Assert.Equal("2,1,3,4", Parts(file));
				Assert.Matches("\"partName\":\"4\",[^}]*\"jointConnectedParts\":\\[-1\\],\"socketConnectedParts\":\\[-1\\],[^}]*\\},\"floating\":1\\}", file);

				// Thrown fast, it leaves the screen and is gone from the bot and its file.
				run.Do("press 343 570", "move 359 570", "move 500 570", "move 650 570", "release", "wait 3");
				Assert.DoesNotContain("\n4(Clone) [Default]", run.Do("objects (Clone)"));
				Assert.Equal("2,1,3", Parts(Creation(run)));
				run.Quit();
				NoFaults(run);
			}
		}

		/// <summary>
		/// A limb on the torso's right socket, then a terminal (the type ring turned to it) onto
		/// the limb's far socket, out from the screen's centre: the camera sees that socket, so the
		/// terminal snaps there.
		/// </summary>
		[Fact]
		public void Parts_SnapToASideSocketAwayFromTheScreensCentre()
		{
			using (StartRun run = NewCreation())
			{
				BuildBot(run);
				run.Do(LimbFilter, "wait 1");
				run.Do(Path(SlotX, SlotY, 350, 350, 900, 300, 906, 384));
				run.Do("wait 4", "drag 30 180 160 60 10", "wait 1", "tap 180 30", "wait 1");
				run.Do(Path(SlotX, SlotY, 350, 350, 1100, 300, 1126, 384));
				string bot = run.Do("wait 2", "objects (Clone)");
				Near(new Vector3(1, 2.3f, -5), At(bot, "Root(Clone)/4(Clone)"));
				Near(new Vector3(2, 2.3f, -5), At(bot, "Root(Clone)/5(Clone)"));
				Assert.Contains("Mixpanel: Part Added From Scratch {part=5, floating=False, otherDrawer=False}", run.Output);
				run.Quit();
				NoFaults(run);
			}
		}

		/// <summary>Let go slowly on the bottom edge, by the right edge or near the top-right corner while the drawer is open.</summary>
		[Theory]
		[InlineData(300, 60, 700, 60)]
		[InlineData(350, 700, 1300, 700)]
		[InlineData(1100, 650, 1100, 550)]
		public void Parts_LetGoInTheTrashZoneAreThrownAway(float viaX, float viaY, float x, float y)
		{
			using (StartRun run = NewCreation())
			{
				run.Do("drag 181 181 683 400 20", "wait 2", LimbFilter, "wait 1");
				run.Do(Path(SlotX, SlotY, 350, 350, viaX, viaY, x, y, x + 2, y));
				Assert.DoesNotContain("\n4(Clone) [Default]", run.Do("wait 3", "objects (Clone)"));
				Assert.Equal("2", Parts(Creation(run)));
				run.Quit();
			}
		}

		// ---- 3. turning a grabbed part ----

		[Fact]
		public void GrabbedPart_TurnsWithItsChildrenUnderASecondFinger()
		{
			using (StartRun run = NewCreation())
			{
				BuildBot(run);
				string saved = Creation(run);
				// Zoomed out, the torso pulled off the bot carries the head and the waist.
				run.Do("pinch 1000 700 300 100", "wait 1");
				run.Do("press 683 384");
				for (int x = 704; x <= 1013; x += 21)
				{
					run.Do(Format("move {0} 384", x));
				}
				string held = run.Do("wait 1", "objects (Clone)");
				Vector3 torso = At(held, "2(Clone)");
				Near(torso + Vector3.up, At(held, "1(Clone)"));

				// A second finger beside it, moved down 180 px, turns it a quarter turn clockwise.
				run.Do("press 1077 406 1");
				for (int y = 386; y >= 226; y -= 20)
				{
					run.Do(Format("move 1077 {0} 1", y));
				}
				string turned = run.Do("objects (Clone)");
				Near(torso, At(turned, "2(Clone)"));
				Near(torso + Vector3.right, At(turned, "1(Clone)"));
				Near(torso - Vector3.right, At(turned, "3(Clone)"));
				// Nothing is saved while a part is held.
				Assert.Equal(saved, Creation(run));
				run.Quit();
				NoFaults(run);
			}
		}

		// ---- 4. the view ----

		[Fact]
		public void View_OrbitsTiltsPansAndZooms()
		{
			using (StartRun run = NewCreation())
			{
				BuildBot(run);
				Vector3 root = At(run.Do("objects Root(Clone)"), "Root(Clone)");
				Near(new Vector3(0, 2.3f, -5), root);

				// One finger across empty space orbits the bot about its up axis and tilts it about
				// the screen's x axis.
				string view = run.Do("drag 1000 600 1100 600 10", "wait 1", "objects (Clone)");
				Vector3 head = At(view, "Root(Clone)/1(Clone)");
				Near(root + Vector3.up, head);
				view = run.Do("drag 1000 300 1000 400 10", "wait 1", "objects (Clone)");
				head = At(view, "Root(Clone)/1(Clone)") - root;
				Assert.True(head.z > 0.4f && head.y < 0.9f, "tilted head at " + head);
				Assert.Equal(1f, head.magnitude, 2);

				// Two fingers moving together pan it; pinching them together zooms out.
				view = run.Do("pinch 1000 700 200 200 100 0", "wait 1", "objects Root(Clone)");
				Vector3 panned = At(view, "Root(Clone)");
				Assert.True(panned.x > root.x + 0.2f, "panned to " + panned);
				Assert.Equal(root.z, panned.z, 1);
				view = run.Do("pinch 1000 700 300 100", "wait 1", "objects Root(Clone)");
				Assert.True(At(view, "Root(Clone)").z > panned.z + 2f, "zoomed to " + At(view, "Root(Clone)"));
				run.Quit();
				NoFaults(run);
			}
		}

		// ---- 5. undo and redo ----

		[Fact]
		public void UndoAndRedo_StepThroughTheSavedStates_GreyAtEitherEnd_ARestartReloadsAsLeft()
		{
			string save = StartRun.NewSave();
			saves.Add(save);
			using (StartRun run = NewCreation(save))
			{
				BuildBot(run);
				Assert.Contains("texture=RedoButtonOff", run.Do("screen"));
				run.Do(Undo, "wait 1");
				Assert.Equal("2,1", Parts(Creation(run)));
				run.Do(Undo, "wait 1", Undo, "wait 1");
				string shown = run.Do("screen", "objects (Clone)");
				Assert.Equal("", Parts(Creation(run)));
				Assert.Contains("texture=UndoButtonOff", shown);
				Assert.Contains("Root(Clone)/EmptyBot [", run.Do("objects EmptyBot"));

				run.Do(Redo, "wait 1", Redo, "wait 1");
				shown = run.Do("screen", "objects (Clone)");
				Assert.Contains("\nRoot(Clone)/1(Clone) [Default]", shown);
				Assert.DoesNotContain("Root(Clone)/3(Clone)", shown);
				Assert.Contains("texture=UndoButton\n", shown.Replace("\r", ""));
				Assert.Contains("texture=RedoButton\n", shown.Replace("\r", ""));
				string file = Creation(run);
				Assert.Equal("2,1", Parts(file));
				// The environment stays in the file through a redo.
				Assert.Contains("\"Other\":{\"environmentActive\":false,\"skyIndex\":0,\"backgroundIndex\":10,\"foregroundIndex\":0}", file);
				run.Quit();
			}
			using (StartRun run = new StartRun(save))
			{
				string bot = run.Do("wait 1", "tap 683 384", "wait 3", "objects (Clone)");
				Assert.Contains("Root(Clone)/2(Clone) [Default]", bot);
				Near(At(bot, "Root(Clone)/2(Clone)") + Vector3.up, At(bot, "Root(Clone)/1(Clone)"));
				Assert.DoesNotContain("3(Clone)", bot);
				// A restart starts a new history.
				Assert.Contains("texture=UndoButtonOff", run.Do("screen"));
				run.Quit();
				NoFaults(run);
			}
		}

		// ---- 6. leaving the editor ----

		[Fact]
		public void LeavingTheEditor_RendersTheThumbnailForTheHomeScreen_ReopeningRebuildsTheBot()
		{
			using (StartRun run = NewCreation())
			{
				BuildBot(run);
				string home = run.Do(BackButton, "wait 3", "screen", "objects SelectorCube(Clone)", "objects Root(Clone)");
				Assert.DoesNotContain("Root(Clone)", home);
				Assert.Equal(2, Regex.Matches(home, "SelectorCreation/SelectorCube\\(Clone\\) ").Count);
				byte[] png = File.ReadAllBytes(System.IO.Path.Combine(run.Save, "Thumbnails", "creation1.png"));
				Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, new[] { png[0], png[1], png[2], png[3] });
				// The new tile shows the rendered image (a texture made at run time has no name) in place of the empty one.
				Assert.Contains("texture=creation0", home);
				Assert.Matches(new Regex("^GUITexture thumbnail [^\n]* texture=\r?$", RegexOptions.Multiline), home);
				Assert.DoesNotContain("texture=EmptyThumbnail", home);

				string bot = run.Do("tap 683 384", "wait 3", "objects (Clone)");
				Vector3 torso = At(bot, "Root(Clone)/2(Clone)");
				Near(torso + Vector3.up, At(bot, "Root(Clone)/1(Clone)"));
				Near(torso - Vector3.up, At(bot, "Root(Clone)/3(Clone)"));
				run.Quit();
				NoFaults(run);
			}
		}
	}

	/// <summary>The rules under the editor's jobs that go through engine state.</summary>
	[Collection("Engine")]
	public class EditorRulesTests : EngineTests
	{
		// ---- the drawer's filters ----

		static string Ids(DrawerItem[] items)
		{
			List<string> ids = new List<string>();
			foreach (DrawerItem item in items)
			{
				ids.Add(((PartItem)item).PartID);
			}
			return string.Join(",", ids);
		}

		[Fact]
		public void Filters_ATypeListsOnlyPermittedParts_AKitListsAll_AKitNotOwnedIsForSale()
		{
			Resource("Kits/KitLists/default.txt", "{\"KitList\":[\"kit_default\",\"part_1\",\"part_2\"]}");
			Resource("Kits/KitLists/elf.txt", "{\"KitList\":[\"kit_elf\",\"part_9\"]}");
			Resource("PartFilters/type/head/partlist.txt", "{\"Parts\":[\"1\",\"9\",\"2\"]}");
			Resource("PartFilters/kit/elf/partlist.txt", "{\"Parts\":[\"9\",\"1\"]}");
			ClearPermissions();
			InventoryPermissions.AddKit("default");

			DrawerItem[] kits = new MetaFilter("kit", new[] { "elf", "default" }).GetSubItems();
			Assert.IsType<KitItem>(kits[0]);
			Assert.IsType<PartFilter>(kits[1]);
			DrawerItem[] types = new MetaFilter("type", new[] { "head" }).GetSubItems();
			Assert.IsType<PartFilter>(Assert.Single(types));

			Assert.Equal("1,2", Ids(types[0].GetSubItems()));
			Assert.Same(types[0].GetSubItems(), types[0].GetSubItems());
			Assert.Equal("9,1", Ids(new PartFilter("elf", "kit", null).GetSubItems()));
		}

		// ---- the undo history ----

		/// <summary>The bot as saved, after a change: the creation reloaded with one more part.</summary>
		static BotControl Edit(BotControl bot, string id)
		{
			UnityEngine.Object.Destroy(bot.gameObject);
			bot = StructureLoader.LoadCreation(bot.modelID);
			GameObject go = (GameObject)UnityEngine.Object.Instantiate(PartSupplier.GetPart(id));
			go.transform.parent = bot.transform;
			go.transform.localPosition = new Vector3(bot.parts.Count, 0, 0);
			bot.AddPart(go.GetComponent<PartControl>());
			bot.FillRoot();
			StructureLoader.SaveStructure(bot);
			return bot;
		}

		static string Parts(int modelID)
		{
			List<string> names = new List<string>();
			foreach (Dictionary<string, object> part in StructureLoader.GetStructureData(modelID))
			{
				names.Add((string)part["partName"]);
			}
			return string.Join(",", names);
		}

		[Fact]
		public void History_StepsBackAndForthKeepingTheEnvironment_ANewChangeDropsTheRedos_ACopyKeepsItsOwn()
		{
			SimpleInventory inventory = Inventory.global;
			Inventory.global = new SimpleInventory();
			try
			{
				BotControl bot = LoadNewCreation();
				int id = bot.modelID;
				bot.activeSky = 3;
				bot.environmentActive = true;
				StructureLoader.SaveStructure(bot);
				Assert.False(StructureLoader.CanUndo(id));
				bot = Edit(bot, "5");
				bot = Edit(bot, "7");
				// A save with no change adds no step.
				StructureLoader.SaveStructure(bot);
				Assert.False(StructureLoader.CanRedo(id));

				Assert.True(StructureLoader.Undo(id));
				Assert.True(StructureLoader.Undo(id));
				Assert.Equal("", Parts(id));
				Assert.False(StructureLoader.CanUndo(id));
				Assert.False(StructureLoader.Undo(id));
				Assert.True(StructureLoader.Redo(id));
				Assert.Equal("5", Parts(id));
				Restart();
				Assert.Equal(new List<int> { id }, StructureLoader.GetCreationIDs());
				bot = StructureLoader.LoadCreation(id);
				Assert.Equal("5", Parts(id));
				Assert.Equal(3, bot.activeSky);
				Assert.True(bot.environmentActive);

				// After a restart the history starts again; a change after an undo drops the redo.
				bot = Edit(bot, "7");
				Assert.True(StructureLoader.Undo(id));
				Assert.True(StructureLoader.CanRedo(id));
				bot = Edit(StructureLoader.LoadCreation(id), "5");
				Assert.Equal("5,5", Parts(id));
				Assert.False(StructureLoader.CanRedo(id));

				// A copy starts from the same steps; a change to it leaves the original's alone.
				int copy = StructureLoader.CopyCreation(0);
				Assert.True(StructureLoader.CanUndo(copy));
				Edit(StructureLoader.LoadCreation(copy), "7");
				Assert.Equal("5,5,7", Parts(copy));
				Assert.False(StructureLoader.CanRedo(id));
				Assert.True(StructureLoader.Undo(copy));
				Assert.Equal("5,5", Parts(copy));
				Assert.True(StructureLoader.Undo(id));
				Assert.Equal("5", Parts(id));
				Assert.Equal("5,5", Parts(copy));
				Assert.True(Player.Errors.Count == 0, string.Join("\n", Player.Errors));
			}
			finally
			{
				Inventory.global = inventory;
				Restart();
			}
		}
	}
}
