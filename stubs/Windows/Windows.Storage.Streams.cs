// Stand-in for the Windows Runtime (Windows.Storage.Streams and the byte[].AsBuffer interop helper): buffers and file streams.
using System;
using System.IO;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace Windows.Storage.Streams
{
	public partial interface IBuffer
	{
	}

	public partial interface IRandomAccessStream : IDisposable
	{
		/// <summary>
		/// Writes the buffer at the stream's position; the result is the number of bytes written.
		/// </summary>
		IAsyncOperation<uint> WriteAsync(IBuffer buffer);
	}

	internal sealed partial class ArrayBuffer : IBuffer
	{
		internal readonly byte[] Bytes;

		internal ArrayBuffer(byte[] bytes)
		{
			Bytes = bytes;
		}
	}

	internal sealed partial class FileRandomAccessStream : IRandomAccessStream
	{
		private readonly FileStream stream;

		internal FileRandomAccessStream(FileStream stream)
		{
			this.stream = stream;
		}

		public IAsyncOperation<uint> WriteAsync(IBuffer buffer)
		{
			return TaskAsyncOperation<uint>.Run(() =>
			{
				byte[] bytes = ((ArrayBuffer)buffer).Bytes;
				stream.Write(bytes, 0, bytes.Length);
				stream.Flush();
				return (uint)bytes.Length;
			});
		}

		public void Dispose()
		{
			stream.Dispose();
		}
	}
}

namespace System.Runtime.InteropServices.WindowsRuntime
{
	public static partial class WindowsRuntimeBufferExtensions
	{
		/// <summary>
		/// The buffer shares the array; it is not copied.
		/// </summary>
		public static IBuffer AsBuffer(this byte[] source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			return new ArrayBuffer(source);
		}
	}
}
