// Stand-in for the Unity engine (UnityEngine.dll): Time, Screen, Application and Debug, set
// and advanced by the host (UnityEngine.StandIn.Player).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXEditor = 0,
		OSXPlayer = 1,
		WindowsPlayer = 2,
		WindowsEditor = 7,
		IPhonePlayer = 8,
		Android = 11,
		MetroPlayerX86 = 18,
		WSAPlayerX86 = 18,
		MetroPlayerX64 = 19,
		WSAPlayerX64 = 19,
		MetroPlayerARM = 20,
		WSAPlayerARM = 20
	}

	public enum ScreenOrientation
	{
		Unknown = 0,
		Portrait = 1,
		PortraitUpsideDown = 2,
		LandscapeLeft = 3,
		LandscapeRight = 4,
		AutoRotation = 5,
		Landscape = 3
	}

	public static partial class SleepTimeout
	{
		public const int NeverSleep = -1;

		public const int SystemSetting = -2;
	}

	public static partial class Time
	{
		public static float time { get; internal set; }

		public static float deltaTime { get; internal set; }

		public static float smoothDeltaTime { get; internal set; }

		/// <summary>
		/// In this stub this is the same value as Time.time, the sum of the host's Advance steps.
		/// In Unity it is wall-clock seconds since startup.
		/// </summary>
		public static float realtimeSinceStartup
		{
			get { return time; }
		}

		public static float fixedDeltaTime = 0.02f;

		public static int frameCount { get; internal set; }

		internal static void Advance(float seconds)
		{
			deltaTime = seconds;
			smoothDeltaTime = frameCount == 0 ? seconds : smoothDeltaTime + (seconds - smoothDeltaTime) * 0.2f;
			time += seconds;
			frameCount++;
		}

		internal static void Reset()
		{
			time = 0f;
			deltaTime = 0f;
			smoothDeltaTime = 0f;
			frameCount = 0;
		}
	}

	public static partial class Screen
	{
		public static int width { get; internal set; } = 1366;

		public static int height { get; internal set; } = 768;

		public static float dpi { get; internal set; } = 96f;

		public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;

		public static int sleepTimeout = SleepTimeout.SystemSetting;
	}

	public static partial class Application
	{
		/// <summary>
		/// This stub always returns this fixed value, whereas Unity reports the platform the player
		/// actually runs on.
		/// </summary>
		public static RuntimePlatform platform
		{
			get { return RuntimePlatform.MetroPlayerX64; }
		}

		/// <summary>The folder that holds the data shipped with the game (Resources/ below it).</summary>
		public static string dataPath { get; internal set; } = AppContext.BaseDirectory.TrimEnd('/', '\\');

		/// <summary>The app's local folder, where it saves.</summary>
		public static string persistentDataPath { get; internal set; } = AppContext.BaseDirectory.TrimEnd('/', '\\');

		public static bool isPlaying
		{
			get { return true; }
		}

		/// <summary>Set by Quit; the host ends the run once the frame is over.</summary>
		internal static bool quitRequested;

		/// <summary>
		/// This stub only writes the address to the console, whereas Unity opens it with the
		/// system's handler.
		/// </summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("[OpenURL] " + url);
		}

		public static void Quit()
		{
			quitRequested = true;
		}
	}

	public static partial class Debug
	{
		/// <summary>Errors and exceptions logged so far, for the host to report.</summary>
		internal static readonly List<string> errors = new List<string>();

		public static void Log(object message)
		{
			Console.WriteLine(message == null ? "Null" : message.ToString());
		}

		public static void Log(object message, Object context)
		{
			Log(message);
		}

		public static void LogWarning(object message)
		{
			Console.WriteLine("Warning: " + message);
		}

		public static void LogWarning(object message, Object context)
		{
			LogWarning(message);
		}

		public static void LogError(object message)
		{
			string text = message == null ? "Null" : message.ToString();
			errors.Add(text);
			Console.WriteLine("Error: " + text);
		}

		public static void LogError(object message, Object context)
		{
			LogError(message);
		}

		public static void LogException(Exception exception)
		{
			errors.Add(exception.ToString());
			Console.WriteLine("Exception: " + exception);
		}

		public static void DrawLine(Vector3 start, Vector3 end)
		{
		}

		public static void DrawLine(Vector3 start, Vector3 end, Color color)
		{
		}

		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration)
		{
		}

		public static void DrawRay(Vector3 start, Vector3 dir)
		{
		}

		public static void DrawRay(Vector3 start, Vector3 dir, Color color)
		{
		}

		public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration)
		{
		}

		public static void Break()
		{
		}
	}

	public partial class UnityException : Exception
	{
		public UnityException()
		{
		}

		public UnityException(string message) : base(message)
		{
		}

		public UnityException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
