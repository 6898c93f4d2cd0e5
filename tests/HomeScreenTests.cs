// The start-up gates and the home screen's jobs, each run through the program's start (the
// builder scene, driven by script commands) and checked on what it prints and the files it writes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Every test starts the program on its own fresh save folder. It drives the program with
	/// script commands and checks the printed listings and the files in that folder. xUnit builds a
	/// new instance for each test and calls Dispose afterwards, so the folders collected in saves
	/// are removed once that test ends.
	/// </summary>
	public class HomeScreenTests : IDisposable
	{
		// Screen points of the home screen's buttons and tiles at the start's 1366x768.
		const string NewButton = "tap 1306 708";
		const string CopyButton = "tap 1206 708";
		const string DeleteButton = "tap 1106 708";
		const string MusicButton = "tap 50 50";
		const string BackButton = "tap 60 708";
		/// <summary>The add/copy/delete badge of the creation tile at the centre.</summary>
		const string CentreBadge = "tap 750 451";
		/// <summary>The first blueprint tile while the creation row is active, and the creation row while the blueprint row is.</summary>
		const string BlueprintRow = "tap 683 162";
		const string CreationRow = "tap 683 605";
		/// <summary>
		/// File name of the creation that a fresh save starts with. It is the only creation file
		/// before any new one is made, so tests find a new or copied creation as the single file
		/// whose name does not end with it.
		/// </summary>
		const string Seed = "cr20140101000000";

		/// <summary>
		/// Every save folder handed out by NewSave in this test, kept so Dispose can delete them. A
		/// folder that was never created is skipped.
		/// </summary>
		readonly List<string> saves = new List<string>();

		string NewSave()
		{
			string save = StartRun.NewSave();
			saves.Add(save);
			return save;
		}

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

		/// <summary>
		/// Counts non-overlapping literal occurrences of part. Escaping keeps characters such as
		/// "(" in "SelectorCube(Clone)" from being read as regex syntax.
		/// </summary>
		static int Count(string text, string part)
		{
			return Regex.Matches(text, Regex.Escape(part)).Count;
		}

		static void NoFaults(StartRun run)
		{
			// Fails the test if any output line starts with "Exception:" or "Error:". Multiline
			// makes ^ match at every line start, not just the start of the output.
			Assert.DoesNotMatch(new Regex("^(Exception|Error):", RegexOptions.Multiline), run.Output);
		}

		/// <summary>The x and y of a selector row in an objects listing.</summary>
		static float[] RowPosition(string objects, string row)
		{
			// Matches a listing line such as "SelectorBlueprint [id] (x, y" and returns x and y,
			// parsed with the invariant culture so "6.3" reads the same on any machine. The row
			// name goes into the pattern unescaped, so it must contain no regex characters.
			Match m = Regex.Match(objects, "^" + row + @" \[\w+\] \(([-\d.]+), ([-\d.]+)", RegexOptions.Multiline);
			Assert.True(m.Success, row + " not listed");
			return new[] { float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) };
		}

		static string[] Creations(StartRun run)
		{
			return Directory.GetFiles(run.Save, "cr*");
		}

		// ---- 1. first launch: licence and age gate ----

		[Fact]
		public void FirstLaunch_AsksForTheLicenceAndTheBirthday_ASecondLaunchAsksForNeither()
		{
			string save = NewSave();
			using (StartRun run = new StartRun(save))
			{
				// The first launch shows the licence and age gate together. The New tap behind
				// them must not create anything, which the next check confirms by finding only the
				// seed creation.
				string shown = run.Do("wait 1", "objects LicensePanel", "objects AgeGate", NewButton, "wait 1");
				Assert.Contains("LicensePanel [", shown);
				Assert.Contains("AgeGate [", shown);
				Assert.Single(Creations(run));

				Assert.DoesNotContain("LicensePanel [", run.Do("click Accept", "objects LicensePanel"));
				Assert.Contains("\"licenseAccepted\":true", run.File("settings"));

				// 31 April does not exist, so the invalid-date notice appears and the stored
				// birthYear stays 0.
				Assert.Contains("InvalidDate [", run.Do("click Day", "click 31", "click Month", "click April", "click Year", "click 2000", "click OK", "objects InvalidDate"));
				Assert.Contains("\"birthYear\":0", run.File("settings"));

				// The day list now shows 31, so clicking "31" reopens it and 30 is chosen while
				// April and 2000 are kept. After OK, the gate closes and all three parts are
				// saved.
				Assert.DoesNotContain("AgeGate [", run.Do("click 31", "click 30", "click OK", "frames 2", "objects AgeGate"));
				Assert.Contains("\"birthDay\":30,\"birthMonth\":4,\"birthYear\":2000", run.File("settings"));
				run.Do(NewButton, "wait 1");
				// Once the gates are passed, the same New tap does create a file besides the seed.
				Assert.Single(Creations(run), f => !f.EndsWith(Seed));
				run.Quit();
				NoFaults(run);
			}
			using (StartRun run = new StartRun(save))
			{
				// On the second launch the saved settings skip both gates, so the first tap
				// already reaches the home screen.
				string shown = run.Do("wait 1", "objects LicensePanel", "objects AgeGate", BlueprintRow, "wait 1", "objects Selector");
				Assert.DoesNotContain("LicensePanel [", shown);
				Assert.DoesNotContain("AgeGate [", shown);
				// Touches are taken at once: the tap switches to the blueprint row.
				Assert.Equal(6.3f, RowPosition(shown, "SelectorBlueprint")[1], 2);
				run.Quit();
			}
		}

		/// <summary>The age gate takes only a real date that is not in the future; the list offers the last 100 years.</summary>
		[Theory]
		[InlineData(31, "April", 2000, false)]
		[InlineData(29, "February", 2001, false)]
		[InlineData(29, "February", 2000, true)]
		[InlineData(0, "", 0, false)]
		public void AgeGate_TakesOnlyAPossibleDateNotInTheFuture(int day, string month, int year, bool valid)
		{
			if (year == 0)
			{
				DateTime tomorrow = DateTime.Now.AddDays(1);
				// When tomorrow falls in the next year, that year is not in the offered list, so
				// this case returns without checking anything.
				if (tomorrow.Year != DateTime.Now.Year)
				{
					return;
				}
				day = tomorrow.Day;
				// Invariant month names, so month 4 gives "April", matching the entries the test
				// clicks.
				month = CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(tomorrow.Month);
				year = tomorrow.Year;
			}
			using (StartRun run = new StartRun(NewSave()))
			{
				string shown = run.Do("wait 1", "click Day", "click " + day, "click Month", "click " + month, "click Year", "click " + year, "click OK", "frames 2", "objects AgeGate", "objects InvalidDate");
				Assert.Equal(valid, !shown.Contains("AgeGate ["));
				Assert.Equal(valid, !shown.Contains("InvalidDate ["));
				// A rejected date leaves birthYear at 0. For example, 29 February 2001 stores 0,
				// while 29 February 2000 stores 2000.
				Assert.Equal(valid ? year : 0, int.Parse(Regex.Match(run.File("settings"), "\"birthYear\":(\\d+)").Groups[1].Value));
				run.Quit();
			}
		}

		[Fact]
		public void Licence_DecliningQuits()
		{
			using (StartRun run = new StartRun(NewSave()))
			{
				run.Do("wait 1");
				// Declining is the final command of the run; the settings file still records the
				// refusal.
				run.EndWith("click Decline");
				Assert.Contains("\"licenseAccepted\":false", run.File("settings"));
			}
		}

		// ---- 2. the home screen's rows ----

		[Fact]
		public void HomeScreen_ListsCreationsPermittedBlueprintsAndKitsToBuy_RowsScrollAndSwitch()
		{
			using (StartRun run = new StartRun(NewSave()))
			{
				run.PassGates();
				string screen = run.Do("screen", "objects SelectorCube(Clone)");
				// A fresh save has one creation tile (the seed) and eight blueprint tiles.
				Assert.Equal(1, Count(screen, "SelectorCreation/SelectorCube(Clone) "));
				Assert.Equal(8, Count(screen, "SelectorBlueprint/SelectorCube(Clone) "));
				foreach (string thumbnail in new[] { "Bot", "elf", "ninja", "spider", "scorpion", "goggles", "cobra", "mermaid" })
				{
					Assert.Contains("texture=" + thumbnail + Environment.NewLine, screen);
				}
				// Texture names are compared case-sensitively: "elf" must appear and "Elf" must
				// not.
				Assert.DoesNotContain("texture=Elf", screen);
				Assert.True(run.Exists("Thumbnails/creation0.png"));

				string rows = run.Do(BlueprintRow, "wait 1", "objects Selector", "objects Button");
				// After the switch the blueprint row sits at y 6.3, the same height checked after
				// a restart.
				Assert.Equal(2.3f, RowPosition(rows, "SelectorBlueprint")[1] - 4f, 2);
				// Seven tiles carry a buy button and one a plain button, which separates kits to
				// buy from the permitted blueprint.
				Assert.Equal(7, Count(rows, "SelectorBlueprint/SelectorCube(Clone)/BuyButton "));
				Assert.Equal(1, Count(rows, "SelectorBlueprint/SelectorCube(Clone)/Button "));

				// Dragging from x 900 to x 300 in 10 steps scrolls the blueprint row left, past x
				// -6.
				Assert.True(RowPosition(run.Do("drag 900 384 300 384 10", "wait 1", "objects Selector"), "SelectorBlueprint")[0] < -6f);

				rows = run.Do(CreationRow, "wait 1", "objects Selector", "objects Button");
				Assert.Equal(2.3f, RowPosition(rows, "SelectorCreation")[1], 2);
				Assert.Equal(0, Count(rows, "SelectorCube(Clone)/BuyButton "));
				run.Quit();
				NoFaults(run);
			}
		}

		// ---- 3. a new creation ----

		[Fact]
		public void NewCreation_IsWrittenAndOpensEmptyInTheEditor_BackReturnsHome()
		{
			using (StartRun run = new StartRun(NewSave()))
			{
				run.PassGates();
				string editor = run.Do(NewButton, "wait 3", "objects EmptyBot", "screen");
				string created = Path.GetFileName(Assert.Single(Creations(run), f => !f.EndsWith(Seed)));
				Assert.Contains("\"" + created + "\"", run.File("localstate"));
				// An empty structure with modelID 1 (the seed uses 0) and no source blueprint,
				// marked by -1.
				Assert.Equal("{\"Structure\":[],\"Meta\":{\"modelID\":1,\"madeFromBlueprintID\":-1}}", run.File(created));
				Assert.True(run.Exists("Thumbnails/creation1.png"));
				Assert.Contains("Root(Clone)/EmptyBot [", editor);
				Assert.Contains("GUITexture BackButton rect=(20, 668, 80, 80)", editor);
				// The new thumbnail takes the first slot and the seed's moves on to the next.
				Assert.Contains("GUITexture thumbnail rect=(-1229.4, -119.9, 341.5, 341.5) texture=creation0", editor);

				string home = run.Do(BackButton, "wait 3", "objects Root", "objects SelectorCube(Clone)", "screen");
				Assert.DoesNotContain("Root(Clone)", home);
				Assert.Contains("GUITexture NewButton rect=(1266, 668, 80, 80)", home);
				// An empty creation is not kept.
				Assert.Equal(1, Count(home, "SelectorCreation/SelectorCube(Clone) "));
				Assert.False(run.Exists(created));
				Assert.False(run.Exists("Thumbnails/creation1.png"));
				run.Quit();
			}
		}

		[Fact]
		public void Escape_InTheEditorGoesBack_OnTheHomeScreenQuits()
		{
			using (StartRun run = new StartRun(NewSave()))
			{
				run.PassGates();
				Assert.Contains("Root(Clone)", run.Do(NewButton, "wait 3", "objects Root"));
				Assert.DoesNotContain("Root(Clone)", run.Do("key Escape", "wait 3", "objects Root"));
				run.EndWith("key Escape");
			}
		}

		// ---- 4. copy and delete ----

		[Fact]
		public void CopyAndDelete_FilesAndTilesFollow()
		{
			using (StartRun run = new StartRun(NewSave()))
			{
				run.PassGates();
				string tiles = run.Do(CopyButton, CentreBadge, "wait 1", "objects SelectorCube(Clone)", "screen");
				string copy = Path.GetFileName(Assert.Single(Creations(run), f => !f.EndsWith(Seed)));
				// A copy is the seed's content with only modelID changed from 0 to 1. Trim drops
				// whitespace around the seed file's text before the comparison.
				Assert.Equal(run.File(Seed).Trim().Replace("\"modelID\":0", "\"modelID\":1"), run.File(copy));
				Assert.Contains("\"Structures\":[\"" + Seed + "\",\"" + copy + "\"", run.File("localstate"));
				Assert.True(run.Exists("Thumbnails/creation1.png"));
				Assert.Equal(2, Count(tiles, "SelectorCreation/SelectorCube(Clone) "));
				// The eight blueprint thumbnails plus one for each creation.
				Assert.Equal(8 + 2, Count(tiles, "GUITexture thumbnail "));

				// The row has moved to the copy: deleting the tile at the centre removes the copy.
				tiles = run.Do(DeleteButton, CentreBadge, "wait 1", "objects SelectorCube(Clone)", "screen");
				Assert.False(run.Exists(copy));
				Assert.False(run.Exists("Thumbnails/creation1.png"));
				Assert.True(run.Exists(Seed));
				Assert.Equal(1, Count(tiles, "SelectorCreation/SelectorCube(Clone) "));
				Assert.Equal(8 + 1, Count(tiles, "GUITexture thumbnail "));

				// With no creation left, copy and delete show as unavailable.
				string screen = run.Do(DeleteButton, CentreBadge, "wait 1", "screen");
				Assert.Empty(Creations(run));
				Assert.False(run.Exists("Thumbnails/creation0.png"));
				Assert.Contains("GUITexture DeleteButton rect=(1066, 668, 80, 80) texture=DeleteButtonOff", screen);
				Assert.Contains("GUITexture CopyButton rect=(1166, 668, 80, 80) texture=CopyButtonOff", screen);
				run.Quit();
				NoFaults(run);
			}
		}

		// ---- 5. a restart ----

		[Fact]
		public void Restart_ShowsTheSameCreationsInTheSameOrder()
		{
			string save = NewSave();
			string before;
			string state;
			using (StartRun run = new StartRun(save))
			{
				run.PassGates();
				// Captured after a copy, so the restart must reproduce two creation tiles.
				before = Tiles(run.Do(CopyButton, CentreBadge, "wait 2", "objects Selector", "screen"));
				state = run.File("localstate");
				run.Quit();
			}
			using (StartRun run = new StartRun(save))
			{
				Assert.Equal(before, Tiles(run.Do("wait 2", "objects Selector", "screen")));
				Assert.Equal(state, run.File("localstate"));
				string copy = Path.GetFileName(Assert.Single(Creations(run), f => !f.EndsWith(Seed)));
				// The second tile is the copy: it opens with the part FileControl wrote for it, and deleting it removes its file.
				Assert.Contains("Root(Clone)/2(Clone) [", run.Do("tap 935 384", "wait 3", "objects 2(Clone)"));
				run.Do(BackButton, "wait 3", DeleteButton, CentreBadge, "wait 1");
				Assert.False(run.Exists(copy));
				Assert.True(run.Exists(Seed));
				run.Quit();
			}
		}

		/// <summary>The creation tiles (their places in the row) and the places of the thumbnails.</summary>
		static string Tiles(string listing)
		{
			// Tile x values are taken relative to the row's own x, so a scrolled row still
			// compares equal. For example, row x -2.0 and tile x 1.5 give "3.5".
			float row = RowPosition(listing, "SelectorCreation")[0];
			List<string> tiles = new List<string>();
			foreach (Match m in Regex.Matches(listing, @"^SelectorCreation/SelectorCube\(Clone\) \[\w+\] \(([-\d.]+)", RegexOptions.Multiline))
			{
				tiles.Add((float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) - row).ToString("0.0", CultureInfo.InvariantCulture));
			}
			List<string> thumbnails = new List<string>();
			foreach (Match m in Regex.Matches(listing, @"^GUITexture thumbnail rect=\S+ \S+ \S+ \S+", RegexOptions.Multiline))
			{
				thumbnails.Add(m.Value);
			}
			// Sorting the thumbnail lines makes the result independent of the order in which the
			// listing prints them.
			thumbnails.Sort(StringComparer.Ordinal);
			return string.Join("|", tiles) + "|" + string.Join("|", thumbnails);
		}

		// ---- 6. music ----

		[Fact]
		public void Music_OnOffIsKeptInTheSettings()
		{
			string save = NewSave();
			using (StartRun run = new StartRun(save))
			{
				run.PassGates();
				// The trailing newline matches only the "on" texture; "MusicButtonOff" would not
				// match.
				Assert.Contains("texture=MusicButton" + Environment.NewLine, run.Do("screen"));
				Assert.Contains("texture=MusicButtonOff", run.Do(MusicButton, "frames 2", "screen"));
				Assert.Contains("\"ui\":{\"musicOn\":false}", run.File("settings"));
				run.Quit();
			}
			using (StartRun run = new StartRun(save))
			{
				// The second launch reads the saved setting, so music starts off. Tapping again
				// writes musicOn back to true.
				Assert.Contains("texture=MusicButtonOff", run.Do("wait 1", "screen"));
				Assert.Contains("\"ui\":{\"musicOn\":false}", run.File("settings"));
				run.Do(MusicButton, "frames 2");
				Assert.Contains("\"ui\":{\"musicOn\":true}", run.File("settings"));
				run.Quit();
			}
		}
	}
}
