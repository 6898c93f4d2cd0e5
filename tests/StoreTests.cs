// The kit store and blueprint construction: building the free blueprint, a locked kit offered for
// sale and left locked without payment, restoring purchases (each run through the program's start);
// a purchase the Store grants, a restore that finds a licence, and the licence read at start (each
// in-process, since only a test may make the Store sell); then the Store rules they rest on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Boo.Lang;
using Prime31.MetroStore;
using UnityEngine;
using UnityEngine.StandIn;
using Windows.UI.Popups;
using Xunit;
using Simulator = Windows.ApplicationModel.Store.CurrentAppSimulator;
using Status = Windows.ApplicationModel.Store.ProductPurchaseStatus;

namespace Tests
{
	public class StoreTests : IDisposable
	{
		// Screen points at the start's 1366x768: the first blueprint tile (it switches to the
		// blueprint row, and then is the free Bot blueprint), the second (the cobra kit), the buy
		// pane's buy and restore buttons and a point outside it, redo, back.
		const string BlueprintRow = "tap 683 162";
		const string BotTile = "tap 683 384";
		const string CobraTile = "tap 800 384";
		const string Buy = "tap 933 134";
		const string Restore = "tap 400 134";
		const string Outside = "tap 100 400";
		const string Redo = "tap 1306 60";
		const string BackButton = "tap 60 708";

		readonly string save = StartRun.NewSave();

		public void Dispose()
		{
			if (Directory.Exists(save))
			{
				Directory.Delete(save, true);
			}
		}

		static void NoFaults(StartRun run)
		{
			Assert.DoesNotMatch(new Regex("^(Exception|Error):", RegexOptions.Multiline), run.Output);
		}

		/// <summary>A finger pressed at the first point, moved through the others (one frame each, a last nudge to settle) and lifted.</summary>
		static string[] Path(params int[] xy)
		{
			List<string> commands = new List<string> { "press " + xy[0] + " " + xy[1] };
			for (int i = 2; i < xy.Length; i += 2)
			{
				commands.Add("move " + xy[i] + " " + xy[i + 1]);
			}
			commands.Add("move " + (xy[xy.Length - 2] + 1) + " " + xy[xy.Length - 1]);
			commands.Add("move " + xy[xy.Length - 2] + " " + xy[xy.Length - 1]);
			commands.Add("release");
			return commands.ToArray();
		}

		// ---- 2. building the free blueprint ----

