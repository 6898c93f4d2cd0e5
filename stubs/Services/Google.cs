// Stand-in for Google's sign-in (accounts.google.com: OAuth 2 authorization code, token, refresh and revoke) and Drive API v2 (www.googleapis.com: about, file search, multipart upload of files and folders).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;

namespace Services
{
	public static partial class Google
	{
		public const string Service = "google";
		public const string FolderType = "application/vnd.google-apps.folder";

		public static void Map(WebApplication app)
		{
			var accounts = app.MapGroup("/").RequireHost("accounts.google.com");
			accounts.MapGet("/o/oauth2/auth", Authorize);
			accounts.MapPost("/o/oauth2/token", Token);
			accounts.MapMethods("/o/oauth2/revoke", new[] { "GET", "POST" }, Revoke);
			var api = app.MapGroup("/").RequireHost("www.googleapis.com");
			api.MapGet("/drive/v2/about", About);
			api.MapGet("/drive/v2/files", List);
			api.MapPost("/upload/drive/v2/files", Upload);
		}

		/// <summary>The sign-in page: approves the stand-in account at once and sends the browser to redirect_uri with a code.</summary>
		static Task Authorize(HttpContext ctx)
		{
			var q = ctx.Request.Query;
			string client = q["client_id"], redirect = q["redirect_uri"], state = q["state"];
			// Any client_id and redirect_uri are accepted here, unlike Google, which shows an
			// error page for an unregistered client or for a redirect URI not registered to that
			// client.
			if (string.IsNullOrEmpty(client) || string.IsNullOrEmpty(redirect))
				return Reply.Page(ctx, 400, "Error: invalid_request. client_id and redirect_uri are required.");
			if (q["response_type"] != "code")
				return Reply.Redirect(ctx, 302, OAuth.AddParams(redirect, '?', ("error", "unsupported_response_type"), ("state", state)));
			Account user = Store.Account(Service);
			Token code = Store.Issue(Service, "code", user.Name, client, null, Store.CodeLifetime, ("redirect_uri", redirect), ("scope", q["scope"]));
			return Reply.Redirect(ctx, 302, OAuth.AddParams(redirect, '?', ("code", code.Value), ("state", state)));
		}

		static Task Error(HttpContext ctx, int status, string error, string description)
		{
			return Reply.Json(ctx, status, new { error = error, error_description = description });
		}

		/// <summary>Exchanges a code (once, by the client and redirect URI it was given to) or a refresh token for an access token.</summary>
		static async Task Token(HttpContext ctx)
		{
			var p = await Req.Params(ctx);
			// No client_secret is read or checked in this stub, while Google's token endpoint
			// checks it for clients that have one.
			string grantType = p.Get("grant_type"), client = p.Get("client_id");
			if (string.IsNullOrEmpty(grantType) || string.IsNullOrEmpty(client))
			{
				await Error(ctx, 400, "invalid_request", "grant_type and client_id are required");
				return;
			}
			if (grantType == "authorization_code")
			{
				Token code = Store.Take(Service, "code", p.Get("code"));
				if (code == null)
				{
					await Error(ctx, 400, "invalid_grant", "Invalid code.");
					return;
				}
				if (code.Client != client || code.Extra.GetValueOrDefault("redirect_uri") != p.Get("redirect_uri"))
				{
					await Error(ctx, 400, "invalid_grant", "The code was issued to another client or redirect URI.");
					return;
				}
				Token access = Store.Issue(Service, "access", code.User, client, code.Grant, Store.AccessLifetime);
				Token refresh = Store.Issue(Service, "refresh", code.User, client, code.Grant, null);
				await Reply.Json(ctx, 200, new { access_token = access.Value, token_type = "Bearer", expires_in = (int)Store.AccessLifetime.TotalSeconds, refresh_token = refresh.Value });
			}
			else if (grantType == "refresh_token")
			{
				Token refresh = Store.Find(Service, "refresh", p.Get("refresh_token"));
				if (refresh == null || refresh.Client != client)
				{
					await Error(ctx, 400, "invalid_grant", "Token has been expired or revoked.");
					return;
				}
				Token access = Store.Issue(Service, "access", refresh.User, client, refresh.Grant, Store.AccessLifetime);
				await Reply.Json(ctx, 200, new { access_token = access.Value, token_type = "Bearer", expires_in = (int)Store.AccessLifetime.TotalSeconds });
			}
			else
			{
				await Error(ctx, 400, "unsupported_grant_type", "Invalid grant_type: " + grantType);
			}
		}

