using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Internal;
using UnityEngine.Internal.Types;
using Windows.Foundation;
using Windows.UI.Xaml;
using WinRTBridge;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The native host's path through the generated interop layer (003), for one binding class of
	/// several families: get the binding by its id (or build it), read the entry point at its offset in
	/// the table behind NativeHeap.data, call it with handles, and read the result back through the
	/// handle table.
	/// </summary>
	public class InteropTests
	{
		/// <summary>Calls a slot's pointer as delegate*&lt;long, long*, long&gt; (calli, managed convention).</summary>
		private static readonly Func<IntPtr, long, IntPtr, long> callSlot = MakeCaller();

		private static Func<IntPtr, long, IntPtr, long> MakeCaller()
		{
			var method = new DynamicMethod("CallSlot", typeof(long), new[] { typeof(IntPtr), typeof(long), typeof(IntPtr) }, typeof(InteropTests).Module);
			ILGenerator il = method.GetILGenerator();
			il.Emit(OpCodes.Ldarg_1);
			il.Emit(OpCodes.Ldarg_2);
			il.Emit(OpCodes.Ldarg_0);
			il.EmitCalli(OpCodes.Calli, CallingConventions.Standard, typeof(long), new[] { typeof(long), typeof(long).MakePointerType() }, null);
			il.Emit(OpCodes.Ret);
			return (Func<IntPtr, long, IntPtr, long>)method.CreateDelegate(typeof(Func<IntPtr, long, IntPtr, long>));
		}

		/// <summary>The entry point at the offset, called with the instance handle and 8-byte argument slots.</summary>
		private static long Call(int offset, long instance, params long[] args)
		{
			IntPtr entry = Marshal.ReadIntPtr(NativeHeap.data + offset);
			Assert.NotEqual(IntPtr.Zero, entry);
			IntPtr block = Marshal.AllocHGlobal(8 * Math.Max(args.Length, 1));
			try
			{
				for (int i = 0; i < args.Length; i++)
				{
					Marshal.WriteInt64(block, 8 * i, args[i]);
				}
				return callSlot(entry, instance, block);
			}
			finally
			{
				Marshal.FreeHGlobal(block);
			}
		}

		private static long Handle(object value)
		{
			return GCHandledObjects.ObjectToGCHandle(value);
		}

		private static object Result(long handle)
		{
			return GCHandledObjects.GCHandleToObject(handle);
		}

		/// <summary>The binding object behind a type handle from a factory.</summary>
		private static object Binding(IntPtr typeHandle)
		{
			Assert.NotEqual(IntPtr.Zero, typeHandle);
			return GCHandle.FromIntPtr(typeHandle).Target;
		}

		[Fact]
		public void TripleHookBinderCountsAndClearsACollection()
		{
			new TripleHookBinder12();
			var strings = new List<string> { "a", "b" };
			Assert.Equal(2, Result(Call(269032, Handle(strings))));
			Assert.Equal(-1L, Call(269004, Handle(strings)));
			Assert.Empty(strings);
		}

		[Fact]
		public void SingleHookBinderRemovesAtTheIndexInSlotZero()
		{
			new SingleHookBinder25();
			var strings = new List<string> { "a", "b", "c" };
			Assert.Equal(-1L, Call(271188, Handle(strings), 1));
			Assert.Equal(new[] { "a", "c" }, strings);
		}

		[Fact]
		public void ParticleSystemFactoryBindsTheEngineEntryPoints()
		{
			IntPtr typeHandle = GCHandle.ToIntPtr(GCHandle.Alloc(new ParticleSystemFactory()));
			var system = (ParticleSystem)Result(AutomationGridInterop.CreateInstance(typeHandle));
			long instance = Handle(system);
			Assert.Equal(false, Result(Call(389432, instance)));
			Call(388816, instance);
			Assert.Equal(true, Result(Call(389432, instance)));
			Call(389488, instance, BitConverter.SingleToInt32Bits(2.5f));
			Assert.Equal(2.5f, Result(Call(389628, instance)));
			GCHandle.FromIntPtr(typeHandle).Free();
		}

		[Fact]
		public void NativeGroupAppendsToASetterCollection()
		{
			new NativeGroup23();
			var setters = new SetterBaseCollection();
			var setter = new SetterBase();
			Call(474384, Handle(setters), Handle(setter));
			var view = (IReadOnlyList<SetterBase>)Result(Call(474496, Handle(setters)));
			Assert.Same(setter, Assert.Single(view));
		}

		[Fact]
		public void NativeBindingBlockByIdAddsAndRemovesAnEventHandler()
		{
			Assert.IsType<NativeBindingBlock01>(Binding(UnityTypeFactory484.GetUnityType(486)));
			var element = new UIElement();
			long instance = Handle(element);
			var token = (EventRegistrationToken)Result(Call(475168, instance, Handle(new Windows.UI.Xaml.Input.KeyEventHandler((sender, e) => { }))));
			Assert.Single(element.KeyUp.Handlers);
			IntPtr tokenBytes = Marshal.AllocHGlobal(8);
			try
			{
				Marshal.WriteInt64(tokenBytes, token.Value);
				Assert.Equal(-1L, Call(478276, instance, tokenBytes.ToInt64()));
			}
			finally
			{
				Marshal.FreeHGlobal(tokenBytes);
			}
			Assert.Empty(element.KeyUp.Handlers);
		}
	}
}
