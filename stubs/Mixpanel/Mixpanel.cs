// Stand-in for the Mixpanel analytics wrapper: each event is only written to standard output, and only while logging is enabled.
using System;
using System.Text;

public enum MixpanelHomeScreenClicks
{
	BACK,
	Help,
	SELECTOR_SKULL_ICON,
	SELECTOR_PLUS_ICON,
	SELECTOR_MUSIC_ICON,
	SELECTOR_DELETE_QUEUE_ICON,
	SELECTOR_DUPLICATE_QUEUE_ICON,
	NEW_STRUCTURE_CLICK
}

public enum MixpanelEnvironment
{
	World,
	Foreground,
	Background,
	Sky
}

public enum MixpanelAlertClickOption
{
	Ok,
	Cancel
}

public enum MixpanelHelpWindowButton
{
	AboutButton,
	SupportButton
}

public enum MixpanelDataCollectionSwitch
{
	DATA_COLLECTION_ON,
	DATA_COLLECTION_OFF
}

public static partial class Mixpanel
{
	/// <summary>The user's analytics consent: nothing is logged until it is set true.</summary>
	public static bool LoggingEnabled { get; set; }

	public static void LogStartup()
	{
		Track("Startup");
	}

	public static void LogHomeScreenClick(MixpanelHomeScreenClicks click)
	{
		Track("Home Screen Click", "button", click);
	}

	public static void LogHomeScreenClick(MixpanelHomeScreenClicks click, string modelID)
	{
		Track("Home Screen Click", "button", click, "model", modelID);
	}

	public static void LogBlueprintClick(string blueprint)
	{
		Track("Blueprint Click", "blueprint", blueprint);
	}

	public static void LogDeleteConfirmed()
	{
		Track("Delete Confirmed");
	}

	public static void LogDuplicateConfirmed()
	{
		Track("Duplicate Confirmed");
	}

	public static void LogAHelpPageInteraction(MixpanelHelpWindowButton button)
	{
		Track("Help Page Interaction", "button", button);
	}

	public static void LogAgeGatePresented()
	{
		Track("Age Gate Presented");
	}

	public static void LogAgeGateConfirmed()
	{
		Track("Age Gate Confirmed");
	}

	public static void LogAnalyticsAlertClicks(MixpanelAlertClickOption option)
	{
		Track("Analytics Alert Click", "option", option);
	}

	public static void LogAnalyticsCollectionSwitched(MixpanelDataCollectionSwitch state)
	{
		Track("Analytics Collection Switched", "state", state);
	}

	public static void LogEnvironmentModified(MixpanelEnvironment part, string name)
	{
		Track("Environment Modified", "part", part, "name", name);
	}

	public static void LogEnvironmentReset()
	{
		Track("Environment Reset");
	}

	/// <summary>floating: dropped without a connection; otherDrawer: taken from a drawer other than source 0.</summary>
	public static void LogPartAddedFromScratch(string partID, bool floating, bool otherDrawer)
	{
		Track("Part Added From Scratch", "part", partID, "floating", floating, "otherDrawer", otherDrawer);
	}

	public static void LogPartAddedFromBlueprint(string blueprint, string partID, bool floating)
	{
		Track("Part Added From Blueprint", "blueprint", blueprint, "part", partID, "floating", floating);
	}

	/// <summary>The texture is a material name or a drawer position (int).</summary>
	public static void LogTexturesApplied(string layer, object texture)
	{
		Track("Textures Applied", "layer", layer, "texture", texture);
	}

	public static void LogTexturesErased(string layer)
	{
		Track("Textures Erased", "layer", layer);
	}

	public static void LogScreenshotTaken()
	{
		Track("Screenshot Taken");
	}

	public static void LogEnterPrintView()
	{
		Track("Enter Print View");
	}

	public static void LogUploadStarted(bool splitByColor, string printerMaker, string printerType, string output, int parts)
	{
		Track("Upload Started", "splitByColor", splitByColor, "printerMaker", printerMaker, "printerType", printerType, "output", output, "parts", parts);
	}

	public static void LogUploadCompleted(bool splitByColor, string printerMaker, string printerType, string output, int files)
	{
		Track("Upload Completed", "splitByColor", splitByColor, "printerMaker", printerMaker, "printerType", printerType, "output", output, "files", files);
	}

	public static void LogOutputTypeSelected(string output)
	{
		Track("Output Type Selected", "output", output);
	}

	public static void LogPrinterTypeSelected(string printerMaker, string printerType)
	{
		Track("Printer Type Selected", "printerMaker", printerMaker, "printerType", printerType);
	}

	public static void LogPrinterMenuClicks(string printerMaker)
	{
		Track("Printer Menu Click", "printerMaker", printerMaker);
	}

	public static void LogAuthenticationSuccessful(string service)
	{
		Track("Authentication Successful", "service", service);
	}

	/// <summary>Writes "Mixpanel: event {name=value, ...}" while logging is enabled; the pairs alternate name and value.</summary>
	private static void Track(string eventName, params object[] properties)
	{
		if (!LoggingEnabled)
		{
			return;
		}
		StringBuilder line = new StringBuilder("Mixpanel: ").Append(eventName);
		if (properties.Length > 0)
		{
			line.Append(" {");
			for (int i = 0; i + 1 < properties.Length; i += 2)
			{
				line.Append(i == 0 ? "" : ", ").Append(properties[i]).Append('=').Append(properties[i + 1]);
			}
			line.Append('}');
		}
		Console.WriteLine(line.ToString());
	}
}