		/// <summary>Revokes an access or refresh token and every token of the same approval.</summary>
		static async Task Revoke(HttpContext ctx)
		{
			var p = await Req.Params(ctx);
			Token t = Store.Find(Service, "access", p.Get("token")) ?? Store.Find(Service, "refresh", p.Get("token"));
			if (t == null)
			{
				await Error(ctx, 400, "invalid_token", "Token expired or revoked");
				return;
			}
			Store.Revoke(t.Grant);
			await Reply.Json(ctx, 200, new { });
		}

		static Task ApiError(HttpContext ctx, int status, string reason, string message)
		{
			return Reply.Json(ctx, status, new { error = new { errors = new[] { new { domain = "global", reason = reason, message = message } }, code = status, message = message } });
		}

		/// <summary>The signed-in account of a Bearer access token, or null after answering 401.</summary>
		static async Task<Account> Caller(HttpContext ctx)
		{
			Token t = Store.Find(Service, "access", Req.Bearer(ctx));
			if (t == null)
			{
				ctx.Response.Headers.WWWAuthenticate = "Bearer realm=\"https://accounts.google.com/\", error=invalid_token";
				await ApiError(ctx, 401, "authError", "Invalid Credentials");
				return null;
			}
			return Store.Account(Service);
		}

		static long Used(Account user)
		{
			lock (Store.Lock)
				return Store.S.DriveFiles.Values.Where(f => f.Owner == user.Name).Sum(f => f.Size);
		}

		static async Task About(HttpContext ctx)
		{
			Account user = await Caller(ctx);
			if (user == null)
				return;
			string name = user.FirstName + " " + user.LastName;
			await Reply.Json(ctx, 200, new Dictionary<string, object>
			{
				["kind"] = "drive#about",
				["name"] = name,
				["user"] = new { kind = "drive#user", displayName = name, emailAddress = user.Email, permissionId = user.Id.ToString(), isAuthenticatedUser = true },
				["rootFolderId"] = user.RootFolderId,
				["quotaBytesTotal"] = user.QuotaBytes.ToString(),
				["quotaBytesUsed"] = Used(user).ToString(),
			});
		}

		static Dictionary<string, object> Resource(DriveFile f, Account user)
		{
			// The starred, hidden, restricted and viewed labels are fixed values here, while Drive
			// reports each file's own state; modifiedDate repeats the creation time.
			var r = new Dictionary<string, object>
			{
				["kind"] = "drive#file",
				["id"] = f.Id,
				["title"] = f.Title,
				["mimeType"] = f.MimeType,
				["labels"] = new { starred = false, hidden = false, trashed = f.Trashed, restricted = false, viewed = true },
				["createdDate"] = f.Created.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"),
				["modifiedDate"] = f.Created.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"),
				["parents"] = f.Parents.Select(p => new { kind = "drive#parentReference", id = p, isRoot = p == user.RootFolderId }).ToArray(),
				["ownerNames"] = new[] { user.FirstName + " " + user.LastName },
			};
			if (f.Description != null)
				r["description"] = f.Description;
			if (f.MimeType != FolderType)
			{
				r["fileSize"] = f.Size.ToString();
				r["md5Checksum"] = f.Md5;
			}
			return r;
		}

		static readonly Regex Quoted = new Regex(@"^'((?:[^'\\]|\\.)*)'");

