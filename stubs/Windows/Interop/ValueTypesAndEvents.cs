// Stand-in for the Windows Runtime (Windows.Foundation): the value types the native entry points (003) read from raw memory, and events in the raw form they use.
using System;
using System.Collections.Generic;

namespace Windows.Foundation
{
	/// <summary>
	/// What an add_X accessor hands out and remove_X (or E -= token) takes back: 8 bytes.
	/// </summary>
	public partial struct EventRegistrationToken
	{
		public long Value;
	}

	/// <summary>
	/// An event in the raw form the entry points use: add_X(handler) returns a token,
	/// E -= token removes that registration, and var r = E += handler gives a registration whose
	/// Token is the new token (it shares the handler list with E).
	/// </summary>
	public sealed partial class WinRTEvent<THandler> where THandler : class
	{
		private static long lastToken;
		private readonly List<KeyValuePair<long, THandler>> handlers;

		public WinRTEvent()
		{
			handlers = new List<KeyValuePair<long, THandler>>();
		}

		private WinRTEvent(List<KeyValuePair<long, THandler>> handlers, EventRegistrationToken token)
		{
			this.handlers = handlers;
			Token = token;
		}

		/// <summary>The token of the registration that made this value; zero on the event itself.</summary>
		public EventRegistrationToken Token { get; private set; }

		/// <summary>The handlers registered now, oldest first.</summary>
		public THandler[] Handlers
		{
			get
			{
				lock (handlers)
				{
					return handlers.ConvertAll(h => h.Value).ToArray();
				}
			}
		}

		public EventRegistrationToken Add(THandler handler)
		{
			var token = new EventRegistrationToken { Value = System.Threading.Interlocked.Increment(ref lastToken) };
			lock (handlers)
			{
				handlers.Add(new KeyValuePair<long, THandler>(token.Value, handler));
			}
			return token;
		}

		/// <summary>A token that is not registered (any more) changes nothing.</summary>
		public void Remove(EventRegistrationToken token)
		{
			lock (handlers)
			{
				handlers.RemoveAll(h => h.Key == token.Value);
			}
		}

		public static WinRTEvent<THandler> operator +(WinRTEvent<THandler> e, THandler handler)
		{
			return new WinRTEvent<THandler>(e.handlers, e.Add(handler));
		}

		public static WinRTEvent<THandler> operator -(WinRTEvent<THandler> e, EventRegistrationToken token)
		{
			e.Remove(token);
			return e;
		}
	}

	/// <summary>Ticks of 100 ns since 1601-01-01 UTC.</summary>
	public partial struct DateTime
	{
		public long UniversalTime;
	}

	public partial struct Point
	{
		public double X;
		public double Y;
	}

	public partial struct Size
	{
		public double Width;
		public double Height;
	}
}

namespace Windows.UI
{
	/// <summary>Four bytes in the order A, R, G, B.</summary>
	public partial struct Color
	{
		public byte A;
		public byte R;
		public byte G;
		public byte B;
	}
}

namespace Windows.UI.Xaml
{
	/// <summary>Four doubles, 32 bytes.</summary>
	public partial struct Thickness
	{
		public double Left;
		public double Top;
		public double Right;
		public double Bottom;
	}

	public enum GridUnitType
	{
	}

	/// <summary>A double and a 32-bit unit enum, 16 bytes.</summary>
	public partial struct GridLength
	{
		public double Value;
		public GridUnitType GridUnitType;
	}
}
