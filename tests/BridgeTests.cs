// Tests of the scripting bridge (001) as the native player drives it: the function table filled
// from the method utility, objects made by type id and called through handles, and the rules the
// path rests on (misses, type ids, pinned arrays, reading the native stream).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using BridgeInterface;
using UnityEngine.Internal;
using UnityEngine.Internal.Types;
using WinRTBridge;
using Xunit;

namespace Tests
{
	/// <summary>
	/// In the Engine collection, xUnit runs these tests one at a time with the other classes of
	/// that collection, not in parallel with them.
	/// </summary>
	[Collection("Engine")]
	public class BridgeTests
	{
		private static readonly Assembly program = typeof(GCHandledObjects).Assembly;

		private static object Internal(string name, params object[] args)
		{
			// NonPublic in the flags lets an internal constructor run; a name the assembly lacks
			// gives a null type, and CreateInstance then throws ArgumentNullException.
			return Activator.CreateInstance(program.GetType("WinRTBridge." + name), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
		}

		/// <summary>The host's table of 25 pointers, filled by the bridge; the bridge object keeps its delegates alive.</summary>
		private static IntPtr FillTable(out IMethodTools tools)
		{
			// AllocHGlobal does not zero the memory, so a slot the bridge leaves unfilled holds
			// leftover bytes; the caller frees the table.
			IntPtr table = Marshal.AllocHGlobal(25 * IntPtr.Size);
			tools = (IMethodTools)Internal("UnityFunctionTable");
			tools.InitializeFunctionTable(table);
			return table;
		}

		/// <summary>A slot's pointer, which native code calls with the platform's convention.</summary>
		private static IntPtr Slot(IntPtr table, int index)
		{
			// Slot i starts at byte i * IntPtr.Size, so slot 18 in a 64-bit process is read at
			// offset 144.
			return Marshal.ReadIntPtr(table, index * IntPtr.Size);
		}

		private static object Target(IntPtr handle)
		{
			return GCHandle.FromIntPtr(handle).Target;
		}

		[Fact]
		public void IdsNoResolverHoldsGiveZeroAndFactoriesWithoutAnInstanceGiveNull()
		{
			// 0 is a factory left out (DhValue), 440 and 594 are ids of factories out of the build.
			foreach (int id in new[] { -1, 0, 126, 398, 410, 440, 483, 573, 594, 1000 })
			{
				Assert.Equal(IntPtr.Zero, AutomationGridInterop.GetUnityType(id, IntPtr.Zero));
			}
			IntPtr helper = AutomationGridInterop.GetUnityType(399, IntPtr.Zero);
			Assert.IsType<UnityTypeHandle>(Target(helper));
			Assert.Equal(0L, AutomationGridInterop.CreateInstance(helper));
			// Frees the GCHandle that GetUnityType returned, so the type handle is not kept rooted
			// after the test.
			GCHandle.FromIntPtr(helper).Free();
		}

		[Fact]
		public void DefaultConstructorRunsOnTheObjectCreateInstanceMade()
		{
			IntPtr factory = AutomationGridInterop.GetUnityType(100, IntPtr.Zero);
			long instance = AutomationGridInterop.CreateInstance(factory);
			// The new object's constructor has not run yet (controllers is null);
			// InvokeDefaultConstructor answers -1 and runs it on this same object.
			var touch = Assert.IsType<TouchControl>(GCHandledObjects.GCHandleToObject(instance));
			Assert.Null(touch.controllers);
			Assert.Equal(-1L, AutomationGridInterop.InvokeDefaultConstructor(instance));
			Assert.NotNull(touch.controllers);
			GCHandle.FromIntPtr(factory).Free();
		}

