// Stand-in for Amazon S3 (s3.amazonaws.com, path style, and <bucket>.s3.amazonaws.com): object PUT into a bucket open to anonymous writes (the remote log bucket) and browser-form POST uploads signed with a policy (the Thingiverse upload form, answering 303 to success_action_redirect).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Net.Http.Headers;

namespace Services
{
	public static partial class S3
	{
		public const string Host = "s3.amazonaws.com";
		/// <summary>The bucket RemoteLogger writes to, open to anonymous writes (the code sends no credentials).</summary>
		public const string LogBucket = "console.logs.example";

		public static void Map(WebApplication app)
		{
			var path = app.MapGroup("/").RequireHost(Host);
			path.MapPut("/{bucket}/{**key}", (HttpContext ctx, string bucket, string key) => Put(ctx, bucket, key));
			path.MapPost("/{bucket}", (HttpContext ctx, string bucket) => PostForm(ctx, bucket));
			var virt = app.MapGroup("/").RequireHost("*." + Host);
			virt.MapPut("/{**key}", (HttpContext ctx, string key) => Put(ctx, BucketOfHost(ctx), key));
			virt.MapPost("/", (HttpContext ctx) => PostForm(ctx, BucketOfHost(ctx)));
		}

		static string BucketOfHost(HttpContext ctx)
		{
			string host = ctx.Request.Host.Host;
			return host.Substring(0, host.Length - Host.Length - 1);
		}

		public static Task Error(HttpContext ctx, int status, string code, string message)
		{
			return Reply.Xml(ctx, status, "<Error><Code>" + code + "</Code><Message>" + SecurityElement.Escape(message) + "</Message><RequestId>" + Store.NewKey(16) + "</RequestId></Error>");
		}

		/// <summary>Where an object's bytes are kept: s3/&lt;bucket&gt;/&lt;key&gt; under the data folder.</summary>
		public static string ObjectPath(string bucket, string key)
		{
			return Store.FilePath(new[] { "s3", bucket }.Concat(key.Split('/')).ToArray());
		}

		public static S3Object Find(string bucket, string key)
		{
			lock (Store.Lock)
			{
				S3Object o;
				return Store.S.Objects.TryGetValue(bucket + "/" + key, out o) ? o : null;
			}
		}

		static S3Object Keep(Received body, string bucket, string key, string contentType, string acl)
		{
			var o = new S3Object { Bucket = bucket, Key = key, Size = body.Size, ETag = "\"" + body.Md5Hex + "\"", ContentType = contentType ?? "binary/octet-stream", Acl = acl ?? "private", Stored = DateTime.UtcNow };
			lock (Store.Lock)
			{
				body.MoveTo(ObjectPath(bucket, key));
				Store.S.Objects[bucket + "/" + key] = o;
			}
			Store.Save();
			return o;
		}

		static Bucket FindBucket(string name)
		{
			lock (Store.Lock)
			{
				Bucket b;
				return name != null && Store.S.Buckets.TryGetValue(name, out b) ? b : null;
			}
		}

		/// <summary>
		/// PUT an object. Only a bucket open to anonymous writes takes one here (no request signing
		/// is served): 403 AccessDenied otherwise. Answers 200 with the ETag and no body.
		/// </summary>
		static async Task Put(HttpContext ctx, string bucketName, string key)
		{
			Bucket bucket = FindBucket(bucketName);
			if (bucket == null)
			{
				await Error(ctx, 404, "NoSuchBucket", "The specified bucket does not exist");
				return;
			}
			if (!Store.SafeRelative(key))
			{
				await Error(ctx, 400, "InvalidArgument", "Invalid object key");
				return;
			}
			if (!bucket.PublicWrite)
			{
				await Error(ctx, 403, "AccessDenied", "Access Denied");
				return;
			}
			Received body = await Received.Save(ctx.Request.Body);
			try
			{
				S3Object o = Keep(body, bucket.Name, key, ctx.Request.ContentType, ctx.Request.Headers["x-amz-acl"]);
				ctx.Response.Headers.ETag = o.ETag;
				await Reply.Bytes(ctx, 200, null, Array.Empty<byte>());
			}
			finally
			{
				body.Discard();
			}
		}

