// The start's --host mode: plays the native player's part of the bridge once, with input it builds
// itself, and prints one line for each result that comes back. It calls what the native player
// calls: the 25-slot function table (001), type factories by id, the binding tables behind
// NativeHeap.data (003), the game's Invoke* entry points and serialization weaver (002), and the
// plug-ins' entry points (004, 006). Pointers travel as IntPtr and longs, as between processes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using BridgeInterface;
using Prime31.MetroHelpers;
using UnityEngine;
using UnityEngine.Internal;
using UnityEngine.Internal.Types;
using UnityEngine.Serialization;
using UnityEngine.StandIn;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Search;
using Windows.UI.Core;
using Windows.UI.Xaml;
using WindowsStorePlugin;
using WinRTBridge;

namespace Start
{
	public static class Host
	{
		// The function table's slots as native code calls them; bool travels as a 4-byte BOOL.
		private delegate IntPtr GetUnityTypeCall(int id, IntPtr methodPtr);
		private delegate long CreateInstanceCall(IntPtr factory);
		private delegate long InstanceCall(long instance);
		private delegate long InvokeMethodCall(long instance, IntPtr args, IntPtr methodPtr);
		private delegate long InvokeTypedCall(long instance, long arg, IntPtr methodPtr);
		private delegate bool GetBooleanCall(long instance, IntPtr getter);
		private delegate void SetBooleanCall(long instance, bool value, IntPtr setter);
		private delegate float GetSingleCall(long instance, IntPtr getter);
		private delegate void SetSingleCall(long instance, float value, IntPtr setter);
		private delegate float GetStructCall(long instance, int index, IntPtr getter);
		private delegate long GetInt64Call(long instance, IntPtr getter);
		private delegate void SetInt64Call(long instance, long value, IntPtr setter);
		private delegate long TypeIdCall(int typeId);
		private delegate int ObjectCall(long instance);
		private delegate void GatherCall(int typeId, IntPtr information);
		private delegate void FillCall(long list, IntPtr handles, int count);
		private delegate bool ProbeCall();

		private static readonly Assembly bridge = typeof(GCHandledObjects).Assembly;
		private static readonly List<IntPtr> blocks = new List<IntPtr>();
		/// <summary>
		/// Slots are cached by index alone, so an index must always be requested with the same
		/// delegate type; otherwise the cast in Slot throws InvalidCastException.
		/// </summary>
		private static readonly Dictionary<int, Delegate> slots = new Dictionary<int, Delegate>();
		private static TextWriter output;
		private static IntPtr table;
		private static IMethodTools tools;

		/// <summary>Runs the five jobs against the save folder (the app's local folder) and prints their results.</summary>
		public static int Run(string save, TextWriter writer)
		{
			output = writer;
			// Trailing separators are trimmed from the base directory.
			Player.SetFolders(save, AppContext.BaseDirectory.TrimEnd('/', '\\'));
			ApplicationData.LocalFolderPath = save;
			FunctionTable();
			Factories();
			BindingTables();
			GameEntryPoints();
			PluginEntryPoints();
			// Every block (tables, argument packs and strings) is freed with FreeHGlobal, the
			// allocator that both AllocHGlobal and StringToHGlobalUni use. After this, `table`
			// points at freed memory until FunctionTable runs again.
			blocks.ForEach(Marshal.FreeHGlobal);
			blocks.Clear();
			return 0;
		}

