// Stand-in for the Windows Runtime (Windows.Networking.Sockets): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.
using Windows.Foundation;

namespace Windows.Networking.Sockets
{
	public partial interface IStreamSocketInformation
	{
		object BandwidthStatistics { get; }
		object LocalAddress { get; }
		object LocalPort { get; }
		object ProtectionLevel { get; }
		object RemoteAddress { get; }
		object RemoteHostName { get; }
		object RemotePort { get; }
		object RemoteServiceName { get; }
		object RoundTripTimeStatistics { get; }
		object SessionKey { get; }
	}

	public partial interface IStreamSocketInformation2
	{
		object ServerCertificate { get; }
		object ServerCertificateErrors { get; }
		object ServerCertificateErrorSeverity { get; }
		object ServerIntermediateCertificates { get; }
	}

	public partial interface IStreamSocketListener
	{
		WinRTEvent<TypedEventHandler<StreamSocketListener, StreamSocketListenerConnectionReceivedEventArgs>> ConnectionReceived { get; set; }
		object Control { get; }
		object Information { get; }
		EventRegistrationToken add_ConnectionReceived(TypedEventHandler<StreamSocketListener, StreamSocketListenerConnectionReceivedEventArgs> handler);
	}

	public partial interface IStreamSocketListenerConnectionReceivedEventArgs
	{
		object Socket { get; }
	}

	public partial interface IStreamSocketListenerControl
	{
		SocketQualityOfService QualityOfService { get; }
		void put_QualityOfService(SocketQualityOfService value);
	}

	public partial interface IStreamSocketListenerInformation
	{
		object LocalPort { get; }
	}

	/// <summary>
	/// SocketProtectionLevel has no named members here, unlike the Windows Runtime enum, which
	/// defines levels such as PlainSocket and Ssl.
	/// </summary>
	public enum SocketProtectionLevel
	{
	}

	public enum SocketQualityOfService
	{
	}

	public partial class StreamSocket
	{
		public object Control { get; set; }
		public object Information { get; set; }
		public object InputStream { get; set; }
		public object OutputStream { get; set; }
		/// <summary>
		/// Close does nothing in this stub, while the Windows Runtime socket closes the connection
		/// and releases it.
		/// </summary>
		public void Close()
		{
		}
		/// <summary>
		/// Both ConnectAsync overloads and UpgradeToSslAsync give null here, where the Windows
		/// Runtime returns an asynchronous action that performs the connect or upgrade, so no
		/// connection is ever made.
		/// </summary>
		public object ConnectAsync(Windows.Networking.EndpointPair endpointPair, SocketProtectionLevel socketProtectionLevel)
		{
			return default(object);
		}
		public object ConnectAsync(Windows.Networking.EndpointPair endpointPair)
		{
			return default(object);
		}
		public object UpgradeToSslAsync(SocketProtectionLevel socketProtectionLevel, Windows.Networking.HostName hostName)
		{
			return default(object);
		}
	}

	public partial class StreamSocketControl
	{
		public object IgnorableServerCertificateErrors { get; set; }
		public bool KeepAlive { get; set; }
		public bool NoDelay { get; set; }
		public SocketQualityOfService QualityOfService { get; set; }
		public void put_KeepAlive(bool value)
		{
			KeepAlive = value;
		}
		public void put_NoDelay(bool value)
		{
			NoDelay = value;
		}
		public void put_QualityOfService(SocketQualityOfService value)
		{
			QualityOfService = value;
		}
	}

	public partial class StreamSocketInformation
	{
		public object BandwidthStatistics { get; set; }
		public object LocalAddress { get; set; }
		public object LocalPort { get; set; }
		public object ProtectionLevel { get; set; }
		public object RemoteAddress { get; set; }
		public object RemoteHostName { get; set; }
		public object RemotePort { get; set; }
		public object RemoteServiceName { get; set; }
		public object RoundTripTimeStatistics { get; set; }
		public object ServerCertificate { get; set; }
		public object ServerCertificateErrors { get; set; }
		public object ServerCertificateErrorSeverity { get; set; }
		public object ServerIntermediateCertificates { get; set; }
		public object SessionKey { get; set; }
	}

	public partial class StreamSocketListener
	{
		/// <summary>
		/// Nothing in this stub raises ConnectionReceived, whereas the Windows Runtime listener
		/// fires it for each accepted connection.
		/// </summary>
		public WinRTEvent<TypedEventHandler<StreamSocketListener, StreamSocketListenerConnectionReceivedEventArgs>> ConnectionReceived { get; set; } = new WinRTEvent<TypedEventHandler<StreamSocketListener, StreamSocketListenerConnectionReceivedEventArgs>>();
		public object Control { get; set; }
		public object Information { get; set; }
		public EventRegistrationToken add_ConnectionReceived(TypedEventHandler<StreamSocketListener, StreamSocketListenerConnectionReceivedEventArgs> handler)
		{
			return ConnectionReceived.Add(handler);
		}
		public void Close()
		{
		}
	}

	public partial class StreamSocketListenerConnectionReceivedEventArgs
	{
		public object Socket { get; set; }
	}

	public partial class StreamSocketListenerControl
	{
		public SocketQualityOfService QualityOfService { get; set; }
		public void put_QualityOfService(SocketQualityOfService value)
		{
			QualityOfService = value;
		}
	}

	public partial class StreamSocketListenerInformation
	{
		public object LocalPort { get; set; }
	}
}
