// Tests of the game's rules that go through engine state: saving and loading a creation, and the
// kit permissions read from Resources.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Boo.Lang;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests
{
	/// <summary>Tests that touch the engine's static state run one at a time.</summary>
	[CollectionDefinition("Engine", DisableParallelization = true)]
	public class RulesTestsEngineCollection
	{
	}

	/// <summary>
	/// For tests that go through engine state: a temporary save folder and data folder (with its
	/// Resources/), the kit permissions cleared, and all put back afterwards.
	/// </summary>
	public abstract class EngineTests : IDisposable
	{
		/// <summary>
		/// A new Guid per instance gives each test its own folder, and xUnit makes a new instance
		/// for every test.
		/// </summary>
		protected readonly string folder = Path.Combine(Path.GetTempPath(), "enginetests-" + Guid.NewGuid().ToString("N"));
		protected readonly string save;
		protected readonly string data;

		/// <summary>
		/// Resets the player first so no folders or prefabs from an earlier test remain, then
		/// creates save and data/Resources before pointing both folder settings at them.
		/// </summary>
		protected EngineTests()
		{
			Player.Reset();
			save = Path.Combine(folder, "save");
			data = Path.Combine(folder, "data");
			Directory.CreateDirectory(save);
			Directory.CreateDirectory(Path.Combine(data, "Resources"));
			Player.SetFolders(save, data);
			Windows.Storage.ApplicationData.LocalFolderPath = save;
		}

		/// <summary>
		/// Puts permissions, player state and folders back to the program's own directory before
		/// deleting the temporary folder with everything in it.
		/// </summary>
		public void Dispose()
		{
			ClearPermissions();
			Player.Reset();
			string program = AppContext.BaseDirectory.TrimEnd('/', '\\');
			Player.SetFolders(program, program);
			Windows.Storage.ApplicationData.LocalFolderPath = null;
			Directory.Delete(folder, true);
		}

		/// <summary>No kit added, nothing permitted, no listener: as before the game's first AddKit.</summary>
		protected static void ClearPermissions()
		{
			// Empty collections are assigned rather than null.
			InventoryPermissions.permittedItems = new string[0];
			InventoryPermissions.addedKits = new List<string>();
			InventoryPermissions.permissionListeners = new List<ICallable>();
		}

		/// <summary>
		/// Creates any subfolders the relative path names before writing the file.
		/// </summary>
		protected void Resource(string path, string text)
		{
			string file = Path.Combine(data, "Resources", path);
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllText(file, text);
		}

		/// <summary>A kit part with one joint (up, at the top) and one socket (down, at the bottom).</summary>
		protected static GameObject Part(string id)
		{
			// The joint sits one unit up and faces up, and the socket sits one unit down and faces
			// down; both use forward as the up reference. Each has one empty connection slot, and
			// the symmetry, pin, slot and inset lists are empty.
			GameObject go = new GameObject(id);
			PartControl part = go.AddComponent<PartControl>();
			Transform joint = new GameObject("Joint0").transform;
			joint.SetParent(go.transform, false);
			joint.localPosition = Vector3.up;
			Transform socket = new GameObject("Socket0").transform;
			socket.SetParent(go.transform, false);
			socket.localPosition = -Vector3.up;
			part.jointTransforms = new[] { joint };
			part.jointDirections = new[] { Vector3.up };
			part.jointDirectionsUp = new[] { Vector3.forward };
			part.jointConnections = new PartControl[1];
			part.initialJointRotations = new Quaternion[1];
			part.sockets = new[] { socket };
			part.socketDirections = new[] { -Vector3.up };
			part.socketDirectionsUp = new[] { Vector3.forward };
			part.socketConnections = new PartControl[1];
			part.symmetricJointIndex = new int[0];
			part.symmetricSocketIndex = new int[0];
			part.pinSockets = new int[0];
			part.slotJoints = new int[0];
			part.insetJoints = new int[0];
			return go;
		}

		protected static GameObject Root()
		{
			GameObject go = new GameObject("Root");
			BotControl bot = go.AddComponent<BotControl>();
			GameObject empty = new GameObject("EmptyBot");
			empty.transform.SetParent(go.transform, false);
			// The empty child is handed to the bot as emptyRootObject.
			bot.emptyRootObject = empty;
			return go;
		}

		/// <summary>
		/// A new creation on an empty save, with the root and kit parts 5 and 7 served, loaded as the
		/// editor opens it; its id is the bot's modelID.
		/// </summary>
		protected BotControl LoadNewCreation()
		{
			// A saved state with no structures, so the creation list starts empty.
			Resource("SaveData/localstate.txt", "{\"Structures\":[],\"LastStructure\":0}");
			Player.RegisterPrefab("Root", Root);
			// Prefabs are served from factories under their resource paths; the parts get the
			// names 5 and 7.
			Player.RegisterPrefab("Kits/0/Parts/L0/5", () => Part("5"));
			Player.RegisterPrefab("Kits/0/Parts/L0/7", () => Part("7"));
			// The loader would otherwise keep a list read before this save folder was set.
			Restart();
			Assert.Empty(StructureLoader.GetCreationIDs());
			int id = StructureLoader.NewCreation(0);
			StructureLoader.GetCreationIDs().Insert(0, id);
			return StructureLoader.LoadCreation(id);
		}

		/// <summary>Forgets the loader's cache, as a new start of the app does.</summary>
		internal static void Restart()
		{
			// Reflection on the private static flag; if the field were absent, GetField would
			// return null and SetValue would throw, failing the test.
			typeof(StructureLoader).GetField("hasLoaded", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		}
	}

	/// <summary>
	/// Shares the serial Engine collection so that no two tests touch the static state at once.
	/// </summary>
	[Collection("Engine")]
	public class RulesTestsEngine : EngineTests
	{

		// ---- InventoryPermissions ----

		[Fact]
		public void InventoryPermissions_AddKitPermitsTheKitsItemsOnceAndTellsTheListeners()
		{
			// The Rocks list mixes a kit, a part, an empty string, a number and a blueprint, to
			// show which entries grant anything.
			Resource("Kits/KitLists/Rocks.txt", "{\"KitList\":[\"kit_Rocks\",\"part_12\",\"\",7,\"blueprint_Tower\"]}");
			Resource("Kits/KitLists/Trees.txt", "{\"KitList\":[\"kit_Trees\",\"part_40\"]}");
			// The constructor does not clear permissions, so the test starts from none here.
			ClearPermissions();
			List<string> heard = new List<string>();
			// The listener records whether the kit was already permitted when it was told, so
			// permissions must be in place before listeners run.
			InventoryPermissions.AddPermissionListener((Action<string>)(kit => heard.Add(kit + "=" + InventoryPermissions.IsKitPermitted(kit))));

			Assert.False(InventoryPermissions.IsKitPermitted("Rocks"));
			InventoryPermissions.AddKit("Rocks");
			Assert.True(InventoryPermissions.IsKitPermitted("Rocks"));
			Assert.True(InventoryPermissions.IsPartPermitted("12"));
			Assert.True(InventoryPermissions.IsBlueprintPermitted("Tower"));
			// Ids are exact and kept apart by their prefix; entries that are not names permit nothing.
			Assert.False(InventoryPermissions.IsKitPermitted("rocks"));
			Assert.False(InventoryPermissions.IsPartPermitted("Rocks"));
			// The number 7 has no part_ prefix, so it permits nothing.
			Assert.False(InventoryPermissions.IsPartPermitted("7"));
			Assert.False(InventoryPermissions.IsPartPermitted(""));
			Assert.Equal(new[] { "Rocks=True" }, heard);

			int count = InventoryPermissions.permittedItems.Length;
			InventoryPermissions.AddKit("Rocks");
			// Adding the same kit again adds nothing and calls no listener.
			Assert.Equal(count, InventoryPermissions.permittedItems.Length);
			// A kit with no list file is still marked as added, but it grants nothing and calls no
			// listener.
			InventoryPermissions.AddKit("Missing");
			Assert.True(InventoryPermissions.HasBeenAdded("Missing"));
			Assert.Equal(count, InventoryPermissions.permittedItems.Length);
			Assert.Single(heard);

			InventoryPermissions.AddKit("Trees");
			Assert.True(InventoryPermissions.IsPartPermitted("40"));
			// A later kit adds to the earlier permissions rather than replacing them.
			Assert.True(InventoryPermissions.IsPartPermitted("12"));
			Assert.Equal(new[] { "Rocks=True", "Trees=True" }, heard);
			Assert.False(InventoryPermissions.HasBeenAdded("Bushes"));
		}

		// ---- StructureLoader and FileControl: a creation saved and read back ----

		static PartControl Add(BotControl bot, string id, int order, Vector3 position, Quaternion rotation)
		{
			// Instantiating a clone gives names ending in "(Clone)", which the round trip must
			// keep.
			GameObject go = (GameObject)UnityEngine.Object.Instantiate(PartSupplier.GetPart(id));
			PartControl part = go.GetComponent<PartControl>();
			part.order = order;
			go.transform.parent = bot.transform;
			go.transform.localPosition = position;
			go.transform.localRotation = rotation;
			return part;
		}

		static void SamePose(Transform expected, Transform actual)
		{
			Assert.Equal(expected.localPosition, actual.localPosition);
			Assert.Equal(expected.localRotation, actual.localRotation);
		}

		[Fact]
		public void StructureLoader_ACreationSavedAndReadBackHasTheSamePartsConnectionsAndPoses()
		{
			// The global inventory and the two StateControl objects are saved here so the finally
			// block can put them back.
			SimpleInventory inventory = Inventory.global;
			Inventory.global = new SimpleInventory();
			GameObject activeBot = StateControl.activeBot, holder = StateControl.floatingHolder;
			try
			{
				StateControl.floatingHolder = new GameObject("FloatingHolder");
				BotControl bot = LoadNewCreation();
				int id = bot.modelID;
				Assert.True(bot.isEmpty);

				// A root part, a part on its joint, a part holding its socket and a floating part, as
				// the editor leaves them.
				PartControl root = Add(bot, "5", 0, new Vector3(0.5f, 1.25f, -2), Quaternion.Euler(10, 20, 30));
				bot.AddPart(root);
				bot.SetRootPart(root);
				PartControl arm = Add(bot, "7", 1, new Vector3(0.5f, 3.3f, -2.1f), Quaternion.Euler(-35, 5, 60));
				arm.blueprint = true;
				// The arm hangs on the root's joint 0, with both ends of the link set.
				arm.SetParent(root, 0);
				root.AttachJoint(arm, 0, 0);
				bot.AddPart(arm);
				PartControl foot = Add(bot, "7", 3, new Vector3(0.4f, -0.8f, -2), Quaternion.Euler(170, 0, 5));
				// The foot is parented without a joint index and its own joint holds the root's
				// socket; once loaded, this shows as parentJointIndex -1.
				foot.SetParent(root);
				foot.AttachJoint(root, 0, 0);
				bot.AddPart(foot);
				PartControl loose = Add(bot, "5", 2, new Vector3(4, 0.1f, 1), Quaternion.Euler(0, 90, 0));
				loose.floating = true;
				// A floating part has no parent, and its pose is kept in world space.
				loose.transform.parent = null;
				bot.AddFloatingPart(loose);
				bot.FillRoot();
				bot.activeSky = 3;
				bot.environmentActive = true;
				StateControl.activeBot = bot.gameObject;
				Player.Step();
				// Saves the creation after a single player step.
				StructureLoader.SaveStructure(bot);

				// Forgetting the cache makes the load read the saved files, not the objects in
				// memory.
				Restart();
				Assert.Equal(new List<int> { id }, StructureLoader.GetCreationIDs());
				BotControl loaded = StructureLoader.LoadCreation(id);

				Assert.NotSame(bot, loaded);
				Assert.Equal(id, loaded.modelID);
				Assert.False(loaded.isEmpty);
				Assert.True(loaded.environmentActive);
				Assert.Equal(3, loaded.activeSky);
				Assert.True(loaded.inConstruction);
				Assert.Equal(3, loaded.parts.Count);
				Assert.Single(loaded.floatingParts);
				PartControl root2 = loaded.parts[0], arm2 = loaded.parts[1], foot2 = loaded.parts[2], loose2 = loaded.floatingParts[0];
				Assert.Same(root2, loaded.rootPart);
				Assert.Equal(new[] { "5(Clone)", "7(Clone)", "7(Clone)", "5(Clone)" }, new[] { root2.name, arm2.name, foot2.name, loose2.name });
				// Orders are kept as given, with 3 before 2, not renumbered in part order.
				Assert.Equal(new[] { 0, 1, 3, 2 }, new[] { root2.order, arm2.order, foot2.order, loose2.order });
				Assert.Equal(new[] { false, true, false }, new[] { root2.blueprint, arm2.blueprint, foot2.blueprint });
				Assert.Same(arm2, root2.jointConnections[0]);
				Assert.Same(root2, arm2.socketConnections[0]);
				Assert.Same(root2, arm2.parentPart);
				Assert.Equal(0, arm2.parentJointIndex);
				Assert.Same(foot2, root2.socketConnections[0]);
				Assert.Same(root2, foot2.jointConnections[0]);
				Assert.Same(root2, foot2.parentPart);
				Assert.Equal(-1, foot2.parentJointIndex);
				SamePose(root.transform, root2.transform);
				SamePose(arm.transform, arm2.transform);
				SamePose(foot.transform, foot2.transform);
				Assert.True(loose2.floating);
				Assert.Null(loose2.transform.parent);
				// The floating part's world position is allowed a small error, while its rotation
				// must match exactly.
				Assert.True((loose.transform.position - loose2.transform.position).magnitude < 1e-5f);
				Assert.Equal(loose.transform.rotation, loose2.transform.rotation);
				// The round trip must log no errors; any that were logged appear in the failure
				// message.
				Assert.True(Player.Errors.Count == 0, string.Join("\n", Player.Errors));
			}
			finally
			{
				// The restore runs even when an assertion fails, so later tests see the old
				// globals.
				Inventory.global = inventory;
				StateControl.activeBot = activeBot;
				StateControl.floatingHolder = holder;
				Restart();
			}
		}
	}
}