		/// <summary>1. The native table of 25 pointers, filled by the bridge and called back through.</summary>
		public static void FunctionTable()
		{
			// On a 64-bit process this is 25 * 8 = 200 bytes.
			table = Block(25 * IntPtr.Size);
			// Passing true allows a non-public constructor.
			tools = (IMethodTools)Activator.CreateInstance(bridge.GetType("WinRTBridge.UnityFunctionTable"), true);
			tools.InitializeFunctionTable(table);
			// Slot delegates bake in the pointer they read from the table, so the cache must be
			// dropped whenever a new table is filled.
			slots.Clear();
			Print("1 InitializeFunctionTable: " + Enumerable.Range(0, 25).Count(i => Marshal.ReadIntPtr(table, i * IntPtr.Size) != IntPtr.Zero) + " of 25 slots hold a pointer");

			// Slot 20 maps a handle to a Type to its type id, which slots 21 and 22 and
			// CreateArray take.
			int hasherId = Slot<ObjectCall>(20)(Handle(typeof(Hasher)));
			long hasher = Slot<TypeIdCall>(22)(hasherId);
			Print("1 CreateObjectFromTypeId(" + hasherId + ") -> " + Show(Target(hasher)) + "; GetObjectTypeIdFromObjectHandle -> " + Slot<ObjectCall>(19)(hasher) + "; GetTypeObjectHandleFromTypeId -> " + Show(Target(Slot<TypeIdCall>(18)(hasherId))));
			Print("1 InvokeDefaultConstructor(Hasher) -> " + Slot<InstanceCall>(2)(hasher));
			Print("1 InvokeMethod Hasher.Bump -> " + Slot<InvokeMethodCall>(3)(hasher, IntPtr.Zero, Entry(typeof(Hasher), "InvokeBump")) + ", hashCode " + ((Hasher)Target(hasher)).hashCode);
			Print("1 InvokeMethodBoolean Hasher.Hash(true) -> hashCode " + ((Hasher)Target(Slot<InvokeTypedCall>(4)(hasher, 1, Entry(typeof(Hasher), "InvokeHashBool")))).hashCode);
			Print("1 InvokeMethodInt32 Hasher.Hash(7) -> hashCode " + ((Hasher)Target(Slot<InvokeTypedCall>(5)(hasher, 7, Entry(typeof(Hasher), "InvokeHashInt")))).hashCode);
			// A float travels as its bit pattern in the low 32 bits of the long; 2.5f is
			// 0x40200000.
			Print("1 InvokeMethodSingle Hasher.Hash(2.5) -> hashCode " + ((Hasher)Target(Slot<InvokeTypedCall>(6)(hasher, BitConverter.SingleToInt32Bits(2.5f), Entry(typeof(Hasher), "InvokeHashFloat")))).hashCode);
			var element = new UIElement();
			long elementHandle = Handle(element);
			// A double travels as its full 64-bit pattern.
			Print("1 InvokeMethodDouble UIElement.Opacity = 0.25 -> " + Slot<InvokeTypedCall>(7)(elementHandle, BitConverter.DoubleToInt64Bits(0.25), Interop("SetOpacity2")) + ", Opacity " + Show(element.Opacity));
			// Instance 0 means no object handle is passed, and the string goes as a pointer cast
			// to long.
			Print("1 InvokeMethodString StoreKit.GetTitle(\"ocean\") -> " + Show(Target(Slot<InvokeTypedCall>(8)(0, (long)Text("ocean"), Entry(typeof(StoreKit), "InvokeGetTitle")))));
			var letters = new List<string> { "a", "b" };
			Print("1 InvokeMethodClass IList.Add(\"c\") -> index " + Show(Target(Slot<InvokeTypedCall>(9)(Handle(letters), Handle("c"), Interop("ListAdd")))) + ", list " + Show(letters));

			Slot<SetBooleanCall>(11)(elementHandle, true, Interop("SetIsHitTestVisible2"));
			Print("1 SetFieldBoolean/GetFieldBoolean UIElement.IsHitTestVisible = true -> " + Slot<GetBooleanCall>(10)(elementHandle, Interop("GetIsHitTestVisible2")));
			// ParticleSystemFactory has no id in the build; built here, it fills its slots and makes the instance.
			long particles = Handle(new ParticleSystemFactory().CreateInstance());
			Slot<SetSingleCall>(13)(particles, 1.5f, Bound(389488));
			Print("1 SetFieldSingle/GetFieldSingle ParticleSystem.time = 1.5 -> " + Show(Slot<GetSingleCall>(12)(particles, Bound(389628))));
			Print("1 GetFieldStruct List<float>[1] -> " + Show(Slot<GetStructCall>(14)(Handle(new List<float> { 0.5f, 4.25f }), 1, Interop("ListGetItem"))));
			long stream = Handle(new MemoryStream(new byte[8]));
			Slot<SetInt64Call>(17)(stream, 6, Interop("SetStreamPosition"));
			Print("1 SetFieldInt64/GetFieldInt64 MemoryStream.Position = 6 -> " + Slot<GetInt64Call>(16)(stream, Interop("GetStreamPosition")));

			// This holds one 8-byte handle, written by slot 21.
			IntPtr information = Block(8);
			Slot<GatherCall>(21)(hasherId, information);
			Print("1 GatherTypeInfo(" + hasherId + ") -> " + Show(Target(Marshal.ReadInt64(information))));
			int listId = Slot<ObjectCall>(20)(Handle(typeof(List<string>)));
			long list = Slot<TypeIdCall>(22)(listId);
			// The count must equal the number of handles packed by Longs.
			Slot<FillCall>(23)(list, Longs(Handle("x"), Handle("y"), Handle("z")), 3);
			Print("1 FillIListWithObjects(List<string>, 3 handles) -> " + Show(Target(list)));
			Print("1 IsDebuggerAttached -> " + Slot<ProbeCall>(24)());

			var arrays = (IObjectInstantiation)Activator.CreateInstance(bridge.GetType("WinRTBridge.ObjectInstantiator"), true);
			long ints = arrays.CreateArray(Slot<ObjectCall>(20)(Handle(typeof(int))), 3);
			var pinned = (IScriptingPinnedArray)Target(ints);
			// Int is 4 bytes, so Ptr + 4 is element 1, and the array prints as [0, 42, 0].
			Marshal.WriteInt32(new IntPtr(pinned.Ptr), 4, 42);
			Print("1 CreateArray(int, 3), 42 written at Ptr + 4 -> " + Show(GCHandledObjects.GCHandleToPinnedArrayObject(ints)));
			var grid = (IScriptingPinnedArray)Target(arrays.CreateArray2D(Slot<ObjectCall>(20)(Handle(typeof(float))), 2, 3));
			// 2 x 3 gives 6 elements.
			Print("1 CreateArray2D(float, 2, 3) -> " + grid.ArrayObject.GetType().Name + " of " + grid.Length + ", pinned " + (grid.Ptr != 0));
		}

