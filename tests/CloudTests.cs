// The settings and cloud jobs, each run through the program's start; the cloud ones against the
// web-service stand-in (stubs/Services: .ci/run starts it, `bash stubs/Services/setup.sh` by hand)
// and checked on what the pane shows, the settings file and what the stand-in holds: the print
// settings read back at the next start, connecting and disconnecting each output's account, making
// with each cloud output (progress, the plates under the account, Cancel, a revoked token) and the
// log upload; then the rules they rest on: the HTTP replies, the multipart form, the sign-in
// replies' parameters, the muddled tokens and the log uploader's stop.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class CloudTests : IDisposable
	{
		// Screen points at the start's 1366x768: the creation tile on the home screen, the editor's
		// realize button, the print bar's settings and make (then cancel) buttons; in the settings
		// pane the maker field and its second and third entries, the width field, the inches
		// button, the output field and its first and fourth entries, the connect button, the port
		// field and a point outside the pane.
		const string OpenCreation = "tap 683 384", Realize = "tap 1306 608", Settings = "tap 610 70", MakeOrCancel = "tap 1286 70";
		const string MakerField = "tap 500 615", Ultimaker = "tap 500 547", OtherMaker = "tap 500 517", WidthField = "tap 500 535", Inches = "tap 500 375";
		const string OutputField = "tap 500 335", WebDownload = "tap 500 297", GoogleDriveOutput = "tap 500 207";
		const string ConnectButton = "tap 500 295", PortField = "tap 500 195", Outside = "tap 683 720";
		const string Health = "https://accounts.google.com/standin/health";

		/// <summary>The stand-in's data folder, as setup.sh gives it.</summary>
		static readonly string Data = Environment.GetEnvironmentVariable("SERVICES_DATA") ?? "/tmp/services-data";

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

		/// <summary>Fails at once, saying so, when the stand-in does not answer.</summary>
		static void StandInAnswers()
		{
			string why;
			try
			{
				using (HttpClient client = Client())
				{
					HttpResponseMessage reply = client.GetAsync(Health).Result;
					if (reply.IsSuccessStatusCode)
					{
						return;
					}
					why = "it answered " + (int)reply.StatusCode;
				}
			}
			catch (Exception e)
			{
				why = e.GetBaseException().Message;
			}
			Assert.Fail("The web-service stand-in does not answer at " + Health + " (" + why + "): start it with `bash stubs/Services/setup.sh` as root (.ci/run does).");
		}

		static HttpClient Client()
		{
			return new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseProxy = false }) { Timeout = TimeSpan.FromSeconds(5) };
		}

		/// <summary>
		/// A save folder past the start-up gates with the output and port in its settings and one
		/// creation: a red torso with its head, or that many loose red torsos.
		/// </summary>
		string SavedBot(string output, int port = 2014, int torsos = 0)
		{
			string save = Path.Combine(Path.GetTempPath(), "cloudtests-" + Guid.NewGuid().ToString("N"));
			roots.Add(save);
			Directory.CreateDirectory(save);
			File.WriteAllText(Path.Combine(save, "settings"), "{\"licenseAccepted\":true,\"appHasStarted\":true,\"birthDay\":1,\"birthMonth\":5,\"birthYear\":2000,"
				+ "\"printer\":{\"maker\":\"Makerbot\",\"type\":\"Replicator 2\",\"size\":[0,0,0],\"displayUnits\":\"cm\"},"
				+ "\"outputs\":{\"selected\":\"" + output + "\",\"localweb\":{\"port\":" + port + "}},\"ui\":{\"musicOn\":false}}");
			File.WriteAllText(Path.Combine(save, "localstate"), "{\"Structures\":[\"cr20200101000000\"],\"LastStructure\":0}");
			string[] parts = torsos == 0
				? new[] { Part("2", 0, 0, "[1]"), Part("1", 0, 1, "[0]") }
				: Enumerable.Range(0, torsos).Select(i => Part("2", i % 6 * 1.5f, i / 6 * 1.5f, "[]")).ToArray();
			File.WriteAllText(Path.Combine(save, "cr20200101000000"), "{\"Structure\":[" + string.Join(",", parts) + "],\"Meta\":{\"modelID\":1,\"madeFromBlueprintID\":-1},\"Other\":{}}");
			return save;
		}

		static string Part(string id, float x, float y, string joints)
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{{\"partName\":\"{0}\",\"isBlueprint\":0,\"order\":0,\"positionX\":{1:0.0},\"positionY\":{2:0.0},\"positionZ\":0.0,"
				+ "\"rotationX\":0.0,\"rotationY\":0.0,\"rotationZ\":0.0,\"rotationW\":1.0,\"jointConnectedParts\":{3},\"socketConnectedParts\":[],"
				+ "\"paintMaterial\":\"PrintPaint_Default_Red\",\"displacerData\":{{\"layers\":[]}}}}", id, x, y, joints);
		}

		/// <summary>The saved bot opened in the editor and shown in the print view.</summary>
		static StartRun PrintView(string save)
		{
			StartRun run = new StartRun(save);
			run.Do("wait 1", OpenCreation, "wait 3", Realize, "wait 3");
			return run;
		}

		/// <summary>
		/// Steps (each followed by a screen) until what was printed holds the text: the network
		/// work runs in real time beside the frames. Returns all that was printed meanwhile.
		/// </summary>
		static string Until(StartRun run, string text, string step = "wait 0.5")
		{
			StringBuilder printed = new StringBuilder();
			Stopwatch clock = Stopwatch.StartNew();
			string shown = string.Empty;
			while (clock.Elapsed < TimeSpan.FromSeconds(30))
			{
				shown = run.Do(step, "screen");
				printed.Append(shown);
				if (shown.Contains(text))
				{
					return printed.ToString();
				}
			}
			Assert.Fail("\"" + text + "\" not shown within 30 s; the last screen:\n" + shown + "\nthe last lines printed besides screens:\n" + string.Join("\n", run.Output.Split('\n').Where(l => !Regex.IsMatch(l, "^(GUITexture|GUIText|Button|Label|TextField|Box|\\s*$)")).TakeLast(60)));
			return null;
		}

		/// <summary>The last text shown in the settings pane's message area.</summary>
		static string Message(string shown)
		{
			MatchCollection m = Regex.Matches(shown, "^Label rect=\\(400, 240, 200, 30\\) text=\"([^\"]*)\"", RegexOptions.Multiline);
			Assert.NotEmpty(m);
			return m[m.Count - 1].Groups[1].Value;
		}

		/// <summary>The last text shown in the print view's upload pane.</summary>
		static string UploadText(string shown)
		{
			MatchCollection m = Regex.Matches(shown, "^GUIText Text rect=\\S+ \\S+ \\S+ \\S+ text=\"([^\"]*)\"", RegexOptions.Multiline);
			Assert.NotEmpty(m);
			return m[m.Count - 1].Groups[1].Value;
		}

		/// <summary>
		/// Opens the settings pane and connects the output's account: through the sign-in broker,
		/// or for 123D, whose sign-in page opens in the browser, by delivering the address that
		/// page sends the browser on to, as the app host does.
		/// </summary>
		static string Connect(StartRun run, string output)
		{
			string shown = run.Do(Settings, "wait 1", ConnectButton, "wait 1");
			if (output == "autodesk123d")
			{
				string url = Regex.Match(shown, @"^\[OpenURL\] (\S+)", RegexOptions.Multiline).Groups[1].Value;
				Assert.Contains("redirect_uri=autodesk-signin://oauth", url);
				run.Do("send URLInvoker URLInvoked " + Location(url));
			}
			return Until(run, "is connected to");
		}

		/// <summary>Where a sign-in page sends the browser.</summary>
		static string Location(string url)
		{
			using (HttpClient client = Client())
			{
				HttpResponseMessage reply = client.GetAsync(url).Result;
				Assert.Equal(HttpStatusCode.Found, reply.StatusCode);
				return reply.Headers.Location.OriginalString;
			}
		}

		/// <summary>The output's entry in the saved settings.</summary>
		static JsonElement Saved(StartRun run, string output)
		{
			return JsonDocument.Parse(run.File("settings")).RootElement.GetProperty("outputs").GetProperty(output).Clone();
		}

		/// <summary>What the stand-in holds (its state.json).</summary>
		static JsonElement State()
		{
			return JsonDocument.Parse(File.ReadAllText(Path.Combine(Data, "state.json"))).RootElement.Clone();
		}

		static IEnumerable<JsonElement> Records(string table)
		{
			return State().GetProperty(table).EnumerateObject().Select(p => p.Value);
		}

		static string Str(JsonElement e, string name)
		{
			return e.GetProperty(name).ValueKind == JsonValueKind.Null ? null : e.GetProperty(name).ToString();
		}

		/// <summary>
		/// The files the stand-in took for the creation since the test began, by name: Dropbox
		/// files in its folder; the Drive files in its folder inside the app's folder; the files of
		/// its thing (finalized); its Autodesk asset's model
		/// files and thumbnail.
		/// </summary>
		static Dictionary<string, byte[]> Held(string output, string creation, DateTime since)
		{
			Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
			if (output == "dropbox")
			{
				foreach (JsonElement f in Records("DropboxFiles").Where(f => Str(f, "Path").StartsWith("/" + creation + "/") && f.GetProperty("Modified").GetDateTime() >= since))
				{
					files[Path.GetFileName(Str(f, "Path"))] = File.ReadAllBytes(Path.Combine(Data, "dropbox", Str(f, "Owner")) + Str(f, "Path"));
				}
			}
			else if (output == "googledrive")
			{
				JsonElement[] drive = Records("DriveFiles").ToArray();
				JsonElement folder = drive.Single(f => Str(f, "Title") == creation && f.GetProperty("Created").GetDateTime() >= since);
				string parent = folder.GetProperty("Parents")[0].GetString();
				Assert.Contains(drive, f => Str(f, "Id") == parent && Str(f, "Title") == SettingsPane.APPNAME && Str(f, "MimeType") == "application/vnd.google-apps.folder");
				foreach (JsonElement f in drive.Where(f => f.GetProperty("Parents").EnumerateArray().Any(p => p.GetString() == Str(folder, "Id"))))
				{
					files[Str(f, "Title")] = File.ReadAllBytes(Path.Combine(Data, "google", Str(f, "Owner"), Str(f, "Id")));
				}
			}
			else if (output == "makerbot")
			{
				JsonElement thing = Records("Things").Single(t => Str(t, "Name") == creation && t.GetProperty("Added").GetDateTime() >= since);
				JsonElement thingFiles = State().GetProperty("ThingFiles");
				foreach (JsonElement id in thing.GetProperty("Files").EnumerateArray())
				{
					JsonElement f = thingFiles.GetProperty(id.ToString());
					Assert.True(f.GetProperty("Finalized").GetBoolean());
					files[Str(f, "Name")] = File.ReadAllBytes(Path.Combine(new[] { Data, "s3", Str(f, "Bucket") }.Concat(Str(f, "Key").Split('/')).ToArray()));
				}
			}
			else
			{
				string service = output == "autodeskspark" ? "spark" : "123d";
				JsonElement asset = Records("Assets").Single(a => Str(a, "Title") == creation && Str(a, "Service") == service && a.GetProperty("Created").GetDateTime() >= since);
				JsonElement assetFiles = State().GetProperty("AssetFiles");
				IEnumerable<string> ids = asset.GetProperty("Previews").EnumerateArray().Select(i => i.ToString())
					.Concat(asset.GetProperty("Thumbnails").EnumerateArray().Select(t => t.GetProperty("FileId").ToString()));
				foreach (string id in ids)
				{
					JsonElement f = assetFiles.GetProperty(id);
					files[Str(f, "Name")] = File.ReadAllBytes(Path.Combine(Data, Str(f, "Path")));
				}
			}
			return files;
		}

		static string[] ZipEntries(byte[] zip)
		{
			using (ZipArchive archive = new ZipArchive(new MemoryStream(zip), ZipArchiveMode.Read))
			{
				return archive.Entries.Select(e => e.FullName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
			}
		}

		/// <summary>Revokes a token at the stand-in, as the user does on the service's account page.</summary>
		static void Revoke(string token)
		{
			using (HttpClient client = Client())
			{
				Assert.Equal(HttpStatusCode.OK, client.PostAsync("https://accounts.google.com/standin/revoke?token=" + Uri.EscapeDataString(token), null).Result.StatusCode);
			}
		}

		// ---- 1. the print settings ----

		[Fact]
		public void Settings_PrinterUnitsSizeOutputAndPort_AreSavedAndReadBackAtTheNextStart_ASizeInInchesConverts()
		{
			string save = SavedBot("localweb");
			using (StartRun run = PrintView(save))
			{
				// A maker's printer: its model named, its size not editable.
				string shown = run.Do(Settings, "wait 1", MakerField, "wait 1", Ultimaker, "wait 1", "screen");
				Assert.Contains("Button rect=(400, 560, 200, 30) text=\"Ultimaker 2\"", shown);
				Assert.DoesNotContain("TextField rect=(400, 520", shown);

				// "Other": the size is the last printer's (22.3 x 22.3 x 20.5 cm), shown in inches
				// once they are chosen; a width typed in inches is kept in centimetres.
				shown = run.Do(MakerField, "wait 1", OtherMaker, "wait 1", Inches, "wait 1", "screen");
				Assert.Contains("Label rect=(400, 360, 200, 30) text=\" <i>inches</i>\"", shown);
				Assert.Contains("TextField rect=(400, 520, 200, 30) text=\"8.8\"", shown);
				Assert.Contains("TextField rect=(400, 440, 200, 30) text=\"8.1\"", shown);
				run.Do(WidthField, "key Backspace", "key Backspace", "key Backspace", "key Alpha1", "key Alpha0");
				run.Do(PortField, "key Backspace", "key Backspace", "key Backspace", "key Backspace", "key Alpha8", "key Alpha0", "key Alpha8", "key Alpha0", "wait 1");
				run.Do(OutputField, "wait 1", GoogleDriveOutput, "wait 1", Outside, "wait 1");
				JsonElement saved = JsonDocument.Parse(run.File("settings")).RootElement;
				JsonElement printer = saved.GetProperty("printer");
				Assert.Equal("Other", printer.GetProperty("maker").GetString());
				Assert.Equal("inches", printer.GetProperty("displayUnits").GetString());
				float[] size = printer.GetProperty("size").EnumerateArray().Select(v => v.GetSingle()).ToArray();
				Assert.Equal(new[] { 25.4f, 22.3f, 20.5f }, size.Select(v => (float)Math.Round(v, 2)));
				Assert.Equal("googledrive", saved.GetProperty("outputs").GetProperty("selected").GetString());
				Assert.Equal(8080, saved.GetProperty("outputs").GetProperty("localweb").GetProperty("port").GetInt32());
				run.Quit();
			}
			using (StartRun run = PrintView(save))
			{
				string shown = run.Do(Settings, "wait 1", "screen");
				Assert.Contains("Button rect=(400, 600, 200, 30) text=\"Other\"", shown);
				Assert.Contains("Button rect=(400, 320, 200, 30) text=\"Google Drive\"", shown);
				Assert.Contains("TextField rect=(400, 520, 200, 30) text=\"10.0\"", shown);
				Assert.Contains("Label rect=(400, 360, 200, 30) text=\" <i>inches</i>\"", shown);
				Assert.Contains("TextField rect=(400, 180, 200, 30) text=\"8080\"", run.Do(OutputField, "wait 1", WebDownload, "wait 1", "screen"));
			}
		}

		// ---- 2. connecting and disconnecting an account ----

		[Theory]
		[InlineData("googledrive", "google", "refreshToken", "the /{app} folder of the Google Drive of Stand-in User.", "   Connect to Google Drive")]
		[InlineData("makerbot", "thingiverse", "token", "the MakerBot Cloud Library account of Stand-in User.", " Connect to Makerbot Cloud")]
		[InlineData("dropbox", "dropbox", "token", "the /Apps/{app} folder of the Dropbox owned by Stand-in User.", "     Connect to Dropbox")]
		[InlineData("autodesk123d", "123d", "session", "the Autodesk 123D account of standin-user.", " Connect to Autodesk 123D")]
		[InlineData("autodeskspark", "spark", "refreshToken", "the Autodesk Spark account of standin-user.", " Connect to Autodesk Spark")]
		public void Connect_KeepsTheAccountsTokenMuddledAndShowsTheUserName_DisconnectClearsIt(string output, string service, string key, string account, string connect)
		{
			StandInAnswers();
			using (StartRun run = PrintView(SavedBot(output)))
			{
				Assert.Equal(SettingsPane.APPNAME + " is connected to " + account.Replace("{app}", SettingsPane.APPNAME), Message(Connect(run, output)));
				string kept = Saved(run, output).GetProperty(key).GetString();
				string token = NetUtils.Muddle(kept, false);
				Assert.NotEqual(token, kept);
				JsonElement issued = State().GetProperty("Tokens").GetProperty(token);
				Assert.Equal(service, Str(issued, "Service"));
				Assert.False(issued.GetProperty("Revoked").GetBoolean());

				string shown = run.Do(ConnectButton, "wait 1", "screen");
				Assert.StartsWith("Touch the button below to connect " + SettingsPane.APPNAME + " to your ", Message(shown));
				Assert.Contains("Button rect=(400, 280, 200, 30) text=\"" + connect + "\"", shown);
				Assert.Equal(string.Empty, Saved(run, output).GetProperty(key).GetString());
			}
		}

		// ---- 3. make with a cloud output ----

		[Theory]
		[InlineData("dropbox", "Dropbox", ".zip", false)]
		[InlineData("googledrive", "Google Drive", ".zip", false)]
		[InlineData("makerbot", "MakerBot", ".thing", true)]
		[InlineData("autodesk123d", "Autodesk", ".zip", true)]
		[InlineData("autodeskspark", "Autodesk", ".zip", true)]
		public void Make_UploadsThePlatesAndSnapshotUnderTheAccount_ShowingProgressAndTheResult(string output, string service, string plateType, bool snapshot)
		{
			StandInAnswers();
			DateTime since = DateTime.UtcNow.AddSeconds(-1);
			using (StartRun run = PrintView(SavedBot(output)))
			{
				Connect(run, output);
				run.Do(Outside, "wait 1", MakeOrCancel);
				// The result, once the upload is done (until then moving dots follow the message).
				string shown = Until(run, " KB.\"", "frames 1");
				Assert.Contains(Regex.Matches(shown, "^GUIText Text rect=\\S+ \\S+ \\S+ \\S+ text=\"([^\"]*)\"", RegexOptions.Multiline), m => Regex.IsMatch(m.Groups[1].Value, "^(Logging in to|Creating Thing|Creating Asset|Preparing build plate 1 of 1|Uploading build plate 1 of 1)"));
				string result = UploadText(shown);
				Assert.Matches("^" + SettingsPane.APPNAME + "_\\d{4}_\\d{4} uploaded to " + service + ", \\d+\\.\\d KB\\.$", result);
				string creation = result.Substring(0, result.IndexOf(' '));

				// The snapshot may still be on its way.
				string[] expected = snapshot ? new[] { creation + ".png", creation + "_S-100" + plateType } : new[] { creation + "_S-100" + plateType };
				Dictionary<string, byte[]> held = null;
				Stopwatch clock = Stopwatch.StartNew();
				while (clock.Elapsed < TimeSpan.FromSeconds(10))
				{
					try
					{
						held = Held(output, creation, since);
						if (held.Count == expected.Length)
						{
							break;
						}
					}
					catch (Exception)
					{
					}
					run.Do("frames 3");
				}
				held = Held(output, creation, since);
				Assert.Equal(expected, held.Keys.OrderBy(n => n, StringComparer.Ordinal));
				string[] entries = plateType == ".thing" ? new[] { "head_Red.stl", "manifest.json", "torso_Red.stl" } : new[] { "head_Red.stl", "torso_Red.stl" };
				Assert.Equal(entries, ZipEntries(held[creation + "_S-100" + plateType]));
				if (snapshot)
				{
					Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, held[creation + ".png"].Take(4));
				}
			}
		}

		[Fact]
		public void Cancel_StopsTheUploadBeforeItsLastPlate()
		{
			StandInAnswers();
			DateTime since = DateTime.UtcNow.AddSeconds(-1);
			using (StartRun run = PrintView(SavedBot("dropbox", torsos: 24)))
			{
				Connect(run, "dropbox");
				// Each plate of eight parts takes a frame a part to make; the cancel button answers
				// once its pane has faded in, and it is pressed once the upload thread has begun
				// (its first message shows).
				int mark = run.Output.Length;
				run.Do(Outside, "wait 1", MakeOrCancel, "frames 5");
				Until(run, "build plate 1 of 3", "frames 1");
				run.Do(MakeOrCancel);
				Stopwatch clock = Stopwatch.StartNew();
				while (!run.Output.Substring(mark).Contains("Upload done, status: ") && clock.Elapsed < TimeSpan.FromSeconds(30))
				{
					run.Do("frames 2");
				}
				string printed = run.Output.Substring(mark);
				Assert.Contains("Upload done, status: 499", printed);
				Match partial = Regex.Match(printed, @"Partial upload, (\d+)/(\d+)");
				int sent = int.Parse(partial.Groups[1].Value), plates = int.Parse(partial.Groups[2].Value);
				Assert.Equal(3, plates);
				Assert.True(sent < plates);
				Assert.Equal(sent, Records("DropboxFiles").Count(f => f.GetProperty("Modified").GetDateTime() >= since));
				Assert.Contains("GUITexture MakeButton rect=(1246, 30, 80, 80) texture=MakeButton", run.Do("wait 1", "screen"));
			}
		}

		[Theory]
		[InlineData("dropbox", "token", "{app}'s Dropbox access has expired or been revoked (401 Unauthorized).", "     Connect to Dropbox")]
		[InlineData("makerbot", "token", "{app}'s MakerBot Cloud Library access has expired or been revoked (401).", " Connect to Makerbot Cloud")]
		[InlineData("autodesk123d", "session", "{app}'s Autodesk 123D access has expired or been revoked (401 Unauthorized).", " Connect to Autodesk 123D")]
		[InlineData("autodeskspark", "refreshToken", "{app}'s Autodesk Spark access has expired or been revoked (403 Authentication needed).", " Connect to Autodesk Spark")]
		public void Make_WithARevokedToken_DisconnectsAndAsksToConnectAgain(string output, string key, string revoked, string connect)
		{
			StandInAnswers();
			using (StartRun run = PrintView(SavedBot(output)))
			{
				Connect(run, output);
				Revoke(NetUtils.Muddle(Saved(run, output).GetProperty(key).GetString(), false));
				run.Do(Outside, "wait 1", MakeOrCancel);
				string shown = Until(run, "access has expired or been revoked");
				Assert.StartsWith(revoked.Replace("{app}", SettingsPane.APPNAME), Message(shown));
				Assert.Contains("Button rect=(400, 280, 200, 30) text=\"" + connect + "\"", shown);
				Assert.Equal(string.Empty, Saved(run, output).GetProperty(key).GetString());
			}
		}

		// ---- 4. the log upload ----

		[Fact]
		public void LogPort_UploadsTheLogToTheLogBucket()
		{
			StandInAnswers();
			// The settings file's port is the one the remote logger looks for; the logger sends
			// once the log has stopped growing for one of its 5 s periods.
			using (StartRun run = new StartRun(SavedBot("localweb", -1)))
			{
				string session = Regex.Match(Until(run, "Log uploader thread starting for session: ", "frames 3"), @"for session: (\d{4}_\d{4}_\d{2})").Groups[1].Value;
				Assert.Contains("Log upload enabled", run.Output);
				string key = "console.logs.example/" + session + "_001";
				JsonElement stored;
				Stopwatch clock = Stopwatch.StartNew();
				while (!State().GetProperty("Objects").TryGetProperty(key, out stored) && clock.Elapsed < TimeSpan.FromSeconds(30))
				{
					run.Do("frames 3");
				}
				Assert.True(stored.ValueKind == JsonValueKind.Object, "no log uploaded as " + key);
				Assert.Equal("text/plain", Str(stored, "ContentType"));
				Assert.Contains("Log uploader thread starting for session: " + session, File.ReadAllText(Path.Combine(Data, "s3", "console.logs.example", session + "_001")));
			}
		}

		// ---- the rules they rest on ----

		/// <summary>An Http whose replies come from the bytes given and whose requests are kept.</summary>
		static Http Replying(string reply, out MemoryStream sent)
		{
			sent = new MemoryStream();
			return new Http { instream = new MemoryStream(Encoding.UTF8.GetBytes(reply)), outstream = sent };
		}

		[Fact]
		public void RESTRequest_SendsLengthAndAccept_ReadsSizedChunkedJsonArrayAndFormReplies()
		{
			MemoryStream sent;
			Http http = Replying("HTTP/1.1 200 OK\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: 27\r\n\r\n[{\"id\":7,\"name\":\"Tinker\"}] ", out sent);
			Dictionary<string, object> reply = NetUtils.RESTRequest(http, "POST /x HTTP/1.1\r\nHost: h\r\n\r\n", "a=1", 65536);
			Assert.Equal("POST /x HTTP/1.1\r\nHost: h\r\nAccept: application/x-www-form-urlencoded,application/json\r\nContent-Length: 3\r\n\r\na=1", Encoding.UTF8.GetString(sent.ToArray()));
			Assert.Equal(200, http.statusCode);
			Assert.Equal("Tinker", ((Dictionary<string, object>)((List<object>)reply["array"])[0])["name"]);

			http = Replying("HTTP/1.1 400 Bad Request\r\nTransfer-Encoding: chunked\r\nContent-Type: application/x-www-form-urlencoded\r\n\r\n6\r\nerror=\r\n7\r\ninvalid\r\n0\r\n\r\n", out sent);
			reply = NetUtils.RESTRequest(http, "GET / HTTP/1.1\r\n\r\n", 65536);
			Assert.Equal("invalid", reply["error"]);
			Assert.Equal(" (400 Bad Request).", http.Status(" (", ").", "."));
		}

		[Fact]
		public void Receive_RefusesAReplyLongerThanTheCap()
		{
			MemoryStream sent;
			Http http = Replying("HTTP/1.1 200 OK\r\nContent-Length: 70000\r\n\r\n", out sent);
			Assert.Throws<Exception>(() => http.Receive(65536, 65536));
		}

		[Fact]
		public void Multipart_TheLengthItGivesIsWhatItWrites_FieldsThenTheFileThenTheEnd()
		{
			MultipartBuilder form = new MultipartBuilder();
			form.AddForm("key", "uploads/a.thing");
			form.AddFile("file", "a.thing", "application/octet-stream", new byte[] { 1, 2, 3 });
			int length = form.End();
			MemoryStream sent;
			Http http = Replying(string.Empty, out sent);
			form.Write(http);
			Assert.Equal(length, (int)sent.Length);
			Assert.Equal(length, form.TotalBytes());
			string b = form.Boundary;
			Assert.Equal("--" + b + "\r\nContent-Disposition: form-data; name=\"key\"\r\n\r\nuploads/a.thing\r\n--" + b + "\r\nContent-Disposition: form-data; name=\"file\"; filename=\"a.thing\"\r\nContent-Type: application/octet-stream\r\n\r\n\u0001\u0002\u0003\r\n--" + b + "--",
				Encoding.UTF8.GetString(sent.ToArray()));
		}

		[Fact]
		public void SignInReplies_TheirParametersFollowTheQuestionMark_AMalformedPairIsSkipped()
		{
			Dictionary<string, string> p = NetUtils.ParseURLParameters("http://localhost/?code=abc-_1&state=");
			Assert.Equal("abc-_1", p["code"]);
			Assert.Equal(string.Empty, p["state"]);
			p = NetUtils.ParseURLParameters("access_token=t&token_type=bearer&oops&uid=1");
			Assert.Equal(new[] { "access_token", "token_type", "uid" }, p.Keys);
		}

		[Fact]
		public void Tokens_AreKeptMuddled_AndComeBackUnchanged()
		{
			string token = "ok-X8xV9r3dGXyNgFmkAX6_Ugpd2waq4_BhCB1hUVIU";
			string kept = NetUtils.Muddle(token, true);
			Assert.NotEqual(token, kept);
			Assert.Equal(token, NetUtils.Muddle(kept, false));
			Assert.Equal(string.Empty, NetUtils.Muddle("not muddled", false));
		}
	}

	/// <summary>The log uploader's worker and the main thread's stop, on the engine's log pump.</summary>
	[Collection("Engine")]
	public class RemoteLoggerTests : EngineTests
	{
		/// <summary>
		/// Stopped while the worker holds a line it has counted once (its own first, which the
		/// log pump hands on): the worker sends it at its next wake, then ends, and Stop returns.
		/// </summary>
		[Fact]
		public void Stop_WhileALineIsPending_EndsTheWorker()
		{
			SimpleThreadPool pump = new GameObject("Pump").AddComponent<SimpleThreadPool>();
			RemoteLogger logger = new RemoteLogger();
			logger.logPeriod = 1000;
			Assert.True(logger.Start());
			System.Threading.Thread.Sleep(200);
			pump.Update();
			System.Threading.Thread.Sleep(1300);
			Task stop = Task.Run(() => logger.Stop());
			Assert.True(stop.Wait(TimeSpan.FromSeconds(15)), "Stop did not return: the worker runs on");
		}
	}
}
