// Stand-in for the web services' own storage: accounts, sign-in codes and tokens, and the records of what was uploaded, kept in memory and in the data folder (state.json beside the uploaded files).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;

namespace Services
{
	/// <summary>
	/// The one account each service holds: every sign-in page approves it without asking.
	/// </summary>
	public partial class Account
	{
		public string Service;
		public long Id;
		public string Name;
		public string FirstName;
		public string LastName;
		public string Email;
		/// <summary>Google Drive only: the id that "root" stands for.</summary>
		public string RootFolderId;
		public long QuotaBytes;
	}

	/// <summary>
	/// A code, token, token key or session. Kind is "code", "access", "refresh", "tokenkey" or
	/// "session". Tokens issued from one approval share Grant, so revoking one revokes them all.
	/// </summary>
	public partial class Token
	{
		public string Value;
		public string Service;
		public string Kind;
		public string User;
		public string Client;
		public string Grant;
		public DateTime Issued;
		public DateTime? Expires;
		public bool Used;
		public bool Revoked;
		public Dictionary<string, string> Extra = new Dictionary<string, string>();
	}

	public partial class DriveFile
	{
		public string Id;
		public string Owner;
		public string Title;
		public string MimeType;
		public string Description;
		public List<string> Parents = new List<string>();
		public bool Trashed;
		public long Size;
		public string Md5;
		public DateTime Created;
	}

	public partial class Thing
	{
		public long Id;
		public string Owner;
		public string Name;
		public string License;
		public string Category;
		public string Description;
		public bool IsPublic;
		public List<string> Tags = new List<string>();
		public List<long> Files = new List<long>();
		public DateTime Added;
	}

	public partial class Collection
	{
		public long Id;
		public string Owner;
		public string Name;
		public string Description;
		public List<long> Things = new List<long>();
		public DateTime Added;
	}

	/// <summary>A Thingiverse file: registered, then uploaded through the S3 form, then finalized.</summary>
	public partial class ThingFile
	{
		public long Id;
		public long Thing;
		public string Name;
		public string Bucket;
		public string Key;
		public bool Finalized;
		public long Size;
		public DateTime Added;
	}

	public partial class Asset
	{
		public long Id;
		public string Service;
		public string Owner;
		public string Title;
		public string Description;
		public string Tags;
		public string Publish;
		public string MediaTypeId;
		public string Software;
		public string ProgressStatus;
		public long ParentAsset;
		public List<long> Previews = new List<long>();
		public List<Thumbnail> Thumbnails = new List<Thumbnail>();
		public DateTime Created;
	}

	public partial class Thumbnail
	{
		public long FileId;
		public string Caption;
		public bool IsPrimary;
		public string Description;
	}

	/// <summary>An Autodesk (123D or Spark) uploaded file; its bytes are at Path under the data folder.</summary>
	public partial class AssetFile
	{
		public long Id;
		public string Service;
		public string Owner;
		public string Name;
		public string ContentType;
		public string Path;
		public long Size;
		public Dictionary<string, string> Form = new Dictionary<string, string>();
		public DateTime Created;
	}

	public partial class Bucket
	{
		public string Name;
		/// <summary>Anyone may put objects (the log bucket, which the code writes to without credentials).</summary>
		public bool PublicWrite;
		public string AccessKeyId;
		public string SecretKey;
	}

	public partial class S3Object
	{
		public string Bucket;
		public string Key;
		public long Size;
		public string ETag;
		public string ContentType;
		public string Acl;
		public DateTime Stored;
	}

	public partial class DropboxFile
	{
		public string Owner;
		public string Path;
		public long Bytes;
		public string Rev;
		public DateTime Modified;
	}

	public partial class State
	{
		public long NextId = 1000;
		public Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
		public Dictionary<string, Token> Tokens = new Dictionary<string, Token>();
		public Dictionary<string, DriveFile> DriveFiles = new Dictionary<string, DriveFile>();
		public Dictionary<long, Thing> Things = new Dictionary<long, Thing>();
		public Dictionary<long, Collection> Collections = new Dictionary<long, Collection>();
		public Dictionary<long, ThingFile> ThingFiles = new Dictionary<long, ThingFile>();
		public Dictionary<long, Asset> Assets = new Dictionary<long, Asset>();
		public Dictionary<long, AssetFile> AssetFiles = new Dictionary<long, AssetFile>();
		public Dictionary<string, Bucket> Buckets = new Dictionary<string, Bucket>();
		public Dictionary<string, S3Object> Objects = new Dictionary<string, S3Object>();
		public Dictionary<string, DropboxFile> DropboxFiles = new Dictionary<string, DropboxFile>();
	}

	/// <summary>
	/// All state, behind one lock; every change is written to state.json at once, so a restarted
	/// service still knows the tokens it gave out and the files it holds.
	/// </summary>
	public static partial class Store
	{
		/// <summary>The name of the account every service signs in without asking.</summary>
		public const string StandInUser = "standin-user";
		public static readonly object Lock = new object();
		public static State S;
		public static string Data;
		public static TimeSpan CodeLifetime = TimeSpan.FromMinutes(10);
		/// <summary>Google and Spark access tokens; SERVICES_ACCESS_TOKEN_SECONDS sets it (default 3600).</summary>
		public static TimeSpan AccessLifetime = TimeSpan.FromHours(1);
		public static long QuotaBytes = 2L << 30;