		/// <summary>2. A handle to a factory by id (slot 0), then an instance from it (slot 1).</summary>
		public static void Factories()
		{
			Resolve("the helper plug-in", 399, 399);
			Resolve("the billing plug-in", 400, 409);
			Resolve("the engine and Windows bindings", 440, 594);
			Resolve("the game's activators", 0, 125);
		}

		private static void Resolve(string owner, int first, int last)
		{
			int factories = 0;
			var made = new List<string>();
			// The range includes both ends, so 399 to 399 tries one id.
			for (int id = first; id <= last; id++)
			{
				// A zero pointer means no type at this id, and the id is skipped. A non-zero
				// pointer is a GCHandle that must be freed below, while the instance handle is
				// kept.
				IntPtr factory = Slot<GetUnityTypeCall>(0)(id, IntPtr.Zero);
				if (factory != IntPtr.Zero)
				{
					factories++;
					object instance = Target(Slot<CreateInstanceCall>(1)(factory));
					if (instance != null)
					{
						made.Add(id + ":" + instance.GetType().Name);
					}
					GCHandle.FromIntPtr(factory).Free();
				}
			}
			// At most eight are listed, and " ..." marks that more were made.
			string some = string.Join(" ", made.Take(8)) + (made.Count > 8 ? " ..." : "");
			Print("2 GetUnityType " + first + "-" + last + " (" + owner + "): " + factories + " factories, " + made.Count + " instances" + (made.Count > 0 ? ": " + some : "") + "; table slots filled: " + Filled());
		}