		/// <summary>
		/// Parses a search query of clauses joined by "and": title or mimeType with =, != or
		/// contains and a quoted value, 'id' in parents, trashed = true|false. Null when it can't.
		/// </summary>
		static List<Func<DriveFile, bool>> ParseQuery(string q, Account user)
		{
			var tests = new List<Func<DriveFile, bool>>();
			if (string.IsNullOrWhiteSpace(q))
				return tests;
			// Clauses can be joined only by "and", and only these fields are known. A Drive query
			// with or, not, parentheses or other fields such as modifiedDate or fullText therefore
			// gets null and then 400 here, while Drive accepts it.
			foreach (string raw in SplitAnd(q))
			{
				string clause = raw.Trim();
				Match m = Regex.Match(clause, @"^(title|mimeType)\s*(=|!=|contains)\s*'((?:[^'\\]|\\.)*)'$");
				if (m.Success)
				{
					string field = m.Groups[1].Value, op = m.Groups[2].Value, value = Unescape(m.Groups[3].Value);
					Func<DriveFile, string> get = field == "title" ? f => f.Title : f => f.MimeType;
					if (op == "=")
						tests.Add(f => get(f) == value);
					else if (op == "!=")
						tests.Add(f => get(f) != value);
					else
						tests.Add(f => get(f) != null && get(f).Contains(value, StringComparison.OrdinalIgnoreCase));
					continue;
				}
				m = Regex.Match(clause, @"^'((?:[^'\\]|\\.)*)'\s+in\s+parents$");
				if (m.Success)
				{
					string id = Unescape(m.Groups[1].Value);
					if (id == "root")
						id = user.RootFolderId;
					tests.Add(f => f.Parents.Contains(id));
					continue;
				}
				m = Regex.Match(clause, @"^trashed\s*(=|!=)\s*(true|false)$");
				if (m.Success)
				{
					bool want = (m.Groups[2].Value == "true") == (m.Groups[1].Value == "=");
					tests.Add(f => f.Trashed == want);
					continue;
				}
				return null;
			}
			return tests;
		}

		static IEnumerable<string> SplitAnd(string q)
		{
			int start = 0;
			bool quoted = false;
			for (int i = 0; i < q.Length; i++)
			{
				if (q[i] == '\\' && quoted)
					i++;
				else if (q[i] == '\'')
					quoted = !quoted;
				else if (!quoted && string.Compare(q, i, " and ", 0, 5, StringComparison.OrdinalIgnoreCase) == 0)
				{
					yield return q.Substring(start, i - start);
					start = i + 5;
					i += 4;
				}
			}
			yield return q.Substring(start);
		}

		static string Unescape(string s)
		{
			return Regex.Replace(s, @"\\(.)", "$1");
		}

		/// <summary>Lists the caller's files that match q, oldest first, at most maxResults.</summary>
		static async Task List(HttpContext ctx)
		{
			Account user = await Caller(ctx);
			if (user == null)
				return;
			var tests = ParseQuery(ctx.Request.Query["q"], user);
			if (tests == null)
			{
				await ApiError(ctx, 400, "invalid", "Invalid Value");
				return;
			}
			int max = 100;
			string maxText = ctx.Request.Query["maxResults"];
			if (maxText != null && (!int.TryParse(maxText, out max) || max < 0 || max > 1000))
			{
				await ApiError(ctx, 400, "invalid", "Invalid Value");
				return;
			}
			List<Dictionary<string, object>> items;
			lock (Store.Lock)
				items = Store.S.DriveFiles.Values.Where(f => f.Owner == user.Name && tests.All(t => t(f))).OrderBy(f => f.Created).Take(max).Select(f => Resource(f, user)).ToList();
			// The list never carries nextPageToken, and pageToken is not read, so files past
			// maxResults are cut off here; Drive would page through them.
			await Reply.Json(ctx, 200, new { kind = "drive#fileList", items = items });
		}