		/// <summary>
		/// The Bot blueprint: torso, then head, then waist. Its drawer ring (the kit at its place,
		/// 6: mermaid) lists those parts and highlights the one each step needs; the kit, not owned,
		/// is offered for sale first.
		/// </summary>
		[Fact]
		public void Construction_ShowsTheReferenceAndTheStep_PlacingAdvances_RedoSkips_FinishingKeepsTheCreation()
		{
			using (StartRun run = new StartRun(save))
			{
				run.PassGates();
				string shown = run.Do(BlueprintRow, "wait 1", BotTile, "wait 3", "objects (Clone)", "objects DrawerOverlay(Clone)", "screen");
				string created = System.IO.Path.GetFileName(Assert.Single(Directory.GetFiles(save, "cr*"), f => !f.EndsWith("cr20140101000000")));
				Assert.Contains("\"madeFromBlueprintID\":6", run.File(created));
				Assert.Contains("GUITexture Reference rect=(1120.12, 522.12, 245.88, 245.88) texture=ConstructionReference", shown);
				Assert.Contains("DrawerOverlay(Clone) [", shown);
				// Only the first step's part shows, and the drawer highlights the torso's slot.
				Assert.Contains("Root(Clone)/2(Clone) [", shown);
				Assert.DoesNotContain("Root(Clone)/1(Clone)", shown);
				Assert.Contains("GUITexture partHighlight rect=(216, 64, 51, 51)", shown);
				Assert.Contains("GUIText KitText rect=(353, 648, 88, 16) text=\"Mermaid Kit\"", shown);

				shown = run.Do(Outside, "wait 2", "drag 241 89 683 384 20", "wait 2", "screen", "objects (Clone)");
				Assert.Contains("Mixpanel: Part Added From Blueprint {blueprint=Bot, part=2, floating=False}", shown);
				Assert.Contains("GUITexture partHighlight rect=(156, 156, 51, 51)", shown);
				// Nothing is bought: the ring holds only the free kit's parts.
				string free = File.ReadAllText(System.IO.Path.Combine(AppContext.BaseDirectory, "Resources", "Kits", "KitLists", "default.txt"));
				Assert.All(Regex.Matches(shown, @"^(\w+)\(Clone\) \[DrawerOverlay\]", RegexOptions.Multiline), part => Assert.Contains("\"part_" + part.Groups[1].Value + "\"", free));
				Assert.Contains("Root(Clone)/1(Clone) [", shown);
				Assert.Contains("{\"partName\":\"2\",\"isBlueprint\":0,", run.File(created));

				// Redo skips the head: it is built as it stands, and the waist's step shows.
				shown = run.Do(Redo, "wait 2", "screen", "objects (Clone)");
				Assert.Contains("GUITexture partHighlight rect=(64, 216, 51, 51)", shown);
				Assert.Contains("Root(Clone)/3(Clone) [", shown);
				Assert.Contains("{\"partName\":\"1\",\"isBlueprint\":0,", run.File(created));

				shown = run.Do(Path(89, 241, 100, 300, 115, 370, 200, 400, 400, 300, 600, 250, 680, 240, 683, 236));
				shown += run.Do("wait 2", "screen");
				Assert.Contains("ClearHistory", shown);
				Assert.Contains("GUITexture RealizeButton ", shown);
				Assert.DoesNotContain("partHighlight", shown);
				Assert.DoesNotContain("ConstructionExit", shown);
				string file = run.File(created);
				Assert.DoesNotContain("\"isBlueprint\":1", file);
				Assert.Contains("{\"partName\":\"3\",\"isBlueprint\":0,\"order\":0,\"positionX\":0.0,\"positionY\":-1.0,", file);

				Assert.Equal(2, Regex.Matches(run.Do(BackButton, "wait 3", "objects SelectorCube(Clone)"), "SelectorCreation/SelectorCube").Count);
				Assert.Equal(file, run.File(created));
				run.Quit();
				NoFaults(run);
			}
		}

		// ---- 3. a locked kit offered for sale, not paid for ----

		[Fact]
		public void LockedKit_TheBuyPaneShowsTitlePriceAndPages_BuyingUnpaidLeavesItLockedAndSaysSo()
		{
			using (StartRun run = new StartRun(save))
			{
				run.PassGates();
				string shown = run.Do(BlueprintRow, "wait 1", CobraTile, "wait 1", "screen");
				Assert.Contains("GUIText KitText rect=(353, 648, 72, 16) text=\"Cobra Kit\"", shown);
				Assert.Contains("GUIText BuyText rect=(873, 128, 40, 16) text=\"$1.99\"", shown);
				Assert.Contains("GUITexture ImageObject 0 rect=(0, 184, 543.33, 460) texture=cobraMain", shown);
				Assert.Contains("GUITexture ImageObject 1 rect=(543.33, 184, 543.33, 460) texture=cobraParts", shown);
				Assert.Contains("GUITexture PageDot0 rect=(663, 164, 12, 12) texture=PageDotOn", shown);

				// A swipe to the left turns to the parts page.
				shown = run.Do("drag 900 400 500 400 4", "wait 1", "screen");
				Assert.Contains("GUITexture ImageObject 1 rect=(0, 184, 543.33, 460) texture=cobraParts", shown);
				Assert.Contains("GUITexture PageDot1 rect=(683, 164, 12, 12) texture=PageDotOn", shown);

				shown = run.Do(Buy, "wait 1", "screen");
				Assert.Contains("Store: purchase of com.modio.modio.cobra requested -> NotPurchased", shown);
				Assert.Contains("MessageDialog \"Unable to Complete Purchase\"", shown);
				Assert.Contains("GUITexture BuyPane rect=(333, 84, 700, 600)", shown);

				// Closed, the tile still offers the kit: the pane opens again.
				shown = run.Do(Outside, "wait 1", "screen");
				Assert.DoesNotContain("BuyPane", shown);
				Assert.Contains("texture=cobra" + Environment.NewLine, shown);
				Assert.Contains("text=\"Cobra Kit\"", run.Do(CobraTile, "wait 1", "screen"));
				run.Quit();
				NoFaults(run);
			}
		}