		/// <summary>The policy signature: base64 of HMAC-SHA1 of the base64 policy under the bucket's secret key.</summary>
		public static string Sign(string secret, string policyBase64)
		{
			using (var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(secret)))
				return Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(policyBase64)));
		}

		/// <summary>
		/// A browser-form upload (multipart/form-data, the fields, then "file"). Unless the bucket is
		/// open to anonymous writes, the form must carry the bucket's AWSAccessKeyId, a policy that
		/// has not expired and whose conditions every field meets, and its signature. The object
		/// is stored under key (with ${filename} replaced); the reply is 303 to
		/// success_action_redirect (bucket, key and etag added), else success_action_status or 204.
		/// </summary>
		static async Task PostForm(HttpContext ctx, string bucketName)
		{
			Bucket bucket = FindBucket(bucketName);
			if (bucket == null)
			{
				await Error(ctx, 404, "NoSuchBucket", "The specified bucket does not exist");
				return;
			}
			string boundary = Req.Boundary(ctx, "form-data");
			if (boundary == null)
			{
				await Error(ctx, 412, "PreconditionFailed", "Bucket POST must be of the enclosure-type multipart/form-data");
				return;
			}
			MultipartReader reader = Req.Multipart(ctx, boundary);
			var fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			MultipartSection section;
			Received file = null;
			string fileName = null, fileType = null;
			while ((section = await reader.ReadNextSectionAsync()) != null)
			{
				ContentDispositionHeaderValue disp;
				if (!ContentDispositionHeaderValue.TryParse(section.ContentDisposition, out disp) || !disp.DispositionType.Equals("form-data", StringComparison.OrdinalIgnoreCase))
					continue;
				string name = HeaderUtilities.RemoveQuotes(disp.Name).Value;
				if (name.Equals("file", StringComparison.OrdinalIgnoreCase))
				{
					fileName = HeaderUtilities.RemoveQuotes(disp.FileName).Value ?? string.Empty;
					fileType = section.ContentType;
					string denied = Check(bucket, fields, fileName);
					if (denied != null)
					{
						await Error(ctx, 403, denied.Substring(0, denied.IndexOf(':')), denied.Substring(denied.IndexOf(':') + 1).Trim());
						return;
					}
					file = await Received.Save(section.Body);
					// Fields after the file are ignored.
					break;
				}
				fields[name] = await Req.Text(section);
			}
			if (file == null)
			{
				await Error(ctx, 400, "InvalidArgument", "POST requires exactly one file upload per request.");
				return;
			}
			try
			{
				string key = fields.GetValueOrDefault("key");
				if (key == null)
				{
					await Error(ctx, 400, "InvalidArgument", "Bucket POST must contain a field named 'key'.");
					return;
				}
				key = key.Replace("${filename}", fileName);
				if (!Store.SafeRelative(key))
				{
					await Error(ctx, 400, "InvalidArgument", "Invalid object key");
					return;
				}
				string range = RangeDenied(bucket, fields, file.Size);
				if (range != null)
				{
					// In this stub a file that is too small and a file that is too large both get
					// EntityTooLarge. S3 answers EntityTooSmall when the size is below the range's
					// minimum.
					await Error(ctx, 400, "EntityTooLarge", range);
					return;
				}
				S3Object o = Keep(file, bucket.Name, key, fields.GetValueOrDefault("Content-Type") ?? fileType, fields.GetValueOrDefault("acl"));
				ctx.Response.Headers.ETag = o.ETag;
				string redirect = fields.GetValueOrDefault("success_action_redirect") ?? fields.GetValueOrDefault("redirect");
				if (!string.IsNullOrEmpty(redirect))
				{
					await Reply.Redirect(ctx, 303, OAuth.AddParams(redirect, '?', ("bucket", bucket.Name), ("key", key), ("etag", o.ETag)));
					return;
				}
				string status = fields.GetValueOrDefault("success_action_status");
				if (status == "201")
					await Reply.Xml(ctx, 201, "<PostResponse><Location>https://" + bucket.Name + "." + Host + "/" + SecurityElement.Escape(key) + "</Location><Bucket>" + bucket.Name + "</Bucket><Key>" + SecurityElement.Escape(key) + "</Key><ETag>" + SecurityElement.Escape(o.ETag) + "</ETag></PostResponse>");
				else
					await Reply.Bytes(ctx, status == "200" ? 200 : 204, null, Array.Empty<byte>());
			}
			finally
			{
				file.Discard();
			}
		}

		static JsonElement? Policy(Dictionary<string, string> fields)
		{
			string policy = fields.GetValueOrDefault("policy");
			if (policy == null)
				return null;
			try
			{
				using (JsonDocument doc = JsonDocument.Parse(Convert.FromBase64String(policy)))
					return doc.RootElement.Clone();
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>Null when the form may write to the bucket, else "Code: message".</summary>
		static string Check(Bucket bucket, Dictionary<string, string> fields, string fileName)
		{
			string policyText = fields.GetValueOrDefault("policy");
			if (policyText == null)
				return bucket.PublicWrite ? null : "AccessDenied: Access Denied";
			// Only the signature version 2 form is checked here: AWSAccessKeyId, and a signature
			// made with HMAC-SHA1. A form signed with signature version 4 (x-amz-credential,
			// x-amz-signature) has no AWSAccessKeyId, so it fails here with InvalidAccessKeyId,
			// though S3 accepts it.
			if (fields.GetValueOrDefault("AWSAccessKeyId") != bucket.AccessKeyId)
				return "InvalidAccessKeyId: The AWS Access Key Id you provided does not exist in our records.";
			if (fields.GetValueOrDefault("signature") != Sign(bucket.SecretKey, policyText))
				return "SignatureDoesNotMatch: The request signature we calculated does not match the signature you provided.";
			JsonElement? policy = Policy(fields);
			if (policy == null || policy.Value.ValueKind != JsonValueKind.Object)
				return "AccessDenied: Invalid Policy: Invalid JSON.";
			DateTime expiration;
			if (!DateTime.TryParse(policy.Value.Str("expiration"), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out expiration) || expiration < DateTime.UtcNow)
				return "AccessDenied: Invalid according to Policy: Policy expired.";
			JsonElement conditions;
			if (!policy.Value.TryGetProperty("conditions", out conditions) || conditions.ValueKind != JsonValueKind.Array)
				return "AccessDenied: Invalid Policy: no conditions.";
			var covered = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "policy", "signature", "AWSAccessKeyId", "file" };
			var values = new Dictionary<string, string>(fields, StringComparer.OrdinalIgnoreCase) { ["bucket"] = bucket.Name };
			if (values.ContainsKey("key"))
				values["key"] = values["key"].Replace("${filename}", fileName);
			foreach (JsonElement c in conditions.EnumerateArray())
			{
				string name, op, want;
				if (c.ValueKind == JsonValueKind.Object)
				{
					JsonProperty prop = c.EnumerateObject().First();
					name = prop.Name;
					op = "eq";
					want = prop.Value.GetString();
				}
				else if (c.ValueKind == JsonValueKind.Array && c.GetArrayLength() == 3 && c[0].GetString() != "content-length-range")
				{
					op = c[0].GetString().ToLowerInvariant();
					name = c[1].GetString().TrimStart('$');
					want = c[2].GetString();
				}
				else
					continue;
				covered.Add(name);
				string have = values.GetValueOrDefault(name) ?? string.Empty;
				bool ok = op == "eq" ? have == want : op == "starts-with" && have.StartsWith(want, StringComparison.Ordinal);
				if (!ok)
					return "AccessDenied: Invalid according to Policy: Policy Condition failed: [\"" + op + "\", \"$" + name + "\", \"" + want + "\"]";
			}
			foreach (string name in fields.Keys)
				if (!covered.Contains(name) && !name.StartsWith("x-ignore-", StringComparison.OrdinalIgnoreCase))
					return "AccessDenied: Invalid according to Policy: Extra input fields: " + name;
			return null;
		}

		/// <summary>Null when the size meets the policy's content-length-range, if it has one.</summary>
		static string RangeDenied(Bucket bucket, Dictionary<string, string> fields, long size)
		{
			JsonElement? policy = Policy(fields);
			JsonElement conditions;
			if (policy == null || !policy.Value.TryGetProperty("conditions", out conditions))
				return null;
			foreach (JsonElement c in conditions.EnumerateArray())
				if (c.ValueKind == JsonValueKind.Array && c.GetArrayLength() == 3 && c[0].GetString() == "content-length-range")
					if (size < c[1].GetInt64() || size > c[2].GetInt64())
						return "Your proposed upload size " + size + " is outside the allowed range " + c[1].GetInt64() + "-" + c[2].GetInt64() + ".";
			return null;
		}
	}
}
