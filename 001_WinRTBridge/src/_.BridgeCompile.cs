/*
 * Exposes managed reflection and object-creation helpers to native code and reads serialized data
 * back through native callbacks. UnityFunctionTable binds static methods of a UnityEngine type by
 * name into delegates and writes their function pointers into a caller-supplied table in a fixed
 * order. ObjectInstantiator builds objects and arrays from type IDs and returns GC handle values,
 * wrapping each array in a PinnedArray so native code can get its element address.
 * SerializationWeaverReader pulls primitives, strings and Unity objects from a native stream
 * through delegates given to its constructor. SerializationWeaverRemapper maps a Unity object to a
 * replacement by instance ID. All PinnedArray instances share one static blittability cache.
 */
using BridgeInterface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using UnityEngine;

namespace WinRTBridge
{
	/// <summary>
	/// The delegates are kept in fields so they stay reachable as long as this object does. A
	/// pointer from Marshal.GetFunctionPointerForDelegate is only valid while its delegate is
	/// alive.
	/// </summary>
	internal sealed class UnityFunctionTable : IMethodTools {
		private GetUnityTypeDelegate getUnityTypeDelegate;
		private CreateInstanceDelegate createInstanceDelegate;
		private InvokeDefaultConstructorDelegate invokeDefaultConstructorDelegate;
		private InvokeMethodDelegate invokeMethodDelegate;
		private InvokeMethodTypeDelegate invokeMethodBooleanDelegate;
		private InvokeMethodTypeDelegate invokeMethodInt32Delegate;
		private InvokeMethodTypeDelegate invokeMethodSingleDelegate;
		private InvokeMethodTypeDelegate invokeMethodDoubleDelegate;
		private InvokeMethodTypeDelegate invokeMethodStringDelegate;
		private InvokeMethodTypeDelegate invokeMethodClassDelegate;
		private GetFieldBooleanDelegate getFieldBooleanDelegate;
		private SetFieldBooleanDelegate setFieldBooleanDelegate;
		private GetFieldSingleDelegate getFieldSingleDelegate;
		private SetFieldSingleDelegate setFieldSingleDelegate;
		private GetFieldStructDelegate getFieldStructDelegate;
		private SetFieldStructDelegate setFieldStructDelegate;
		private GetFieldInt64Delegate getFieldInt64Delegate;
		private SetFieldInt64Delegate setFieldInt64Delegate;
		private GetSystemTypeHandleDelegate getSystemTypeHandleDelegate;
		private GetTypeIdFromObjectDelegate getObjectTypeIdDelegate;
		private GetTypeIdFromObjectDelegate getTypeIdFromSystemTypeDelegate;
		private GatherTypeInformationDelegate gatherTypeInformationDelegate;
		private CreateObjectFromTypeIdDelegate createObjectFromTypeIdDelegate;
		private FillIListWithObjectsDelegate fillIListWithObjectsDelegate;
		private IsDebuggerAttachedDelegate isDebuggerAttachedDelegate;

