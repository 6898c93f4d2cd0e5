/*
 * Routes incoming URLs to handlers by prefix. URLInvoked compares the URL, ignoring case, against
 * each key in dispatch, and passes the rest of the original URL to the first matching handler. Any
 * other URL is only logged. A separate single callback handles broker URLs and is set through
 * SetAuthBrokerCallback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;
using CompilerGenerated;

[Serializable]
public class URLInvoker : MonoBehaviour
{
	/// <summary>
	/// Keys are prefixes compared without regard to case. When several prefixes match, the first
	/// one enumerated wins, and Dictionary enumeration order is not defined.
	/// </summary>
	public Dictionary<string, CallbackHandler> dispatch = new Dictionary<string, CallbackHandler>();
	
	public void URLInvoked(string url)
	{
		SimpleThreadPool.Log("Got url: " + url);
		var lowerURL = url.ToLower();
		foreach (var prefix in dispatch.Keys)
		{
			SimpleThreadPool.Log("Checking prefix " + prefix + " against " + lowerURL);
			if (lowerURL.StartsWith(prefix.ToLower()))
			{
				SimpleThreadPool.Log("Dispatching");
				// The cut uses the prefix's length on the original URL, so the handler gets the
				// remainder with its original casing.
				dispatch[prefix](url.Substring(prefix.Length));
				return;
			}
		}
		SimpleThreadPool.Log("URLInvoker: no match for: "+url);
	}
	
	/// <summary>
	/// Only one broker callback is kept; each SetAuthBrokerCallback call replaces the previous one.
	/// </summary>
	private CallbackHandler authBrokerCallback;
	
	public void BrokerInvoked( string url)
	{
		if (authBrokerCallback != null)
			authBrokerCallback(url);
		else
			SimpleThreadPool.Log("BrokerInvoked: authBrokerCallback == null");
	}

	public void SetAuthBrokerCallback(CallbackHandler func)
	{
		authBrokerCallback = func;
	}
	
	
	public void LogInvokedURL( string @params)
	{
		SimpleThreadPool.Log("Got url invoked with params: " + @params);
	}

	public URLInvoker()
	{
	}

	protected internal URLInvoker(System.UIntPtr dummy) : base(dummy)
	{
	}
}