		/// <summary>The slots behind NativeHeap.data (one every 28 bytes from offset 8) that hold a pointer.</summary>
		private static int Filled()
		{
			int filled = 0;
			// Offsets run 8, 36, 64 and so on, stopping while the 8-byte read still fits. With a
			// Size of 100, the last read is at 92.
			for (int offset = 8; offset + 8 <= NativeHeap.Size; offset += 28)
			{
				filled += Marshal.ReadInt64(NativeHeap.data + offset) != 0 ? 1 : 0;
			}
			return filled;
		}

		/// <summary>3. Binding objects fill their slots behind NativeHeap.data; the host calls the slots with handles.</summary>
		public static void BindingTables()
		{
			// The object is discarded; only the slots its constructor writes are needed.
			new SingleHookBinder50();
			var pairs = new List<PartIndexPair> { new PartIndexPair(null, 1), new PartIndexPair(null, 2) };
			Print("3 SingleHookBinder50 IReadOnlyCollection<PartIndexPair>.Count -> " + Show(Target(Call(Bound(271888), Handle(pairs)))));

			Bind(566);
			long panel = Handle(new FrameworkElement());
			Call(Bound(468672), panel, Handle("HostPanel"));
			Print("3 id 566 FrameworkElement.Name = \"HostPanel\" -> " + Show(Target(Call(Bound(467972), panel))));

			Bind(533);
			long options = Handle(new QueryOptions());
			Call(Bound(463772), options, Handle("System.FileExtension:=.stl"));
			Call(Bound(463912), options, Handle("robot"));
			Print("3 id 533 QueryOptions.ApplicationSearchFilter, UserSearchFilter -> " + Show(Target(Call(Bound(463520), options))) + ", " + Show(Target(Call(Bound(463744), options))));

			Bind(547);
			CoreDispatcher dispatcher = Window.Current.Dispatcher;
			long dispatcherHandle = Handle(dispatcher);
			var token = (EventRegistrationToken)Target(Call(Bound(464976), dispatcherHandle, Handle(new TypedEventHandler<CoreDispatcher, AcceleratorKeyEventArgs>((sender, e) => { }))));
			int subscribed = dispatcher.AcceleratorKeyActivated.Handlers.Length;
			// Removal takes a pointer to a block holding the token's value, not a handle.
			Call(Bound(465116), dispatcherHandle, (long)Longs(token.Value));
			Print("3 id 547 CoreDispatcher.AcceleratorKeyActivated += -> token " + token.Value + ", " + subscribed + " handler; -= by token -> " + dispatcher.AcceleratorKeyActivated.Handlers.Length);
			string ran = "not run";
			var action = (IAsyncAction)Target(Call(Bound(465144), dispatcherHandle, (int)CoreDispatcherPriority.Normal, Handle(new DispatchedHandler(() => ran = "ran"))));
			action.GetResults();
			Print("3 id 547 CoreDispatcher.RunAsync(Normal, handler) -> " + action.GetType().Name + ", handler " + ran);

			Bind(541);
			// ReplaceExisting keeps a file left by an earlier run from failing creation.
			StorageFile file = ApplicationData.Current.LocalFolder.CreateFileAsync("host-stream.bin", CreationCollisionOption.ReplaceExisting).GetAwaiter().GetResult();
			long streamHandle = Handle(file.OpenAsync(FileAccessMode.ReadWrite).GetAwaiter().GetResult());
			long clone = Call(Bound(464724), streamHandle);
			Print("3 id 541 stream CanRead, CanWrite -> " + Show(Target(Call(Bound(464752), streamHandle))) + ", " + Show(Target(Call(Bound(464780), streamHandle))) + "; its clone -> " + Show(Target(Call(Bound(464752), clone))) + ", " + Show(Target(Call(Bound(464780), clone))));
			((IDisposable)Target(streamHandle)).Dispose();
			((IDisposable)Target(clone)).Dispose();
		}

