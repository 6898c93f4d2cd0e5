namespace UnityEngine.Internal
{
	using System;

	public static partial class AutomationGridInterop
	{
#if MISSING_PLUGIN_TYPES // Facebook.Reflection / Prime31.WinPhoneStore are defined by no part of the project (README)
		/// <summary>
		/// Every entry point in this class has the same shape. instance is a GC handle that
		/// WinRTBridge.GCHandledObjects resolves to the managed collection, and args points at the
		/// packed arguments. The long result is either a new handle or -1. Count, IsReadOnly and
		/// Clear take no arguments, so they never read args.
		/// </summary>
		public static unsafe long CountReflectionSetDelegates(long instance, long* args)
		{
			// The lambda is created and invoked at once, exactly one time, so this acts as a
			// direct call that costs one delegate allocation. Nothing here catches exceptions, so
			// any failure reaches the native caller unchanged.
			return ((Func<long>)(() =>
			{
				// The cast succeeds only if the handle refers to a collection of exactly these
				// key/value pairs; any other object throws InvalidCastException. If the handle
				// resolves to null, the cast still succeeds and the next line throws
				// NullReferenceException.
				var _gen_this = (System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string,System.Collections.Generic.KeyValuePair<System.Type,Facebook.Reflection.ReflectionUtils.SetDelegate>>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				// Count is an int, so it is boxed when it is passed as object on the next line.
				// For a dictionary viewed as a pair collection, it equals the number of keys.
				var _gen_result = _gen_this.Count;
				// The native side receives a handle to the boxed count, not the count itself, and
				// must resolve that handle to read the number. For a collection of 3 pairs, the
				// returned handle's target is the boxed int 3.
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// Reports whether this pair collection refuses changes, using the same handle-in,
		/// handle-out shape as the count method above.
		/// </summary>
		public static unsafe long IsReadOnlyReflectionSetDelegates(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string,System.Collections.Generic.KeyValuePair<System.Type,Facebook.Reflection.ReflectionUtils.SetDelegate>>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				// The bool is boxed, so the returned handle refers to a boxed true or false. It
				// does not carry 0 or 1 directly.
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
#endif
		/// <summary>
		/// Empties a collection of string-to-object pairs. Under the ICollection contract, Clear on
		/// a read-only collection throws NotSupportedException, so the matching IsReadOnly method
		/// tells the caller whether this call can succeed.
		/// </summary>
		public static unsafe long ClearStringObjectEntries(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string,object>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				// Clearing a collection that is already empty is allowed and leaves Count at 0.
				_gen_this.Clear();
			})
			) ();
			// All void entry points here return this same -1 and carry no data in it. The Count
			// and IsReadOnly methods return handles instead.
			return -1;
		}
		/// <summary>
		/// A Dictionary&lt;string, object&gt; passes this cast because it implements ICollection of
		/// its own key/value pairs.
		/// </summary>
		public static unsafe long CountStringObjectEntries(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string,object>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyStringObjectEntries(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string,object>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// String-to-string pairs get their own Clear, Count and IsReadOnly trio.
		/// ICollection&lt;T&gt; is invariant, so a collection of string-to-string pairs never
		/// passes the string-to-object cast above.
		/// </summary>
		public static unsafe long ClearStringStringEntries(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string,string>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountStringStringEntries(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string,string>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// The result is a handle to a boxed bool, as with every IsReadOnly method in this class.
		/// </summary>
		public static unsafe long IsReadOnlyStringStringEntries(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string,string>>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// DynamicMetaObject collections get the same trio. Clear only removes the references from
		/// the collection and does nothing to the objects themselves.
		/// </summary>
		public static unsafe long ClearDynamicMetaObjects(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Dynamic.DynamicMetaObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountDynamicMetaObjects(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Dynamic.DynamicMetaObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyDynamicMetaObjects(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Dynamic.DynamicMetaObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// Clear removes the stream references only. Nothing in this method closes or disposes the
		/// streams, so any stream not held elsewhere must be released before this call if it needs
		/// closing.
		/// </summary>
		public static unsafe long ClearStreams(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.IO.Stream>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		/// <summary>
		/// Counts streams held in the collection, whether or not they are still open.
		/// </summary>
		public static unsafe long CountStreams(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.IO.Stream>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyStreams(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.IO.Stream>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// The elements here are whole int arrays. Clear drops references to the arrays and leaves
		/// their contents untouched.
		/// </summary>
		public static unsafe long ClearIntArrays(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<int[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		/// <summary>
		/// Counts arrays, not the ints inside them: two arrays of 10 ints each give a count of 2.
		/// </summary>
		public static unsafe long CountIntArrays(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<int[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyIntArrays(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<int[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// The elements are plain ints stored by value, so clearing discards the stored values.
		/// Nothing elsewhere is affected.
		/// </summary>
		public static unsafe long ClearInts(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<int>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		/// <summary>
		/// Holds only when the handle refers to a collection declared with int elements. A
		/// collection of long or of boxed objects fails the cast.
		/// </summary>
		public static unsafe long CountInts(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<int>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyInts(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<int>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// The expression-node trios below all share one rule. A collection handed out by an
		/// expression node as a ReadOnlyCollection reports IsReadOnly as true, and Clear on it
		/// throws NotSupportedException.
		/// </summary>
		public static unsafe long ClearCatchBlocks(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.CatchBlock>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountCatchBlocks(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.CatchBlock>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyCatchBlocks(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.CatchBlock>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long ClearElementInits(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.ElementInit>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountElementInits(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.ElementInit>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyElementInits(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.ElementInit>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// Because ICollection&lt;T&gt; is invariant, a collection typed with a derived node such
		/// as ParameterExpression does not pass this cast even though every element is an
		/// Expression. That is why each node type has its own methods.
		/// </summary>
		public static unsafe long ClearExpressions(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.Expression>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountExpressions(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.Expression>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyExpressions(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.Expression>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long ClearMemberBindings(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.MemberBinding>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountMemberBindings(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.MemberBinding>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyMemberBindings(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.MemberBinding>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// This cast accepts only collections declared with ParameterExpression elements. The
		/// Expression methods above reject them.
		/// </summary>
		public static unsafe long ClearParameterExpressions(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.ParameterExpression>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountParameterExpressions(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.ParameterExpression>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyParameterExpressions(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.ParameterExpression>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long ClearSwitchCases(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.SwitchCase>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountSwitchCases(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.SwitchCase>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlySwitchCases(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<System.Linq.Expressions.SwitchCase>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// Only collections declared with object elements pass this cast. A List&lt;string&gt;
		/// handle throws InvalidCastException here and must use the string methods instead.
		/// </summary>
		public static unsafe long ClearObjects(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<object>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountObjects(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<object>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyObjects(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<object>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// String collections may hold null entries, and they count toward Count like any other
		/// entry.
		/// </summary>
		public static unsafe long ClearStrings(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<string>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountStrings(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<string>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyStrings(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<string>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// Clear removes Canvas references from the collection but does not destroy the Unity
		/// objects. They stay alive in the scene.
		/// </summary>
		public static unsafe long ClearCanvases(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Canvas>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountCanvases(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Canvas>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyCanvases(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Canvas>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// As with object, the element type must match exactly. A collection of Transform does not
		/// pass the Component cast even though Transform derives from Component.
		/// </summary>
		public static unsafe long ClearComponents(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Component>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountComponents(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Component>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyComponents(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Component>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// Raycaster references are removed without touching the raycaster components themselves.
		/// </summary>
		public static unsafe long ClearBaseRaycasters(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.BaseRaycaster>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountBaseRaycasters(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.BaseRaycaster>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyBaseRaycasters(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.BaseRaycaster>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// The element type is the handler interface itself. A collection typed with a concrete
		/// handler class fails this cast.
		/// </summary>
		public static unsafe long ClearEventSystemHandlers(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.IEventSystemHandler>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountEventSystemHandlers(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.IEventSystemHandler>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyEventSystemHandlers(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.IEventSystemHandler>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// RaycastResult is a struct, so the collection holds copies. Clearing it has no effect on
		/// results held anywhere else.
		/// </summary>
		public static unsafe long ClearRaycastResults(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.RaycastResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountRaycastResults(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.RaycastResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyRaycastResults(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.RaycastResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// Clearing removes references only. Any GameObject still in the scene is not destroyed by
		/// this call.
		/// </summary>
		public static unsafe long ClearGameObjects(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		/// <summary>
		/// Count includes entries whose GameObjects were destroyed, because the collection still
		/// holds those references.
		/// </summary>
		public static unsafe long CountGameObjects(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyGameObjects(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// Particle system references are dropped without stopping or destroying the systems.
		/// </summary>
		public static unsafe long ClearParticleSystems(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.ParticleSystem>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountParticleSystems(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.ParticleSystem>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyParticleSystems(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.ParticleSystem>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// Only collections declared with RectTransform elements pass; a collection of Transform
		/// does not.
		/// </summary>
		public static unsafe long ClearRectTransforms(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.RectTransform>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountRectTransforms(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.RectTransform>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyRectTransforms(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.RectTransform>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// Rect is a struct, so its values are stored inline and clearing simply discards them.
		/// </summary>
		public static unsafe long ClearRects(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Rect>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountRects(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Rect>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyRects(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Rect>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// Renderer references are removed; the renderers keep drawing unless disabled elsewhere.
		/// </summary>
		public static unsafe long ClearRenderers(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Renderer>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountRenderers(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Renderer>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyRenderers(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Renderer>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// Clearing drops texture references only and does not release texture memory.
		/// </summary>
		public static unsafe long ClearTexture2Ds(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Texture2D>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountTexture2Ds(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Texture2D>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyTexture2Ds(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Texture2D>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long ClearTransforms(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Transform>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountTransforms(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Transform>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyTransforms(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.Transform>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// The element type is the UI Graphic base. A collection typed with a concrete graphic
		/// subclass does not pass this cast.
		/// </summary>
		public static unsafe long ClearGraphics(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.UI.Graphic>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountGraphics(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.UI.Graphic>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyGraphics(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.UI.Graphic>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long ClearSelectables(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.UI.Selectable>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountSelectables(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.UI.Selectable>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlySelectables(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.UI.Selectable>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// UICharInfo, UILineInfo and UIVertex below are structs, so these trios behave like the
		/// Rect ones: the collection holds copies, and clearing affects nothing outside it.
		/// </summary>
		public static unsafe long ClearUICharInfos(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.UICharInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountUICharInfos(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.UICharInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyUICharInfos(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.UICharInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long ClearUILineInfos(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.UILineInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountUILineInfos(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.UILineInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyUILineInfos(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.UILineInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long ClearUIVertices(long instance, long* args)
		{
			((Action)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.UIVertex>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.Clear();
			})
			) ();
			return -1;
		}
		public static unsafe long CountUIVertices(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.UIVertex>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.Count;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		public static unsafe long IsReadOnlyUIVertices(long instance, long* args)
		{
			return ((Func<long>)(() =>
			{
				var _gen_this = (System.Collections.Generic.ICollection<UnityEngine.UIVertex>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				var _gen_result = _gen_this.IsReadOnly;
				var _gen_ret = WinRTBridge.GCHandledObjects.ObjectToGCHandle(_gen_result);
				return _gen_ret;
			})
			) ();
		}
		/// <summary>
		/// Removes the item at a position in a list. The index is the first four bytes at args,
		/// read as an int, so the native side must write the index as a 32-bit int at the very
		/// start of the argument block.
		/// </summary>
		public static unsafe long RemoveArchiveEntryArrayAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				// The index has already been read by this point, because a delegate's argument is
				// evaluated before its body runs. A bad args pointer therefore faults before the
				// handle is resolved. The cast requires IList<T>, which is stricter than the
				// ICollection<T> casts above, so a set or dictionary handle throws
				// InvalidCastException.
				var _gen_this = (System.Collections.Generic.IList<ArchiveEntry[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				// Valid indexes run from 0 to Count - 1. Any other value, including a negative
				// one, throws ArgumentOutOfRangeException, and a read-only or fixed-size list
				// throws NotSupportedException. Later items shift down by one: removing index 1
				// from a list of 5 moves the items at 2, 3 and 4 to 1, 2 and 3 and leaves Count at
				// 4. Several removals by index should therefore run from the highest index to the
				// lowest.
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			// Void like Clear, so it returns the same -1 with no data in it.
			return -1;
		}
		/// <summary>
		/// The removed element is an array reference; the array itself and its items stay
		/// unchanged.
		/// </summary>
		public static unsafe long RemoveDrawerItemArrayAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				var _gen_this = (System.Collections.Generic.IList<DrawerItem[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			return -1;
		}
		/// <summary>
		/// Same index rules as the method above. The list must be declared with exactly this
		/// element type.
		/// </summary>
		public static unsafe long RemoveCarAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				var _gen_this = (System.Collections.Generic.IList<FerrisWheel.Car>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			return -1;
		}
		/// <summary>
		/// Same index read and shift rules. Removing an entry only changes this list and does not
		/// touch any JSON text it came from.
		/// </summary>
		public static unsafe long RemoveJsonEntryInfoAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				var _gen_this = (System.Collections.Generic.IList<MiniJSON.Json.EntryInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			return -1;
		}
		/// <summary>
		/// Mesh instances and sub-mesh instances each have their own method, because IList&lt;T&gt;
		/// is invariant and each cast names one element type.
		/// </summary>
		public static unsafe long RemoveMeshInstanceAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				var _gen_this = (System.Collections.Generic.IList<UnityEngine.MeshSubsetCombineUtility.MeshInstance>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			return -1;
		}
		public static unsafe long RemoveSubMeshInstanceAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				var _gen_this = (System.Collections.Generic.IList<UnityEngine.MeshSubsetCombineUtility.SubMeshInstance>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			return -1;
		}
		public static unsafe long RemovePartControlAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				var _gen_this = (System.Collections.Generic.IList<PartControl>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			return -1;
		}
		public static unsafe long RemovePartIndexPairAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				var _gen_this = (System.Collections.Generic.IList<PartIndexPair>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			return -1;
		}
		/// <summary>
		/// Removes one array of pieces as a unit. The pieces inside it are not removed one by one.
		/// </summary>
		public static unsafe long RemovePiecePlaceArrayAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				var _gen_this = (System.Collections.Generic.IList<PiecePlace[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			return -1;
		}
		public static unsafe long RemoveDynamicMetaObjectAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				var _gen_this = (System.Collections.Generic.IList<System.Dynamic.DynamicMetaObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			return -1;
		}
		/// <summary>
		/// Removing a stream from the list does not close or dispose it.
		/// </summary>
		public static unsafe long RemoveStreamAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				var _gen_this = (System.Collections.Generic.IList<System.IO.Stream>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			return -1;
		}
		public static unsafe long RemoveIntArrayAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				var _gen_this = (System.Collections.Generic.IList<int[]>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			return -1;
		}
		/// <summary>
		/// The int is an index, not a value to search for. For the list [7, 3, 9], passing 1
		/// removes 3 and leaves [7, 9].
		/// </summary>
		public static unsafe long RemoveIntAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				var _gen_this = (System.Collections.Generic.IList<int>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			return -1;
		}
		/// <summary>
		/// A ReadOnlyCollection of catch blocks, as expression nodes hand out, throws
		/// NotSupportedException here rather than removing anything.
		/// </summary>
		public static unsafe long RemoveCatchBlockAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				var _gen_this = (System.Collections.Generic.IList<System.Linq.Expressions.CatchBlock>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			return -1;
		}
		public static unsafe long RemoveElementInitAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				var _gen_this = (System.Collections.Generic.IList<System.Linq.Expressions.ElementInit>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			return -1;
		}
		/// <summary>
		/// Only lists declared with Expression elements pass this cast. A list of a derived node
		/// type such as ParameterExpression is rejected even though its items are expressions.
		/// </summary>
		public static unsafe long RemoveExpressionAt(long instance, long* args)
		{
			((Action<int>)((_gen_a0) =>
			{
				var _gen_this = (System.Collections.Generic.IList<System.Linq.Expressions.Expression>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
				_gen_this.RemoveAt(_gen_a0);
			})
			) (*((int*)args));
			return -1;
		}
	}
}
