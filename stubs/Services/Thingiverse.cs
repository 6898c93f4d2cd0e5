// Stand-in for Thingiverse (MakerBot): sign-in and token exchange on www.thingiverse.com, and the API on api.thingiverse.com (users/me, a user's collections, things, adding a thing to a collection, registering a file, which hands out a signed S3 upload form, and finalizing it).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Services
{
	public static partial class Thingiverse
	{
		public const string Service = "thingiverse";
		public const string Api = "https://api.thingiverse.com";
		public const string Www = "https://www.thingiverse.com";
		/// <summary>The S3 bucket the upload form writes to; its host, thingiverse-uploads.s3.amazonaws.com, is the form's action.</summary>
		public const string UploadBucket = "thingiverse-uploads";
		public const long MaxUpload = 256L << 20;

		public static void Map(WebApplication app)
		{
			var www = app.MapGroup("/").RequireHost("www.thingiverse.com");
			www.MapGet("/login/oauth/authorize", Authorize);
			www.MapPost("/login/oauth/access_token", Token);
			var api = app.MapGroup("/").RequireHost("api.thingiverse.com");
			api.MapGet("/users/me", (HttpContext ctx) => User(ctx, "me"));
			api.MapGet("/users/{name}", (HttpContext ctx, string name) => User(ctx, name));
			api.MapGet("/users/{name}/collections", (HttpContext ctx, string name) => Collections(ctx, name));
			api.MapPost("/collections", NewCollection);
			api.MapPost("/collections/{cid:long}/thing/{tid:long}", (HttpContext ctx, long cid, long tid) => AddToCollection(ctx, cid, tid));
			api.MapPost("/things", NewThing);
			api.MapPost("/things/{id:long}/files", (HttpContext ctx, long id) => NewFile(ctx, id));
			api.MapPost("/files/{id:long}/finalize", (HttpContext ctx, long id) => Finalize(ctx, id));
		}

		/// <summary>The sign-in page: approves the stand-in account at once and sends the browser to redirect_uri with a code.</summary>
		static Task Authorize(HttpContext ctx)
		{
			var q = ctx.Request.Query;
			string client = q["client_id"], redirect = q["redirect_uri"];
			// Thingiverse rejects an unknown client_id, but this stub accepts any non-empty
			// client_id and redirect_uri without checking them against a registered application.
			if (string.IsNullOrEmpty(client) || string.IsNullOrEmpty(redirect))
				return Reply.Page(ctx, 400, "client_id and redirect_uri are required.");
			Token code = Store.Issue(Service, "code", Store.Account(Service).Name, client, null, Store.CodeLifetime, ("redirect_uri", redirect));
			return Reply.Redirect(ctx, 302, OAuth.AddParams(redirect, '?', ("code", code.Value), ("state", q["state"])));
		}

		/// <summary>Exchanges a code (once, by the client it was given to) for an access token that does not expire; the reply is form-encoded.</summary>
		static async Task Token(HttpContext ctx)
		{
			var p = await Req.Params(ctx);
			string client = p.Get("client_id");
			// client_secret is never read here; Thingiverse requires it alongside client_id and
			// code, but this stub exchanges a code given only the matching client_id.
			if (string.IsNullOrEmpty(client) || string.IsNullOrEmpty(p.Get("code")))
			{
				await Reply.Form(ctx, 400, ("error", "invalid_request"));
				return;
			}
			Token code = Store.Take(Service, "code", p.Get("code"));
			if (code == null || code.Client != client)
			{
				await Reply.Form(ctx, 400, ("error", "invalid_grant"));
				return;
			}
			Token access = Store.Issue(Service, "access", code.User, client, code.Grant, null);
			await Reply.Form(ctx, 200, ("access_token", access.Value), ("token_type", "Bearer"));
		}

		static Task Fail(HttpContext ctx, int status, string error)
		{
			return Reply.Json(ctx, status, new { error = error });
		}

		/// <summary>The account of the access_token parameter (or a Bearer header), or null after answering 401.</summary>
		static async Task<Account> Caller(HttpContext ctx)
		{
			string token = ctx.Request.Query["access_token"];
			if (string.IsNullOrEmpty(token))
				token = Req.Bearer(ctx);
			if (Store.Find(Service, "access", token) == null)
			{
				await Fail(ctx, 401, "Unauthorized");
				return null;
			}
			return Store.Account(Service);
		}

		static object UserJson(Account a)
		{
			return new
			{
				id = a.Id,
				name = a.Name,
				first_name = a.FirstName,
				last_name = a.LastName,
				full_name = a.FirstName + " " + a.LastName,
				url = Api + "/users/" + a.Name,
				public_url = Www + "/" + a.Name,
				email = a.Email,
			};
		}

		static async Task User(HttpContext ctx, string name)
		{
			Account me = await Caller(ctx);
			if (me == null)
				return;
			// Only the caller's own profile is served here and any other name gives 404, whereas
			// Thingiverse returns other users' public profiles.
			if (name != "me" && name != me.Name)
			{
				await Fail(ctx, 404, "User not found");
				return;
			}
			await Reply.Json(ctx, 200, UserJson(me));
		}

		static object CollectionJson(Collection c)
		{
			return new { id = c.Id, name = c.Name, description = c.Description, count = c.Things.Count, url = Api + "/collections/" + c.Id, creator = new { name = c.Owner }, added = c.Added.ToString("s") + "+00:00", is_editable = true };
		}

		/// <summary>A JSON array of the user's collections (the "filter" parameter is accepted and not applied).</summary>
		static async Task Collections(HttpContext ctx, string name)
		{
			Account me = await Caller(ctx);
			if (me == null)
				return;
			if (name == "me")
				name = me.Name;
			// Another user's name gives 404 here, whereas Thingiverse lists that user's
			// collections.
			if (name != me.Name)
			{
				await Fail(ctx, 404, "User not found");
				return;
			}
			List<object> list;
			lock (Store.Lock)
				list = Store.S.Collections.Values.Where(c => c.Owner == name).OrderBy(c => c.Id).Select(CollectionJson).ToList();
			await Reply.Json(ctx, 200, list);
		}

		/// <summary>Makes a collection for the caller (as a user does on the web site); JSON body with name and description.</summary>
		static async Task NewCollection(HttpContext ctx)
		{
			Account me = await Caller(ctx);
			if (me == null)
				return;
			JsonElement? body = await Req.JsonBody(ctx);
			string name = body?.Str("name");
			if (string.IsNullOrWhiteSpace(name))
			{
				await Fail(ctx, 400, "name is required");
				return;
			}
			var c = new Collection { Id = Store.NewId(), Owner = me.Name, Name = name, Description = body?.Str("description") ?? string.Empty, Added = DateTime.UtcNow };
			lock (Store.Lock)
				Store.S.Collections[c.Id] = c;
			Store.Save();
			await Reply.Json(ctx, 200, CollectionJson(c));
		}

		static async Task AddToCollection(HttpContext ctx, long cid, long tid)
		{
			Account me = await Caller(ctx);
			if (me == null)
				return;
			Collection c;
			Thing t;
			lock (Store.Lock)
			{
				Store.S.Collections.TryGetValue(cid, out c);
				Store.S.Things.TryGetValue(tid, out t);
			}
			if (c == null || t == null)
			{
				await Fail(ctx, 404, c == null ? "Collection not found" : "Thing not found");
				return;
			}
			if (c.Owner != me.Name)
			{
				await Fail(ctx, 403, "Forbidden");
				return;
			}
			lock (Store.Lock)
				if (!c.Things.Contains(tid))
					c.Things.Add(tid);
			Store.Save();
			await Reply.Json(ctx, 200, CollectionJson(c));
		}

		static object ThingJson(Thing t)
		{
			return new
			{
				id = t.Id,
				name = t.Name,
				url = Api + "/things/" + t.Id,
				public_url = Www + "/thing:" + t.Id,
				creator = new { name = t.Owner },
				is_private = !t.IsPublic,
				is_published = t.IsPublic,
				license = t.License,
				category = t.Category,
				description = t.Description,
				tags = t.Tags.Select(tag => new { name = tag }).ToArray(),
				file_count = t.Files.Count,
				added = t.Added.ToString("s") + "+00:00",
			};
		}

		/// <summary>Creates a thing from a JSON body (name required; license, is_public, category, description, tags).</summary>
		static async Task NewThing(HttpContext ctx)
		{
			Account me = await Caller(ctx);
			if (me == null)
				return;
			JsonElement? body = await Req.JsonBody(ctx);
			if (body == null || body.Value.ValueKind != JsonValueKind.Object)
			{
				await Fail(ctx, 400, "The body must be a JSON object");
				return;
			}
			JsonElement b = body.Value;
			string name = b.Str("name");
			if (string.IsNullOrWhiteSpace(name))
			{
				await Fail(ctx, 400, "name is required");
				return;
			}
			string isPublic = b.Str("is_public");
			var t = new Thing
			{
				Id = Store.NewId(),
				Owner = me.Name,
				Name = name,
				License = b.Str("license") ?? "cc",
				Category = b.Str("category") ?? "Other",
				Description = b.Str("description") ?? string.Empty,
				IsPublic = isPublic == "1" || isPublic == "true",
				Added = DateTime.UtcNow,
			};
			JsonElement tags;
			if (b.TryGetProperty("tags", out tags) && tags.ValueKind == JsonValueKind.Array)
				t.Tags.AddRange(tags.EnumerateArray().Where(e => e.ValueKind == JsonValueKind.String).Select(e => e.GetString()));
			lock (Store.Lock)
				Store.S.Things[t.Id] = t;
			Store.Save();
			await Reply.Json(ctx, 200, ThingJson(t));
		}

		static async Task<Thing> OwnThing(HttpContext ctx, Account me, long id)
		{
			Thing t;
			lock (Store.Lock)
				Store.S.Things.TryGetValue(id, out t);
			if (t == null)
			{
				await Fail(ctx, 404, "Thing not found");
				return null;
			}
			if (t.Owner != me.Name)
			{
				await Fail(ctx, 403, "Forbidden");
				return null;
			}
			return t;
		}

		static string ContentTypeOf(string fileName)
		{
			string ext = System.IO.Path.GetExtension(fileName).ToLowerInvariant();
			return ext == ".png" ? "image/png" : ext == ".jpg" || ext == ".jpeg" ? "image/jpeg" : ext == ".stl" ? "application/sla" : "application/octet-stream";
		}

		/// <summary>
		/// Registers a file of a thing (JSON body with filename) and answers the upload form: the
		/// S3 action URL and its fields (all strings), signed for this key only, with
		/// success_action_redirect pointing at this file's finalize URL.
		/// </summary>
		static async Task NewFile(HttpContext ctx, long id)
		{
			Account me = await Caller(ctx);
			if (me == null)
				return;
			Thing t = await OwnThing(ctx, me, id);
			if (t == null)
				return;
			JsonElement? body = await Req.JsonBody(ctx);
			string fileName = body?.Str("filename");
			if (string.IsNullOrWhiteSpace(fileName) || fileName.Contains('/') || fileName.Contains('\\') || fileName == "." || fileName == "..")
			{
				await Fail(ctx, 400, "filename is required");
				return;
			}
			Bucket bucket = Store.Bucket(UploadBucket, false);
			var f = new ThingFile { Id = Store.NewId(), Thing = t.Id, Name = fileName, Bucket = bucket.Name, Added = DateTime.UtcNow };
			f.Key = "uploads/" + Store.NewKey(12) + "/" + fileName;
			lock (Store.Lock)
				Store.S.ThingFiles[f.Id] = f;
			Store.Save();
			string redirect = Api + "/files/" + f.Id + "/finalize";
			string contentType = ContentTypeOf(fileName);
			string policyJson = JsonSerializer.Serialize(new
			{
				expiration = DateTime.UtcNow.AddHours(1).ToString("yyyy-MM-ddTHH:mm:ss.000Z"),
				conditions = new object[]
				{
					new Dictionary<string, string> { ["bucket"] = bucket.Name },
					new Dictionary<string, string> { ["key"] = f.Key },
					new Dictionary<string, string> { ["acl"] = "public-read" },
					new Dictionary<string, string> { ["success_action_redirect"] = redirect },
					new Dictionary<string, string> { ["Content-Type"] = contentType },
					new object[] { "content-length-range", 1, MaxUpload },
				},
			});
			string policy = Convert.ToBase64String(Encoding.UTF8.GetBytes(policyJson));
			await Reply.Json(ctx, 200, new
			{
				action = "https://" + bucket.Name + "." + S3.Host + "/",
				fields = new Dictionary<string, string>
				{
					["AWSAccessKeyId"] = bucket.AccessKeyId,
					["bucket"] = bucket.Name,
					["key"] = f.Key,
					["acl"] = "public-read",
					["success_action_redirect"] = redirect,
					["policy"] = policy,
					["signature"] = S3.Sign(bucket.SecretKey, policy),
					["Content-Type"] = contentType,
				},
			});
		}

		/// <summary>Finalizes a registered file once its object is in the bucket (400 before); it then belongs to the thing.</summary>
		static async Task Finalize(HttpContext ctx, long id)
		{
			Account me = await Caller(ctx);
			if (me == null)
				return;
			ThingFile f;
			lock (Store.Lock)
				Store.S.ThingFiles.TryGetValue(id, out f);
			if (f == null)
			{
				await Fail(ctx, 404, "File not found");
				return;
			}
			Thing t = await OwnThing(ctx, me, f.Thing);
			if (t == null)
				return;
			S3Object o = S3.Find(f.Bucket, f.Key);
			if (o == null)
			{
				await Fail(ctx, 400, "The file has not been uploaded");
				return;
			}
			lock (Store.Lock)
			{
				f.Finalized = true;
				f.Size = o.Size;
				if (!t.Files.Contains(f.Id))
					t.Files.Add(f.Id);
			}
			Store.Save();
			await Reply.Json(ctx, 200, new { id = f.Id, name = f.Name, size = f.Size, thing_id = t.Id, url = Api + "/files/" + f.Id, public_url = "https://" + f.Bucket + "." + S3.Host + "/" + f.Key, date = o.Stored.ToString("s") + "+00:00" });
		}
	}
}
