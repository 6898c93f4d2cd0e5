/// <summary>
/// Whether the app window is snapped narrow beside another app. The app host sets it when the
/// window is snapped or restored; StateControl pauses the game while it is set.
/// </summary>
public class WindowsSnapHandler
{
	[System.NonSerialized]
	public static bool paused;
}