		/// <summary>4. The game's entry points through an instance handle, and its serialization weaver round trip.</summary>
		public static void GameEntryPoints()
		{
			long storeKit = Instance(88);
			Print("4 id 88 -> " + Show(Target(storeKit)));
			Print("4 StoreKit.CanPurchase(\"ocean\") -> " + Show(Target(Call(Entry(typeof(StoreKit), "InvokeCanPurchase"), storeKit, Text("ocean")))));
			Print("4 StoreKit.GetFormattedPrice(\"ocean\") -> " + Show(Target(Call(Entry(typeof(StoreKit), "InvokeGetFormattedPrice"), storeKit, Text("ocean")))));
			Print("4 StoreKit.ProductListReady() -> " + Show(Target(Call(Entry(typeof(StoreKit), "InvokeProductListReady"), storeKit))));

			// The native side's serialized state of a SimpleIndexFilter, in its field order.
			var input = new NativeState();
			// The field order and the padding must match SimpleIndexFilter's reads. Each bool is
			// padded to 4 bytes, giving 4 (object index 1) + 4 + 4 + 4 + 4 + 4 + 8 (length 4 and
			// "Kits") + 4 = 36 bytes.
			input.WriteUnityEngineObject(new GameObject("Level").AddComponent<DrawerLevel>());
			input.WriteBoolean(true);
			input.Align();
			input.WriteSingle(0.5f);
			input.WriteBoolean(false);
			input.Align();
			input.WriteBoolean(true);
			input.Align();
			input.WriteBoolean(false);
			input.Align();
			input.WriteString("Kits");
			input.WriteInt32(4);

			ISerializedStateReader reader = SerializedStateReader.Instance;
			ISerializedStateWriter writer = SerializedStateWriter.Instance;
			var saved = new NativeState();
			// These are process-wide singletons, so they are swapped only for the call and
			// restored in finally, even when the call throws.
			SerializedStateReader.Instance = input.Reader();
			SerializedStateWriter.Instance = saved;
			try
			{
				long filter = Instance(62);
				Print("4 id 62 -> " + Show(Target(filter)) + ", InvokeUnityDeserialize(0) of " + input.Bytes.Count + " bytes -> " + Call(Entry(typeof(SimpleIndexFilter), "InvokeUnityDeserialize"), filter, 0));
				var read = (SimpleIndexFilter)Target(filter);
				Print("4 fields read: level " + Show(read.level) + ", selected " + read.selected + ", position " + Show(read.position) + ", outOfArc " + read.outOfArc + ", canDeselect " + read.canDeselect + ", multipleSelection " + read.multipleSelection + ", name " + Show(read.name) + ", size " + read.size);
				Print("4 InvokeUnitySerialize(0) -> " + Call(Entry(typeof(SimpleIndexFilter), "InvokeUnitySerialize"), filter, 0) + ", " + saved.Bytes.Count + " bytes, the same as read: " + (saved.Bytes.SequenceEqual(input.Bytes) && saved.Objects.SequenceEqual(input.Objects)));
			}
			finally
			{
				SerializedStateReader.Instance = reader;
				SerializedStateWriter.Instance = writer;
			}
		}

