// Stand-in for Autodesk's 123D (api.123dapp.com: sign-in page handing out a token key, session login, members, upload server, assets, files, thumbnails, previews) and Spark (api.spark.autodesk.com: OAuth 2 authorization code, access and refresh tokens, members, and the same asset calls).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Net.Http.Headers;

namespace Services
{
	public static partial class Autodesk
	{
		public const string A123D = "123d";
		public const string Spark = "spark";
		public const string A123DHost = "api.123dapp.com";
		/// <summary>The host /server/upload names; it serves the 123D file upload.</summary>
		public const string A123DUploadHost = "upload.123dapp.com";
		public const string SparkHost = "api.spark.autodesk.com";

		public static void Map(WebApplication app)
		{
			var a = app.MapGroup("/v1").RequireHost(A123DHost);
			a.MapGet("/login", Login);
			a.MapGet("/login/authenticatetoken", AuthenticateToken);
			a.MapGet("/server/upload", UploadServer);
			MapAssets(a, A123D);
			app.MapGroup("/v1").RequireHost(A123DUploadHost).MapPost("/files/upload", (HttpContext ctx) => UploadFiles(ctx, A123D));
			var s = app.MapGroup("/api/v1").RequireHost(SparkHost);
			s.MapGet("/oauth/authorize", SparkAuthorize);
			s.MapPost("/oauth/accesstoken", SparkAccessToken);
			s.MapPost("/oauth/refreshtoken", SparkRefreshToken);
			MapAssets(s, Spark);
		}

		static void MapAssets(RouteGroupBuilder g, string service)
		{
			g.MapGet("/members", (HttpContext ctx) => Members(ctx, service));
			g.MapPost("/assets", (HttpContext ctx) => NewAsset(ctx, service));
			g.MapPost("/files/upload", (HttpContext ctx) => UploadFiles(ctx, service));
			g.MapPost("/assets/{id:long}/thumbnails", (HttpContext ctx, long id) => Thumbnails(ctx, service, id));
			g.MapPost("/assets/{id:long}/previews", (HttpContext ctx, long id) => Previews(ctx, service, id));
		}

		/// <summary>An error body: 123D's {"message"}, Spark's {"fault":{"faultstring"}}.</summary>
		static Task Fail(HttpContext ctx, string service, int status, string message)
		{
			if (service == Spark)
				return Reply.Json(ctx, status, new { fault = new { faultstring = message } });
			return Reply.Json(ctx, status, new { message = message });
		}

		/// <summary>
		/// The caller's account, or null after answering 401: 123D takes the X-Session header of a
		/// session it gave out with the app code in X-AFC; Spark a Bearer access token.
		/// </summary>
		static async Task<Account> Caller(HttpContext ctx, string service)
		{
			if (service == Spark)
			{
				if (Store.Find(Spark, "access", Req.Bearer(ctx)) == null)
				{
					await Fail(ctx, service, 401, "Invalid Access Token");
					return null;
				}
				return Store.Account(Spark);
			}
			Token session = Store.Find(A123D, "session", ctx.Request.Headers["X-Session"].ToString());
			if (session == null || session.Client != ctx.Request.Headers["X-AFC"].ToString())
			{
				await Fail(ctx, service, 401, "Invalid session");
				return null;
			}
			return Store.Account(A123D);
		}

		/// <summary>The 123D sign-in page: approves the stand-in account at once and sends the browser to redirect_uri with a one-time tokenkey.</summary>
		static Task Login(HttpContext ctx)
		{
			var q = ctx.Request.Query;
			string afc = q["afc"], redirect = q["redirect_uri"];
			if (string.IsNullOrEmpty(afc) || string.IsNullOrEmpty(redirect))
				return Reply.Page(ctx, 400, "afc and redirect_uri are required.");
			Token key = Store.Issue(A123D, "tokenkey", Store.Account(A123D).Name, afc, null, Store.CodeLifetime, ("redirect_uri", redirect));
			return Reply.Redirect(ctx, 302, OAuth.AddParams(redirect, '?', ("tokenkey", key.Value)));
		}

