// The print view's jobs, each run through the program's start on a saved bot of five parts and
// checked on what it shows, what its web server sends and the files it writes; then the rules they
// rest on: an unfinished archive, the plate colour names.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class PrintTests : IDisposable
	{
		// Screen points at the start's 1366x768: the creation tile at the centre of the home
		// screen and its new button, the editor's realize button, the print bar's buttons, the
		// bot's torso and the waist on its plate in the print view, and the settings pane's port,
		// printer and output fields, its second printer, its last output and a point outside it.
		const string OpenCreation = "tap 683 384", NewCreation = "tap 1306 708";
		const string Realize = "tap 1306 608";
		const string Minus = "tap 70 70", Plus = "tap 230 70", AllParts = "tap 330 70", NoParts = "tap 410 70";
		const string SplitByColor = "tap 510 70", Settings = "tap 610 70", MakeOrCancel = "tap 1286 70";
		const string Torso = "tap 778 166", PlatePart = "tap 512 598";
		const string PortField = "tap 500 195", PrinterField = "tap 500 575", SecondPrinter = "tap 500 507", Outside = "tap 683 720";
		const string OutputField = "tap 500 335", LocalFolder = "tap 500 117";

		readonly List<string> roots = new List<string>();

		public void Dispose()
		{
			foreach (string root in roots)
			{
				if (Directory.Exists(root))
				{
					Directory.Delete(root, true);
				}
			}
		}

		/// <summary>
		/// A save folder (inside its own folder, so the Documents library beside it is the test's)
		/// past the start-up gates, with the printer and output settings and one creation: a red
		/// torso with a red head, a yellow waist with a displacement layer, two yellow limbs, and
		/// a part floating beside the bot (the print view leaves it out).
		/// </summary>
		string SavedBot(string output, int port)
		{
			string root = Path.Combine(Path.GetTempPath(), "printtests-" + Guid.NewGuid().ToString("N"));
			roots.Add(root);
			string save = Path.Combine(root, "save");
			Directory.CreateDirectory(save);
			File.WriteAllText(Path.Combine(save, "settings"), "{\"licenseAccepted\":true,\"appHasStarted\":true,\"birthDay\":1,\"birthMonth\":5,\"birthYear\":2000,"
				+ "\"printer\":{\"maker\":\"Makerbot\",\"type\":\"Replicator 2\",\"size\":[0,0,0],\"displayUnits\":\"cm\"},"
				+ "\"outputs\":{\"selected\":\"" + output + "\",\"localweb\":{\"port\":" + port + "}},\"ui\":{\"musicOn\":false}}");
			File.WriteAllText(Path.Combine(save, "localstate"), "{\"Structures\":[\"cr20200101000000\"],\"LastStructure\":0}");
			string layer = "{\"layers\":[{\"tileRows\":4,\"tileColumns\":4,\"weights\":[16,15,1.0],\"tileKits\":[16,15,0],\"tileIDs\":[16,15,0],\"tileXs\":[16,15,0],\"tileYs\":[16,15,0],"
				+ "\"blendWeights\":false,\"blendImages\":false,\"blendFunc\":0,\"blendParam1\":0.0,\"blendParam2\":0.0,\"blendParam3\":0.0}]}";
			string[] parts =
			{
				Part("2", 0, 0, 0, "[2]", "[1,3,4]", "Red", "{\"layers\":[]}"),
				Part("1", 0, 1, 0, "[0]", "[]", "Red", "{\"layers\":[]}"),
				Part("3", 0, -1, 0, "[-1,-1]", "[0]", "Yellow", layer),
				Part("4", -1, 0, -0.7071068f, "[0]", "[-1]", "Yellow", "{\"layers\":[]}"),
				Part("4", 1, 0, 0.7071068f, "[0]", "[-1]", "Yellow", "{\"layers\":[]}"),
				Part("5", 3, -1, 0, "[-1]", "[]", "Red", "{\"layers\":[]}").Insert(1, "\"floating\":1,")
			};
			File.WriteAllText(Path.Combine(save, "cr20200101000000"), "{\"Structure\":[" + string.Join(",", parts) + "],\"Meta\":{\"modelID\":1,\"madeFromBlueprintID\":-1},\"Other\":{}}");
			return save;
		}

		static string Part(string id, float x, float y, float turnZ, string joints, string sockets, string colour, string displacer)
		{
			return string.Format(CultureInfo.InvariantCulture, "{{\"partName\":\"{0}\",\"isBlueprint\":0,\"order\":0,\"positionX\":{1:0.0},\"positionY\":{2:0.0},\"positionZ\":0.0,"
				+ "\"rotationX\":0.0,\"rotationY\":0.0,\"rotationZ\":{3:0.0######},\"rotationW\":{4:0.0######},\"jointConnectedParts\":{5},\"socketConnectedParts\":{6},"
				+ "\"paintMaterial\":\"PrintPaint_Default_{7}\",\"displacerData\":{8}}}", id, x, y, turnZ, (float)Math.Sqrt(1 - turnZ * turnZ), joints, sockets, colour, displacer);
		}

		/// <summary>The saved bot opened in the editor and shown in the print view.</summary>
		static StartRun PrintView(string save)
		{
			StartRun run = new StartRun(save);
			run.Do("wait 1", OpenCreation, "wait 3", Realize, "wait 3");
			return run;
		}

		static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Any, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		static string Text(string screen, string name)
		{
			Match m = Regex.Match(screen, "^GUIText " + name + " rect=\\S+ \\S+ \\S+ \\S+ text=\"([^\"]*)\"", RegexOptions.Multiline);
			Assert.True(m.Success, name + " not shown");
			return m.Groups[1].Value;
		}

		/// <summary>The bot's parts where an objects listing shows them.</summary>
		static string BotParts(string objects)
		{
			string parts = string.Join("\n", Regex.Matches(objects, @"^Root\(Clone\)/\d+\(Clone\) .*$", RegexOptions.Multiline).Select(m => m.Value));
			Assert.Equal(5, parts.Split('\n').Length);
			return parts;
		}

		static int Count(string text, string pattern)
		{
			return Regex.Matches(text, pattern, RegexOptions.Multiline).Count;
		}

		/// <summary>No fault was logged from the print view's code.</summary>
		static void NoPrintFaults(StartRun run)
		{
			Assert.DoesNotMatch(new Regex(@"^\s+at (RealizerPane|FerrisWheel|WebServer|ArchiveStreamer|GeomFileEntry|SettingsPane|WindowsStorePlugin)\.", RegexOptions.Multiline), run.Output);
		}

		/// <summary>A GET from this machine, with frames run meanwhile (the plates' meshes are made on the frame loop).</summary>
		static HttpResponseMessage Get(StartRun run, string url, out byte[] body)
		{
			using (HttpClient client = new HttpClient(new HttpClientHandler { UseProxy = false }) { Timeout = TimeSpan.FromSeconds(20) })
			{
				Task<HttpResponseMessage> get = client.GetAsync(url);
				for (int i = 0; i < 300 && !get.Wait(10); i++)
				{
					run.Do("frames 2");
				}
				HttpResponseMessage response = get.Result;
				body = response.Content.ReadAsByteArrayAsync().Result;
				return response;
			}
		}

		/// <summary>The file of each entry of a zip archive, by name.</summary>
		static Dictionary<string, byte[]> Unzip(byte[] zip)
		{
			Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
			using (ZipArchive archive = new ZipArchive(new MemoryStream(zip), ZipArchiveMode.Read))
			{
				foreach (ZipArchiveEntry entry in archive.Entries)
				{
					MemoryStream data = new MemoryStream();
					using (Stream s = entry.Open())
					{
						s.CopyTo(data);
					}
					files[entry.FullName] = data.ToArray();
				}
			}
			return files;
		}

		/// <summary>
		/// The triangles of a binary STL file (normal and corners), checked to lie on the surface of
		/// the part at 100%: a unit box is 50 mm, standing on the plate (z = 0), each triangle
		/// facing out.
		/// </summary>
		static List<Vector3[]> BoxTriangles(byte[] stl)
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(stl));
			reader.ReadBytes(80);
			uint count = reader.ReadUInt32();
			Assert.Equal(84 + count * 50, (uint)stl.Length);
			Vector3 centre = new Vector3(0, 0, 25);
			List<Vector3[]> triangles = new List<Vector3[]>();
			for (int t = 0; t < count; t++)
			{
				Vector3[] tri = new Vector3[4];
				for (int k = 0; k < 4; k++)
				{
					tri[k] = new Vector3(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle());
				}
				reader.ReadUInt16();
				for (int k = 1; k < 4; k++)
				{
					Vector3 p = tri[k] - centre;
					Assert.True(Math.Abs(Math.Max(Math.Abs(p.x), Math.Max(Math.Abs(p.y), Math.Abs(p.z))) - 25) < 1e-3, "off the part: " + tri[k]);
				}
				Assert.True(Vector3.Dot(tri[0], (tri[1] + tri[2] + tri[3]) / 3 - centre) > 0, "facing in");
				triangles.Add(tri);
			}
			return triangles;
		}

		// ---- 1. the print view ----

		[Fact]
		public void PrintView_LaysThePartsOnPlatesSizedByThePrinter_ItsButtonsChangeTheLayout_LeavingReturnsTheParts()
		{
			using (StartRun run = new StartRun(SavedBot("localweb", FreePort())))
			{
				string bot = BotParts(run.Do("wait 1", OpenCreation, "wait 3", "objects (Clone)"));
				run.Do(Realize, "wait 3");

				// The Replicator 2's 285 x 153 mm plate takes all five 53 mm pieces (a 50 mm part
				// with its margins). Each part takes half an hour and 6 g; the textured one 10% more.
				string shown = run.Do("screen", "objects Plate", "objects Mesh(Clone)");
				Assert.Equal("100%", Text(shown, "SizeText"));
				Assert.Equal("2:33", Text(shown, "TimeText"));
				Assert.Equal("31 g", Text(shown, "WeightText"));
				Assert.Equal(1, Count(shown, @"^FerrisWheel/Plate\d+ "));
				Assert.Equal(5, Count(shown, @"^Mesh\(Clone\) \[Default\] \(-[1-4]\."));

				// A part tapped on the bot is left out, and back in on a second tap; one tapped on
				// its plate (the waist) is left out too.
				Assert.Equal("2:03", Text(run.Do(Torso, "wait 1", "screen"), "TimeText"));
				Assert.Equal("2:33", Text(run.Do(Torso, "wait 1", "screen"), "TimeText"));
				Assert.Equal("2:00", Text(run.Do(PlatePart, "wait 1", "screen"), "TimeText"));

				shown = run.Do(NoParts, "wait 1", "screen");
				Assert.Equal("0:00", Text(shown, "TimeText"));
				Assert.Contains("GUITexture MakeButton rect=(1246, 30, 80, 80) texture=MakeButtonGrayed", shown);
				Assert.Equal("2:33", Text(run.Do(AllParts, "wait 1", "screen"), "TimeText"));

				shown = run.Do(Plus, "wait 1", "screen");
				Assert.Equal("125%", Text(shown, "SizeText"));
				Assert.Equal("4:04", Text(shown, "TimeText"));
				Assert.Equal("100%", Text(run.Do(Minus, "wait 1", "screen"), "SizeText"));

				// Split by colour: a plate for the red parts and one for the yellow.
				shown = run.Do(SplitByColor, "wait 1", "screen", "objects Plate");
				Assert.Contains("texture=SplitByColorOn", shown);
				Assert.Equal(2, Count(shown, @"^FerrisWheel/Plate\d+ "));
				run.Do(SplitByColor, "wait 1");

				// Settings opens the settings pane; another printer there, a smaller plate
				// (100 x 100 mm: a piece each) and another time factor.
				shown = run.Do(Settings, "wait 1", PrinterField, "wait 1", "screen");
				Assert.Contains("Button rect=(400, 492.5, 200, 30) text=\"  Replicator Mini\"", shown);
				shown = run.Do(SecondPrinter, "wait 1", Outside, "wait 2", "screen", "objects Plate");
				Assert.Equal("3:03", Text(shown, "TimeText"));
				Assert.Equal(5, Count(shown, @"^FerrisWheel/Plate\d+ "));
				Assert.Contains("\"type\":\"Replicator Mini\",\"size\":[10.0,10.0,12.5]", run.File("settings"));

				// Leaving (Escape goes back) returns the parts to the bot and ends the copies.
				shown = run.Do("key Escape", "wait 3", "screen", "objects Clone");
				Assert.Contains("GUITexture RealizeButton rect=(1266, 568, 80, 80) texture=RealizeButton", shown);
				Assert.DoesNotContain("LayoutPane", shown);
				Assert.Equal(bot, BotParts(shown));
				Assert.DoesNotContain("Mesh(Clone)", shown);
				NoPrintFaults(run);
			}
		}

		[Fact]
		public void RealizeButton_IsOffAndIgnoredForABotWithoutParts()
		{
			using (StartRun run = new StartRun(SavedBot("localweb", 2014)))
			{
				string shown = run.Do("wait 1", NewCreation, "wait 3", Realize, "wait 2", "screen");
				Assert.Contains("GUITexture RealizeButton rect=(1266, 568, 80, 80) texture=RealizeButtonOff", shown);
				Assert.DoesNotContain("Enter Print View", run.Output);
				Assert.DoesNotContain("LayoutPane", shown);
			}
		}

		// ---- 2. make: the local web server ----

		[Fact]
		public void MakeLocalWeb_ServesTheSitePagesAndEachPlateAsZipAndThingOfThePartsSTLs()
		{
			int port = FreePort();
			using (StartRun run = PrintView(SavedBot("localweb", port)))
			{
				// The address shown is this machine's, as the game found it, at the settings' port.
				string url = Regex.Match(run.Do(MakeOrCancel, "wait 1", "screen"), "text=\"Download at: (http://[^\"]+)\"").Groups[1].Value;
				Assert.EndsWith(":" + port, url);

				byte[] body;
				HttpResponseMessage page = Get(run, url + "/", out body);
				Assert.Equal(HttpStatusCode.OK, page.StatusCode);
				string html = Encoding.UTF8.GetString(body);
				Assert.DoesNotContain("@@@", html);
				Assert.Contains("<h1>" + SettingsPane.APPNAME + "</h1>", html);
				string plate = Regex.Match(html, "Build Plate 1 &nbsp;&nbsp;&nbsp;  \\(5 parts\\) <a href=\"(" + SettingsPane.APPNAME + "_\\d{4}_\\d{4}_S-100)\\.thing\"").Groups[1].Value;
				Assert.NotEmpty(plate);
				Assert.Equal("text/css", Get(run, url + "/style.css", out body).Content.Headers.ContentType.MediaType);
				Assert.Equal(HttpStatusCode.NotFound, Get(run, url + "/none.zip", out body).StatusCode);

				// The .zip: binary STLs of the parts, named by part and colour (the two limbs
				// numbered); the textured waist is tessellated to the print level (four halvings).
				HttpResponseMessage zip = Get(run, url + "/" + plate + ".zip", out body);
				Assert.Equal("application/zip", zip.Content.Headers.ContentType.MediaType);
				Dictionary<string, byte[]> files = Unzip(body);
				Assert.Equal(new[] { "head_Red.stl", "limb_1_Yellow.stl", "limb_2_Yellow.stl", "torso_Red.stl", "waist_Yellow.stl" }, files.Keys.OrderBy(k => k, StringComparer.Ordinal));
				foreach (string name in new[] { "head_Red.stl", "limb_1_Yellow.stl", "limb_2_Yellow.stl", "torso_Red.stl" })
				{
					List<Vector3[]> box = BoxTriangles(files[name]);
					Assert.Equal(12, box.Count);
					Assert.Equal(8, box.SelectMany(t => t.Skip(1)).Distinct().Count());
				}
				Assert.Equal(12 * 256, BoxTriangles(files["waist_Yellow.stl"]).Count);

				// The .thing: the same STLs and the MakerBot manifest placing each on the plate.
				Get(run, url + "/" + plate + ".thing", out body);
				files = Unzip(body);
				Assert.Equal(6, files.Count);
				string manifest = Encoding.UTF8.GetString(files["manifest.json"]);
				Assert.Equal(5, Count(manifest, "\"instance\\d\" : \\{ \"construction\" : \"plastic A\", \"object\" : \"\\w+\\.stl\""));
				Assert.Contains("\"waist_Yellow.stl\" : {}", manifest);
				NoPrintFaults(run);
			}
		}

		[Fact]
		public void MakeLocalWeb_CancelHaltsServing_APortChangeRestartsTheServerOnTheNewPort()
		{
			int port = FreePort();
			int newPort = FreePort();
			using (StartRun run = PrintView(SavedBot("localweb", port)))
			{
				string url = Regex.Match(run.Do(MakeOrCancel, "wait 1", "screen"), "text=\"Download at: (http://[^\"]+)\"").Groups[1].Value;
				byte[] body;
				run.Do(MakeOrCancel, "wait 1");
				Assert.Equal(HttpStatusCode.ServiceUnavailable, Get(run, url + "/", out body).StatusCode);
				Assert.Contains("Web Server was Halted", Encoding.UTF8.GetString(body));

				List<string> typing = new List<string> { Settings, "wait 1", PortField };
				typing.AddRange(Enumerable.Repeat("key Backspace", 5));
				typing.AddRange(newPort.ToString(CultureInfo.InvariantCulture).Select(c => "key Alpha" + c));
				typing.AddRange(new[] { Outside, "wait 1", MakeOrCancel, "wait 1", "screen" });
				string shown = run.Do(typing.ToArray());
				string newUrl = Regex.Match(shown, "text=\"Download at: (http://[^\"]+)\"").Groups[1].Value;
				Assert.Equal(url.Replace(":" + port, ":" + newPort), newUrl);
				Assert.Contains("\"localweb\":{\"port\":" + newPort + "}", run.File("settings"));
				Assert.Equal(HttpStatusCode.OK, Get(run, newUrl + "/", out body).StatusCode);
				Assert.ThrowsAny<Exception>(() => Get(run, url + "/", out body));
				NoPrintFaults(run);
			}
		}

		// ---- 3. make: a local folder ----

		[Fact]
		public void MakeLocalFolder_WritesThePlatesAsZipFilesIntoANewFolderInTheDocumentsLibrary()
		{
			string save = SavedBot("localweb", 2014);
			using (StartRun run = PrintView(save))
			{
				// The output is chosen in the settings pane: its list's last entry, below the pane.
				run.Do(Settings, "wait 1", OutputField, "wait 1", LocalFolder, "wait 1", Outside, "wait 1");
				// The plates are written on an upload thread, their meshes made on the frame loop.
				string shown = run.Do(MakeOrCancel, "wait 2", "screen");
				Stopwatch clock = Stopwatch.StartNew();
				while (!shown.Contains("text=\"Saved to ") && clock.Elapsed < TimeSpan.FromSeconds(30))
				{
					shown = run.Do("wait 0.5", "screen");
				}
				string folder = Regex.Match(Text(shown, "Text"), "^Saved to (" + SettingsPane.APPNAME + @"_\d{4}_\d{4})$").Groups[1].Value;
				Assert.NotEmpty(folder);
				string documents = Path.Combine(Path.GetDirectoryName(save), "Documents", SettingsPane.APPNAME);
				Assert.Equal(folder, Path.GetFileName(Assert.Single(Directory.GetDirectories(documents))));
				string zip = Assert.Single(Directory.GetFiles(Path.Combine(documents, folder)));
				Assert.Matches(SettingsPane.APPNAME + @"_\d{4}_\d{4}_S-100\.zip$", zip);
				Dictionary<string, byte[]> files = Unzip(File.ReadAllBytes(zip));
				Assert.Equal(5, files.Count);
				Assert.Equal(12, BoxTriangles(files["torso_Red.stl"]).Count);
				Assert.Contains("\"selected\":\"localfile\"", run.File("settings"));
				NoPrintFaults(run);
			}
		}

		// ---- the rules they rest on ----

		sealed class Entry : ArchiveEntry
		{
			readonly byte[] data;

			public Entry(string name, byte[] data) : base(name)
			{
				this.data = data;
			}

			public override byte[] GetData()
			{
				return data;
			}
		}

		[Fact]
		public void ArchiveStreamer_ZipsTheEntriesThenTheExtras_AndMakesNoArchiveWhenAnEntryIsCancelled()
		{
			Dictionary<string, byte[]> extras = new Dictionary<string, byte[]> { { "manifest.json", new byte[] { 7 } } };
			byte[] zip = new ArchiveStreamer(new ArchiveEntry[] { new Entry("a.stl", new byte[] { 1, 2 }), new Entry("b.stl", new byte[0]) }, extras).GetArchive();
			Dictionary<string, byte[]> files = Unzip(zip);
			Assert.Equal(new[] { "a.stl", "b.stl", "manifest.json" }, files.Keys);
			Assert.Equal(new byte[] { 1, 2 }, files["a.stl"]);
			Assert.Empty(files["b.stl"]);
			Assert.Null(new ArchiveStreamer(new ArchiveEntry[] { new Entry("a.stl", new byte[] { 1 }), new Entry("b.stl", null) }, extras).GetArchive());
		}

		[Fact]
		public void PartColorName_IsWhatFollowsThePrintPaintPrefix_OrTheWholeName()
		{
			PiecePlace piece = new PiecePlace { index = 1 };
			Assert.Equal("Yellow", RealizerPane.GetPartColorName(piece, new[] { "x", "PrintPaint_Default_Yellow" }));
			Assert.Equal(string.Empty, RealizerPane.GetPartColorName(piece, new[] { "x", string.Empty }));
			Assert.Equal("Blueprint", RealizerPane.GetPartColorName(piece, new[] { "x", "Blueprint" }));
		}
	}
}