		/// <summary>5. LegacySystem.IO.Directory's entry points, UIHelper's dispatch, and WindowsPlugin reached through it.</summary>
		public static void PluginEntryPoints()
		{
			Type directory = typeof(LegacySystem.IO.Directory);
			string folder = Path.Combine(ApplicationData.LocalFolderPath, "HostFolder");
			Print("5 Directory.cm CreateDirectory(\"HostFolder\") -> " + Show(Target(Call(Entry(directory, "cm"), 0, Text("HostFolder")))));
			// This write throws DirectoryNotFoundException unless the cm call above created
			// HostFolder in the local folder.
			File.WriteAllText(Path.Combine(folder, "a.txt"), "a");
			Print("5 Directory.co Exists(HostFolder) -> " + Show(Target(Call(Entry(directory, "co"), 0, Text(folder)))));
			Print("5 Directory.cr GetFiles(HostFolder) -> " + Show(Target(Call(Entry(directory, "cr"), 0, Text(folder)))));
			Print("5 Directory.cq GetCurrentDirectory() -> " + Show(Target(Call(Entry(directory, "cq"), 0))));
			foreach (string name in new[] { "cn", "cp", "cs" })
			{
				// cn gets a relative path; cp and cs get the full folder.
				var task = (Task)Target(Call(Entry(directory, name), 0, Text(name == "cn" ? "HostFolder/Inner" : folder)));
				task.Wait();
				// This assumes each result is a Task<T>; for a plain Task,
				// GetGenericArguments()[0] throws.
				Print("5 Directory." + name + " -> " + task.GetType().GetGenericArguments()[0].Name + " task, result " + Show(task.GetType().GetProperty("Result").GetValue(task)));
			}

			Directory.CreateDirectory(Path.Combine(ApplicationData.LocalFolderPath, "Snapshots"));
			// ShowShareUI below is given this file's path relative to the local folder.
			File.WriteAllBytes(Path.Combine(ApplicationData.LocalFolderPath, "Snapshots", "shot.png"), new byte[] { 137, 80, 78, 71 });
			Type helper = typeof(UIHelper);
			Print("5 UIHelper.InvokeInitialize -> " + Call(Entry(helper, "InvokeInitialize"), 0));
			Print("5 UIHelper.InvokeRunOnUiThread(WindowsPlugin.ShowShareUI) -> " + Call(Entry(helper, "InvokeRunOnUiThread"), 0, Handle(new Action(() => WindowsPlugin.Instance.ShowShareUI("Snapshots\\shot.png")))));
			var order = new List<string>();
			// Order records whether the invoker ran before the work it was handed.
			Print("5 UIHelper.InvokeInitializeWithInvoker -> " + Call(Entry(helper, "InvokeInitializeWithInvoker"), 0, Handle(new Action<Action>(work => { order.Add("invoker"); work(); }))));
			Print("5 UIHelper.InvokeRunOnUnityThread(WindowsPlugin.ClearToken) -> " + Call(Entry(helper, "InvokeRunOnUnityThread"), 0, Handle(new Action(() => { WindowsPlugin.ClearToken(); order.Add("ClearToken"); }))) + ", ran " + string.Join(" then ", order) + ", token " + Show(WindowsPlugin.GetToken()));
		}

		/// <summary>
		/// The native side's serialized state: the weaver's writer on the one side, and on the other
		/// the callbacks behind 001's SerializationWeaverReader. Object references are stored as
		/// numbers into a table of the objects written (0 for null), which ReadPPtr turns into handles.
		/// </summary>
		public sealed class NativeState : ISerializedStateWriter
		{
			public readonly List<byte> Bytes = new List<byte>();
			public readonly List<object> Objects = new List<object>();
			private int position;

			public void Align()
			{
				// This pads with zeros to a multiple of 4; a count of 5 gets 3 bytes.
				while (Bytes.Count % 4 != 0)
				{
					Bytes.Add(0);
				}
			}

			public void WriteInt32(int value)
			{
				Bytes.AddRange(BitConverter.GetBytes(value));
			}

			public void WriteSingle(float value)
			{
				Bytes.AddRange(BitConverter.GetBytes(value));
			}

			public void WriteBoolean(bool value)
			{
				Bytes.Add(value ? (byte)1 : (byte)0);
			}

			public void WriteString(string value)
			{
				// A null string is written as length 0.
				WriteArrayOfByte(Encoding.UTF8.GetBytes(value ?? string.Empty));
				Align();
			}

