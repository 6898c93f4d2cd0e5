// Tests of the native host's example (start/Host.cs, the start's --host mode): one run of it as its
// own process on a fresh save folder, and for each of its five jobs the results it printed. The
// paths BridgeTests and InteropTests already check (type ids, lists, int arrays, misses, query
// options by id 533, one slot per binding family, the reader alone) are printed but not checked again.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
	/// <summary>Start.dll --host, run once; its output lines.</summary>
	public sealed class HostRun
	{
		/// <summary>
		/// A fresh folder for each fixture: the temp path plus a GUID in "N" form (32 hex digits,
		/// no dashes). The folder tests later look inside it for HostFolder and Snapshots.
		/// </summary>
		public readonly string Save = Path.Combine(Path.GetTempPath(), "hosttests-" + Guid.NewGuid().ToString("N"));

		/// <summary>
		/// The child's output is split on '\n' and each line loses a trailing '\r', so lines
		/// compare the same whether the host writes LF or CRLF endings.
		/// </summary>
		public readonly string[] Lines;

		/// <summary>
		/// The exit code is only stored here. Line asserts it on every lookup, so a failed host run
		/// fails every test that reads its output.
		/// </summary>
		public readonly int ExitCode;

		public HostRun()
		{
			// The dotnet executable named by DOTNET_HOST_PATH is used when that variable is set,
			// else "dotnet" from PATH. Redirecting standard output needs UseShellExecute false.
			var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
			{
				RedirectStandardOutput = true,
				UseShellExecute = false
			};
			// Start.dll is looked for beside the test assembly. ArgumentList passes each item as
			// one argument, so a Save path with spaces stays whole.
			start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Start.dll"));
			start.ArgumentList.Add("--host");
			start.ArgumentList.Add("--save");
			start.ArgumentList.Add(Save);
			using (Process process = Process.Start(start))
			{
				// The whole output is read before WaitForExit. Waiting first could stall if the
				// host filled the pipe while nothing read it.
				Lines = process.StandardOutput.ReadToEnd().Split('\n').Select(line => line.TrimEnd('\r')).ToArray();
				process.WaitForExit();
				ExitCode = process.ExitCode;
			}
		}

		/// <summary>The one line that starts so.</summary>
		public string Line(string start)
		{
			Assert.Equal(0, ExitCode);
			// Assert.Single fails on no match and on more than one, so every prefix a test asks
			// for must begin exactly one printed line. The comparison is ordinal, not
			// culture-aware.
			return Assert.Single(Lines, line => line.StartsWith(start, StringComparison.Ordinal));
		}
	}

	/// <summary>
	/// xUnit builds one HostRun for the class and hands it to each test instance. The host process
	/// therefore runs once, and all five tests read its single output.
	/// </summary>
	public class HostTests : IClassFixture<HostRun>
	{
		private readonly HostRun run;

		public HostTests(HostRun run)
		{
			this.run = run;
		}

		[Fact]
		public void FunctionTableSlotsCarryEachArgumentKindAndResult()
		{
			// The local Hasher gets one Bump and then the same Hash calls, in the same order, as
			// the host's job. Each printed hashCode must end with this in-process value.
			var hasher = new Hasher();
			hasher.Bump();
			Assert.Equal("1 InitializeFunctionTable: 25 of 25 slots hold a pointer", run.Line("1 InitializeFunctionTable"));
			Assert.Equal("1 CreateObjectFromTypeId(0) -> Hasher; GetObjectTypeIdFromObjectHandle -> 0; GetTypeObjectHandleFromTypeId -> type Hasher", run.Line("1 CreateObjectFromTypeId"));
			Assert.Equal("1 InvokeDefaultConstructor(Hasher) -> -1", run.Line("1 InvokeDefaultConstructor"));
			Assert.Equal("1 InvokeMethod Hasher.Bump -> -1, hashCode 1", run.Line("1 InvokeMethod Hasher.Bump"));
			Assert.EndsWith("hashCode " + hasher.Hash(true).hashCode, run.Line("1 InvokeMethodBoolean"));
			Assert.EndsWith("hashCode " + hasher.Hash(7).hashCode, run.Line("1 InvokeMethodInt32"));
			Assert.EndsWith("hashCode " + hasher.Hash(2.5f).hashCode, run.Line("1 InvokeMethodSingle"));
			Assert.EndsWith("-> -1, Opacity 0.25", run.Line("1 InvokeMethodDouble"));
			Assert.EndsWith("-> \"ocean\"", run.Line("1 InvokeMethodString"));
			Assert.EndsWith("-> index 2, list [\"a\", \"b\", \"c\"]", run.Line("1 InvokeMethodClass"));
			Assert.EndsWith("-> True", run.Line("1 SetFieldBoolean/GetFieldBoolean"));
			Assert.EndsWith("-> 1.5", run.Line("1 SetFieldSingle/GetFieldSingle"));
			Assert.EndsWith("-> 4.25", run.Line("1 GetFieldStruct"));
			Assert.EndsWith("-> 6", run.Line("1 SetFieldInt64/GetFieldInt64"));
			Assert.Equal("1 IsDebuggerAttached -> False", run.Line("1 IsDebuggerAttached"));
			Assert.EndsWith("-> Single[,] of 6, pinned True", run.Line("1 CreateArray2D"));
		}

		[Fact]
		public void EveryResolverAnswersThroughTheTableAndItsFactoriesMakeInstances()
		{
			// Three groups are captured: factories, instances and filled table slots. Numbers
			// drops group 0 (the whole match) with Skip(1) and parses the rest.
			var pattern = new Regex(@"^2 GetUnityType \S+ \(.*\): (\d+) factories, (\d+) instances.*; table slots filled: (\d+)$");
			int[] Numbers(string ids)
			{
				// The space after the ids keeps a range such as "0-125" from also matching a
				// longer id range that starts the same way.
				Match match = pattern.Match(run.Line("2 GetUnityType " + ids + " "));
				Assert.True(match.Success, match.Value);
				return match.Groups.Cast<Group>().Skip(1).Select(group => int.Parse(group.Value)).ToArray();
			}
			Assert.Contains(": 401:LicenseInformation 402:ListingInformation 403:ProductLicense 404:ProductListing 407:PurchaseResults 409:UnfulfilledConsumable;", run.Line("2 GetUnityType 400-409"));
			int[] bindings = Numbers("440-594");
			// Compares the slot counts printed on two lines. The 440-594 line must report more
			// filled slots than the 400-409 line, and at least one factory.
			Assert.True(bindings[0] > 0 && bindings[2] > Numbers("400-409")[2], "the binding factories fill table slots as they are built");
			int[] game = Numbers("0-125");
			// The game range must yield at least one instance and no more instances than it has
			// factories.
			Assert.True(game[1] > 0 && game[1] <= game[0]);
		}

		[Fact]
		public void BindingSlotsRunCollectionXamlQueryEventTaskAndStreamEntryPoints()
		{
			Assert.EndsWith("IReadOnlyCollection<PartIndexPair>.Count -> 2", run.Line("3 SingleHookBinder50"));
			Assert.Equal("3 id 566 FrameworkElement.Name = \"HostPanel\" -> \"HostPanel\"", run.Line("3 id 566"));
			// The token's value differs per run, so only its digits are matched. The handler count
			// must go from 1 back to 0 once it is removed by token.
			Assert.Matches(@"-> token \d+, 1 handler; -= by token -> 0$", run.Line("3 id 547 CoreDispatcher.AcceleratorKeyActivated"));
			Assert.EndsWith("-> TaskAsyncAction, handler ran", run.Line("3 id 547 CoreDispatcher.RunAsync"));
			Assert.EndsWith("-> True, True; its clone -> True, False", run.Line("3 id 541"));
		}

		[Fact]
		public void GameEntryPointsAnswerAndTheWeaverRoundTripsNativeState()
		{
			Assert.Equal("4 id 88 -> StoreKit", run.Line("4 id 88"));
			Assert.EndsWith("-> False", run.Line("4 StoreKit.CanPurchase"));
			Assert.EndsWith("-> \"$\"", run.Line("4 StoreKit.GetFormattedPrice"));
			Assert.EndsWith("-> False", run.Line("4 StoreKit.ProductListReady"));
			Assert.Equal("4 id 62 -> SimpleIndexFilter, InvokeUnityDeserialize(0) of 36 bytes -> -1", run.Line("4 id 62"));
			Assert.Equal("4 fields read: level DrawerLevel \"Level\", selected True, position 0.5, outOfArc False, canDeselect True, multipleSelection False, name \"Kits\", size 4", run.Line("4 fields read"));
			Assert.Equal("4 InvokeUnitySerialize(0) -> -1, 36 bytes, the same as read: True", run.Line("4 InvokeUnitySerialize"));
		}

		[Fact]
		public void DirectoryEntryPointsWorkInTheLocalFolderAndUIHelperDispatchesToWindowsPlugin()
		{
			Assert.EndsWith("-> True", run.Line("5 Directory.cm"));
			// The directory job works on disk under the save folder, so HostFolder/Inner must
			// exist after the run.
			Assert.True(Directory.Exists(Path.Combine(run.Save, "HostFolder", "Inner")));
			Assert.EndsWith("-> True", run.Line("5 Directory.co"));
			// The class [/\\] accepts either path separator in the listed file path.
			Assert.Matches(@"-> \["".*HostFolder[/\\]a\.txt""\]$", run.Line("5 Directory.cr"));
			Assert.Equal("5 Directory.cq GetCurrentDirectory() -> \"" + AppContext.BaseDirectory + "\"", run.Line("5 Directory.cq"));
			Assert.Equal("5 Directory.cn -> Boolean task, result True", run.Line("5 Directory.cn"));
			Assert.Equal("5 Directory.cp -> Boolean task, result True", run.Line("5 Directory.cp"));
			Assert.Equal("5 Directory.cs -> String[] task, result [\"" + Path.Combine(run.Save, "HostFolder", "a.txt") + "\"]", run.Line("5 Directory.cs"));
			// This is the whole share line: the app name from SettingsPane.APPNAME, an empty app
			// string, and the snapshot path under Save/Snapshots.
			Assert.Equal("Share UI: sharing \"" + SettingsPane.APPNAME + "\" (app \"\"): " + Path.Combine(run.Save, "Snapshots", "shot.png"), run.Line("Share UI: sharing"));
			Assert.EndsWith("(WindowsPlugin.ShowShareUI) -> -1", run.Line("5 UIHelper.InvokeRunOnUiThread"));
			Assert.EndsWith("-> -1, ran invoker then ClearToken, token \"\"", run.Line("5 UIHelper.InvokeRunOnUnityThread"));
		}
	}
}