		/// <summary>
		/// The table address arrives as a pointer-sized IntPtr, so it holds on 64-bit processes.
		/// </summary>
		public unsafe void InitializeFunctionTable(IntPtr table) {
			// Unity's $MethodUtility can't be named in C#; its members stand in AutomationGridInterop.
			Type methodUtility = AssemblyLocator.UnityEngineAssembly.GetType("UnityEngine.Internal.AutomationGridInterop");
			// Keyed by name, so if a name is declared more than once, the last one enumerated
			// replaces the earlier ones. Only one method per name is ever bound.
			Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
			foreach (MethodInfo method in methodUtility.GetTypeInfo().DeclaredMethods) {
				// Names starting with '$' are left out of the lookup.
				if (method.Name[0] != '$') {
					methods[method.Name] = method;
				}
			}

			// Bind throws KeyNotFoundException when a name is absent, and CreateDelegate throws
			// when the method's signature does not match the delegate type. Either failure stops
			// initialization before any slot is written.
			getUnityTypeDelegate = Bind<GetUnityTypeDelegate>(methods, "GetUnityType");
			createInstanceDelegate = Bind<CreateInstanceDelegate>(methods, "CreateInstance");
			invokeDefaultConstructorDelegate = Bind<InvokeDefaultConstructorDelegate>(methods, "InvokeDefaultConstructor");
			invokeMethodDelegate = Bind<InvokeMethodDelegate>(methods, "InvokeMethod");
			invokeMethodBooleanDelegate = Bind<InvokeMethodTypeDelegate>(methods, "InvokeMethodBoolean");
			invokeMethodInt32Delegate = Bind<InvokeMethodTypeDelegate>(methods, "InvokeMethodInt32");
			invokeMethodSingleDelegate = Bind<InvokeMethodTypeDelegate>(methods, "InvokeMethodSingle");
			invokeMethodDoubleDelegate = Bind<InvokeMethodTypeDelegate>(methods, "InvokeMethodDouble");
			invokeMethodStringDelegate = Bind<InvokeMethodTypeDelegate>(methods, "InvokeMethodString");
			invokeMethodClassDelegate = Bind<InvokeMethodTypeDelegate>(methods, "InvokeMethodClass");
			getFieldBooleanDelegate = Bind<GetFieldBooleanDelegate>(methods, "GetFieldBoolean");
			setFieldBooleanDelegate = Bind<SetFieldBooleanDelegate>(methods, "SetFieldBoolean");
			getFieldSingleDelegate = Bind<GetFieldSingleDelegate>(methods, "GetFieldSingle");
			setFieldSingleDelegate = Bind<SetFieldSingleDelegate>(methods, "SetFieldSingle");
			getFieldStructDelegate = Bind<GetFieldStructDelegate>(methods, "GetFieldStruct");
			setFieldStructDelegate = Bind<SetFieldStructDelegate>(methods, "SetFieldStruct");
			getFieldInt64Delegate = Bind<GetFieldInt64Delegate>(methods, "GetFieldInt64");
			setFieldInt64Delegate = Bind<SetFieldInt64Delegate>(methods, "SetFieldInt64");

			// These seven come from static methods of other classes through method group
			// conversion rather than through reflection.
			getSystemTypeHandleDelegate = TypeHandles.GetTypeObjectHandleFromTypeId;
			getObjectTypeIdDelegate = TypeHandles.GetObjectTypeIdFromObjectHandle;
			getTypeIdFromSystemTypeDelegate = TypeHandles.GetTypeIdFromSystemTypeObjectHandle;
			gatherTypeInformationDelegate = TypeInformationGatherer.GatherTypeInfo;
			createObjectFromTypeIdDelegate = ObjectInstantiator.CreateObjectFromTypeId;
			fillIListWithObjectsDelegate = ListFiller.FillIListWithObjects;
			isDebuggerAttachedDelegate = DebuggerProbe.IsDebuggerAttached;

			// Native code reads the table by position, so the order of these writes is its layout.
			// There are 25 pointer-sized slots, and the last write does not advance the pointer.
			// Adding, removing or reordering an entry shifts every later slot.
			IntPtr* slot = (IntPtr*)table;
			*slot++ = Marshal.GetFunctionPointerForDelegate(getUnityTypeDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(createInstanceDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(invokeDefaultConstructorDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(invokeMethodDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(invokeMethodBooleanDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(invokeMethodInt32Delegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(invokeMethodSingleDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(invokeMethodDoubleDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(invokeMethodStringDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(invokeMethodClassDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(getFieldBooleanDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(setFieldBooleanDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(getFieldSingleDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(setFieldSingleDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(getFieldStructDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(setFieldStructDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(getFieldInt64Delegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(setFieldInt64Delegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(getSystemTypeHandleDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(getObjectTypeIdDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(getTypeIdFromSystemTypeDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(gatherTypeInformationDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(createObjectFromTypeIdDelegate);
			*slot++ = Marshal.GetFunctionPointerForDelegate(fillIListWithObjectsDelegate);
			*slot = Marshal.GetFunctionPointerForDelegate(isDebuggerAttachedDelegate);
		}

		/// <summary>
		/// The cast goes through object because T is only constrained to class, so the compiler
		/// cannot convert Delegate to T directly.
		/// </summary>
		private static T Bind<T>(Dictionary<string, MethodInfo> methods, string name) where T : class {
			return (T)(object)methods[name].CreateDelegate(typeof(T));
		}

		/// <summary>
		/// Each signature must match both the bound method, because CreateDelegate checks it, and
		/// what the native side expects at the matching slot.
		/// </summary>
		private delegate long CreateInstanceDelegate(IntPtr managedHandle);
		private delegate long CreateObjectFromTypeIdDelegate(int typeId);
		private unsafe delegate void FillIListWithObjectsDelegate(long listObject, long* scriptingObjects, int objectCount);
		private delegate void GatherTypeInformationDelegate(int typeId, IntPtr typeInformation);
		private delegate bool GetFieldBooleanDelegate(long instance, IntPtr getterMethodPtr);
		private delegate long GetFieldInt64Delegate(long instance, IntPtr getterMethodPtr);
		private delegate float GetFieldSingleDelegate(long instance, IntPtr getterMethodPtr);
		/// <summary>
		/// The struct accessors move one float at a time, and the int index selects which
		/// component.
		/// </summary>
		private delegate float GetFieldStructDelegate(long instance, int index, IntPtr getterMethodPtr);
		private delegate long GetSystemTypeHandleDelegate(int typeId);
		private delegate int GetTypeIdFromObjectDelegate(long instance);
		private delegate IntPtr GetUnityTypeDelegate(int id, IntPtr methodPtr);
		private delegate long InvokeDefaultConstructorDelegate(long instance);
		private unsafe delegate long InvokeMethodDelegate(long instance, long* args, IntPtr methodPtr);
		private delegate long InvokeMethodTypeDelegate(long instance, long arg, IntPtr unityMethod);
		private delegate bool IsDebuggerAttachedDelegate();
		private delegate void SetFieldBooleanDelegate(long instance, bool value, IntPtr setterMethodPtr);
		private delegate void SetFieldInt64Delegate(long instance, long value, IntPtr setterMethodPtr);
		private delegate void SetFieldSingleDelegate(long instance, float value, IntPtr setterMethodPtr);
		private delegate void SetFieldStructDelegate(long instance, float value, int index, IntPtr setterMethodPtr);
	}

	/// <summary>
	/// Each array is wrapped in a PinnedArray before a handle is made, so the returned handle
	/// refers to the wrapper, not to the raw array.
	/// </summary>
	internal sealed class ObjectInstantiator : IObjectInstantiation {
		public long CreateArray(int typeId, int size) {
			Type type = TypeHandles.GetTypeFromTypeId(typeId);
			// For example, size 3 gives a one-dimensional array of three default elements.
			PinnedArray pinnedArray = new PinnedArray(Array.CreateInstance(type, size));
			return GCHandledObjects.ObjectToGCHandle(pinnedArray);
		}
		public long CreateArray2D(int typeId, int size1, int size2) {
			Type type = TypeHandles.GetTypeFromTypeId(typeId);
			// A rectangular array, for example 2 by 3, holds six elements. PinnedArray.Length
			// reports 6 because Array.Length counts every element.
			PinnedArray pinnedArray = new PinnedArray(Array.CreateInstance(type, size1, size2));
			return GCHandledObjects.ObjectToGCHandle(pinnedArray);
		}
		public long CreateArray3D(int typeId, int size1, int size2, int size3) {
			Type type = TypeHandles.GetTypeFromTypeId(typeId);
			PinnedArray pinnedArray = new PinnedArray(Array.CreateInstance(type, size1, size2, size3));
			return GCHandledObjects.ObjectToGCHandle(pinnedArray);
		}
		/// <summary>
		/// Static so it can be placed in the function table. Activator.CreateInstance needs a
		/// public parameterless constructor for reference types and throws MissingMethodException
		/// without one. Value types get their default value.
		/// </summary>
		public static long CreateObjectFromTypeId([In] int typeId) {
			Type type = TypeHandles.GetTypeFromTypeId(typeId);
			object instance = Activator.CreateInstance(type);
			return GCHandledObjects.ObjectToGCHandle(instance);
		}
	}

	internal static class OptimizedFunctions {
		/// <summary>
		/// Each name keeps its position in this array.
		/// </summary>
		internal static string[] functionStrings = new string[] {
			"Update",
			"LateUpdate",
			"OnGUI",
			"FixedUpdate",
			"Start",
			"Awake"
		};
	}

	/// <summary>
	/// Keeps the caller's array for element access and a possibly converted array that is the one
	/// pinned.
	/// </summary>
	internal sealed class PinnedArray : IScriptingPinnedArray {
		private GCHandle handle;
		private Array originalArray;
		private Array array;
		public PinnedArray([In] object target) {
			// A non-array target leaves both fields null, so Length and Ptr are both 0.
			originalArray = array = target as Array;
			if (originalArray != null) {
				// Cast<int> unboxes each element as int. This works for enums whose underlying
				// type is int and throws InvalidCastException otherwise. The int[] is a copy taken
				// here, so later SetValue calls go to originalArray, not to the copy.
				if (originalArray.GetType().GetElementType().GetTypeInfo().IsEnum) {
					array = originalArray.Cast<int>().ToArray();
				}
				// Only blittable arrays are pinned. Otherwise handle stays default, IsAllocated is
				// false, and Ptr returns 0.
				if (IsBlittable(array)) {
					handle = GCHandle.Alloc(array, GCHandleType.Pinned);
				}
			}
		}
		/// <summary>
		/// The pin lasts until the wrapper is finalized, so the address stays valid while the
		/// wrapper is reachable.
		/// </summary>
		~PinnedArray() {
			if (handle.IsAllocated) {
				handle.Free();
			}
		}
		/// <summary>
		/// Element types that are classes or interfaces are not blittable. A struct is not
		/// blittable if any field it declares is class-typed or bool. Fields of nested structs are
		/// not examined. For example, string[] gives false, and a struct with a float and a bool
		/// gives false because of the bool. The result is cached per element type.
		/// </summary>
		internal static bool IsBlittable(Array array) {
			Type t = array.GetType().GetElementType();
			bool isBlittable;
			if (m_CachedBlittableTypes.TryGetValue(t, out isBlittable)) {
				return isBlittable;
			}

			isBlittable = true;
			if (t.GetTypeInfo().IsClass || t.GetTypeInfo().IsInterface) {
				isBlittable = false;
			}

			if (isBlittable) {
				foreach (var field in t.GetTypeInfo().DeclaredFields) {
					if (field.FieldType.GetTypeInfo().IsClass || field.FieldType == typeof(bool)) {
						isBlittable = false;
						break;
					}
				}
			}
			m_CachedBlittableTypes[t] = isBlittable;
			return isBlittable;
		}
		public long Ptr {
			// Returns 0 for a non-array, for a zero-length array even when it is pinned, and for
			// an unpinned array.
			get { return (array == null || array.Length == 0 || !handle.IsAllocated) ? 0 : handle.AddrOfPinnedObject().ToInt64(); }
		}

		/// <summary>
		/// Reads and writes use originalArray with a single index, so they see the caller's
		/// elements, not the int[] copy.
		/// </summary>
		public void SetValue(int index, object value) {
			originalArray.SetValue(value, index);
		}

		public object GetValue(int index) {
			return originalArray.GetValue(index);
		}

		public int Length {
			get {
				return (originalArray == null) ? 0 : originalArray.Length;
			}
		}

		public object ArrayObject {
			get {
				return originalArray;
			}
		}

		/// <summary>
		/// Shared by every instance and filled lazily by IsBlittable.
		/// </summary>
		internal static Dictionary<Type, bool> m_CachedBlittableTypes = new Dictionary<Type, bool>();
	}

	/// <summary>
	/// Every Read pulls a fixed number of bytes from the native stream in call order, so callers
	/// must read fields in the same order and with the same sizes as they were serialized.
	/// Addresses are passed as pointer-sized IntPtr.
	/// </summary>
	internal class SerializationWeaverReader : ISerializedStateReader {
		/// <summary>
		/// The Read delegate takes a destination address and a byte count. The ReadStruct delegates
		/// fill the native object behind a given m_Ptr.
		/// </summary>
		private SerializationWeaverReader_Align _serializationReader_Align;
		private SerializationWeaverReader_Read _serializationReader_Read;
		private SerializationWeaverReader_ReadPPtr _serializationReaderReadPPtr;
		private SerializationWeaverReader_ReadStruct _serializationReaderReadGUIStyle;
		private SerializationWeaverReader_ReadStruct _serializationReaderReadRectOffset;
		private SerializationWeaverReader_ReadStruct _serializationReaderReadAnimationCurve;
		private SerializationWeaverReader_ReadStruct _serializationReaderReadGradient;
		public SerializationWeaverReader(
			SerializationWeaverReader_Align serializationReader_Align,
			SerializationWeaverReader_Read serializationReader_Read,
			SerializationWeaverReader_ReadPPtr serializationReader_ReadPPtr,
			SerializationWeaverReader_ReadStruct serializationReader_ReadGUIStyle,
			SerializationWeaverReader_ReadStruct serializationReader_ReadRectOffset,
			SerializationWeaverReader_ReadStruct serializationReader_ReadAnimationCurve,
			SerializationWeaverReader_ReadStruct serializationReaderReadGradient
			) {
			_serializationReader_Align = serializationReader_Align;
			_serializationReader_Read = serializationReader_Read;
			_serializationReaderReadPPtr = serializationReader_ReadPPtr;
			_serializationReaderReadGUIStyle = serializationReader_ReadGUIStyle;
			_serializationReaderReadRectOffset = serializationReader_ReadRectOffset;
			_serializationReaderReadAnimationCurve = serializationReader_ReadAnimationCurve;
			_serializationReaderReadGradient = serializationReaderReadGradient;
		}

		public void Align() {
			_serializationReader_Align();
		}

		/// <summary>
		/// Each primitive read copies exactly its size in raw bytes into the stack local's address,
		/// with no conversion.
		/// </summary>
		public unsafe sbyte ReadSByte() {
			sbyte value;
			_serializationReader_Read((IntPtr)(&value), 1);
			return value;
		}

		public unsafe byte ReadByte() {
			byte value;
			_serializationReader_Read((IntPtr)(&value), 1);
			return value;
		}

		/// <summary>
		/// A char is two bytes, one UTF-16 code unit.
		/// </summary>
		public unsafe char ReadChar() {
			char value;
			_serializationReader_Read((IntPtr)(&value), 2);
			return value;
		}

		public unsafe short ReadInt16() {
			short value;
			_serializationReader_Read((IntPtr)(&value), 2);
			return value;
		}

		public unsafe ushort ReadUInt16() {
			ushort value;
			_serializationReader_Read((IntPtr)(&value), 2);
			return value;
		}

		public unsafe int ReadInt32() {
			int value;
			_serializationReader_Read((IntPtr)(&value), 4);
			return value;
		}

		public unsafe uint ReadUInt32() {
			uint value;
			_serializationReader_Read((IntPtr)(&value), 4);
			return value;
		}

		public unsafe long ReadInt64() {
			long value;
			_serializationReader_Read((IntPtr)(&value), 8);
			return value;
		}

		public unsafe ulong ReadUInt64() {
			ulong value;
			_serializationReader_Read((IntPtr)(&value), 8);
			return value;
		}

		public unsafe float ReadSingle() {
			float value;
			_serializationReader_Read((IntPtr)(&value), 4);
			return value;
		}

		public unsafe double ReadDouble() {
			double value;
			_serializationReader_Read((IntPtr)(&value), 8);
			return value;
		}

		/// <summary>
		/// One byte is read, and any nonzero value counts as true.
		/// </summary>
		public unsafe bool ReadBoolean() {
			byte value;
			_serializationReader_Read((IntPtr)(&value), 1);
			return value != 0;
		}

		/// <summary>
		/// The layout is an Int32 byte count, then that many UTF-8 bytes, then alignment. For
		/// example, a prefix of 5 reads 5 bytes and decodes them. A negative prefix makes the array
		/// allocation throw.
		/// </summary>
		public string ReadString() {
			int length = ReadInt32();
			byte[] array = new byte[length];
			GCHandle gchandle = GCHandle.Alloc(array, GCHandleType.Pinned);
			_serializationReader_Read(gchandle.AddrOfPinnedObject(), length);
			gchandle.Free();
			// Aligning after the bytes puts the next field on the boundary the native reader uses.
			// ReadArrayOfByte does not align.
			_serializationReader_Align();
			return Encoding.UTF8.GetString(array, 0, length);
		}

		public object ReadUnityEngineObject() {
			// The PPtr delegate returns a handle value, which is turned back into its object.
			return GCHandledObjects.GCHandleToObject(_serializationReaderReadPPtr());
		}

		public object ReadGUIStyle() {
			// The managed object is created first so the native callback can fill the native data
			// behind its m_Ptr.
			GUIStyle guiStyle = new GUIStyle();
			_serializationReaderReadGUIStyle(guiStyle.m_Ptr);
			return guiStyle;
		}

		public object ReadRectOffset() {
			RectOffset rectOffset = new RectOffset();
			_serializationReaderReadRectOffset(rectOffset.m_Ptr);
			return rectOffset;
		}

		public object ReadAnimationCurve() {
			AnimationCurve animationCurve = new AnimationCurve();
			_serializationReaderReadAnimationCurve(animationCurve.m_Ptr);
			return animationCurve;
		}

		public object ReadGradient() {
			Gradient gradient = new Gradient();
			_serializationReaderReadGradient(gradient.m_Ptr);
			return gradient;
		}

		/// <summary>
		/// The 64 bytes, which are 16 floats, are copied in field order and then transposed. A
		/// value stored at element (r,c) in the stream ends up at (c,r).
		/// </summary>
		public unsafe Matrix4x4 ReadMatrix4x4() {
			Matrix4x4 output = Matrix4x4.zero;
			_serializationReader_Read((IntPtr)(&output), sizeof(Matrix4x4));
			return output.transpose;
		}

		public unsafe Color32 ReadColor32() {
			Color32 value;
			_serializationReader_Read((IntPtr)(&value), sizeof(Color32));
			return value;
		}

		/// <summary>
		/// Same count-prefix layout as ReadString, but without alignment. For a zero length, fixed
		/// yields a null pointer, so Read is called with a null address and count 0.
		/// </summary>
		public unsafe byte[] ReadArrayOfByte() {
			int length = ReadInt32();
			byte[] data = new byte[length];
			fixed (byte* p = data) {
				_serializationReader_Read((IntPtr)p, length);
			}
			return data;
		}

		public List<byte> ReadListOfByte() {
			// Copies the array into a new list.
			return new List<byte>(ReadArrayOfByte());
		}
	}

	internal class SerializationWeaverRemapper : IPPtrRemapper {
		private SerializationWeaverRemapper_GetScriptingWrapper remapper;
		/// <summary>
		/// Defaults to false and is not set anywhere in this class.
		/// </summary>
		internal bool canExecuteSerializationCallbacks = false;
		public SerializationWeaverRemapper(SerializationWeaverRemapper_GetScriptingWrapper serializationRemapper_Remapper) {
			remapper = serializationRemapper_Remapper;
		}

		public object GetNewInstanceToReplaceOldInstance(object value) {
			UnityEngine.Object op = value as UnityEngine.Object;
			// The UnityEngine.Object null check also treats destroyed objects as null, so those
			// objects, like non-Unity values and null, map to null.
			if (op != null) {
				return GCHandledObjects.GCHandleToObject(remapper(op.m_InstanceID));
			}
			return null;
		}

		public bool CanExecuteSerializationCallbacks() {
			return canExecuteSerializationCallbacks;
		}
	}
}
