// Stand-in for the web services the game connects to (Google sign-in and Drive, Thingiverse/MakerBot with its S3 upload form, Dropbox, Autodesk 123D and Spark, the S3 log bucket): one ASP.NET Core program that serves them all by host name on this machine, ports 80 and 443.
//
// setup.sh points the host names at 127.0.0.1, makes and trusts the certificate, builds and starts
// this program. Settings (environment):
//   SERVICES_DATA       data folder: state.json and the uploaded files (default /tmp/services-data)
//   SERVICES_CERT, SERVICES_KEY   PEM certificate and key for port 443 (default /tmp/services-run/certs/server.crt, .key)
//   SERVICES_ADDRESS    address to listen on (default 127.0.0.1); SERVICES_HTTP_PORT, SERVICES_HTTPS_PORT (80, 443)
//   SERVICES_ACCESS_TOKEN_SECONDS  lifetime of Google and Spark access tokens (default 3600)
//   SERVICES_QUOTA_BYTES           storage quota of each account (default 2 GiB)
//   --urls or ASPNETCORE_URLS      listen there instead (for a local run; https URLs use the certificate above)
// Each service's sign-in page approves its one account, "standin-user", without asking.
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace Services
{
	public static partial class Program
	{
		public const long MaxBody = 512L << 20;

		static string Env(string name, string fallback)
		{
			string v = Environment.GetEnvironmentVariable(name);
			return string.IsNullOrEmpty(v) ? fallback : v;
		}

		public static int Main(string[] args)
		{
			Store.AccessLifetime = TimeSpan.FromSeconds(int.Parse(Env("SERVICES_ACCESS_TOKEN_SECONDS", "3600")));
			Store.QuotaBytes = long.Parse(Env("SERVICES_QUOTA_BYTES", (2L << 30).ToString()));
			Store.Load(Env("SERVICES_DATA", "/tmp/services-data"));

			var builder = WebApplication.CreateBuilder(args);
			builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
			string urls = builder.Configuration["urls"];
			string certPath = Env("SERVICES_CERT", "/tmp/services-run/certs/server.crt");
			string keyPath = Env("SERVICES_KEY", "/tmp/services-run/certs/server.key");
			X509Certificate2 cert = File.Exists(certPath) && File.Exists(keyPath) ? X509Certificate2.CreateFromPemFile(certPath, keyPath) : null;
			if (cert == null && string.IsNullOrEmpty(urls))
			{
				Console.Error.WriteLine("No certificate at " + certPath + " and " + keyPath + " (run setup.sh, or give --urls)");
				return 1;
			}
			builder.WebHost.ConfigureKestrel(k =>
			{
				k.Limits.MaxRequestBodySize = MaxBody;
				if (string.IsNullOrEmpty(urls))
				{
					IPAddress ip = IPAddress.Parse(Env("SERVICES_ADDRESS", "127.0.0.1"));
					k.Listen(ip, int.Parse(Env("SERVICES_HTTP_PORT", "80")));
					k.Listen(ip, int.Parse(Env("SERVICES_HTTPS_PORT", "443")), l => l.UseHttps(cert));
				}
				else if (cert != null)
				{
					k.ConfigureHttpsDefaults(h => h.ServerCertificate = cert);
				}
			});

			WebApplication app = builder.Build();
			app.Use(async (ctx, next) =>
			{
				try
				{
					await next();
				}
				catch (Exception e) when (!ctx.Response.HasStarted)
				{
					Console.Error.WriteLine(e);
					ctx.Response.Clear();
					await Reply.Json(ctx, 500, new { error = "Internal error: " + e.Message });
				}
				Console.WriteLine(DateTime.UtcNow.ToString("HH:mm:ss.fff") + " " + ctx.Request.Method + " " + ctx.Request.Scheme + "://" + ctx.Request.Host + ctx.Request.Path + " -> " + ctx.Response.StatusCode);
			});
			Google.Map(app);
			Thingiverse.Map(app);
			Dropbox.Map(app);
			Autodesk.Map(app);
			S3.Map(app);
			// The stand-in's own page on every host: is it up, and revoking a token as a user does
			// on a service's account page (the token and all others of the same approval).
			app.MapGet("/standin/health", (HttpContext ctx) => Reply.Json(ctx, 200, new { ok = true }));
			app.MapPost("/standin/revoke", Revoke);
			app.MapFallback((HttpContext ctx) => Reply.Json(ctx, 404, new { error = "Not found: " + ctx.Request.Method + " " + ctx.Request.Host + ctx.Request.Path }));
			app.Run();
			return 0;
		}

		static async Task Revoke(HttpContext ctx)
		{
			var p = await Req.Params(ctx);
			Token t;
			lock (Store.Lock)
				Store.S.Tokens.TryGetValue(p.Get("token") ?? string.Empty, out t);
			if (t == null)
			{
				await Reply.Json(ctx, 404, new { error = "Unknown token" });
				return;
			}
			await Reply.Json(ctx, 200, new { service = t.Service, revoked = Store.Revoke(t.Grant) });
		}
	}
}
