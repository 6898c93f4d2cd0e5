using System;
using System.Reflection;
using WinRTBridge;

namespace UnityEngine.Internal
{
	/// <summary>
	/// The method utility that UnityFunctionTable.InitializeFunctionTable (001) binds by name. Its
	/// Unity name, UnityEngine.Internal.$MethodUtility, can't be declared in C#, and its one member
	/// in the first commit, CreateInstance, stands in AutomationGridInterop, so the rest stand
	/// beside it with the signatures of 001's delegates.
	///
	/// Each member but GetUnityType and InvokeDefaultConstructor calls the function at the pointer
	/// it is given, an entry point of the one shape delegate*&lt;long, long*, long&gt;: the
	/// instance handle goes as it is, the other arguments in consecutive 8-byte slots in their
	/// order (a bool in the first byte, an int or float in the first four), and a value comes
	/// back as a handle to it, boxed.
	/// </summary>
	public static partial class AutomationGridInterop
	{
		/// <summary>
		/// Hands the id to the resolver that holds it: 0-125 the game's (GameTypeResolver), 399
		/// and 400-409 the plug-ins' (UnityTypeResolver), 484-572 UnityTypeFactory484 to 564. The
		/// factories for 440-483 and 573-594 are out of the build (README), so those ids, like
		/// any other, give IntPtr.Zero. methodPtr is not used.
		/// </summary>
		public static IntPtr GetUnityType(int id, IntPtr methodPtr)
		{
			switch (id)
			{
				case >= 0 and <= 125:
					return GameTypeResolver.GetUnityType(id);
				case >= 399 and <= 409:
					return UnityTypeResolver.GetUnityType(id);
				case >= 484 and <= 503:
					return UnityTypeFactory484.GetUnityType(id);
				case >= 504 and <= 510:
					return UnityTypeFactory504.GetUnityType(id);
				case >= 511 and <= 553:
					return UnityTypeFactory511.GetUnityType(id);
				case >= 554 and <= 561:
					return UnityTypeFactory554.GetUnityType(id);
				case >= 562 and <= 563:
					return UnityTypeFactory562.GetUnityType(id);
				case >= 564 and <= 572:
					return UnityTypeFactory564.GetUnityType(id);
				default:
					return IntPtr.Zero;
			}
		}

		/// <summary>
		/// Runs the parameterless constructor of the instance's class on the instance itself, which
		/// CreateInstance built through its (UIntPtr) constructor. Returns -1, the marker of an
		/// entry point with no result.
		/// </summary>
		public static long InvokeDefaultConstructor(long instance)
		{
			object target = GCHandledObjects.GCHandleToObject(instance);
			target.GetType().GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(target, null);
			return -1;
		}

		public static unsafe long InvokeMethod(long instance, long* args, IntPtr methodPtr)
		{
			return ((delegate*<long, long*, long>)methodPtr)(instance, args);
		}

		public static unsafe long InvokeMethodBoolean(long instance, long arg, IntPtr unityMethod)
		{
			return ((delegate*<long, long*, long>)unityMethod)(instance, &arg);
		}

		public static unsafe long InvokeMethodInt32(long instance, long arg, IntPtr unityMethod)
		{
			return ((delegate*<long, long*, long>)unityMethod)(instance, &arg);
		}

		public static unsafe long InvokeMethodSingle(long instance, long arg, IntPtr unityMethod)
		{
			return ((delegate*<long, long*, long>)unityMethod)(instance, &arg);
		}

		public static unsafe long InvokeMethodDouble(long instance, long arg, IntPtr unityMethod)
		{
			return ((delegate*<long, long*, long>)unityMethod)(instance, &arg);
		}

		public static unsafe long InvokeMethodString(long instance, long arg, IntPtr unityMethod)
		{
			return ((delegate*<long, long*, long>)unityMethod)(instance, &arg);
		}

		public static unsafe long InvokeMethodClass(long instance, long arg, IntPtr unityMethod)
		{
			return ((delegate*<long, long*, long>)unityMethod)(instance, &arg);
		}

		public static unsafe bool GetFieldBoolean(long instance, IntPtr getterMethodPtr)
		{
			return (bool)GCHandledObjects.GCHandleToObject(((delegate*<long, long*, long>)getterMethodPtr)(instance, null));
		}

		public static unsafe void SetFieldBoolean(long instance, bool value, IntPtr setterMethodPtr)
		{
			long slot = value ? 1 : 0;
			((delegate*<long, long*, long>)setterMethodPtr)(instance, &slot);
		}

		public static unsafe float GetFieldSingle(long instance, IntPtr getterMethodPtr)
		{
			return (float)GCHandledObjects.GCHandleToObject(((delegate*<long, long*, long>)getterMethodPtr)(instance, null));
		}

		public static unsafe void SetFieldSingle(long instance, float value, IntPtr setterMethodPtr)
		{
			long slot = 0;
			*(float*)&slot = value;
			((delegate*<long, long*, long>)setterMethodPtr)(instance, &slot);
		}

		public static unsafe float GetFieldStruct(long instance, int index, IntPtr getterMethodPtr)
		{
			long slot = index;
			return (float)GCHandledObjects.GCHandleToObject(((delegate*<long, long*, long>)getterMethodPtr)(instance, &slot));
		}

		public static unsafe void SetFieldStruct(long instance, float value, int index, IntPtr setterMethodPtr)
		{
			long* slots = stackalloc long[2];
			*(float*)slots = value;
			slots[1] = index;
			((delegate*<long, long*, long>)setterMethodPtr)(instance, slots);
		}

		public static unsafe long GetFieldInt64(long instance, IntPtr getterMethodPtr)
		{
			return (long)GCHandledObjects.GCHandleToObject(((delegate*<long, long*, long>)getterMethodPtr)(instance, null));
		}

		public static unsafe void SetFieldInt64(long instance, long value, IntPtr setterMethodPtr)
		{
			((delegate*<long, long*, long>)setterMethodPtr)(instance, &value);
		}
	}
}
