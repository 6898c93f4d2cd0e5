using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace WinRTBridge
{
	/// <summary>
	/// Numbers the types the native player asks about: a type gets the next id the first time it
	/// is seen, and keeps it. Ids start at 0.
	/// </summary>
	internal static class TypeHandles {
		private static readonly List<Type> types = new List<Type>();
		private static readonly Dictionary<Type, int> typeIds = new Dictionary<Type, int>();

		public static int GetTypeId(Type type) {
			lock (types) {
				int id;
				if (!typeIds.TryGetValue(type, out id)) {
					id = types.Count;
					types.Add(type);
					typeIds[type] = id;
				}
				return id;
			}
		}

		/// <summary>
		/// An id that was never handed out throws ArgumentOutOfRangeException.
		/// </summary>
		public static Type GetTypeFromTypeId(int typeId) {
			lock (types) {
				return types[typeId];
			}
		}

		public static long GetTypeObjectHandleFromTypeId(int typeId) {
			return GCHandledObjects.ObjectToGCHandle(GetTypeFromTypeId(typeId));
		}

		public static int GetObjectTypeIdFromObjectHandle(long instance) {
			return GetTypeId(GCHandledObjects.GCHandleToObject(instance).GetType());
		}

		public static int GetTypeIdFromSystemTypeObjectHandle(long instance) {
			return GetTypeId((Type)GCHandledObjects.GCHandleToObject(instance));
		}
	}

	/// <summary>
	/// Writes, as the first 8 bytes at typeInformation, a handle to the type's TypeInfo, through
	/// which the native player reads the rest with the reflection entry points.
	/// </summary>
	internal static class TypeInformationGatherer {
		public static void GatherTypeInfo(int typeId, IntPtr typeInformation) {
			Marshal.WriteInt64(typeInformation, GCHandledObjects.ObjectToGCHandle(TypeHandles.GetTypeFromTypeId(typeId).GetTypeInfo()));
		}
	}
}