			public void WriteArrayOfByte(byte[] value)
			{
				WriteInt32(value.Length);
				Bytes.AddRange(value);
			}

			public void WriteUnityEngineObject(object value)
			{
				if (value != null)
				{
					Objects.Add(value);
				}
				// The index is 1-based and Count is read after Add, so the first object is 1 and
				// null is 0. Writing the same object twice gives it two entries.
				WriteInt32(value == null ? 0 : Objects.Count);
			}

			/// <summary>001's reader over these bytes, from the start.</summary>
			public ISerializedStateReader Reader()
			{
				// Position is reset so that each reader starts from byte 0.
				position = 0;
				Delegate align = Callback("SerializationWeaverReader_Align", "ReadAlign");
				Delegate read = Callback("SerializationWeaverReader_Read", "Read");
				Delegate pptr = Callback("SerializationWeaverReader_ReadPPtr", "ReadPPtr");
				Delegate fill = Callback("SerializationWeaverReader_ReadStruct", "ReadStruct");
				// One no-op callback serves all four struct readers.
				return (ISerializedStateReader)Activator.CreateInstance(bridge.GetType("WinRTBridge.SerializationWeaverReader"), align, read, pptr, fill, fill, fill, fill);
			}

			private Delegate Callback(string type, string method)
			{
				return Delegate.CreateDelegate(bridge.GetType("WinRTBridge." + type), this, method);
			}

			public void ReadAlign()
			{
				// This rounds up to a multiple of 4, matching Align: 5 becomes 8, and 8 stays 8.
				position = (position + 3) & ~3;
			}

			public void Read(IntPtr destination, int size)
			{
				// GetRange throws ArgumentException when the read runs past the written bytes.
				Marshal.Copy(Bytes.GetRange(position, size).ToArray(), 0, destination, size);
				position += size;
			}

			public long ReadPPtr()
			{
				int index = BitConverter.ToInt32(Bytes.GetRange(position, 4).ToArray(), 0);
				position += 4;
				// Subtracting 1 undoes the 1-based index. Each read allocates a new handle.
				return index == 0 ? 0 : Handle(Objects[index - 1]);
			}

			/// <summary>The state written here holds no GUIStyle, RectOffset, curve or gradient.</summary>
			public void ReadStruct(IntPtr nativeObject)
			{
			}
		}

		/// <summary>
		/// A slot called as native code calls it: an unmanaged calli to the pointer, a bool passed as
		/// a 4-byte BOOL. (Marshal.GetDelegateForFunctionPointer would hand back the bridge's own
		/// delegate instead of calling through the pointer.)
		/// </summary>
		private static T Slot<T>(int index) where T : Delegate
		{
			if (!slots.TryGetValue(index, out Delegate call))
			{
				MethodInfo invoke = typeof(T).GetMethod("Invoke");
				Type[] parameters = invoke.GetParameters().Select(p => p.ParameterType).ToArray();
				var method = new DynamicMethod("Slot" + index, invoke.ReturnType, parameters, typeof(Host).Module);
				ILGenerator il = method.GetILGenerator();
				for (int i = 0; i < parameters.Length; i++)
				{
					il.Emit(OpCodes.Ldarg, i);
				}
				// The slot's address is read once, at build time, and emitted as a constant; later
				// writes to the table are not seen by this delegate.
				il.Emit(OpCodes.Ldc_I8, Marshal.ReadIntPtr(table, index * IntPtr.Size).ToInt64());
				il.Emit(OpCodes.Conv_I);
				il.EmitCalli(OpCodes.Calli, CallingConvention.Winapi, Bool(invoke.ReturnType), parameters.Select(Bool).ToArray());
				il.Emit(OpCodes.Ret);
				slots[index] = call = method.CreateDelegate(typeof(T));
			}
			return (T)call;
		}

		private static Type Bool(Type type)
		{
			return type == typeof(bool) ? typeof(int) : type;
		}