		/// <summary>Turns a token key (once, for the app code it was given to) into a session.</summary>
		static Task AuthenticateToken(HttpContext ctx)
		{
			var q = ctx.Request.Query;
			string afc = q["afc"];
			Token key = Store.Take(A123D, "tokenkey", q["token_key"]);
			if (key == null || key.Client != afc)
				return Fail(ctx, A123D, 401, "Invalid or expired token key.");
			Account user = Store.Account(A123D);
			Token session = Store.Issue(A123D, "session", user.Name, afc, key.Grant, null);
			return Reply.Json(ctx, 200, new { session = session.Value, member_id = user.Id, screen_name = user.Name });
		}

		static async Task Members(HttpContext ctx, string service)
		{
			Account user = await Caller(ctx, service);
			if (user == null)
				return;
			await Reply.Json(ctx, 200, new { member = new { member_id = user.Id, screen_name = user.Name, first_name = user.FirstName, last_name = user.LastName, email = user.Email } });
		}

		static async Task UploadServer(HttpContext ctx)
		{
			if (await Caller(ctx, A123D) == null)
				return;
			await Reply.Json(ctx, 200, new { server = A123DUploadHost });
		}

		/// <summary>The Spark sign-in page: approves the stand-in account at once and sends the browser to redirect_uri with a code.</summary>
		static Task SparkAuthorize(HttpContext ctx)
		{
			var q = ctx.Request.Query;
			string client = q["client_id"], redirect = q["redirect_uri"];
			if (string.IsNullOrEmpty(client) || string.IsNullOrEmpty(redirect))
				return Reply.Page(ctx, 400, "client_id and redirect_uri are required.");
			if (q["response_type"] != "code")
				return Reply.Redirect(ctx, 302, OAuth.AddParams(redirect, '?', ("error", "unsupported_response_type")));
			Token code = Store.Issue(Spark, "code", Store.Account(Spark).Name, client, null, Store.CodeLifetime, ("redirect_uri", redirect));
			return Reply.Redirect(ctx, 302, OAuth.AddParams(redirect, '?', ("code", code.Value), ("state", q["state"])));
		}

		static Task TokenReply(HttpContext ctx, Token access, Token refresh)
		{
			return Reply.Json(ctx, 200, new { access_token = access.Value, refresh_token = refresh.Value, token_type = "Bearer", expires_in = (int)Store.AccessLifetime.TotalSeconds });
		}

		/// <summary>Exchanges a code (once, with the redirect URI it was given for) for an access and a refresh token.</summary>
		static async Task SparkAccessToken(HttpContext ctx)
		{
			var p = await Req.Params(ctx);
			if (p.Get("grant_type") != "authorization_code")
			{
				await Fail(ctx, Spark, 400, "Unsupported grant type");
				return;
			}
			Token code = Store.Take(Spark, "code", p.Get("code"));
			if (code == null)
			{
				await Fail(ctx, Spark, 400, "Invalid Authorization Code");
				return;
			}
			if (code.Extra.GetValueOrDefault("redirect_uri") != p.Get("redirect_uri"))
			{
				await Fail(ctx, Spark, 400, "Invalid redirect_uri");
				return;
			}
			Token access = Store.Issue(Spark, "access", code.User, code.Client, code.Grant, Store.AccessLifetime);
			Token refresh = Store.Issue(Spark, "refresh", code.User, code.Client, code.Grant, null);
			await TokenReply(ctx, access, refresh);
		}

