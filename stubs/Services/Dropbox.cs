// Stand-in for Dropbox API v1: the sign-in page on www.dropbox.com (token in the redirect's fragment), account info and token disabling on api.dropbox.com, and file upload (files_put) on api-content.dropbox.com.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Services
{
	public static partial class Dropbox
	{
		public const string Service = "dropbox";

		public static void Map(WebApplication app)
		{
			var www = app.MapGroup("/").RequireHost("www.dropbox.com");
			www.MapGet("/1/oauth2/authorize", Authorize);
			var api = app.MapGroup("/").RequireHost("api.dropbox.com");
			api.MapGet("/1/account/info", Info);
			api.MapPost("/1/disable_access_token", Disable);
			var content = app.MapGroup("/").RequireHost("api-content.dropbox.com");
			content.MapMethods("/1/files_put/{root}/{**path}", new[] { "PUT", "POST" }, (HttpContext ctx, string root, string path) => Put(ctx, root, path));
		}

		/// <summary>
		/// The sign-in page: approves the stand-in account at once. With response_type=token it
		/// sends the browser to redirect_uri with access_token, token_type and uid in the fragment;
		/// other response types are answered with an error there.
		/// </summary>
		static Task Authorize(HttpContext ctx)
		{
			var q = ctx.Request.Query;
			string client = q["client_id"], redirect = q["redirect_uri"], state = q["state"];
			if (string.IsNullOrEmpty(client) || string.IsNullOrEmpty(redirect))
				return Reply.Page(ctx, 400, "client_id and redirect_uri are required.");
			if (q["response_type"] != "token")
				return Reply.Redirect(ctx, 302, OAuth.AddParams(redirect, '?', ("error", "unsupported_response_type"), ("state", state)));
			Account user = Store.Account(Service);
			Token access = Store.Issue(Service, "access", user.Name, client, null, null);
			return Reply.Redirect(ctx, 302, OAuth.AddParams(redirect, '#', ("access_token", access.Value), ("token_type", "bearer"), ("uid", user.Id.ToString()), ("state", state)));
		}

		/// <summary>The account of a Bearer token, or null after answering 401.</summary>
		static async Task<(Account, Token)> Caller(HttpContext ctx)
		{
			Token t = Store.Find(Service, "access", Req.Bearer(ctx));
			if (t == null)
			{
				await Reply.Json(ctx, 401, new { error = "The given OAuth 2 access token doesn't exist or has expired." });
				return (null, null);
			}
			return (Store.Account(Service), t);
		}

		static long Used(Account user)
		{
			lock (Store.Lock)
				return Store.S.DropboxFiles.Values.Where(f => f.Owner == user.Name).Sum(f => f.Bytes);
		}

		static async Task Info(HttpContext ctx)
		{
			var (user, _) = await Caller(ctx);
			if (user == null)
				return;
			await Reply.Json(ctx, 200, new
			{
				uid = user.Id,
				display_name = user.FirstName + " " + user.LastName,
				email = user.Email,
				country = "US",
				referral_link = "https://www.dropbox.com/referrals/" + user.Id,
				quota_info = new { quota = user.QuotaBytes, normal = Used(user), shared = 0 },
			});
		}

		static async Task Disable(HttpContext ctx)
		{
			var (user, token) = await Caller(ctx);
			if (user == null)
				return;
			Store.Revoke(token.Grant);
			await Reply.Json(ctx, 200, new { });
		}

		static string Size(long bytes)
		{
			return bytes < 1024 ? bytes + " bytes" : bytes < 1 << 20 ? (bytes / 1024.0).ToString("0.#") + " KB" : (bytes / 1048576.0).ToString("0.#") + " MB";
		}

		/// <summary>
		/// Stores the body at /path of the caller's Dropbox (root "auto" or "dropbox": the stand-in
		/// grants full access, so both are the whole Dropbox), under dropbox/&lt;user&gt;/ in the
		/// data folder. overwrite=false keeps an existing file and saves as "name (1).ext". 507
		/// past the quota. Answers the file's metadata.
		/// </summary>
		static async Task Put(HttpContext ctx, string root, string path)
		{
			var (user, _) = await Caller(ctx);
			if (user == null)
				return;
			if (root != "auto" && root != "dropbox")
			{
				await Reply.Json(ctx, 400, new { error = "Invalid root: " + root });
				return;
			}
			if (!Store.SafeRelative(path))
			{
				await Reply.Json(ctx, 400, new { error = "Invalid path: /" + path });
				return;
			}
			Received body = await Received.Save(ctx.Request.Body);
			try
			{
				bool overwrite = ctx.Request.Query["overwrite"] != "false";
				DropboxFile replaced = null;
				lock (Store.Lock)
					if (overwrite)
						Store.S.DropboxFiles.TryGetValue(user.Name + ":/" + path.ToLowerInvariant(), out replaced);
				if (Used(user) - (replaced?.Bytes ?? 0) + body.Size > user.QuotaBytes)
				{
					await Reply.Json(ctx, 507, new { error = "This account is over its storage quota." });
					return;
				}
				DropboxFile f;
				lock (Store.Lock)
				{
					string name = path;
					string ext = Path.GetExtension(path), stem = path.Substring(0, path.Length - ext.Length);
					for (int n = 1; !overwrite && Store.S.DropboxFiles.ContainsKey(user.Name + ":/" + name.ToLowerInvariant()); n++)
						name = stem + " (" + n + ")" + ext;
					f = new DropboxFile { Owner = user.Name, Path = "/" + name, Bytes = body.Size, Rev = Store.NewKey(12).ToLowerInvariant(), Modified = DateTime.UtcNow };
					body.MoveTo(Store.FilePath(new[] { Service, user.Name }.Concat(name.Split('/')).ToArray()));
					Store.S.DropboxFiles[user.Name + ":" + f.Path.ToLowerInvariant()] = f;
				}
				Store.Save();
				string modified = f.Modified.ToString("ddd, dd MMM yyyy HH:mm:ss +0000", System.Globalization.CultureInfo.InvariantCulture);
				await Reply.Json(ctx, 200, new
				{
					size = Size(f.Bytes),
					bytes = f.Bytes,
					path = f.Path,
					is_dir = false,
					rev = f.Rev,
					thumb_exists = false,
					icon = "page_white_compressed",
					modified = modified,
					client_mtime = modified,
					mime_type = ctx.Request.ContentType ?? "application/octet-stream",
					root = "dropbox",
				});
			}
			finally
			{
				body.Discard();
			}
		}
	}
}
