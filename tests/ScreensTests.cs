// The screens beside the editor, each run through the program's start and checked on what it
// prints and the files it writes: the snapshot (flash, file, share, save), the about pane and its
// analytics switch, the help pages, the pause while the window is snapped narrow, and Escape. The
// game snapshot pane, which the builder scene does not carry, is checked in-process.
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests
{
	public class ScreensTests : IDisposable
	{
		// Screen points at the start's 1366x768.
		const string SeedTile = "tap 683 384";
		const string SnapshotButton = "tap 1306 708";
		const string ShareButton = "tap 614 134";
		const string SaveButton = "tap 751 134";
		const string DetailButton = "tap 1306 508";
		const string RealizeButton = "tap 1306 608";
		/// <summary>The print view's Settings element, which opens the settings pane.</summary>
		const string PrintSettings = "tap 610 70";
		const string HelpButton = "tap 130 50";
		const string AboutButton = "tap 615 182";
		const string SupportButton = "tap 750 182";
		const string PrivacyCheckbox = "tap 1033 154";
		const string MusicButton = "tap 50 50";

		/// <summary>A folder per test: the save folder and, beside it, the Pictures library.</summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), "screenstests-" + Guid.NewGuid().ToString("N"));

		string Save
		{
			get { return Path.Combine(folder, "save"); }
		}

		public void Dispose()
		{
			if (Directory.Exists(folder))
			{
				Directory.Delete(folder, true);
			}
		}

		static void NoFaults(StartRun run)
		{
			Assert.DoesNotMatch(new Regex("^(Exception|Error):", RegexOptions.Multiline), run.Output);
		}

		/// <summary>The licence and a birthday on 1 May of the year.</summary>
		static void PassGates(StartRun run, int year)
		{
			run.Do("wait 1", "click Accept", "click Day", "click 1", "click Month", "click May", "click Year", "click " + year, "click OK", "wait 1");
		}

		/// <summary>The width and height a PNG file gives in its header.</summary>
		static string PngSize(string file)
		{
			byte[] b = File.ReadAllBytes(file);
			return ((b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19]) + "x" + ((b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23]);
		}

		// ---- 1. a snapshot from the editor ----

		[Fact]
		public void Snapshot_FlashesWritesThePngAndShowsIt_ShareAndSaveHandItOn()
		{
			using (StartRun run = new StartRun(Save))
			{
				PassGates(run, 2000);
				run.Do(SeedTile, "wait 3");
				Assert.Contains("GUITexture Flash rect=(0, 0, 1366, 768)", run.Do(SnapshotButton, "screen"));
				string shown = run.Do("wait 1", "screen");
				Assert.DoesNotContain("GUITexture Flash", shown);
				string png = Assert.Single(Directory.GetFiles(Path.Combine(Save, "Snapshots")));
				Assert.Equal("1024x768", PngSize(png));
				Assert.Contains("GUITexture SnapshotPane rect=(283, 84, 800, 600)", shown);
				Assert.Contains("GUITexture Snapshot rect=(303, 184, 760, 480) texture=" + Environment.NewLine, shown);
				Assert.Contains("GUITexture ShareButton ", shown);

				Assert.Contains("Share UI: sharing \"" + SettingsPane.APPNAME + "\" (app \"\"): " + png, run.Do(ShareButton, "frames 2"));

				Assert.Contains("MessageDialog \"Saved\": Image saved to photo library. [OK] -> OK", run.Do(SaveButton, "frames 5"));
				Assert.Equal(File.ReadAllBytes(png), File.ReadAllBytes(Path.Combine(folder, "Pictures", Path.GetFileName(png))));

				// A tap outside the pane closes it; the editor stays.
				shown = run.Do("tap 150 400", "wait 1", "screen");
				Assert.DoesNotContain("SnapshotPane", shown);
				Assert.Contains("GUITexture SnapshotButton ", shown);
				run.Quit();
				NoFaults(run);
			}
		}

		/// <summary>Under thirteen the share button is hidden and its place does not share; save sits at the centre.</summary>
		[Fact]
		public void Snapshot_UnderThirteenHasNoShare()
		{
			using (StartRun run = new StartRun(Save))
			{
				PassGates(run, DateTime.Now.Year - 5);
				string shown = run.Do(SeedTile, "wait 3", SnapshotButton, "wait 1", "screen");
				Assert.DoesNotContain("ShareButton", shown);
				Assert.Contains("GUITexture SaveButton rect=(653, 104, 60, 60)", shown);
				Assert.DoesNotContain("Share UI", run.Do(ShareButton, "frames 2"));
				Assert.Contains("MessageDialog \"Saved\"", run.Do("tap 683 134", "frames 5"));
				Assert.Single(Directory.GetFiles(Path.Combine(folder, "Pictures")));
				run.Quit();
			}
		}

		// ---- 3. the about pane and the analytics switch ----

		[Fact]
		public void About_OpensFromTheHelpWindow_TheSwitchTurnsLoggingOffAndOnAndIsKept()
		{
			using (StartRun run = new StartRun(Save))
			{
				PassGates(run, 2000);
				string shown = run.Do(HelpButton, "wait 1", AboutButton, "wait 1", "screen");
				Assert.Contains("GUITexture AboutPane rect=(283, 84, 800, 600)", shown);
				Assert.Contains("Label rect=(303, 640, 722, 24) text=\"" + SettingsPane.APPNAME + " for Windows.", shown);
				Assert.Contains("text=\"Send anonymous usage data to help improve " + SettingsPane.APPNAME + ".\"", shown);
				Assert.Contains("GUITexture PrivacyCheckbox rect=(1013, 134, 40, 40) texture=Checked", shown);

				shown = run.Do(PrivacyCheckbox, "frames 2", "screen");
				Assert.Contains("Mixpanel: Analytics Collection Switched {state=DATA_COLLECTION_OFF}", shown);
				Assert.Contains("texture=Unchecked", shown);
				Assert.Contains("\"analyticsOn\":false", run.File("settings"));
				// With logging off, the help window's events are not logged.
				Assert.DoesNotContain("Mixpanel:", run.Do("key Escape", "key Escape", HelpButton, "wait 1"));
				run.Quit();
			}
			using (StartRun run = new StartRun(Save))
			{
				Assert.DoesNotContain("Mixpanel: Startup", run.Do("wait 1"));
				string shown = run.Do(HelpButton, "wait 1", AboutButton, "wait 1", "screen");
				Assert.DoesNotContain("Mixpanel: Help", shown);
				Assert.Contains("texture=Unchecked", shown);
				Assert.Contains("Mixpanel: Analytics Collection Switched {state=DATA_COLLECTION_ON}", run.Do(PrivacyCheckbox, "frames 2"));
				Assert.Contains("\"analyticsOn\":true", run.File("settings"));
				// A tap outside the pane closes it; the help window stays.
				shown = run.Do("tap 150 400", "wait 1", "screen");
				Assert.DoesNotContain("AboutPane", shown);
				Assert.Contains("GUITexture HelpWindow ", shown);
				run.Quit();
				NoFaults(run);
			}
		}

		// ---- 4. the help pages ----

		[Fact]
		public void Help_ShowsThePagesInOrder_SwipesSupportAndCloses()
		{
			using (StartRun run = new StartRun(Save))
			{
				PassGates(run, 2000);
				string shown = run.Do(HelpButton, "frames 2", "screen");
				Assert.Contains("GUITexture HelpWindow rect=(424.6, 106.4, 516.8, 555.2)", shown);
				Assert.Contains("GUITexture HelpVideo(Clone) rect=(0, 249.6, 460.8, 345.6) texture=0", shown);
				Assert.Contains("GUITexture HelpVideo(Clone) rect=(460.8, 249.6, 460.8, 345.6) texture=0", shown);
				Assert.Matches("HelpDot\\(Clone\\) rect=\\(213.88, [^\\n]*HelpDotOn[^\\n]*\\n[^\\n]*\\n[^\\n]*HelpDot\\(Clone\\) rect=\\(236.92, [^\\n]*HelpDotOff", shown);
				Assert.Contains("GUITexture AboutButton ", shown);
				Assert.Contains("GUITexture SupportButton ", shown);
				Assert.Contains("GUITexture Overlay(Clone) rect=(0, 0, 1366, 768)", shown);
				// The first page plays: its frames follow each other about once a second.
				Assert.Contains("rect=(0, 249.6, 460.8, 345.6) texture=1", run.Do("wait 1.2", "screen"));

				// A swipe to the left brings the second page in and moves the dot.
				shown = run.Do("drag 800 384 400 384 10", "wait 1", "screen");
				Assert.Contains("GUITexture HelpVideo(Clone) rect=(-460.8, 249.6, 460.8, 345.6) texture=0", shown);
				Assert.Contains("GUITexture HelpVideo(Clone) rect=(0, 249.6, 460.8, 345.6) texture=", shown);
				Assert.Matches("rect=\\(213.88, [^\\n]*HelpDotOff[^\\n]*\\n[^\\n]*\\n[^\\n]*rect=\\(236.92, [^\\n]*HelpDotOn", shown);

				Assert.Contains("[OpenURL] http://support.example", run.Do(SupportButton, "wait 1"));

				// A tap outside the window removes the pages; so does Escape.
				Regex help = new Regex("HelpWindow|HelpVideo|HelpDot|AboutButton|SupportButton|Overlay");
				Assert.DoesNotMatch(help, run.Do("tap 300 600", "wait 1", "screen", "objects HelpVideo(Clone)"));
				// Escape closes the about pane first, then the pages.
				shown = run.Do(HelpButton, "wait 1", AboutButton, "wait 1", "key Escape", "wait 1", "screen");
				Assert.DoesNotContain("AboutPane", shown);
				Assert.Contains("GUITexture HelpWindow ", shown);
				Assert.DoesNotMatch(help, run.Do("key Escape", "wait 1", "screen", "objects HelpDot(Clone)"));
				// Help is shown only on the home screen: the editor's tap at the same place opens none.
				run.Do(SeedTile, "wait 3");
				Assert.DoesNotContain("HelpWindow", run.Do(HelpButton, "wait 1", "screen"));
				run.Quit();
				NoFaults(run);
			}
		}

		// ---- 5. the window snapped narrow ----

		[Fact]
		public void Snap_PausesWithTheSplashAndIgnoresInput_UnsnappedItResumes()
		{
			using (StartRun run = new StartRun(Save))
			{
				PassGates(run, 2000);
				string shown = run.Do("snap on", "screen");
				Assert.Contains("GUITexture Splash(Clone) rect=(0, 0, 320, 768) texture=Splash", shown);
				Assert.EndsWith("texture=Splash", shown.Split(new[] { "GUITexture " }, StringSplitOptions.None)[^1].Trim());
				run.Do(MusicButton, "frames 2");
				Assert.Contains("\"musicOn\":true", run.File("settings"));

				Assert.DoesNotContain("Splash", run.Do("snap off", "screen"));
				run.Do(MusicButton, "frames 2");
				Assert.Contains("\"musicOn\":false", run.File("settings"));
				run.Quit();
				NoFaults(run);
			}
		}

		// ---- 6. Escape ----

		[Fact]
		public void Escape_ClosesTheSnapshotAndGoesBackFromTheEditor()
		{
			using (StartRun run = new StartRun(Save))
			{
				PassGates(run, 2000);
				run.Do(SeedTile, "wait 3", SnapshotButton, "wait 1");
				string shown = run.Do("key Escape", "wait 3", "screen", "objects Root");
				Assert.DoesNotContain("Snapshot", shown);
				Assert.DoesNotContain("Root(Clone)", shown);
				Assert.Contains("GUITexture NewButton ", shown);
				// The pane stays closed when the editor opens again.
				Assert.DoesNotContain("SnapshotPane", run.Do(SeedTile, "wait 3", "screen"));
				run.Quit();
				NoFaults(run);
			}
		}

		[Fact]
		public void Escape_StepsBackFromDetailModeAndThePrintView()
		{
			using (StartRun run = new StartRun(Save))
			{
				PassGates(run, 2000);
				run.Do(SeedTile, "wait 3");
				Assert.Contains("GUITexture MagnifyingGlass ", run.Do(DetailButton, "wait 1", "screen"));
				// The glass dropped on the part zooms onto it (detail mode); Escape goes back to the glass, then to the editor.
				string shown = run.Do("drag 683 384 690 390 3", "wait 2", "screen", "objects 2(Clone)");
				Assert.DoesNotContain("MagnifyingGlass", shown);
				Assert.Contains("Root(Clone)/2(Clone) [Focus]", shown);
				shown = run.Do("key Escape", "wait 2", "screen", "objects 2(Clone)");
				Assert.Contains("GUITexture MagnifyingGlass ", shown);
				Assert.Contains("Root(Clone)/2(Clone) [Default]", shown);
				shown = run.Do("key Escape", "wait 2", "screen");
				Assert.DoesNotContain("MagnifyingGlass", shown);
				Assert.Contains("GUITexture DetailButton ", shown);
				NoFaults(run);

				// Escape in the print view, its settings pane open, closes the pane and goes back to the editor.
				Assert.DoesNotContain("GUITexture RealizeButton ", run.Do(RealizeButton, "wait 2", "screen"));
				Assert.Contains("GUITexture SettingsPane ", run.Do(PrintSettings, "wait 1", "screen"));
				shown = run.Do("key Escape", "wait 2", "screen", "objects Root");
				Assert.Contains("GUITexture RealizeButton ", shown);
				Assert.DoesNotContain("GUITexture SettingsPane ", shown);
				Assert.Contains("Root(Clone)", shown);
				run.Quit();
				NoFaults(run);
			}
		}
	}

	/// <summary>
	/// The game snapshot pane, on a scene of its own: GUIController uses it in place of the
	/// snapshot pane only where a scene assigns it, and the builder scene does not.
	/// </summary>
	[Collection("Engine")]
	public class GameSnapshotPaneTests : IDisposable
	{
		readonly string save = Path.Combine(Path.GetTempPath(), "screenstests-" + Guid.NewGuid().ToString("N"));
		readonly Camera editorCamera = StateControl.editorCamera;
		readonly BotControl activeBotControl = StateControl.activeBotControl;

		public GameSnapshotPaneTests()
		{
			Player.Reset();
			Directory.CreateDirectory(save);
			Player.SetFolders(save, AppContext.BaseDirectory.TrimEnd('/', '\\'));
			Windows.Storage.ApplicationData.LocalFolderPath = save;
			EngineTests.Restart();
		}

		public void Dispose()
		{
			StateControl.editorCamera = editorCamera;
			StateControl.activeBotControl = activeBotControl;
			Player.Reset();
			string program = AppContext.BaseDirectory.TrimEnd('/', '\\');
			Player.SetFolders(program, program);
			Windows.Storage.ApplicationData.LocalFolderPath = null;
			EngineTests.Restart();
			Directory.Delete(save, true);
		}

		static T Child<T>(Transform parent, string name) where T : Component
		{
			GameObject go = new GameObject(name);
			go.transform.SetParent(parent, false);
			go.transform.localScale = Vector3.zero;
			return go.AddComponent<T>();
		}

		[Fact]
		public void GameSnapshot_OnceOpenWritesThePictureAndTheStructureUnderOneCode_OncePerOpening()
		{
			// The seed creation (model 0, one part) from the shipped save data.
			Assert.Contains(0, StructureLoader.GetCreationIDs());
			StateControl.editorCamera = new GameObject("EditorCamera").AddComponent<Camera>();
			StateControl.activeBotControl = new GameObject("Root").AddComponent<BotControl>();
			new GameObject("EmptyBot").transform.SetParent(StateControl.activeBotControl.transform, false);
			GameObject go = new GameObject("GameSnapshotPane");
			go.transform.localScale = Vector3.zero;
			go.AddComponent<GUITexture>().pixelInset = new Rect(283, 84, 800, 600);
			GameSnapshotPane pane = go.AddComponent<GameSnapshotPane>();
			// Alone on its scene, the pane takes no touches (there is no touch control to join).
			typeof(SlidePane).GetField("registerForTouch", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pane, false);
			pane.snapshot = Child<GUITexture>(go.transform, "Snapshot");
			pane.codeText = Child<GUIText>(go.transform, "Code");
			pane.statusText = Child<GUIText>(go.transform, "Status");
			Player.Step(2);
			Assert.Empty(pane.codeText.text);
			Assert.False(Directory.Exists(Path.Combine(save, "Snapshots")));

			pane.open = true;
			Player.Wait(1);
			string code = pane.codeText.text;
			Assert.Matches("^[A-Z2-9]{6}$", code);
			Assert.Equal("512x384", pane.snapshot.texture.width + "x" + pane.snapshot.texture.height);
			Assert.True(File.Exists(Path.Combine(save, "Snapshots", code + ".png")));
			string structure = File.ReadAllText(Path.Combine(save, "Structures", code + ".txt"));
			Assert.Equal(MiniJSON.Json.Serialize(StructureLoader.GetStructureData(0)), structure);
			Assert.Contains("\"partName\":\"2\"", structure);

			// Staying open takes no other shot; closing and opening again takes a new one.
			Player.Wait(1);
			Assert.Single(Directory.GetFiles(Path.Combine(save, "Snapshots")));
			pane.open = false;
			Player.Wait(1);
			pane.open = true;
			Player.Step();
			Assert.Empty(pane.codeText.text);
			Player.Wait(1);
			Assert.NotEqual(code, pane.codeText.text);
			Assert.Equal(2, Directory.GetFiles(Path.Combine(save, "Structures")).Length);
			Assert.True(Player.Errors.Count == 0, string.Join("\n", Player.Errors));
		}
	}
}
