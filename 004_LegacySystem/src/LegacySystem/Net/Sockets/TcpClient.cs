using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Net.Sockets;

namespace LegacySystem.Net.Sockets
{
	/// <summary>
	/// A TCP connection with blocking streams, encrypted with TLS when constructed with ssl true.
	/// </summary>
	public class TcpClient
	{
		private readonly bool ssl;
		private Socket socket;
		private Stream stream;

		public TcpClient() : this(false)
		{
		}

		public TcpClient(bool ssl)
		{
			this.ssl = ssl;
		}

		/// <summary>
		/// Wraps a connection that a listener accepted (no TLS).
		/// </summary>
		public TcpClient(Socket acceptedSocket)
		{
			socket = acceptedSocket;
			stream = new NetworkStream(acceptedSocket, true);
		}

		/// <summary>
		/// Tries each address of the host. With TLS the server's certificate must be valid for the
		/// host name and chain to a certificate the system trusts, or AuthenticationException is thrown.
		/// </summary>
		public void Connect(string host, int port)
		{
			var connecting = new Socket(System.Net.Sockets.SocketType.Stream, ProtocolType.Tcp);
			try
			{
				connecting.Connect(host, port);
				Stream connected = new NetworkStream(connecting, true);
				if (ssl)
				{
					var secure = new SslStream(connected, false);
					secure.AuthenticateAsClient(host);
					connected = secure;
				}
				socket = connecting;
				stream = connected;
			}
			catch
			{
				connecting.Dispose();
				throw;
			}
		}

		/// <summary>
		/// The input and output streams are one stream; disposing either closes the connection.
		/// </summary>
		public Stream GetInputStream()
		{
			return Connected();
		}

		public Stream GetOutputStream()
		{
			return Connected();
		}

		public void Close()
		{
			if (stream != null)
			{
				stream.Dispose();
			}
			if (socket != null)
			{
				socket.Dispose();
			}
			stream = null;
			socket = null;
		}

		/// <summary>
		/// The first IPv4 address of a network interface that is up, loopback excluded; null when there
		/// is none (no network).
		/// </summary>
		public static string FindIPAddress()
		{
			foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
			{
				if (nic.OperationalStatus != OperationalStatus.Up || nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
				{
					continue;
				}
				foreach (UnicastIPAddressInformation address in nic.GetIPProperties().UnicastAddresses)
				{
					if (address.Address.AddressFamily == AddressFamily.InterNetwork)
					{
						return address.Address.ToString();
					}
				}
			}
			return null;
		}

		private Stream Connected()
		{
			if (stream == null)
			{
				throw new InvalidOperationException("The TcpClient is not connected");
			}
			return stream;
		}
	}
}
