// Stand-in for the Unity engine (UnityEngine.dll): WWW and WWWForm, a real HTTP client. The
// request runs on a background task; a coroutine that yields the WWW resumes once it is done.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	/// <summary>
	/// A request started by the constructor. Until isDone, error is null and the body empty.
	/// A reply with a status of 400 or more sets error to the status line ("404 Not Found") and
	/// keeps the body; a failed connection sets error to the reason.
	/// </summary>
	public sealed partial class WWW : IPendingOperation
	{
		private static readonly HttpClient Client = new HttpClient();

		private readonly object gate = new object();

		private bool done;

		private string failure;

		private byte[] body = new byte[0];

		private Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		/// <summary>POSTs the form's data with its Content-Type.</summary>
		public WWW(string url, WWWForm form)
		{
			Dictionary<string, string> formHeaders = form.headers;
			byte[] data = form.data;
			Task.Run(() => Send(url, data, formHeaders));
		}

		public bool isDone
		{
			get { lock (gate) { return done; } }
		}

		bool IPendingOperation.IsDone
		{
			get { return isDone; }
		}

		public float progress
		{
			get { return isDone ? 1f : 0f; }
		}

		public string error
		{
			get { lock (gate) { return failure; } }
		}

		public byte[] bytes
		{
			get { lock (gate) { return body; } }
		}

		/// <summary>The body as UTF-8 (a byte-order mark is skipped).</summary>
		public string text
		{
			get
			{
				byte[] data = bytes;
				int start = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
				return Encoding.UTF8.GetString(data, start, data.Length - start);
			}
		}

		/// <summary>The reply's headers, and "STATUS" its status line.</summary>
		public Dictionary<string, string> responseHeaders
		{
			get { lock (gate) { return new Dictionary<string, string>(headers, StringComparer.OrdinalIgnoreCase); } }
		}

		private async Task Send(string target, byte[] data, Dictionary<string, string> requestHeaders)
		{
			string reason = null;
			byte[] reply = new byte[0];
			Dictionary<string, string> replyHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			try
			{
				using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, target))
				{
					request.Content = new ByteArrayContent(data);
					foreach (KeyValuePair<string, string> header in requestHeaders)
					{
						if (!request.Headers.TryAddWithoutValidation(header.Key, header.Value))
						{
							request.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
						}
					}
					using (HttpResponseMessage response = await Client.SendAsync(request).ConfigureAwait(false))
					{
						reply = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
						string status = (int)response.StatusCode + " " + response.ReasonPhrase;
						replyHeaders["STATUS"] = "HTTP/" + response.Version + " " + status;
						foreach (KeyValuePair<string, IEnumerable<string>> header in response.Headers)
						{
							replyHeaders[header.Key] = string.Join(", ", header.Value);
						}
						foreach (KeyValuePair<string, IEnumerable<string>> header in response.Content.Headers)
						{
							replyHeaders[header.Key] = string.Join(", ", header.Value);
						}
						if ((int)response.StatusCode >= 400)
						{
							reason = status;
						}
					}
				}
			}
			catch (Exception e)
			{
				reason = e.InnerException != null && !e.Message.Contains(e.InnerException.Message) ? e.Message + " (" + e.InnerException.Message + ")" : e.Message;
			}
			lock (gate)
			{
				body = reply;
				headers = replyHeaders;
				failure = reason;
				done = true;
			}
		}

		/// <summary>URL-encodes UTF-8 text as the engine does: letters, digits and "-_." stay, a space becomes '+', any other byte %XX.</summary>
		public static string EscapeURL(string s)
		{
			if (s == null)
			{
				return null;
			}
			StringBuilder escaped = new StringBuilder();
			foreach (byte b in Encoding.UTF8.GetBytes(s))
			{
				char c = (char)b;
				if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '-' || c == '_' || c == '.')
				{
					escaped.Append(c);
				}
				else if (c == ' ')
				{
					escaped.Append('+');
				}
				else
				{
					escaped.Append('%').Append(b.ToString("X2"));
				}
			}
			return escaped.ToString();
		}

		/// <summary>Undoes EscapeURL: '+' is a space, %XX a byte of UTF-8 text; a stray '%' stays.</summary>
		public static string UnEscapeURL(string s)
		{
			if (s == null)
			{
				return null;
			}
			MemoryStream bytes = new MemoryStream();
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				int high, low;
				if (c == '+')
				{
					bytes.WriteByte((byte)' ');
				}
				else if (c == '%' && i + 2 < s.Length && (high = Hex(s[i + 1])) >= 0 && (low = Hex(s[i + 2])) >= 0)
				{
					bytes.WriteByte((byte)(high * 16 + low));
					i += 2;
				}
				else
				{
					byte[] utf8 = Encoding.UTF8.GetBytes(c.ToString());
					bytes.Write(utf8, 0, utf8.Length);
				}
			}
			return Encoding.UTF8.GetString(bytes.ToArray());
		}

		private static int Hex(char c)
		{
			return c >= '0' && c <= '9' ? c - '0' : c >= 'a' && c <= 'f' ? c - 'a' + 10 : c >= 'A' && c <= 'F' ? c - 'A' + 10 : -1;
		}
	}

	/// <summary>
	/// Fields for a POST. Plain fields go as application/x-www-form-urlencoded; once binary data
	/// has been added, everything goes as multipart/form-data.
	/// </summary>
	public sealed partial class WWWForm
	{
		private sealed class Field
		{
			public string name;

			public byte[] content;

			public string fileName;

			public string mimeType;
		}

		private readonly List<Field> fields = new List<Field>();

		private readonly string boundary = "----WWWForm" + Guid.NewGuid().ToString("N");

		private bool multipart;

		public WWWForm()
		{
		}

		/// <summary>A file part; without a file name it is "file.dat", without a type application/octet-stream.</summary>
		public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
		{
			fields.Add(new Field { name = fieldName, content = contents ?? new byte[0], fileName = fileName ?? "file.dat", mimeType = mimeType ?? "application/octet-stream" });
			multipart = true;
		}

		/// <summary>The Content-Type of data.</summary>
		public Dictionary<string, string> headers
		{
			get
			{
				Dictionary<string, string> result = new Dictionary<string, string>();
				result["Content-Type"] = multipart ? "multipart/form-data; boundary=" + boundary : "application/x-www-form-urlencoded";
				return result;
			}
		}

		/// <summary>The request body.</summary>
		public byte[] data
		{
			get
			{
				MemoryStream body = new MemoryStream();
				if (!multipart)
				{
					List<string> pairs = new List<string>();
					foreach (Field f in fields)
					{
						pairs.Add(WWW.EscapeURL(f.name) + "=" + WWW.EscapeURL(Encoding.UTF8.GetString(f.content)));
					}
					Write(body, string.Join("&", pairs));
					return body.ToArray();
				}
				foreach (Field f in fields)
				{
					Write(body, "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + f.name + "\"");
					if (f.fileName != null)
					{
						Write(body, "; filename=\"" + f.fileName + "\"\r\nContent-Type: " + f.mimeType);
					}
					else
					{
						Write(body, "\r\nContent-Type: text/plain; charset=utf-8");
					}
					Write(body, "\r\n\r\n");
					body.Write(f.content, 0, f.content.Length);
					Write(body, "\r\n");
				}
				Write(body, "--" + boundary + "--\r\n");
				return body.ToArray();
			}
		}

		private static void Write(MemoryStream stream, string text)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			stream.Write(bytes, 0, bytes.Length);
		}
	}
}