		/// <summary>A new access and refresh token for a refresh token, which is used up; {"Error":"Invalid Refresh Token"} when it is not valid.</summary>
		static async Task SparkRefreshToken(HttpContext ctx)
		{
			var p = await Req.Params(ctx);
			Token old = p.Get("grant_type") == "refresh_token" ? Store.Take(Spark, "refresh", p.Get("refresh_token")) : null;
			if (old == null)
			{
				await Reply.Json(ctx, 400, new { Error = "Invalid Refresh Token" });
				return;
			}
			Token access = Store.Issue(Spark, "access", old.User, old.Client, old.Grant, Store.AccessLifetime);
			Token refresh = Store.Issue(Spark, "refresh", old.User, old.Client, old.Grant, null);
			await TokenReply(ctx, access, refresh);
		}

		/// <summary>Creates an asset from the query (title required; the others kept as given): 201 with asset_id.</summary>
		static async Task NewAsset(HttpContext ctx, string service)
		{
			Account user = await Caller(ctx, service);
			if (user == null)
				return;
			var q = ctx.Request.Query;
			if (string.IsNullOrWhiteSpace(q["title"]))
			{
				await Fail(ctx, service, 400, "title is required");
				return;
			}
			long parent = 0;
			if (!string.IsNullOrEmpty(q["parent_asset_id"]) && (!long.TryParse(q["parent_asset_id"], out parent) || OwnAsset(service, user, parent) == null))
			{
				await Fail(ctx, service, 404, "Parent asset not found");
				return;
			}
			var a = new Asset
			{
				Id = Store.NewId(),
				Service = service,
				Owner = user.Name,
				Title = q["title"],
				Description = q["description"],
				Tags = q["tags"],
				Publish = q["publish"],
				MediaTypeId = q["media_type_id"],
				Software = q["software"],
				ProgressStatus = q["progress_status"],
				ParentAsset = parent,
				Created = DateTime.UtcNow,
			};
			lock (Store.Lock)
				Store.S.Assets[a.Id] = a;
			Store.Save();
			await Reply.Json(ctx, 201, new { asset_id = a.Id });
		}

		static Asset OwnAsset(string service, Account user, long id)
		{
			lock (Store.Lock)
			{
				Asset a;
				return Store.S.Assets.TryGetValue(id, out a) && a.Service == service && a.Owner == user.Name ? a : null;
			}
		}

		static bool OwnFile(string service, Account user, long id)
		{
			lock (Store.Lock)
			{
				AssetFile f;
				return Store.S.AssetFiles.TryGetValue(id, out f) && f.Service == service && f.Owner == user.Name;
			}
		}

		/// <summary>The caller and their asset: no asset after answering 401 (see Caller) or 404.</summary>
		static async Task<(Account, Asset)> CallerAsset(HttpContext ctx, string service, long id)
		{
			Account user = await Caller(ctx, service);
			if (user == null)
				return (null, null);
			Asset a = OwnAsset(service, user, id);
			if (a == null)
				await Fail(ctx, service, 404, "Asset not found");
			return (user, a);
		}