		// ---- 4. restore ----

		[Fact]
		public void Restore_AsksFirst_ReadsTheLicencesAgain_WithNoneTheKitStaysLocked()
		{
			using (StartRun run = new StartRun(save))
			{
				run.PassGates();
				string shown = run.Do(BlueprintRow, "wait 1", CobraTile, "wait 1", Restore, "wait 2", "screen");
				Assert.Contains("MessageDialog \"Restore Purchases\": Download and install all of your previous purchases. [Ok, Cancel] -> Ok", shown);
				Assert.Contains("MessageDialog \"Purchases Restored\"", shown);
				Assert.DoesNotContain("BuyPane", shown);
				Assert.DoesNotContain("Overlay(Clone)", shown);
				Assert.Contains("texture=cobra" + Environment.NewLine, shown);
				// The app takes taps again: the tile, still a kit for sale, opens its pane.
				shown = run.Do(CobraTile, "wait 1", "screen");
				Assert.DoesNotMatch(new Regex("^transition$", RegexOptions.Multiline), shown);
				Assert.Contains("text=\"Cobra Kit\"", shown);
				run.Quit();
				NoFaults(run);
			}
		}
	}

	/// <summary>
	/// The store's jobs on the start's scene in this process, so that the test itself can make the
	/// Store sell (CurrentAppSimulator's test hooks). A launch here is what a new process is to the
	/// game: the engine is reset, and so is the game's static state that the Store's jobs read and
	/// that a new process would start without - the permissions, the Store's cached listing and
	/// callbacks, a pending alert, the loader's cache and the touch lock. Without that a second
	/// launch would find the kit still unlocked from memory and hide whether the licence was read.
	/// </summary>
	[Collection("Engine")]
	public class StoreSceneTests : IDisposable
	{
		const string Elf = "com.modio.modio.elf";
		// The home screen's new button, its blueprint row and its third tile (the elf kit), the
		// part drawer's kit and type filters and the kit ring's second kit, the buy pane's buy and restore buttons and a point outside it.
		const string NewButton = "tap 1306 708";
		const string BlueprintRow = "tap 683 162";
		const string ElfTile = "tap 951 384";
		const string KitFilter = "tap 48 98";
		const string TypeFilter = "tap 98 48";
		const string NinjaKit = "tap 142 115";
		const string Buy = "tap 933 134";
		const string Restore = "tap 400 134";
		const string Outside = "tap 100 400";

		readonly string save = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "storetests-" + Guid.NewGuid().ToString("N"));

		public StoreSceneTests()
		{
			Directory.CreateDirectory(save);
		}

		public void Dispose()
		{
			Simulator.SetPurchased(Elf, false);
			Simulator.SetPurchaseResult(Elf, Status.NotPurchased);
			ForgetGameState();
			Player.Reset();
			string program = AppContext.BaseDirectory.TrimEnd('/', '\\');
			Player.SetFolders(program, program);
			Windows.Storage.ApplicationData.LocalFolderPath = null;
			Directory.Delete(save, true);
		}

