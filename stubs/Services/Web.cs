// Stand-in for the web services: what their endpoints share, reading requests (query and form parameters, bearer tokens, multipart bodies) and writing replies (always with a Content-Length, as the game's HTTP client reads to the end of the stream without one).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Net.Http.Headers;

namespace Services
{
	public static partial class Reply
	{
		static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

		public static async Task Bytes(HttpContext ctx, int status, string contentType, byte[] body)
		{
			ctx.Response.StatusCode = status;
			if (contentType != null)
				ctx.Response.ContentType = contentType;
			ctx.Response.ContentLength = body.Length;
			if (body.Length > 0)
				await ctx.Response.Body.WriteAsync(body);
		}

		public static Task Json(HttpContext ctx, int status, object body)
		{
			return Bytes(ctx, status, "application/json; charset=utf-8", JsonSerializer.SerializeToUtf8Bytes(body, JsonOptions));
		}

		/// <summary>An application/x-www-form-urlencoded body (values escaped).</summary>
		public static Task Form(HttpContext ctx, int status, params (string, string)[] pairs)
		{
			string body = string.Join("&", pairs.Select(p => p.Item1 + "=" + Uri.EscapeDataString(p.Item2)));
			return Bytes(ctx, status, "application/x-www-form-urlencoded", Encoding.UTF8.GetBytes(body));
		}

		/// <summary>A short HTML page, for the sign-in pages' errors.</summary>
		public static Task Page(HttpContext ctx, int status, string text)
		{
			string html = "<!DOCTYPE html><html><head><title>" + status + "</title></head><body><p>" + System.Net.WebUtility.HtmlEncode(text) + "</p></body></html>";
			return Bytes(ctx, status, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(html));
		}

		public static Task Redirect(HttpContext ctx, int status, string location)
		{
			ctx.Response.Headers.Location = location;
			return Bytes(ctx, status, null, Array.Empty<byte>());
		}

		public static Task Xml(HttpContext ctx, int status, string xml)
		{
			return Bytes(ctx, status, "application/xml", Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + xml));
		}
	}

	public static partial class Req
	{
		/// <summary>The query's parameters, then those of an x-www-form-urlencoded body (a body value wins).</summary>
		public static async Task<Dictionary<string, string>> Params(HttpContext ctx)
		{
			var result = new Dictionary<string, string>();
			foreach (var kv in ctx.Request.Query)
				result[kv.Key] = kv.Value.ToString();
			string type = ctx.Request.ContentType ?? string.Empty;
			if (type.StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase))
			{
				string body;
				using (var reader = new StreamReader(ctx.Request.Body, Encoding.UTF8, false, 4096, true))
					body = await reader.ReadToEndAsync();
				foreach (var kv in QueryHelpers.ParseQuery(body))
					result[kv.Key] = kv.Value.ToString();
			}
			return result;
		}

		public static string Get(this Dictionary<string, string> p, string key)
		{
			string v;
			return p.TryGetValue(key, out v) ? v : null;
		}

		/// <summary>The token of an "Authorization: Bearer" header, or null.</summary>
		public static string Bearer(HttpContext ctx)
		{
			string auth = ctx.Request.Headers.Authorization.ToString();
			if (auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
				return auth.Substring(7).Trim();
			return null;
		}

		/// <summary>The JSON body as an element, or null when it is empty or not JSON.</summary>
		public static async Task<JsonElement?> JsonBody(HttpContext ctx)
		{
			try
			{
				using (JsonDocument doc = await JsonDocument.ParseAsync(ctx.Request.Body))
					return doc.RootElement.Clone();
			}
			catch (JsonException)
			{
				return null;
			}
		}

		public static string Str(this JsonElement e, string name)
		{
			JsonElement v;
			if (e.ValueKind != JsonValueKind.Object || !e.TryGetProperty(name, out v))
				return null;
			return v.ValueKind == JsonValueKind.String ? v.GetString() : v.ValueKind == JsonValueKind.Null ? null : v.GetRawText();
		}

		/// <summary>The boundary of a multipart content type of the given subtype ("form-data", "related"), or null.</summary>
		public static string Boundary(HttpContext ctx, string subtype)
		{
			MediaTypeHeaderValue type;
			if (!MediaTypeHeaderValue.TryParse(ctx.Request.ContentType, out type))
				return null;
			if (!type.MediaType.Equals("multipart/" + subtype, StringComparison.OrdinalIgnoreCase))
				return null;
			string boundary = HeaderUtilities.RemoveQuotes(type.Boundary).Value;
			return string.IsNullOrEmpty(boundary) ? null : boundary;
		}

		public static MultipartReader Multipart(HttpContext ctx, string boundary)
		{
			return new MultipartReader(boundary, ctx.Request.Body) { BodyLengthLimit = Program.MaxBody };
		}

		/// <summary>Reads a section's text (a form field or a JSON part).</summary>
		public static async Task<string> Text(MultipartSection section)
		{
			using (var reader = new StreamReader(section.Body, Encoding.UTF8, false, 4096, true))
				return await reader.ReadToEndAsync();
		}
	}

	/// <summary>A stream copied to a temporary file under the data folder, measured and hashed on the way.</summary>
	public sealed partial class Received
	{
		public string TempPath;
		public long Size;
		public string Md5Hex;

		public static async Task<Received> Save(Stream body)
		{
			var r = new Received { TempPath = Store.FilePath("tmp", Store.NewKey(20)) };
			using (var md5 = IncrementalHash.CreateHash(HashAlgorithmName.MD5))
			using (var file = File.Create(r.TempPath))
			{
				byte[] buf = new byte[65536];
				int n;
				while ((n = await body.ReadAsync(buf, 0, buf.Length)) > 0)
				{
					md5.AppendData(buf, 0, n);
					await file.WriteAsync(buf, 0, n);
					r.Size += n;
				}
				r.Md5Hex = Convert.ToHexStringLower(md5.GetHashAndReset());
			}
			return r;
		}

		public void MoveTo(string path)
		{
			File.Move(TempPath, path, true);
			TempPath = null;
		}

		public void Discard()
		{
			if (TempPath != null && File.Exists(TempPath))
				File.Delete(TempPath);
			TempPath = null;
		}
	}

	public static partial class OAuth
	{
		/// <summary>
		/// The redirect URI with parameters added after '?' (or '&amp;' when it has a query) or, for
		/// a fragment, after '#'; null values are left out.
		/// </summary>
		public static string AddParams(string uri, char where, params (string, string)[] pairs)
		{
			string joined = string.Join("&", pairs.Where(p => p.Item2 != null).Select(p => p.Item1 + "=" + Uri.EscapeDataString(p.Item2)));
			if (where == '#')
				return uri + "#" + joined;
			return uri + (uri.Contains('?') ? "&" : "?") + joined;
		}
	}
}
