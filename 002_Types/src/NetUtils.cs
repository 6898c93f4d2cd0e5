/*
 * Static helpers for the program's HTTP traffic over an `Http` connection object, plus URL
 * splitting, byte-count formatting and an RC4 string transform. `FormRequest` and `JSONRequest`
 * encode a dictionary body and add a Content-Type. They pass it to `RESTRequest`, which adds an
 * Accept header and sends through `TextRequest`. `RESTRequest` then parses the reply that
 * `Http.Request` left in `http.headers` and `http.responseData`. Every header addition goes
 * through `AddHeader`, so each `head` passed in must already end with the blank line that closes
 * an HTTP header block.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using MiniJSON;

public class NetUtils : MonoBehaviour
{
	/// <summary>
	/// Passed as the chunk size to every `Http.SendMessage` and `Http.Request` call below.
	/// </summary>
	public static int CHUNKSIZE = 65536;
	public static int LUMPSIZE = 16384;
	public static bool STATUSCODES_ONLY = false;

	// Format number of bytes as KB/MB/GB
	static int KILOBYTE = 1024;
	static int MEGABYTE = 1048576;
	static int GIGABYTE = 1073741824;

	public static string LocalIPAddress()
	{
		// Delegates entirely to `FindIPAddress`; nothing here chooses between interfaces.
		return LegacySystem.Net.Sockets.TcpClient.FindIPAddress();
	}

    // URL parameter parsing

    public static Dictionary < string, string > ParseURLParameters( string paramString )
    {
        // Only exactly one '?' strips the prefix, so "a?b=1" yields "b=1", while a string with two
        // '?' is parsed whole.
        string[] parts = paramString.Split( "?"[0] );
        if (parts.Length == 2)
            paramString = parts[1];

        Dictionary < string, string > result  = new Dictionary <string, string > ();

        string[] pairs = paramString.Split( "&"[0] );
        foreach ( string pair in pairs )
        {
            string[] parts2 = pair.Split( "="[0] );
            // Pairs without exactly one '=' are skipped, so "a=b=c" and a bare "flag" are dropped;
            // an empty input yields one empty pair and an empty dictionary.
            if ( parts2.Length != 2 )
            {
                Debug.Log ( "Malformed parameter: " + pair );
                continue;
            }
            // For a repeated key the first value wins; values are returned without
            // percent-decoding.
            if ( result.ContainsKey( parts2[0] ) )
            {
                Debug.Log ( "Multiple entries with key: " + parts2[0] );
                continue;
            }
            result.Add ( parts2[0], parts2[1] );
        }
        return result;
    }

    public static string Muddle( string data, bool on )
    {
        // Generate the key from seven rounds of a fixed sequence
        int n = -1584232036;
        string answer = string.Empty;

        for ( int i = 0; i < 7; i++ )
        {
            // Each of the seven rounds appends the decimal text of `n` to the key, so the key is
            // the same on every call.
            n = ( n * (n + 3) ) % Int32.MaxValue;
            answer += n;
        }

        try
        {
            // `on` true encrypts and false decrypts with that key; any exception from either
            // direction yields an empty string instead.
            return ( ! on ) ? DataUtils.rc4Decrypt( answer, data ) : DataUtils.rc4Encrypt( answer, data );
        }
        catch ( Exception )
        {
            return string.Empty;
        }
    }

	public static string FormatBytes( int bytes )
	{
		// "N1" formats with the current culture, so separators vary; e.g. 1536 gives 1.5 KB and
		// 5242880 gives 5.0 MB, and negative counts fall into the KB branch.
		if ( bytes < MEGABYTE )					// < 2^20, use KB
		{
			float convert = ( bytes * 1.0f ) / KILOBYTE;
			return convert.ToString( "N1" ) + " KB";
		}
		else if ( bytes < GIGABYTE )			// < 2^30, use MB
			return ( ( bytes * 1.0f ) / MEGABYTE ).ToString( "N1" ) + " MB";
		else									// >= 2^30, use GB
			return	( ( bytes * 1.0f ) / GIGABYTE ).ToString( "N1" ) + " GB";
	}

	public static string AddHeader( string head, string header )
    {
        // Add a header to a header string, placing it at the end
        return head.Insert( head.Length - 2, header + "\r\n" ); // "\r\n" should already be there
    }

    public static string[] ParseURL( string url ) // => (str, str, str)
    {
        string[] result = new string[ 3 ];

        int slashPos = url.IndexOf( "//" );
        if ( slashPos == -1 )
        {
            // With no "//", the whole string is treated as host plus path, so "h/x" gives "http",
            // "h", "/x".
            result[0] = "http"; // default protocol
        }
        else
        {
            result[0] = url.Substring( 0, slashPos );
            url = url.Substring( slashPos + 2 );
        }

        slashPos = url.IndexOf( "/" );
        if ( slashPos == -1 )
        {
            result[1] = url;
            result[2] = "/";
        }
        else
        {
            result[1] = url.Substring( 0, slashPos );
            // Only the path remainder is trimmed; the host part is not.
            result[2] = "/" + url.Substring( slashPos + 1 ).Trim();
        }
        return result;
    }

	public static void SendTextMessage( Http http, string head, string body )
    {
        if ( body != null )
        {
            byte[] body_bytes = Encoding.UTF8.GetBytes( body );
            // Content-Length counts UTF-8 bytes, not characters, so non-ASCII text is measured
            // correctly.
            http.SendMessage ( AddHeader ( head, "Content-Length: " + body_bytes.Length ), body_bytes, CHUNKSIZE );
        }
        else
        {
            // A null body still sends an explicit zero length so the peer does not wait for
            // content.
            http.SendMessage ( AddHeader ( head, "Content-Length: 0" ), ( byte[] ) null, CHUNKSIZE );
        }
    }

	public static byte[] TextRequest( Http http, string head, string body, int maxLen )
	{
		if ( body != null )
		{
			byte[] bodyBytes = Encoding.UTF8.GetBytes( body );
			return http.Request( AddHeader ( head, "Content-Length: " + bodyBytes.Length ), bodyBytes, CHUNKSIZE, maxLen );
		} else
		{
			return http.Request ( AddHeader ( head, "Content-Length: 0" ), ( byte[] ) null, CHUNKSIZE, maxLen );
		}
	}

    public static Dictionary <string, object> RESTRequest ( Http http, string head, string body, int maxLen )
    {
        return RESTRequest ( http, head, body, maxLen, null );
    }

    public static Dictionary <string, object> RESTRequest ( Http http, string head, int maxLen )
    {
        return RESTRequest ( http, head, null, maxLen, null );
    }

    /// <summary>
    /// Returns null when the request itself yields null or, with no content type, when neither
    /// parser succeeds, but throws when a declared form or JSON type fails to parse or the type is
    /// unrecognised.
    /// </summary>
    public static Dictionary <string, object> RESTRequest ( Http http, string head, string body, int maxLen, List < Json.EntryInfo > kio )
    {
        // Add an Accept header and call the "raw" request method
        if ( null == TextRequest ( http, AddHeader ( head, "Accept: application/x-www-form-urlencoded,application/json" ), body, maxLen ) )
        {
            return null;
        }
		
        // We should have a reply now. Try and parse it as either a URLencoded string or as a JSON structure.
		string rawResponse = null;
		// Both branches decode as UTF-8, so the charset parameter does not change the result.
		if ( http.headers.ContainsKey( "content-type" ) && http.headers[ "content-type" ].ToLower().IndexOf( "charset=utf-8" ) != - 1 )
		{
			rawResponse = Encoding.UTF8.GetString( http.responseData, 0, http.responseData.Length );
		} else
		{
			rawResponse = Encoding.UTF8.GetString( http.responseData, 0, http.responseData.Length );
		}
		
        SimpleThreadPool . Log ( "raw response: " + rawResponse.Length + " characters" );
        Dictionary <string, object> response = null;

        // Unlike `ParseURLParameters`, a later duplicate key overwrites the earlier one here, and
        // one malformed pair fails the whole parse.
        System.Func<bool> tryparse_urlencoded = delegate
		{
            // Send the response off to be parsed as a URLEncoded string into the response dictionary.
            response = new Dictionary <string, object> ();

            string[] pairs = rawResponse.Split( "&"[0] );
            foreach ( string pair in pairs )
            {
                string[] kv = pair.Split( "="[0] );

                if ( kv.Length != 2 )
                {
                    SimpleThreadPool . Log( "Malformed pair in URLEncoded attribute string: " + pair + "." );
                    return false;
                }
                response[ kv[0] ] = kv[1];
            }
            return true;
        };

        System.Func<bool> tryparse_json = delegate
		{
			// Clear the result list (only if it exists)
            if ( kio != null )
                kio.Clear();

            // Send the response off to be parsed as JSON
			response = new Dictionary <string, object>();
			// A top-level JSON array is wrapped so it appears under the key "array", since only an
			// object result is accepted.
			if ( rawResponse.StartsWith( "[" ) ) {
				rawResponse = "{ \"array\" : " + rawResponse + " }";
			}
			try
			{
				response = Json.Deserialize( rawResponse, kio ) as Dictionary <string, object>;
			} catch ( Exception e )
			{
				SimpleThreadPool . Log( "Exception while parsing JSON: " + e );
				return false;
			}
            // `Deserialize` may return a non-dictionary, which the `as` cast turns into null and
            // thus a failure.
            return response != null;
        };

		string responseType = string.Empty;
		if ( ! http.headers.TryGetValue( "content-type", out responseType ) )
		{
			// We didn't get content-type in the response. Just see if we can parse it somehow
            if ( !tryparse_json () && !tryparse_urlencoded () )
			{
                SimpleThreadPool . Log( "Failed to parse reply (tried JSON and URL): " + rawResponse );
                return null;
			}
		} else if ( responseType.StartsWith ( "application/x-www-form-urlencoded" ) )
        {
            // Mime type indicates URLEncoded
            if ( !tryparse_urlencoded () )
			{
                throw new Exception ( "Failed to parse URLEncoded reply: " + rawResponse );
			}
        }
        else if ( responseType.StartsWith ( "application/json") || responseType.StartsWith( "text/json" ) )
        {
            // Looks like JSON
            if ( ! tryparse_json() )
            {
                throw new Exception ( "Failed to parse " + responseType + " reply: " + rawResponse );
            }
        }
		else if ( responseType.StartsWith ( "text/html" ) )
        {
			// This will fail, but we don't care...
        }
        else
        {
            throw new Exception ( "Return value of unexpected type: \"" + responseType + "\"" );
        }
		
		return response;
    }

    public static Dictionary <string, object> FormRequest ( Http http, string head, IDictionary @params, int maxLen )
	{
        // Create the URLencoded parameter string
        string urlEncoded = null;

        // Keys and values are converted with the invariant culture and percent-escaped; with no
        // entries `urlEncoded` stays null and a zero-length body is sent.
        foreach ( object key in @params.Keys )
        {
            if ( !string.IsNullOrEmpty( urlEncoded ) )
            {
                urlEncoded += "&" + Uri.EscapeDataString( Convert.ToString( key, CultureInfo.InvariantCulture ) ) + "=" + Uri.EscapeDataString( Convert.ToString( @params[ key ], CultureInfo.InvariantCulture ) );
            }
            else
            {
                urlEncoded += Uri.EscapeDataString( Convert.ToString( key, CultureInfo.InvariantCulture ) ) + "=" + Uri.EscapeDataString( Convert.ToString( @params[ key ], CultureInfo.InvariantCulture ) );
            }
        }

        string newHeader = AddHeader( head, "Content-Type: application/x-www-form-urlencoded" );

        return RESTRequest( http, newHeader, urlEncoded, maxLen );
    }

	public static Dictionary <string, object> JSONRequest( Http http, string head, IDictionary @params, int maxLen )
    {
        return JSONRequest( http, head, @params, maxLen, null );
    }

    public static Dictionary <string, object> JSONRequest( Http http, string head, int maxLen )
    {
        return JSONRequest( http, head, null, maxLen, null );
    }

    public static Dictionary <string, object> JSONRequest( Http http, string head, IDictionary @params, int maxLen, List < Json.EntryInfo > kio )
    {
		string newHeader = AddHeader( head, "Content-Type: application/json" );
		// A null `params` sends no body; `kio` is passed on and cleared before the JSON parse.
		return RESTRequest( http, newHeader, @params == null ? null: Json.Serialize( @params ), maxLen, kio );
	}
}
