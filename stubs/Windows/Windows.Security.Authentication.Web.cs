// Stand-in for the Windows Runtime (Windows.Security.Authentication.Web): a sign-in broker that requests the start URI over HTTP(S) and follows its redirects to the end URI.
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Windows.Foundation;

namespace Windows.Security.Authentication.Web
{
	public enum WebAuthenticationOptions
	{
		None
	}

	public enum WebAuthenticationStatus
	{
		Success,
		UserCancel,
		ErrorHttp
	}

	public sealed partial class WebAuthenticationResult
	{
		internal WebAuthenticationResult(WebAuthenticationStatus status, string data, uint errorDetail)
		{
			ResponseStatus = status;
			ResponseData = data;
			ResponseErrorDetail = errorDetail;
		}

		public WebAuthenticationStatus ResponseStatus { get; private set; }
		public string ResponseData { get; private set; }
		public uint ResponseErrorDetail { get; private set; }
	}

	public static partial class WebAuthenticationBroker
	{
		private const int MaxRedirects = 20;

		/// <summary>
		/// Requests the start URI and follows redirects (cookies kept) until a URL starts with the end
		/// URI, which is not requested: Success with that URL as ResponseData. An HTTP error status
		/// gives ErrorHttp with the status code as ResponseErrorDetail. A page that stops without
		/// redirecting (it waits for a person) or a failed connection gives UserCancel, as when the
		/// user closes the broker.
		/// </summary>
		public static IAsyncOperation<WebAuthenticationResult> AuthenticateAsync(WebAuthenticationOptions options, Uri requestUri, Uri callbackUri)
		{
			return new TaskAsyncOperation<WebAuthenticationResult>(Authenticate(requestUri, callbackUri));
		}

		private static async Task<WebAuthenticationResult> Authenticate(Uri requestUri, Uri callbackUri)
		{
			Console.WriteLine("WebAuthenticationBroker: sign in at " + requestUri + ", ending at " + callbackUri);
			WebAuthenticationResult result;
			try
			{
				result = await Follow(requestUri, callbackUri);
			}
			catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException)
			{
				Console.WriteLine("WebAuthenticationBroker: cannot reach " + requestUri + ": " + e.Message);
				result = new WebAuthenticationResult(WebAuthenticationStatus.UserCancel, null, 0);
			}
			Console.WriteLine("WebAuthenticationBroker: " + result.ResponseStatus + (result.ResponseData != null ? " " + result.ResponseData : "") + (result.ResponseErrorDetail != 0 ? " " + result.ResponseErrorDetail : ""));
			return result;
		}

		private static async Task<WebAuthenticationResult> Follow(Uri requestUri, Uri callbackUri)
		{
			var handler = new HttpClientHandler();
			handler.AllowAutoRedirect = false;
			handler.CookieContainer = new CookieContainer();
			using (var client = new HttpClient(handler))
			{
				client.Timeout = TimeSpan.FromSeconds(30);
				Uri current = requestUri;
				for (int hop = 0; hop <= MaxRedirects; hop++)
				{
					if (current.AbsoluteUri.StartsWith(callbackUri.AbsoluteUri, StringComparison.OrdinalIgnoreCase))
					{
						return new WebAuthenticationResult(WebAuthenticationStatus.Success, current.AbsoluteUri, 0);
					}
					using (HttpResponseMessage response = await client.GetAsync(current))
					{
						int code = (int)response.StatusCode;
						if (code >= 300 && code < 400 && response.Headers.Location != null)
						{
							current = new Uri(current, response.Headers.Location);
						}
						else if (code >= 400)
						{
							return new WebAuthenticationResult(WebAuthenticationStatus.ErrorHttp, null, (uint)code);
						}
						else
						{
							Console.WriteLine("WebAuthenticationBroker: " + current + " answered " + code + " without sending the user on; no one is there to sign in");
							return new WebAuthenticationResult(WebAuthenticationStatus.UserCancel, null, 0);
						}
					}
				}
				Console.WriteLine("WebAuthenticationBroker: more than " + MaxRedirects + " redirects");
				return new WebAuthenticationResult(WebAuthenticationStatus.UserCancel, null, 0);
			}
		}
	}
}
