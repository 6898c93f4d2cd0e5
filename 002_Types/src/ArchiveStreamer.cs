using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

/// <summary>
/// A zip archive of entries plus optional extra files given as bytes (e.g. a .thing file's
/// manifest.json). GetArchive builds it in memory. As a web server file, Handle streams it to the
/// client in HTTP chunks while the entries' data is being made, so a download starts at once.
/// </summary>
[Serializable]
public class ArchiveStreamer : Transmitter
{
	private ArchiveEntry[] entries;
	private Dictionary<string, byte[]> extras;

	public ArchiveStreamer(ArchiveEntry[] entries, Dictionary<string, byte[]> extras)
	{
		this.entries = entries;
		this.extras = extras;
	}

	/// <summary>
	/// Returns the whole zip file, or null when an entry was cancelled.
	/// </summary>
	public virtual byte[] GetArchive()
	{
		using (MemoryStream output = new MemoryStream())
		{
			if (!WriteArchive(output))
				return null;
			return output.ToArray();
		}
	}

	/// <summary>
	/// Sends the zip as a chunked HTTP reply. If an entry is cancelled, the reply is left without
	/// its final chunk, so the client sees the download fail instead of getting a short archive.
	/// </summary>
	public override void Handle(Http request, string fileName)
	{
		string extension = Path.GetExtension(fileName).TrimStart('.').ToLower();
		request.SendMessage("HTTP/1.1 200 OK\r\n" +
			"Content-Type: " + WebServer.GetMimeType(extension) + "\r\n" +
			"Content-Disposition: attachment; filename=\"" + Path.GetFileName(fileName) + "\"\r\n" +
			"Transfer-Encoding: chunked\r\n" +
			"connection: close\r\n\r\n");
		bool complete;
		using (BufferedStream output = new BufferedStream(new ChunkStream(request), NetUtils.CHUNKSIZE))
		{
			complete = WriteArchive(output);
		}
		if (complete)
		{
			request.SendDataChunk(null);
			request.Flush();
		}
		else
		{
			SimpleThreadPool.Log("Download of " + fileName + " cancelled");
		}
	}

	/// <summary>
	/// Writes the entries in order, then the extras. Returns false, leaving the archive unfinished
	/// (no central directory), as soon as an entry gives no data.
	/// </summary>
	protected virtual bool WriteArchive(Stream output)
	{
		ZipArchive zip = new ZipArchive(output, ZipArchiveMode.Create, true);
		for (int i = 0; i < entries.Length; i++)
		{
			byte[] data = entries[i].GetData();
			if (data == null)
				return false;
			AddFile(zip, entries[i].entryName, data);
		}
		if (extras != null)
		{
			foreach (KeyValuePair<string, byte[]> extra in extras)
			{
				if (extra.Value != null)
					AddFile(zip, extra.Key, extra.Value);
			}
		}
		// Disposing writes the central directory, which completes the zip file.
		zip.Dispose();
		return true;
	}

	private static void AddFile(ZipArchive zip, string name, byte[] data)
	{
		using (Stream file = zip.CreateEntry(name, CompressionLevel.Optimal).Open())
		{
			file.Write(data, 0, data.Length);
		}
	}

	/// <summary>
	/// A write-only stream that sends each write as one HTTP chunk.
	/// </summary>
	private class ChunkStream : Stream
	{
		private Http request;

		public ChunkStream(Http request)
		{
			this.request = request;
		}

		public override bool CanRead { get { return false; } }
		public override bool CanSeek { get { return false; } }
		public override bool CanWrite { get { return true; } }
		public override long Length { get { throw new NotSupportedException(); } }
		public override long Position
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			// A zero-length chunk would end the reply, so empty writes are skipped.
			if (count <= 0)
				return;
			byte[] chunk = new byte[count];
			Buffer.BlockCopy(buffer, offset, chunk, 0, count);
			request.SendDataChunk(chunk);
		}

		public override void Flush()
		{
			request.Flush();
		}

		public override int Read(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
		public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
		public override void SetLength(long value) { throw new NotSupportedException(); }
	}
}
