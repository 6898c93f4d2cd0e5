// The builder scene's screens beside the editor: the help button (it opens the help pages on the
// home screen), the about pane's texts, as the scene's inspector gives them, and the splash shown
// while the app is paused.
using UnityEngine;

namespace Start
{
	public static partial class BuilderScene
	{
		/// <summary>
		/// Called once GUIController's panes exist. The help button is made after the help
		/// controller, so the controller's Update runs first each frame and does not take the tap
		/// that opens the help as a tap outside its window.
		/// </summary>
		private static void MakeScreens(GUIController gui)
		{
			SelectorController selector = gui.GetComponent<SelectorController>();
			selector.helpButton = MakeButton("HelpButton", null, 100f, 20f, 60f, 60f, true);
			Add<HelpButtonControl>(selector.helpButton.gameObject).helpControl = gui.helpController;
			gui.aboutGUI.windowsTextString = SettingsPane.APPNAME + " for Windows.\nBuild bots from kit parts, pose and paint them, and print them in 3D.";
			gui.aboutGUI.privacyText = "Send anonymous usage data to help improve @@@APPNAME@@@.";
		}

		/// <summary>The splash that covers the app while it is paused: the whole window at any size, above everything else.</summary>
		private static GameObject MakeSplash()
		{
			GUITexture splash = MakeGUITexture("Splash", null, 0f, 0f, 0f, 0f, Tex("Splash"));
			splash.transform.position = new Vector3(0.5f, 0.5f, 100f);
			splash.transform.localScale = Vector3.one;
			return splash.gameObject;
		}
	}
}