		[Fact]
		public unsafe void TypeIdsAreStableAndArraysArePinnedForTheNativeSide()
		{
			IntPtr table = FillTable(out IMethodTools tools);
			// Slots 18 to 20 map a type id to a type handle, an object handle to its type's id and
			// a type handle to that type's id.
			var typeHandle = (delegate* unmanaged<int, long>)Slot(table, 18);
			var objectTypeId = (delegate* unmanaged<long, int>)Slot(table, 19);
			var typeId = (delegate* unmanaged<long, int>)Slot(table, 20);
			int intId = typeId(GCHandledObjects.ObjectToGCHandle(typeof(int)));
			// A boxed 7 gets the same id as typeof(int), so the id names the type however it was
			// reached; another type gets another id.
			Assert.Equal(intId, objectTypeId(GCHandledObjects.ObjectToGCHandle(7)));
			Assert.Same(typeof(int), GCHandledObjects.GCHandleToObject(typeHandle(intId)));
			int listId = typeId(GCHandledObjects.ObjectToGCHandle(typeof(List<string>)));
			Assert.NotEqual(intId, listId);

			long info;
			((delegate* unmanaged<int, IntPtr, void>)Slot(table, 21))(listId, (IntPtr)(&info));
			Assert.Same(typeof(List<string>).GetTypeInfo(), GCHandledObjects.GCHandleToObject(info));

			long list = ((delegate* unmanaged<int, long>)Slot(table, 22))(listId);
			long* objects = stackalloc long[] { GCHandledObjects.ObjectToGCHandle("x"), GCHandledObjects.ObjectToGCHandle("y") };
			((delegate* unmanaged<long, long*, int, void>)Slot(table, 23))(list, objects, 2);
			Assert.Equal(new[] { "x", "y" }, (List<string>)GCHandledObjects.GCHandleToObject(list));

			long arrayHandle = ((IObjectInstantiation)Internal("ObjectInstantiator")).CreateArray(intId, 3);
			var pinned = (IScriptingPinnedArray)GCHandledObjects.GCHandleToObject(arrayHandle);
			// Ptr is element 0's address, so an int written at byte 4 lands in element 1, giving
			// {0, 42, 0}; SetValue(2, 5) shows at byte 8.
			Marshal.WriteInt32(new IntPtr(pinned.Ptr), 4, 42);
			var array = (int[])GCHandledObjects.GCHandleToPinnedArrayObject(arrayHandle);
			Assert.Equal(new[] { 0, 42, 0 }, array);
			pinned.SetValue(2, 5);
			Assert.Equal(5, Marshal.ReadInt32(new IntPtr(pinned.Ptr), 8));
			// An array of strings gets no address: its Ptr is 0.
			Assert.Equal(0L, ((IScriptingPinnedArray)Internal("PinnedArray", new object[] { new string[2] })).Ptr);

			// The bridge object holds the delegates behind the table's pointers; keeping it alive
			// to here keeps them from being collected while native calls may use them.
			GC.KeepAlive(tools);
			Marshal.FreeHGlobal(table);
		}

		/// <summary>The native stream behind the reader: bytes copied to whatever address it is given.</summary>
		public sealed class NativeStream
		{
			public byte[] bytes;
			public int position;
			public long pptr;
			public int remappedId;

			public void Read(IntPtr ptr, int size)
			{
				Marshal.Copy(bytes, position, ptr, size);
				position += size;
			}

			public void Align()
			{
				// Rounds the offset up to a multiple of 4: 7 becomes 8, and 8 stays 8.
				position = (position + 3) & ~3;
			}

			public long ReadPPtr()
			{
				return pptr;
			}

			public void ReadStruct(IntPtr ptr)
			{
			}

			public long Remap(int instanceId)
			{
				remappedId = instanceId;
				return pptr;
			}
		}

		private static Delegate Callback(string delegateName, NativeStream stream, string method)
		{
			// Binds the stream's method to the bridge's delegate type of that name; a signature
			// that does not match makes CreateDelegate throw ArgumentException.
			return Delegate.CreateDelegate(program.GetType("WinRTBridge." + delegateName), stream, method);
		}

		[Fact]
		public void ReaderFillsValuesAtPointerSizedAddressesAndRemapperPassesTheInstanceId()
		{
			var target = new UnityEngine.Object();
			var stream = new NativeStream { pptr = GCHandledObjects.ObjectToGCHandle(target) };
			var bytes = new List<byte>(BitConverter.GetBytes(-5));
			bytes.AddRange(BitConverter.GetBytes(3));
			bytes.AddRange(Encoding.UTF8.GetBytes("abc"));
			bytes.Add(0);
			bytes.AddRange(BitConverter.GetBytes(1.5f));
			// Layout: -5 at offset 0, the length 3 at 4, "abc" at 8, a 0 byte filling it out to
			// 12, and 1.5f at 12.
			stream.bytes = bytes.ToArray();
			Delegate readStruct = Callback("SerializationWeaverReader_ReadStruct", stream, "ReadStruct");
			var reader = (ISerializedStateReader)Internal("SerializationWeaverReader",
				Callback("SerializationWeaverReader_Align", stream, "Align"),
				Callback("SerializationWeaverReader_Read", stream, "Read"),
				Callback("SerializationWeaverReader_ReadPPtr", stream, "ReadPPtr"),
				readStruct, readStruct, readStruct, readStruct);
			Assert.Equal(-5, reader.ReadInt32());
			Assert.Equal("abc", reader.ReadString());
			Assert.Equal(1.5f, reader.ReadSingle());
			Assert.Same(target, reader.ReadUnityEngineObject());

			var remapper = (IPPtrRemapper)Internal("SerializationWeaverRemapper", Callback("SerializationWeaverRemapper_GetScriptingWrapper", stream, "Remap"));
			var old = new UnityEngine.Object();
			Assert.Same(target, remapper.GetNewInstanceToReplaceOldInstance(old));
			// The remapper passes the callback the old object's instance id and returns the object
			// behind the handle it gets back.
			Assert.Equal(old.GetInstanceID(), stream.remappedId);
			Assert.Null(remapper.GetNewInstanceToReplaceOldInstance("not an engine object"));
		}
	}
}
