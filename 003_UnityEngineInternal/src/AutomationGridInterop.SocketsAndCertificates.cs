/*
 * Static entry points that let a caller reach Windows Runtime stream sockets, socket listeners,
 * socket control and information objects, certificates and chain-building parameters through long
 * handles instead of object references. Every entry resolves the instance handle with
 * GCHandledObjects.GCHandleToObject, casts it to one socket or certificate type, performs a single
 * property read, method call or event add/remove, and turns any result back into a handle with
 * ObjectToGCHandle. Arguments arrive in consecutive 64-bit slots starting at args: objects as
 * handles, enums and booleans stored directly in a slot's bytes, and event tokens and DateTime
 * values passed by address. Entries with no result return -1. No state is kept between calls;
 * entries are chained by passing a handle returned from one, such as a socket's Control or
 * Information, as the instance of another.
 */
using System;
using UnityEngine;
using WinRTBridge;
using WSA = global::Windows.Storage.Streams;
using BCL = global::System.Collections;
using WSACore = global::Windows.UI.Core;

namespace UnityEngine.Internal
{
    public static partial class AutomationGridInterop
    {
        /// <summary>
        /// Casts to the IStreamSocketInformation interface rather than the runtime class, so any
        /// object implementing it is accepted; an object that does not implement it throws
        /// InvalidCastException at the cast. args is unused but keeps the shared (instance, args)
        /// shape.
        /// </summary>
        public static unsafe long GetIStreamSocketInfoBandwidthStatistics (long instance, long* args)
        {
            // BandwidthStatistics is a struct, so what is handed to ObjectToGCHandle is the value
            // read at this moment, not a live view of the socket's counters.
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).BandwidthStatistics);
        }

        /// <summary>
        /// LocalAddress is a HostName object; the returned long is the handle ObjectToGCHandle
        /// gives for it and can be used as the instance of other entries that expect a HostName.
        /// </summary>
        public static unsafe long GetIStreamSocketInfoLocalAddress (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).LocalAddress);
        }

        /// <summary>
        /// In the Windows Runtime socket API the port is exposed as a string, so the handle refers
        /// to a string such as "8080", not to a number.
        /// </summary>
        public static unsafe long GetIStreamSocketInfoLocalPort (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).LocalPort);
        }

        /// <summary>
        /// ProtectionLevel is a SocketProtectionLevel enum; unlike the setters below, it is
        /// returned through ObjectToGCHandle instead of being written as a raw value.
        /// </summary>
        public static unsafe long GetIStreamSocketInfoProtectionLevel (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).ProtectionLevel);
        }

        /// <summary>
        /// An instance handle that resolves to null passes the cast and then fails with
        /// NullReferenceException on the property read.
        /// </summary>
        public static unsafe long GetIStreamSocketInfoRemoteAddress (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).RemoteAddress);
        }

        public static unsafe long GetIStreamSocketInfoRemoteHostName (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).RemoteHostName);
        }

        /// <summary>
        /// RemotePort is a string like LocalPort, so callers must parse it themselves if they need
        /// a number.
        /// </summary>
        public static unsafe long GetIStreamSocketInfoRemotePort (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).RemotePort);
        }

        public static unsafe long GetIStreamSocketInfoRemoteServiceName (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).RemoteServiceName);
        }

        /// <summary>
        /// RoundTripTimeStatistics is a struct read once per call; polling it means calling this
        /// entry again.
        /// </summary>
        public static unsafe long GetIStreamSocketInfoRoundTripTimeStatistics (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).RoundTripTimeStatistics);
        }

        /// <summary>
        /// SessionKey is an IBuffer, so the handle refers to a buffer object that the caller reads
        /// through other buffer entries.
        /// </summary>
        public static unsafe long GetIStreamSocketInfoSessionKey (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).SessionKey);
        }

        /// <summary>
        /// Uses IStreamSocketInformation2, a separate interface from IStreamSocketInformation; an
        /// object exposing only the first interface is rejected by this cast even though the
        /// earlier getters accept it.
        /// </summary>
        public static unsafe long GetIStreamSocketInfo2ServerCertificate (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketInformation2)GCHandledObjects.GCHandleToObject(instance)).ServerCertificate);
        }

        /// <summary>
        /// ServerCertificateErrors is a collection of chain validation results; an empty collection
        /// is still a valid object and gets a handle.
        /// </summary>
        public static unsafe long GetIStreamSocketInfo2ServerCertificateErrors (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketInformation2)GCHandledObjects.GCHandleToObject(instance)).ServerCertificateErrors);
        }

        /// <summary>
        /// ServerCertificateErrorSeverity summarises the errors read by the previous entry; the two
        /// are separate reads and may be called in either order.
        /// </summary>
        public static unsafe long GetIStreamSocketInfo2ServerCertificateErrorSeverity (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketInformation2)GCHandledObjects.GCHandleToObject(instance)).ServerCertificateErrorSeverity);
        }

        /// <summary>
        /// The intermediate certificates collection holds Certificate objects whose members can be
        /// read through the GetCertificate entries once each element has a handle.
        /// </summary>
        public static unsafe long GetIStreamSocketInfo2ServerIntermediateCertificates (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketInformation2)GCHandledObjects.GCHandleToObject(instance)).ServerIntermediateCertificates);
        }

        /// <summary>
        /// The first slot must hold a handle to a TypedEventHandler with exactly these type
        /// arguments, or the cast throws. add_ConnectionReceived returns an EventRegistrationToken,
        /// which is itself passed to ObjectToGCHandle; that token is what
        /// RemoveIStreamSocketListenerConnectionReceived needs later.
        /// </summary>
        public static unsafe long AddIStreamSocketListenerConnectionReceived (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketListener)GCHandledObjects.GCHandleToObject(instance)).add_ConnectionReceived((global::Windows.Foundation.TypedEventHandler<global::Windows.Networking.Sockets.StreamSocketListener, global::Windows.Networking.Sockets.StreamSocketListenerConnectionReceivedEventArgs>)GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Returns a handle to the listener's control object, which the
        /// GetIStreamSocketListenerControl and SetIStreamSocketListenerControl entries take as
        /// their instance.
        /// </summary>
        public static unsafe long GetIStreamSocketListenerControl (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketListener)GCHandledObjects.GCHandleToObject(instance)).Control);
        }

        /// <summary>
        /// Returns a handle to the listener's information object, used as the instance of
        /// GetIStreamSocketListenerInformationLocalPort.
        /// </summary>
        public static unsafe long GetIStreamSocketListenerInformation (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketListener)GCHandledObjects.GCHandleToObject(instance)).Information);
        }

        /// <summary>
        /// Unlike the add entry, this reads the first slot as an address, dereferences it to an
        /// EventRegistrationToken and copies that token into the unsubscribe call, so the slot must
        /// point at a token in memory.
        /// </summary>
        public static unsafe long RemoveIStreamSocketListenerConnectionReceived (long instance, long* args)
        {
            ((global::Windows.Networking.Sockets.IStreamSocketListener)GCHandledObjects.GCHandleToObject(instance)).ConnectionReceived -= *(global::Windows.Foundation.EventRegistrationToken*)*(System.IntPtr*)args;
			// -1 is the fixed result for entries whose call yields no value; it is never a handle.
			return -1;
        }

        /// <summary>
        /// Socket is the accepted StreamSocket for one incoming connection; its handle is the
        /// instance for CloseStreamSocket, GetStreamSocketInputStream2 and the other StreamSocket
        /// entries.
        /// </summary>
        public static unsafe long GetIConnectionReceivedEventArgsSocket (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketListenerConnectionReceivedEventArgs)GCHandledObjects.GCHandleToObject(instance)).Socket);
        }

        /// <summary>
        /// Reads QualityOfService through the listener control interface; the setter below writes
        /// the same property.
        /// </summary>
        public static unsafe long GetIStreamSocketListenerControlQualityOfService (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketListenerControl)GCHandledObjects.GCHandleToObject(instance)).QualityOfService);
        }

        /// <summary>
        /// The enum is taken from the start of the first slot itself, not from a handle, so the
        /// caller writes the SocketQualityOfService value directly into args[0].
        /// </summary>
        public static unsafe long SetIStreamSocketListenerControlQualityOfService (long instance, long* args)
        {
            ((global::Windows.Networking.Sockets.IStreamSocketListenerControl)GCHandledObjects.GCHandleToObject(instance)).put_QualityOfService(*(global::Windows.Networking.Sockets.SocketQualityOfService*)(&*args));
			// The setter's result is void, so the entry reports -1 like the other setters.
			return -1;
        }

        /// <summary>
        /// LocalPort here is the port the listener is bound to, again exposed as a string.
        /// </summary>
        public static unsafe long GetIStreamSocketListenerInformationLocalPort (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.IStreamSocketListenerInformation)GCHandledObjects.GCHandleToObject(instance)).LocalPort);
        }

        /// <summary>
        /// Close is called on the object behind the handle; the handle itself is not released here.
        /// </summary>
        public static unsafe long CloseStreamSocket (long instance, long* args)
        {
            ((global::Windows.Networking.Sockets.StreamSocket)GCHandledObjects.GCHandleToObject(instance)).Close();
			// -1 signals completion of a void call.
			return -1;
        }

        /// <summary>
        /// ConnectAsync starts the connection and returns an async action at once, so the handle
        /// refers to that pending operation, not to a connected state. args[0] must be a handle to
        /// an EndpointPair.
        /// </summary>
        public static unsafe long ConnectStreamSocketAsync (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocket)GCHandledObjects.GCHandleToObject(instance)).ConnectAsync((global::Windows.Networking.EndpointPair)GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Two slots are used: args[0] is a handle to the EndpointPair, and args[1] holds the
        /// SocketProtectionLevel enum directly in its bytes, read through a pointer to that slot.
        /// </summary>
        public static unsafe long ConnectStreamSocketWithProtectionAsync (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocket)GCHandledObjects.GCHandleToObject(instance)).ConnectAsync((global::Windows.Networking.EndpointPair)GCHandledObjects.GCHandleToObject(*args), *(global::Windows.Networking.Sockets.SocketProtectionLevel*)(&*(args + 1))));
        }

        /// <summary>
        /// Control returns the socket's StreamSocketControl, which is the instance type expected by
        /// the GetStreamSocketControl and SetStreamSocketControl entries below.
        /// </summary>
        public static unsafe long GetStreamSocketControl2 (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocket)GCHandledObjects.GCHandleToObject(instance)).Control);
        }

        /// <summary>
        /// Information returns a StreamSocketInformation, the instance type for the
        /// GetStreamSocketInfo entries further down.
        /// </summary>
        public static unsafe long GetStreamSocketInformation2 (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocket)GCHandledObjects.GCHandleToObject(instance)).Information);
        }

        /// <summary>
        /// InputStream is the socket's read side; its handle is used with input stream entries to
        /// receive data.
        /// </summary>
        public static unsafe long GetStreamSocketInputStream2 (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocket)GCHandledObjects.GCHandleToObject(instance)).InputStream);
        }

        /// <summary>
        /// OutputStream is the socket's write side, obtained independently of InputStream; either
        /// may be fetched first.
        /// </summary>
        public static unsafe long GetStreamSocketOutputStream2 (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocket)GCHandledObjects.GCHandleToObject(instance)).OutputStream);
        }

        /// <summary>
        /// Argument order is the reverse of ConnectStreamSocketWithProtectionAsync: args[0] holds
        /// the SocketProtectionLevel value directly and args[1] holds a handle to the HostName used
        /// for the upgrade. The result is a handle to the pending async action.
        /// </summary>
        public static unsafe long UpgradeStreamSocketToSslAsync (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocket)GCHandledObjects.GCHandleToObject(instance)).UpgradeToSslAsync(*(global::Windows.Networking.Sockets.SocketProtectionLevel*)(&*args), (global::Windows.Networking.HostName)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        /// <summary>
        /// Returns a handle to the control's list of server certificate errors that the socket is
        /// set to ignore.
        /// </summary>
        public static unsafe long GetStreamSocketControlIgnorableServerCertificateErrors (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketControl)GCHandledObjects.GCHandleToObject(instance)).IgnorableServerCertificateErrors);
        }

        /// <summary>
        /// KeepAlive is a Boolean property; the value goes through ObjectToGCHandle like any other
        /// result instead of being returned as 0 or 1.
        /// </summary>
        public static unsafe long GetStreamSocketControlKeepAlive2 (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketControl)GCHandledObjects.GCHandleToObject(instance)).KeepAlive);
        }

        /// <summary>
        /// NoDelay is read the same way as KeepAlive and has its own setter below.
        /// </summary>
        public static unsafe long GetStreamSocketControlNoDelay2 (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketControl)GCHandledObjects.GCHandleToObject(instance)).NoDelay);
        }

        /// <summary>
        /// Reads the same QualityOfService property that SetStreamSocketControlQualityOfService2
        /// writes.
        /// </summary>
        public static unsafe long GetStreamSocketControlQualityOfService2 (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketControl)GCHandledObjects.GCHandleToObject(instance)).QualityOfService);
        }

        /// <summary>
        /// Only the first byte of args[0] is read as the Boolean. For example, if the caller stores
        /// the value 1 in the slot on a little-endian machine, that byte is 1 and KeepAlive is set
        /// to true.
        /// </summary>
        public static unsafe long SetStreamSocketControlKeepAlive2 (long instance, long* args)
        {
            ((global::Windows.Networking.Sockets.StreamSocketControl)GCHandledObjects.GCHandleToObject(instance)).put_KeepAlive(*(System.Boolean*)&*args);
			return -1;
        }

        /// <summary>
        /// Uses the same one-byte Boolean layout as SetStreamSocketControlKeepAlive2 to set
        /// NoDelay.
        /// </summary>
        public static unsafe long SetStreamSocketControlNoDelay2 (long instance, long* args)
        {
            ((global::Windows.Networking.Sockets.StreamSocketControl)GCHandledObjects.GCHandleToObject(instance)).put_NoDelay(*(System.Boolean*)&*args);
			return -1;
        }

        /// <summary>
        /// Writes the enum from the start of args[0], the same layout used by the listener control
        /// setter.
        /// </summary>
        public static unsafe long SetStreamSocketControlQualityOfService2 (long instance, long* args)
        {
            ((global::Windows.Networking.Sockets.StreamSocketControl)GCHandledObjects.GCHandleToObject(instance)).put_QualityOfService(*(global::Windows.Networking.Sockets.SocketQualityOfService*)(&*args));
			return -1;
        }

        /// <summary>
        /// These StreamSocketInformation entries cast to the runtime class, not to an interface, so
        /// they accept only that class even though they read the same members as the
        /// GetIStreamSocketInfo entries.
        /// </summary>
        public static unsafe long GetStreamSocketInfoBandwidthStatistics (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).BandwidthStatistics);
        }

        /// <summary>
        /// Returns a handle to the local HostName as seen by this socket.
        /// </summary>
        public static unsafe long GetStreamSocketInfoLocalAddress (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).LocalAddress);
        }

        /// <summary>
        /// Returns the local port string.
        /// </summary>
        public static unsafe long GetStreamSocketInfoLocalPort (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).LocalPort);
        }

        /// <summary>
        /// The level reported here is the one set by the connect or upgrade entries above.
        /// </summary>
        public static unsafe long GetStreamSocketInfoProtectionLevel (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).ProtectionLevel);
        }

        /// <summary>
        /// Returns a handle to the remote HostName.
        /// </summary>
        public static unsafe long GetStreamSocketInfoRemoteAddress (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).RemoteAddress);
        }

        public static unsafe long GetStreamSocketInfoRemoteHostName (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).RemoteHostName);
        }

        /// <summary>
        /// Returns the remote port as a string.
        /// </summary>
        public static unsafe long GetStreamSocketInfoRemotePort (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).RemotePort);
        }

        /// <summary>
        /// Returns the remote service name string.
        /// </summary>
        public static unsafe long GetStreamSocketInfoRemoteServiceName (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).RemoteServiceName);
        }

        /// <summary>
        /// Returns a snapshot of the round-trip time statistics.
        /// </summary>
        public static unsafe long GetStreamSocketInfoRoundTripTimeStatistics (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).RoundTripTimeStatistics);
        }

        /// <summary>
        /// Reached directly on the class, whereas the interface route needs the separate
        /// IStreamSocketInformation2 cast.
        /// </summary>
        public static unsafe long GetStreamSocketInfoServerCertificate (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).ServerCertificate);
        }

        /// <summary>
        /// Returns a handle to the collection of server certificate errors.
        /// </summary>
        public static unsafe long GetStreamSocketInfoServerCertificateErrors (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).ServerCertificateErrors);
        }

        /// <summary>
        /// Returns the severity value for those certificate errors.
        /// </summary>
        public static unsafe long GetStreamSocketInfoServerCertificateErrorSeverity (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).ServerCertificateErrorSeverity);
        }

        /// <summary>
        /// Returns a handle to the collection of intermediate certificates sent by the server.
        /// </summary>
        public static unsafe long GetStreamSocketInfoServerIntermediateCertificates (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).ServerIntermediateCertificates);
        }

        /// <summary>
        /// Returns a handle to the SessionKey buffer.
        /// </summary>
        public static unsafe long GetStreamSocketInfoSessionKey (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketInformation)GCHandledObjects.GCHandleToObject(instance)).SessionKey);
        }

        /// <summary>
        /// Same slot layout and token result as AddIStreamSocketListenerConnectionReceived, but
        /// requires the StreamSocketListener class.
        /// </summary>
        public static unsafe long AddStreamSocketListenerConnectionReceived (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketListener)GCHandledObjects.GCHandleToObject(instance)).add_ConnectionReceived((global::Windows.Foundation.TypedEventHandler<global::Windows.Networking.Sockets.StreamSocketListener, global::Windows.Networking.Sockets.StreamSocketListenerConnectionReceivedEventArgs>)GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Closes the listener behind the handle; -1 follows as for every void entry.
        /// </summary>
        public static unsafe long CloseStreamSocketListener (long instance, long* args)
        {
            ((global::Windows.Networking.Sockets.StreamSocketListener)GCHandledObjects.GCHandleToObject(instance)).Close();
			return -1;
        }

        /// <summary>
        /// Returns a handle to a StreamSocketListenerControl, the instance type for the two
        /// listener control entries below.
        /// </summary>
        public static unsafe long GetStreamSocketListenerControl (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketListener)GCHandledObjects.GCHandleToObject(instance)).Control);
        }

        /// <summary>
        /// Returns a handle to a StreamSocketListenerInformation, the instance type for
        /// GetStreamSocketListenerInformationLocalPort.
        /// </summary>
        public static unsafe long GetStreamSocketListenerInformation (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketListener)GCHandledObjects.GCHandleToObject(instance)).Information);
        }

        /// <summary>
        /// As with the interface variant, args[0] is read as a pointer to an EventRegistrationToken
        /// and the token is copied before unsubscribing.
        /// </summary>
        public static unsafe long RemoveStreamSocketListenerConnectionReceived (long instance, long* args)
        {
            ((global::Windows.Networking.Sockets.StreamSocketListener)GCHandledObjects.GCHandleToObject(instance)).ConnectionReceived -= *(global::Windows.Foundation.EventRegistrationToken*)*(System.IntPtr*)args;
			return -1;
        }

        /// <summary>
        /// Returns a handle to the accepted StreamSocket carried by the event arguments.
        /// </summary>
        public static unsafe long GetStreamSocketListenerConnectionReceivedEventArgsSocket (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketListenerConnectionReceivedEventArgs)GCHandledObjects.GCHandleToObject(instance)).Socket);
        }

        /// <summary>
        /// Returns the listener's QualityOfService.
        /// </summary>
        public static unsafe long GetStreamSocketListenerControlQualityOfService (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketListenerControl)GCHandledObjects.GCHandleToObject(instance)).QualityOfService);
        }

        /// <summary>
        /// The SocketQualityOfService value is taken from args[0] itself rather than from a handle.
        /// </summary>
        public static unsafe long SetStreamSocketListenerControlQualityOfService (long instance, long* args)
        {
            ((global::Windows.Networking.Sockets.StreamSocketListenerControl)GCHandledObjects.GCHandleToObject(instance)).put_QualityOfService(*(global::Windows.Networking.Sockets.SocketQualityOfService*)(&*args));
			return -1;
        }

        /// <summary>
        /// Returns the listener's bound port as a string.
        /// </summary>
        public static unsafe long GetStreamSocketListenerInformationLocalPort (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Networking.Sockets.StreamSocketListenerInformation)GCHandledObjects.GCHandleToObject(instance)).LocalPort);
        }

        /// <summary>
        /// args[0] must be a handle to an iterable of Certificate objects used as intermediates;
        /// the call returns a handle to an async operation that yields the chain, not the chain
        /// itself.
        /// </summary>
        public static unsafe long BuildCertificateChainAsync (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.Certificate)GCHandledObjects.GCHandleToObject(instance)).BuildChainAsync((global::Windows.Foundation.Collections.IIterable<global::Windows.Security.Cryptography.Certificates.Certificate>)GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Adds a second slot: args[1] must be a handle to ChainBuildingParameters, whose settings
        /// are changed through the SetChainBuildingParameters entries before this call if needed.
        /// </summary>
        public static unsafe long BuildCertificateChainWithParametersAsync (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.Certificate)GCHandledObjects.GCHandleToObject(instance)).BuildChainAsync((global::Windows.Foundation.Collections.IIterable<global::Windows.Security.Cryptography.Certificates.Certificate>)GCHandledObjects.GCHandleToObject(*args), (global::Windows.Security.Cryptography.Certificates.ChainBuildingParameters)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        /// <summary>
        /// Returns a handle to the certificate's list of enhanced key usage strings.
        /// </summary>
        public static unsafe long GetCertificateEnhancedKeyUsages (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.Certificate)GCHandledObjects.GCHandleToObject(instance)).EnhancedKeyUsages);
        }

        public static unsafe long GetCertificateFriendlyName (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.Certificate)GCHandledObjects.GCHandleToObject(instance)).FriendlyName);
        }

        /// <summary>
        /// HasPrivateKey is a Boolean returned through ObjectToGCHandle.
        /// </summary>
        public static unsafe long GetCertificateHasPrivateKey (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.Certificate)GCHandledObjects.GCHandleToObject(instance)).HasPrivateKey);
        }

        public static unsafe long GetCertificateIsStronglyProtected (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.Certificate)GCHandledObjects.GCHandleToObject(instance)).IsStronglyProtected);
        }

        /// <summary>
        /// Issuer and Subject are strings, each returned as a handle.
        /// </summary>
        public static unsafe long GetCertificateIssuer (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.Certificate)GCHandledObjects.GCHandleToObject(instance)).Issuer);
        }

        public static unsafe long GetCertificateSubject (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.Certificate)GCHandledObjects.GCHandleToObject(instance)).Subject);
        }

        /// <summary>
        /// ValidFrom and ValidTo are date values returned as handles, so callers read the date
        /// through whatever the handle resolves to.
        /// </summary>
        public static unsafe long GetCertificateValidFrom (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.Certificate)GCHandledObjects.GCHandleToObject(instance)).ValidFrom);
        }

        public static unsafe long GetCertificateValidTo (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.Certificate)GCHandledObjects.GCHandleToObject(instance)).ValidTo);
        }

        /// <summary>
        /// GetCertificateBlob is a method call, not a property, and returns a buffer with the
        /// certificate's encoded bytes.
        /// </summary>
        public static unsafe long GetCertificateBlob2 (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.Certificate)GCHandledObjects.GCHandleToObject(instance)).GetCertificateBlob());
        }

        /// <summary>
        /// The ChainBuildingParameters getters return the current settings; each Boolean has a
        /// matching setter below that reads its value from the first byte of args[0].
        /// </summary>
        public static unsafe long GetChainBuildingParametersAuthorityInformationAccessEnabled (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).AuthorityInformationAccessEnabled);
        }

        public static unsafe long GetChainBuildingParametersCurrentTimeValidationEnabled (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).CurrentTimeValidationEnabled);
        }

        /// <summary>
        /// EnhancedKeyUsages has no setter entry here; it is reached only as a returned collection
        /// handle.
        /// </summary>
        public static unsafe long GetChainBuildingParametersEnhancedKeyUsages (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).EnhancedKeyUsages);
        }

        /// <summary>
        /// ExclusiveTrustRoots is returned as a collection handle and has no setter entry.
        /// </summary>
        public static unsafe long GetChainBuildingParametersExclusiveTrustRoots (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).ExclusiveTrustRoots);
        }

        public static unsafe long GetChainBuildingParametersNetworkRetrievalEnabled (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).NetworkRetrievalEnabled);
        }

        public static unsafe long GetChainBuildingParametersRevocationCheckEnabled (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).RevocationCheckEnabled);
        }

        /// <summary>
        /// Reads the timestamp used for validation; SetChainBuildingParametersValidationTimestamp
        /// writes it using a different argument layout.
        /// </summary>
        public static unsafe long GetChainBuildingParametersValidationTimestamp (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).ValidationTimestamp);
        }

        /// <summary>
        /// The flag is the first byte of args[0], the same layout as the socket control Boolean
        /// setters.
        /// </summary>
        public static unsafe long SetChainBuildingParametersAuthorityInformationAccessEnabled (long instance, long* args)
        {
            ((global::Windows.Security.Cryptography.Certificates.ChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).put_AuthorityInformationAccessEnabled(*(System.Boolean*)&*args);
			return -1;
        }

        /// <summary>
        /// Writes CurrentTimeValidationEnabled from the first byte of args[0].
        /// </summary>
        public static unsafe long SetChainBuildingParametersCurrentTimeValidationEnabled (long instance, long* args)
        {
            ((global::Windows.Security.Cryptography.Certificates.ChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).put_CurrentTimeValidationEnabled(*(System.Boolean*)&*args);
			return -1;
        }

        /// <summary>
        /// Writes NetworkRetrievalEnabled using the same one-byte layout.
        /// </summary>
        public static unsafe long SetChainBuildingParametersNetworkRetrievalEnabled (long instance, long* args)
        {
            ((global::Windows.Security.Cryptography.Certificates.ChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).put_NetworkRetrievalEnabled(*(System.Boolean*)&*args);
			return -1;
        }

        /// <summary>
        /// Writes RevocationCheckEnabled using the same one-byte layout.
        /// </summary>
        public static unsafe long SetChainBuildingParametersRevocationCheckEnabled (long instance, long* args)
        {
            ((global::Windows.Security.Cryptography.Certificates.ChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).put_RevocationCheckEnabled(*(System.Boolean*)&*args);
			return -1;
        }

        /// <summary>
        /// Unlike the Boolean setters, args[0] holds the address of a Windows.Foundation.DateTime;
        /// the struct at that address is copied into put_ValidationTimestamp, so it must stay valid
        /// until this call returns.
        /// </summary>
        public static unsafe long SetChainBuildingParametersValidationTimestamp (long instance, long* args)
        {
            ((global::Windows.Security.Cryptography.Certificates.ChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).put_ValidationTimestamp(*(global::Windows.Foundation.DateTime*)(*(System.IntPtr*)args));
			return -1;
        }

        /// <summary>
        /// Interface counterpart of BuildCertificateChainAsync: any ICertificate implementer is
        /// accepted, with the same args[0] layout.
        /// </summary>
        public static unsafe long BuildICertificateChainAsync (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ICertificate)GCHandledObjects.GCHandleToObject(instance)).BuildChainAsync((global::Windows.Foundation.Collections.IIterable<global::Windows.Security.Cryptography.Certificates.Certificate>)GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Same two-slot layout as BuildCertificateChainWithParametersAsync: an iterable handle in
        /// args[0] and a ChainBuildingParameters handle in args[1].
        /// </summary>
        public static unsafe long BuildICertificateChainWithParametersAsync (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ICertificate)GCHandledObjects.GCHandleToObject(instance)).BuildChainAsync((global::Windows.Foundation.Collections.IIterable<global::Windows.Security.Cryptography.Certificates.Certificate>)GCHandledObjects.GCHandleToObject(*args), (global::Windows.Security.Cryptography.Certificates.ChainBuildingParameters)GCHandledObjects.GCHandleToObject(*(args + 1))));
        }

        /// <summary>
        /// The ICertificate getters from here on mirror the Certificate ones above, but cast to the
        /// interface instead of the class.
        /// </summary>
        public static unsafe long GetICertificateEnhancedKeyUsages (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ICertificate)GCHandledObjects.GCHandleToObject(instance)).EnhancedKeyUsages);
        }

        public static unsafe long GetICertificateFriendlyName (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ICertificate)GCHandledObjects.GCHandleToObject(instance)).FriendlyName);
        }

        public static unsafe long GetICertificateHasPrivateKey (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ICertificate)GCHandledObjects.GCHandleToObject(instance)).HasPrivateKey);
        }

        public static unsafe long GetICertificateIsStronglyProtected (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ICertificate)GCHandledObjects.GCHandleToObject(instance)).IsStronglyProtected);
        }

        public static unsafe long GetICertificateIssuer (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ICertificate)GCHandledObjects.GCHandleToObject(instance)).Issuer);
        }

        public static unsafe long GetICertificateSubject (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ICertificate)GCHandledObjects.GCHandleToObject(instance)).Subject);
        }

        public static unsafe long GetICertificateValidFrom (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ICertificate)GCHandledObjects.GCHandleToObject(instance)).ValidFrom);
        }

        public static unsafe long GetICertificateValidTo (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ICertificate)GCHandledObjects.GCHandleToObject(instance)).ValidTo);
        }

        /// <summary>
        /// Returns the encoded certificate buffer through the interface.
        /// </summary>
        public static unsafe long GetICertificateBlob (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.ICertificate)GCHandledObjects.GCHandleToObject(instance)).GetCertificateBlob());
        }

        /// <summary>
        /// Reads through IChainBuildingParameters, so any implementer is accepted; no
        /// interface-based setters appear alongside these getters.
        /// </summary>
        public static unsafe long GetIChainBuildingParametersAuthorityInformationAccessEnabled (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.IChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).AuthorityInformationAccessEnabled);
        }

        public static unsafe long GetIChainBuildingParametersCurrentTimeValidationEnabled (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.IChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).CurrentTimeValidationEnabled);
        }

        /// <summary>
        /// Returns a handle to the enhanced key usages collection read through the interface.
        /// </summary>
        public static unsafe long GetIChainBuildingParametersEnhancedKeyUsages (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Security.Cryptography.Certificates.IChainBuildingParameters)GCHandledObjects.GCHandleToObject(instance)).EnhancedKeyUsages);
        }
    }
}
