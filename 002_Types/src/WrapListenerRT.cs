using System;
using System.Net;

/// <summary>
/// Listens for TCP connections on one local address and port, and hands each accepted connection
/// to the callback as a LegacySystem TcpClient. The constructor throws when the address can't be
/// bound (e.g. the port is taken), so callers can try another port.
/// </summary>
[Serializable]
public class WrapListenerRT
{
	public delegate void ConnectionCallback(LegacySystem.Net.Sockets.TcpClient connection);

	private System.Net.Sockets.TcpListener listener;
	private ConnectionCallback callback;
	private volatile bool closed;

	public WrapListenerRT(string ip, int port, ConnectionCallback callback)
	{
		this.callback = callback;
		listener = new System.Net.Sockets.TcpListener(IPAddress.Parse(ip), port);
		listener.Start();
		listener.BeginAcceptSocket(Accepted, null);
	}

	/// <summary>
	/// Runs on an I/O thread for each connection; the next accept is started before the callback
	/// runs, so a slow callback does not hold up other clients.
	/// </summary>
	private void Accepted(IAsyncResult result)
	{
		System.Net.Sockets.Socket socket;
		try
		{
			socket = listener.EndAcceptSocket(result);
		}
		catch (Exception e)
		{
			// Close stops the listener, which ends the pending accept this way.
			if (!closed)
				SimpleThreadPool.Log("Listener stopped accepting: " + e.Message);
			return;
		}
		try
		{
			if (!closed)
				listener.BeginAcceptSocket(Accepted, null);
		}
		catch (Exception e)
		{
			SimpleThreadPool.Log("Listener could not accept again: " + e.Message);
		}
		try
		{
			callback(new LegacySystem.Net.Sockets.TcpClient(socket));
		}
		catch (Exception e)
		{
			SimpleThreadPool.Log("Exception handing on a connection: " + e);
			socket.Dispose();
		}
	}

	/// <summary>
	/// Stops listening; connections already handed on stay open.
	/// </summary>
	public virtual void Close()
	{
		closed = true;
		listener.Stop();
	}
}