		/// <summary>
		/// Stores each file part of a multipart/form-data body under &lt;service&gt;/&lt;user&gt;/
		/// &lt;file_id&gt;-&lt;name&gt; in the data folder, keeping the other fields with them: 200
		/// with {"files":[{"file_id",...}]}; 400 without a file.
		/// </summary>
		static async Task UploadFiles(HttpContext ctx, string service)
		{
			Account user = await Caller(ctx, service);
			if (user == null)
				return;
			string boundary = Req.Boundary(ctx, "form-data");
			if (boundary == null)
			{
				await Fail(ctx, service, 400, "multipart/form-data expected");
				return;
			}
			MultipartReader reader = Req.Multipart(ctx, boundary);
			var files = new List<AssetFile>();
			var form = new Dictionary<string, string>();
			MultipartSection section;
			while ((section = await reader.ReadNextSectionAsync()) != null)
			{
				ContentDispositionHeaderValue disp;
				if (!ContentDispositionHeaderValue.TryParse(section.ContentDisposition, out disp))
					continue;
				string name = HeaderUtilities.RemoveQuotes(disp.Name).Value;
				string fileName = HeaderUtilities.RemoveQuotes(disp.FileName).Value;
				if (fileName == null)
				{
					form[name ?? string.Empty] = await Req.Text(section);
					continue;
				}
				fileName = Path.GetFileName(fileName.Replace('\\', '/'));
				if (fileName.Length == 0 || fileName == "." || fileName == "..")
					fileName = "file";
				Received body = await Received.Save(section.Body);
				var f = new AssetFile { Id = Store.NewId(), Service = service, Owner = user.Name, Name = fileName, ContentType = section.ContentType, Size = body.Size, Created = DateTime.UtcNow };
				f.Path = Path.Combine(service, user.Name, f.Id + "-" + fileName);
				body.MoveTo(Store.FilePath(f.Path));
				files.Add(f);
			}
			if (files.Count == 0)
			{
				await Fail(ctx, service, 400, "No file in the upload");
				return;
			}
			lock (Store.Lock)
				foreach (AssetFile f in files)
				{
					f.Form = form;
					Store.S.AssetFiles[f.Id] = f;
				}
			Store.Save();
			await Reply.Json(ctx, 200, new { files = files.Select(f => new { file_id = f.Id, name = f.Name, size = f.Size, content_type = f.ContentType }).ToArray() });
		}

		/// <summary>Sets an asset's thumbnails from the "thumbnails" parameter (a JSON array of {id, caption, is_primary, description}, each id a file of the caller): 201.</summary>
		static async Task Thumbnails(HttpContext ctx, string service, long id)
		{
			(Account user, Asset a) = await CallerAsset(ctx, service, id);
			if (a == null)
				return;
			var list = new List<Thumbnail>();
			try
			{
				using (JsonDocument doc = JsonDocument.Parse(ctx.Request.Query["thumbnails"].ToString()))
					foreach (JsonElement e in doc.RootElement.EnumerateArray())
					{
						JsonElement v;
						list.Add(new Thumbnail
						{
							FileId = e.GetProperty("id").GetInt64(),
							Caption = e.Str("caption"),
							IsPrimary = e.TryGetProperty("is_primary", out v) && v.ValueKind == JsonValueKind.True,
							Description = e.Str("description"),
						});
					}
			}
			catch (Exception)
			{
				await Fail(ctx, service, 400, "thumbnails must be a JSON array of {id, caption, is_primary, description}");
				return;
			}
			if (list.Count == 0 || list.Any(t => !OwnFile(service, user, t.FileId)))
			{
				await Fail(ctx, service, 400, "Unknown file id");
				return;
			}
			lock (Store.Lock)
				a.Thumbnails = list;
			Store.Save();
			await Reply.Json(ctx, 201, new { asset_id = a.Id, thumbnails = list.Select(t => new { id = t.FileId, caption = t.Caption, is_primary = t.IsPrimary, description = t.Description }).ToArray() });
		}

		/// <summary>Attaches files (file_ids, comma-separated, each a file of the caller) to an asset as its model files: 201.</summary>
		static async Task Previews(HttpContext ctx, string service, long id)
		{
			(Account user, Asset a) = await CallerAsset(ctx, service, id);
			if (a == null)
				return;
			var ids = new List<long>();
			foreach (string s in ctx.Request.Query["file_ids"].ToString().Split(',', StringSplitOptions.RemoveEmptyEntries))
			{
				long fid;
				if (!long.TryParse(s.Trim(), out fid) || !OwnFile(service, user, fid))
				{
					await Fail(ctx, service, 400, "Unknown file id: " + s);
					return;
				}
				ids.Add(fid);
			}
			if (ids.Count == 0)
			{
				await Fail(ctx, service, 400, "file_ids is required");
				return;
			}
			lock (Store.Lock)
				a.Previews.AddRange(ids.Where(f => !a.Previews.Contains(f)));
			Store.Save();
			await Reply.Json(ctx, 201, new { asset_id = a.Id, file_ids = a.Previews.ToArray() });
		}
	}
}
