using System;
using System.Text;
using UnityEngine;
using CompilerGenerated;

public class OAuthServer : WebServer
{
	/// <summary>
	/// Random.Range excludes its int maximum, so ports 2000 to 2999 are tried.
	/// </summary>
	public static int MIN_PORT = 2000;
	public static int MAX_PORT = 3000;
	public static int MAX_ATTEMPTS = 10;

	private CallbackHandler callback = null;
	private int chosenPort = -1;
	private float updateTime;
	// We may get multiple callbacks for the same request from Google. Filter those out.
	private string lastURL;
	private float timeLastURL;

    public OAuthServer(): base()
    {
        lastURL = string.Empty;
    }

	public override bool StartServer ( object cb, int numWorkers )
	{
		// Prerequisite: The OAuth capability must have been enabled, and a callback client object with a
		// delegate set up to receive string arguments.
		callback = ( CallbackHandler ) cb;
		
		// "Start" the "server object" by always being available at a particular URL
		if ( listener == null )
		{
			// Sort out our first local server to run on (assumed) localhost.
			string iface_ip = "127.0.0.1";
			
			int attempt;
			for ( attempt = 0; attempt < MAX_ATTEMPTS; attempt++ )
			{
				try
				{
					// Each attempt draws a fresh port, which may repeat an earlier one.
					chosenPort = UnityEngine.Random.Range( MIN_PORT, MAX_PORT );
					listener = new WrapListenerRT( iface_ip, chosenPort, ConnectionCallbackAdapter.Adapt( new ListenerCallback( ListenerHandler ) ) );
				} catch ( Exception ex )
				{
					Debug.Log ( "OAuth: failed to bind or listen to port " + chosenPort + ": " + ex );
					continue;
				}
				break;
			}
			// attempt reaches MAX_ATTEMPTS only when no bind succeeded, because success breaks out
			// early.
			if ( attempt >= MAX_ATTEMPTS )
			{
				chosenPort = -1;
				Debug.Log ( "Failed to start OAuth server, tried " + MAX_ATTEMPTS + " times." );
				return false;
			}
			
			Debug . Log ( "Started OAuth server on " + iface_ip + ":" + chosenPort );
			
			StartThreads ( numWorkers );
		}
		return true;
	}

	public virtual int ListeningPort()
	{
		return chosenPort;
	}

    public virtual void  Update ()
    {
        // Worker threads read this cached value because Time.time may only be read on the main
        // thread. Without Update calls, updateTime stays 0 and every repeated URL counts as a
        // duplicate.
        updateTime = Time.time;
    }

    protected override void RequestHandler( object task )
    {
        // Called by a new thread as and when the OAuth handler receives a task.
        // All we care about are the initial request lines, so parse them off
        // and call the event handler to let the UI thread know about the callback URL, and then
        // form a simple HTML response indicating the authentication is complete.
        try
        {
			Http http = ( Http ) task;
            string requestLine = http.ReadLine();
			
			// Ignore favicon requests
			if ( requestLine.ToLower ().StartsWith( "get /favicon.ico" ) )
			{
				http.SendMessage ( "HTTP/1.1 404 File not found\r\n" +
                                   "Content-Length: 0\r\n" + "\r\n" );
				SimpleThreadPool . Log ( "Sent a 404 for /favicon.ico" );
				return;
			}
			
            // Only the part before '?' is logged, so the query string stays out of the log.
            SimpleThreadPool . Log ( "Received OAUth callback headline: " + requestLine.Split( '?' )[0] );

            // Connection established; send back an indication that we're done.
            byte[] body = Encoding.UTF8.GetBytes ( "<HTML><BODY><h1>Authentication Complete</h1>\n" +
                                                   "<h3>You can switch back to " + SettingsPane.APPNAME +" now</h3></BODY></HTML>" );
            // The reply goes out before the headline is parsed, so the browser gets the page even
            // if parsing throws.
            http.SendMessage( "HTTP/1.1 200 OK\r\n" +
                                "Content-Type: text/html\r\n" +
                                "Content-Length: " + body.Length + "\r\n" +
                                "connection: close\r\n\r\n", body );

            SimpleThreadPool . Log ( "Sent 200 OK response" );
            string[] request = Http . ParseHeadline ( requestLine, new string[] { "GET" } );

            string URL = request[1];
            // Skip this message - we just got it a moment ago.
            if ( URL == lastURL && ( updateTime - timeLastURL ) <= 5.0f )
            {
                SimpleThreadPool . Log ( "Detected extraneous callback, ignoring" );
                http.Close();
                return;
            }
            lastURL = URL;
            timeLastURL = updateTime;

            // The connection is closed before the callback runs. Exceptions from the callback are
            // caught and logged below.
            http.Close();
            callback ( URL );
        }
        catch ( Exception exc )
        {
            SimpleThreadPool . Log ( "Exception dispatching OAuth callback: " + exc );
        }
    }
}