		static readonly JsonSerializerOptions FileOptions = new JsonSerializerOptions { IncludeFields = true, WriteIndented = true };

		public static void Load(string data)
		{
			Data = Path.GetFullPath(data);
			Directory.CreateDirectory(Data);
			string file = Path.Combine(Data, "state.json");
			S = File.Exists(file) ? JsonSerializer.Deserialize<State>(File.ReadAllText(file), FileOptions) : new State();
			foreach (string service in new[] { Google.Service, Thingiverse.Service, Dropbox.Service, Autodesk.A123D, Autodesk.Spark })
				Account(service);
			Bucket(S3.LogBucket, true);
			Bucket(Thingiverse.UploadBucket, false);
			Save();
		}

		public static void Save()
		{
			lock (Lock)
			{
				string file = Path.Combine(Data, "state.json");
				File.WriteAllText(file + ".new", JsonSerializer.Serialize(S, FileOptions));
				File.Move(file + ".new", file, true);
			}
		}

		/// <summary>The service's stand-in account, made on first use.</summary>
		public static Account Account(string service)
		{
			lock (Lock)
			{
				Account a;
				if (!S.Accounts.TryGetValue(service, out a))
				{
					a = new Account
					{
						Service = service,
						Id = NewId(),
						Name = StandInUser,
						FirstName = "Stand-in",
						LastName = "User",
						Email = StandInUser + "@" + service + ".example",
						QuotaBytes = QuotaBytes,
					};
					if (service == Google.Service)
						a.RootFolderId = NewKey(21);
					S.Accounts[service] = a;
				}
				return a;
			}
		}

		public static Bucket Bucket(string name, bool publicWrite)
		{
			lock (Lock)
			{
				Bucket b;
				if (!S.Buckets.TryGetValue(name, out b))
				{
					b = new Bucket { Name = name, PublicWrite = publicWrite, AccessKeyId = "AK" + NewKey(18).ToUpperInvariant(), SecretKey = NewToken() };
					S.Buckets[name] = b;
				}
				return b;
			}
		}

		public static long NewId()
		{
			lock (Lock)
				return S.NextId++;
		}

		/// <summary>32 random bytes in URL-safe base64 without padding: safe in a query, a form or a fragment unescaped.</summary>
		public static string NewToken()
		{
			return Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
		}

		/// <summary>Random letters and digits.</summary>
		public static string NewKey(int length)
		{
			return RandomNumberGenerator.GetString("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789", length);
		}

		public static Token Issue(string service, string kind, string user, string client, string grant, TimeSpan? lifetime, params (string, string)[] extra)
		{
			var t = new Token
			{
				Value = NewToken(),
				Service = service,
				Kind = kind,
				User = user,
				Client = client,
				Grant = grant ?? NewKey(16),
				Issued = DateTime.UtcNow,
				Expires = lifetime.HasValue ? DateTime.UtcNow + lifetime.Value : (DateTime?)null,
			};
			foreach (var (k, v) in extra)
				if (v != null)
					t.Extra[k] = v;
			lock (Lock)
				S.Tokens[t.Value] = t;
			Save();
			return t;
		}

		/// <summary>The token if it was issued by this service as this kind and is neither revoked nor expired.</summary>
		public static Token Find(string service, string kind, string value)
		{
			if (string.IsNullOrEmpty(value))
				return null;
			lock (Lock)
			{
				Token t;
				if (!S.Tokens.TryGetValue(value, out t) || t.Service != service || t.Kind != kind || t.Revoked)
					return null;
				if (t.Expires.HasValue && t.Expires.Value < DateTime.UtcNow)
					return null;
				return t;
			}
		}

		/// <summary>
		/// Takes a one-time code or token key: null if it is unknown, expired or revoked. A second
		/// use fails and revokes every token its first use gave out.
		/// </summary>
		public static Token Take(string service, string kind, string value)
		{
			Token t;
			lock (Lock)
			{
				t = Find(service, kind, value);
				if (t == null)
					return null;
				if (t.Used)
				{
					Revoke(t.Grant);
					return null;
				}
				t.Used = true;
			}
			Save();
			return t;
		}

		/// <summary>Revokes every token of a grant; returns how many were still valid.</summary>
		public static int Revoke(string grant)
		{
			int n = 0;
			lock (Lock)
			{
				foreach (Token t in S.Tokens.Values.Where(t => t.Grant == grant && !t.Revoked))
				{
					t.Revoked = true;
					n++;
				}
			}
			Save();
			return n;
		}

		/// <summary>A path under the data folder for stored bytes, its folders made.</summary>
		public static string FilePath(params string[] parts)
		{
			string path = Path.Combine(new[] { Data }.Concat(parts).ToArray());
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			return path;
		}

		/// <summary>
		/// True when a relative path ('/'-separated) names a file safely: no empty, "." or ".."
		/// segment and no NUL or backslash, so it can't leave its folder.
		/// </summary>
		public static bool SafeRelative(string path)
		{
			if (string.IsNullOrEmpty(path) || path.IndexOf('\0') >= 0 || path.IndexOf('\\') >= 0)
				return false;
			foreach (string seg in path.Split('/'))
				if (seg.Length == 0 || seg == "." || seg == "..")
					return false;
			return true;
		}
	}
}