		/// <summary>An entry point's address, as the native side holds it.</summary>
		private static IntPtr Entry(Type type, string name)
		{
			// GetMethod returns null for a missing name, giving a NullReferenceException, and
			// throws AmbiguousMatchException for overloads.
			return type.GetMethod(name).MethodHandle.GetFunctionPointer();
		}

		private static IntPtr Interop(string name)
		{
			return Entry(typeof(AutomationGridInterop), name);
		}

		/// <summary>The pointer a binding constructor wrote at this offset.</summary>
		private static IntPtr Bound(int offset)
		{
			return Marshal.ReadIntPtr(NativeHeap.data + offset);
		}

		/// <summary>Builds the binding class with this id, which fills its slots.</summary>
		private static void Bind(int id)
		{
			// If no type has this id, the slot returns IntPtr.Zero and GCHandle.FromIntPtr throws
			// InvalidOperationException. The handle is freed at once because only the
			// constructor's side effect is wanted.
			GCHandle.FromIntPtr(Slot<GetUnityTypeCall>(0)(id, IntPtr.Zero)).Free();
		}

		/// <summary>A new instance handle from the factory with this id.</summary>
		private static long Instance(int id)
		{
			IntPtr factory = Slot<GetUnityTypeCall>(0)(id, IntPtr.Zero);
			long instance = Slot<CreateInstanceCall>(1)(factory);
			// The factory handle is freed, but the instance handle is returned unfreed to the
			// caller.
			GCHandle.FromIntPtr(factory).Free();
			return instance;
		}

		/// <summary>Calls an entry point through InvokeMethod (slot 3) with one 8-byte slot per argument: ints, longs and pointers as they are.</summary>
		private static long Call(IntPtr entry, long instance, params long[] args)
		{
			return Slot<InvokeMethodCall>(3)(instance, Longs(args), entry);
		}

		private static long Call(IntPtr entry, long instance, IntPtr pointer)
		{
			// IntPtr has no implicit conversion to long, so pointer arguments need this overload.
			return Call(entry, instance, (long)pointer);
		}

		private static IntPtr Block(int bytes)
		{
			// At least 8 bytes are allocated, so Longs() with no values still gets a valid block.
			IntPtr block = Marshal.AllocHGlobal(Math.Max(bytes, 8));
			blocks.Add(block);
			return block;
		}

		private static IntPtr Longs(params long[] values)
		{
			IntPtr block = Block(8 * values.Length);
			Marshal.Copy(values, 0, block, values.Length);
			return block;
		}

		/// <summary>A string as the native side passes it: a pointer to UTF-16 text ending in a zero.</summary>
		private static IntPtr Text(string value)
		{
			IntPtr text = Marshal.StringToHGlobalUni(value);
			blocks.Add(text);
			return text;
		}

		private static long Handle(object value)
		{
			return GCHandledObjects.ObjectToGCHandle(value);
		}

		private static object Target(long handle)
		{
			return GCHandledObjects.GCHandleToObject(handle);
		}

		private static string Show(object value)
		{
			switch (value)
			{
				case null:
					return "null";
				// String must be matched before IEnumerable, because a string is also a sequence
				// of chars.
				case string text:
					return "\"" + text + "\"";
				// A Unity object with an empty name falls through to later cases and is shown by
				// its type name.
				case UnityEngine.Object engineObject when engineObject.name != "":
					return engineObject.GetType().Name + " \"" + engineObject.name + "\"";
				// Enums implement IFormattable, so they are kept for the default case instead.
				case IFormattable number when !(value is Enum):
					return number.ToString(null, CultureInfo.InvariantCulture);
				case IEnumerable items:
					return "[" + string.Join(", ", items.Cast<object>().Select(Show)) + "]";
				case Type type:
					return "type " + type.Name;
				default:
					return value is Enum || value is bool ? value.ToString() : value.GetType().Name;
			}
		}

		private static void Print(string line)
		{
			output.WriteLine(line);
		}
	}
}
