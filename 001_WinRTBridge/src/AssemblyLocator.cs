using System.Reflection;

namespace WinRTBridge
{
	/// <summary>
	/// Finds the assembly that holds the method utility the function table binds by name. Its
	/// Unity name, UnityEngine.Internal.$MethodUtility, can't be declared in C#; the members stand
	/// in UnityEngine.Internal.AutomationGridInterop, which this program's assembly holds.
	/// </summary>
	internal static class AssemblyLocator {
		public static Assembly UnityEngineAssembly {
			get { return typeof(UnityEngine.Internal.AutomationGridInterop).GetTypeInfo().Assembly; }
		}
	}
}