		/// <summary>The game's static state on the Store's paths, as a new process has it.</summary>
		static void ForgetGameState()
		{
			InventoryPermissions.permittedItems = new string[0];
			InventoryPermissions.addedKits = new List<string>();
			InventoryPermissions.permissionListeners = new List<ICallable>();
			StoreKit.cachedProductList = null;
			StoreKit.haveReceivedProductList = false;
			StoreKit.waitingForProductRequest = false;
			StoreKit.purchaseCallback = null;
			StoreKit.restoreCallback = null;
			StoreKit.requestCallback = null;
			Etcetera.okCallback = null;
			StateControl.transition = false;
			typeof(StructureLoader).GetField("hasLoaded", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		}

		/// <summary>A new launch of the start on the save folder, past the first-launch gates.</summary>
		static void Launch(string save)
		{
			ForgetGameState();
			Player.Reset();
			Player.SetScreen(1366, 768, 96f);
			Start.BuilderScene.Start(save);
			Run("wait 1", "click Accept", "click Day", "click 1", "click Month", "click May", "click Year", "click 2000", "click OK", "wait 1");
		}

		static string Run(params string[] commands)
		{
			StringWriter output = new StringWriter();
			foreach (string command in commands)
			{
				Start.Commands.Run(command, output);
			}
			return output.ToString();
		}

		static BuyPane Pane
		{
			get { return StateControl.gui.buyPane; }
		}

		static ThumbnailContainer Blueprints
		{
			get { return StateControl.blueprintThumbnailContainer; }
		}

		[Fact]
		public void Start_UnlocksOnlyTheFreeKit_TheDrawerAndTheHomeScreenFollow()
		{
			Launch(save);
			Assert.True(StoreKit.ProductListReady());
			Assert.True(InventoryPermissions.IsKitPermitted("default"));
			Assert.True(InventoryPermissions.IsBlueprintPermitted("Bot"));
			Assert.False(InventoryPermissions.IsPartPermitted("9"));
			// The free blueprint, then a tile offering each kit.
			Assert.Equal(new[] { "Bot", "cobra", "elf", "goggles", "mermaid", "ninja", "scorpion", "spider" }, Blueprints.modelIDs);
			foreach (string kit in new[] { "elf", "ninja", "spider", "scorpion", "goggles", "cobra", "mermaid" })
			{
				Assert.False(InventoryPermissions.IsKitPermitted(kit), kit);
				Assert.False(InventoryPermissions.IsBlueprintPermitted(kit), kit);
				Assert.Same(Resources.Load("Thumbnails/Kits/" + kit), Blueprints.GetTexture(kit));
				Assert.True(StoreKit.CanPurchase(kit));
			}
			Assert.Equal("Elf Kit", StoreKit.GetTitle("elf"));
			Assert.Equal("$1.99", StoreKit.GetFormattedPrice("elf"));

			// In the editor the kit filter's kits are all for sale: the first, chosen with it, opens the store.
			Run(NewButton, "wait 3", KitFilter, "wait 1");
			Assert.All(StateControl.gui.partDrawer.OpenLevels[1], kit => Assert.IsType<KitItem>(kit));
			Assert.True(Pane.open);
			Assert.Equal("Elf Kit", Pane.kitText.text);
			Assert.True(Player.Errors.Count == 0, string.Join("\n", Player.Errors));
		}

		/// <summary>From the home screen's elf tile; the test makes the Store sell the kit.</summary>
		[Fact]
		public void Purchase_TheStoreSells_TheKitUnlocksAtOnce_ARestartKeepsItOnlyWhileTheStoreHasTheLicence()
		{
			Launch(save);
			Run(BlueprintRow, "wait 1", ElfTile, "wait 1", Buy, "wait 1");
			Assert.True(Pane.open);
			Assert.Equal("Elf Kit", Pane.kitText.text);
			Assert.False(InventoryPermissions.IsKitPermitted("elf"));

			Simulator.SetPurchaseResult(Elf, Status.Succeeded);
			Run(Buy, "wait 2");
			Assert.False(Pane.open);
			Assert.False(StateControl.transition);
			Assert.True(InventoryPermissions.IsKitPermitted("elf"));
			Assert.True(InventoryPermissions.IsPartPermitted("9"));
			Assert.True(InventoryPermissions.IsBlueprintPermitted("elf"));
			// The tile turned into the kit's blueprint, which it now builds; the blueprint's drawer
			// ring is the kit's, no longer for sale.
			Texture2D blueprint = (Texture2D)Resources.Load("Thumbnails/elf");
			SelectorCube tile = StateControl.blueprintSelector.cubes[Blueprints.GetIndex("elf")].GetComponent<SelectorCube>();
			Assert.Same(blueprint, Blueprints.GetTexture("elf"));
			Assert.Same(blueprint, tile.thumbnailObject.renderer.material.mainTexture);
			Assert.False(tile.buyButton.activeSelf);
			Run(ElfTile, "wait 3");
			Assert.Equal(Modes.CONSTRUCTION, StateControl.mode);
			Assert.False(Pane.open);
			Assert.Equal("9", ((PartItem)Assert.Single(StateControl.gui.partDrawer.OpenLevels[2])).PartID);

			// A new launch reads the licence again: the kit's blueprint takes the kit's tile.
			Launch(save);
			Assert.True(InventoryPermissions.IsKitPermitted("elf"));
			Assert.Equal(new[] { "Bot", "elf", "cobra", "goggles", "mermaid", "ninja", "scorpion", "spider" }, Blueprints.modelIDs);
			Assert.Same(Resources.Load("Thumbnails/elf"), Blueprints.GetTexture("elf"));

			Simulator.SetPurchased(Elf, false);
			Launch(save);
			Assert.False(InventoryPermissions.IsKitPermitted("elf"));
			Assert.False(InventoryPermissions.IsBlueprintPermitted("elf"));
			Assert.True(Player.Errors.Count == 0, string.Join("\n", Player.Errors));
		}

		/// <summary>The kit filter's ring: each locked kit's pane, closed unpaid, reopens no pane and leaves no kit's parts in the drawer, and another filter can be chosen.</summary>
		[Fact]
		public void KitRing_AClosedPaneStaysClosed_TheTypeFilterCanBeChosen()
		{
			Launch(save);
			Run(NewButton, "wait 3", KitFilter, "wait 1", Outside, "wait 1", NinjaKit, "wait 1");
			Assert.True(Pane.open);
			Assert.Equal("Ninja Kit", Pane.kitText.text);
			Run(Outside, "wait 1");
			Assert.False(Pane.open);
			// Neither locked kit is left selected with its parts in the drawer.
			Assert.DoesNotContain(StateControl.gui.partDrawer.OpenLevels, ring => System.Array.Exists(ring, item => item is PartItem));
			Run(TypeFilter, "wait 1");
			Assert.False(Pane.open);
			MetaFilter type = (MetaFilter)StateControl.gui.partDrawer.OpenLevels[0][0];
			Assert.Equal("type", type.key);
			Assert.True(type.selected);
			Assert.True(Player.Errors.Count == 0, string.Join("\n", Player.Errors));
		}

		/// <summary>A licence the Store holds but the app has not read (bought elsewhere): cancelled, nothing is read; confirmed, it unlocks.</summary>
		[Fact]
		public void Restore_CancelReadsNothing_ConfirmUnlocksTheKitTheStoreHasALicenceFor()
		{
			Launch(save);
			Simulator.SetPurchased(Elf, true);
			Run(NewButton, "wait 3", KitFilter, "wait 1");
			Assert.True(Pane.open);

			MessageDialog.ChooseNext("Cancel");
			Run(Restore, "wait 1");
			Assert.True(Pane.open);
			Assert.Equal("RestoreButton", Pane.restoreButton.texture.name);
			Assert.False(InventoryPermissions.IsKitPermitted("elf"));

			Run(Restore, "wait 1");
			Assert.False(Pane.open);
			Assert.True(InventoryPermissions.IsKitPermitted("elf"));
			Assert.Same(Resources.Load("Thumbnails/elf"), Blueprints.GetTexture("elf"));
			Assert.True(Player.Errors.Count == 0, string.Join("\n", Player.Errors));
		}

		// ---- the Store's rules ----

		static readonly string Program = AppContext.BaseDirectory.TrimEnd('/', '\\');

		/// <summary>What StoreKit.Awake asks the Store: the listing from the shipped licence test file.</summary>
		static void LoadListing()
		{
			Store.loadTestingLicenseXmlFile(System.IO.Path.Combine(Program, "Resources", "windowsLicenseTest.xml"), StoreKit.StoreLicenseHandler);
		}

		[Fact]
		public void StoreKit_AnswersARequestWhenTheListingArrives_ThenKnowsEachKitsTitleAndPrice()
		{
			Player.SetFolders(save, Program);
			List<bool> answers = new List<bool>();
			StoreKit.RequestProductData((BoolCallback)(ready => answers.Add(ready)));
			StoreKit.RestoreTransactions((BoolCallback)(restored => answers.Add(restored)));
			// The restore answers on a later frame, as the Store does.
			Assert.Empty(answers);
			Player.Step(1);
			Assert.Equal(new[] { false }, answers);
			Assert.False(StoreKit.CanPurchase("elf"));
			Assert.Equal("elf", StoreKit.GetTitle("elf"));

			LoadListing();
			Assert.Equal(new[] { false, true }, answers);
			StoreKit.RequestProductData((BoolCallback)(ready => answers.Add(ready)));
			Assert.Equal(new[] { false, true, true }, answers);
			Assert.Equal("Mermaid Kit", StoreKit.GetTitle("mermaid"));
			Assert.Equal("$1.99", StoreKit.GetFormattedPrice("mermaid"));
			Assert.True(StoreKit.CanPurchase("mermaid"));
			// The free kit is no product: it cannot be bought, and has no title or price.
			Assert.False(StoreKit.CanPurchase("default"));
			Assert.Equal("default", StoreKit.GetTitle("default"));
			Assert.Equal("$", StoreKit.GetFormattedPrice("default"));
			Assert.Empty(InventoryPermissions.addedKits);
		}

		[Fact]
		public void StoreKit_OnlyAPurchaseTheStoreHoldsALicenceForCounts_AnUnreadableOrFailedAnswerIsNone()
		{
			Player.SetFolders(save, Program);
			LoadListing();
			List<PurchaseState> states = new List<PurchaseState>();
			PurchaseCallbackHandler2 callback = state => states.Add(state);
			Assert.True(StoreKit.PurchaseKit("elf", callback));
			StoreKit.purchaseCallback = callback;
			StoreKit.StorePurchaseHandler(new PurchaseResults(null), null);
			StoreKit.purchaseCallback = callback;
			StoreKit.StorePurchaseHandler(null, new InvalidOperationException("no connection"));
			Assert.Equal(new[] { PurchaseState.Failed, PurchaseState.Failed, PurchaseState.Failed }, states);
			Assert.False(InventoryPermissions.IsKitPermitted("elf"));

			// Bought before (on another device): the Store answers AlreadyPurchased, and the kit unlocks.
			Simulator.SetPurchased(Elf, true);
			StoreKit.PurchaseKit("elf", callback);
			Assert.Equal(PurchaseState.Success, states[3]);
			Assert.True(InventoryPermissions.IsKitPermitted("elf"));
			Assert.Equal(new[] { "elf" }, InventoryPermissions.addedKits);
		}

		/// <summary>The buy pane waits for the listing with touches held, then opens; a kit the Store does not list is refused at once.</summary>
		[Fact]
		public void BuyPane_WaitsForTheListing_ThenOpens_AKitNotListedCannotBeBought()
		{
			Launch(save);
			StoreKit.cachedProductList = null;
			StoreKit.haveReceivedProductList = false;
			List<string> answers = new List<string>();
			PurchaseCallbackHandler callback = (kit, bought) => answers.Add(kit + "=" + bought);
			StateControl.OpenBuyPane("elf", callback);
			Run("frames 2");
			Assert.True(StateControl.transition);
			Assert.False(Pane.open);

			LoadListing();
			Run("wait 1");
			Assert.True(Pane.open);
			Assert.False(StateControl.transition);
			Assert.Equal("$1.99", Pane.buyText.text);
			Run(Outside, "wait 1");
			Assert.False(Pane.open);
			Assert.Equal(new[] { "elf=False" }, answers);

			StateControl.OpenBuyPane("default", callback);
			Run("wait 1");
			Assert.False(Pane.open);
			Assert.False(StateControl.transition);
			Assert.Equal(new[] { "elf=False", "default=False" }, answers);
			Assert.True(Player.Errors.Count == 0, string.Join("\n", Player.Errors));
		}
	}
}
