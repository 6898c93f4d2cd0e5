using System.Collections;
using System.Diagnostics;

namespace WinRTBridge
{
	internal static class ListFiller {
		/// <summary>
		/// Adds, in order, the objects behind count handles at scriptingObjects to the list behind
		/// listObject.
		/// </summary>
		public static unsafe void FillIListWithObjects(long listObject, long* scriptingObjects, int objectCount) {
			IList list = (IList)GCHandledObjects.GCHandleToObject(listObject);
			for (int i = 0; i < objectCount; i++) {
				list.Add(GCHandledObjects.GCHandleToObject(scriptingObjects[i]));
			}
		}
	}

	internal static class DebuggerProbe {
		public static bool IsDebuggerAttached() {
			return Debugger.IsAttached;
		}
	}
}