		/// <summary>
		/// Creates a file or folder from a multipart/related body: JSON metadata (title, mimeType,
		/// description, parents), then the content unless it is a folder. Each parent must be a
		/// folder of the caller ("root" is the root folder): 404 otherwise. 507 past the quota.
		/// Content goes to google/&lt;user&gt;/&lt;id&gt; under the data folder.
		/// </summary>
		static async Task Upload(HttpContext ctx)
		{
			Account user = await Caller(ctx);
			if (user == null)
				return;
			// Only multipart uploads are taken in this stub; Drive also takes uploadType=media and
			// resumable.
			if (ctx.Request.Query["uploadType"] != "multipart")
			{
				await ApiError(ctx, 400, "invalid", "Invalid value for uploadType: expected multipart");
				return;
			}
			string boundary = Req.Boundary(ctx, "related");
			if (boundary == null)
			{
				await ApiError(ctx, 400, "badContent", "Content-Type must be multipart/related with a boundary");
				return;
			}
			MultipartReader reader = Req.Multipart(ctx, boundary);
			MultipartSection section = await reader.ReadNextSectionAsync();
			if (section == null || section.ContentType == null || !section.ContentType.StartsWith("application/json", StringComparison.OrdinalIgnoreCase))
			{
				await ApiError(ctx, 400, "badContent", "The first part must be the JSON metadata");
				return;
			}
			JsonElement meta;
			try
			{
				using (JsonDocument doc = JsonDocument.Parse(await Req.Text(section)))
					meta = doc.RootElement.Clone();
			}
			catch (JsonException e)
			{
				await ApiError(ctx, 400, "parseError", "Parse Error: " + e.Message);
				return;
			}
			if (meta.ValueKind != JsonValueKind.Object)
			{
				await ApiError(ctx, 400, "parseError", "Parse Error");
				return;
			}
			Received content = null;
			string contentType = null;
			section = await reader.ReadNextSectionAsync();
			if (section != null)
			{
				contentType = section.ContentType;
				content = await Received.Save(section.Body);
				if (await reader.ReadNextSectionAsync() != null)
				{
					content.Discard();
					await ApiError(ctx, 400, "badContent", "At most two parts: metadata and content");
					return;
				}
			}
			try
			{
				var f = new DriveFile
				{
					Owner = user.Name,
					Title = meta.Str("title") ?? "Untitled",
					MimeType = meta.Str("mimeType") ?? contentType ?? "application/octet-stream",
					Description = meta.Str("description"),
					Created = DateTime.UtcNow,
				};
				JsonElement parents;
				var ids = new List<string>();
				if (meta.TryGetProperty("parents", out parents) && parents.ValueKind == JsonValueKind.Array)
					foreach (JsonElement p in parents.EnumerateArray())
						ids.Add(p.Str("id"));
				if (ids.Count == 0)
					ids.Add("root");
				string missing = null;
				lock (Store.Lock)
				{
					foreach (string id in ids)
					{
						string real = id == "root" ? user.RootFolderId : id;
						DriveFile parent;
						bool ok = real == user.RootFolderId || (real != null && Store.S.DriveFiles.TryGetValue(real, out parent) && parent.Owner == user.Name && parent.MimeType == FolderType);
						if (!ok)
							missing = missing ?? id ?? "(none)";
						f.Parents.Add(real);
					}
				}
				if (missing != null)
				{
					await ApiError(ctx, 404, "notFound", "File not found: " + missing);
					return;
				}
				if (f.MimeType == FolderType && content != null && content.Size > 0)
				{
					content.Discard();
					await ApiError(ctx, 400, "badContent", "A folder has no content");
					return;
				}
				f.Size = content?.Size ?? 0;
				f.Md5 = content?.Md5Hex;
				if (Used(user) + f.Size > user.QuotaBytes)
				{
					content?.Discard();
					// Drive reports an exceeded storage quota as 403 with this reason, not 507.
					await ApiError(ctx, 507, "storageQuotaExceeded", "The user's Drive storage quota has been exceeded.");
					return;
				}
				lock (Store.Lock)
				{
					do
						f.Id = Store.NewKey(28);
					while (Store.S.DriveFiles.ContainsKey(f.Id));
					if (content != null)
						content.MoveTo(Store.FilePath(Service, user.Name, f.Id));
					Store.S.DriveFiles[f.Id] = f;
				}
				Store.Save();
				await Reply.Json(ctx, 200, Resource(f, user));
			}
			finally
			{
				content?.Discard();
			}
		}
	}
}
