/*
 * Keeps a process-wide list of permitted item ids and answers membership questions for kits, parts
 * and blueprints by prefixing the name and searching that list. AddKit grows the list from a JSON
 * text resource named after the kit. It records the kit so it is merged at most once, then calls
 * every registered listener with the kit name. All state is static, so every caller shares it. The
 * Native entry points read a UTF-16 string pointer from the first argument slot and return bool
 * results as object handles.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityScript.Lang;
using Array = System.Array;
using Boo.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class InventoryPermissions : MonoBehaviour, IUnitySerializable
{
	/// <summary>
	/// Replaced wholesale by AddKit rather than resized, so code holding the old array keeps an
	/// unchanged snapshot.
	/// </summary>
	[NonSerialized] public static string[] permittedItems = new string[0];
	[NonSerialized] public static List<string> addedKits = new List<string>();
	[NonSerialized] public static List<ICallable> permissionListeners = new List<ICallable>();

	public InventoryPermissions()
	{
	}

	/// <summary>
	/// Linear, case-sensitive exact match; a null list or an absent id gives false.
	/// </summary>
	public static bool IsPermitted(string id)
	{
		if (RuntimeServices.op_Equality(InventoryPermissions.permittedItems, null))
		{
			return false;
		}

		int index = 0;
		int num = Extensions.get_length(InventoryPermissions.permittedItems);
		while (index < num)
		{
			if (InventoryPermissions.permittedItems[index] == id)
			{
				return true;
			}

			index++;
		}

		return false;
	}

	/// <summary>
	/// Looks up "kit_" plus the name; the part and blueprint checks do the same with "part_" and
	/// "blueprint_", so part id "wheel" is checked as "part_wheel".
	/// </summary>
	public static bool IsKitPermitted(string name)
	{
		return InventoryPermissions.IsPermitted(RuntimeServices.op_Addition("kit_", name));
	}

	public static bool IsPartPermitted(string partId)
	{
		return InventoryPermissions.IsPermitted(RuntimeServices.op_Addition("part_", partId));
	}

	public static bool IsBlueprintPermitted(string name)
	{
		return InventoryPermissions.IsPermitted(
			RuntimeServices.op_Addition("blueprint_", name));
	}

	public static bool HasBeenAdded(string kitName)
	{
		return InventoryPermissions.addedKits.IndexOf(kitName) != -1;
	}

	public static void AddKit(string kitName)
	{
		// The name is recorded before the resource loads, so a repeat call returns early even if
		// the first load failed.
		if (InventoryPermissions.addedKits.IndexOf(kitName) == -1)
		{
			InventoryPermissions.addedKits.Add(kitName);
		}
		else
		{
			return;
		}

		TextAsset textAsset =
			Resources.Load(RuntimeServices.op_Addition("Kits/KitLists/", kitName), typeof(TextAsset)) as
				TextAsset;
		if (textAsset == null)
		{
			Debug.Log(RuntimeServices.op_Addition("Invalid kit name: ", kitName));
		}
		else
		{
			Dictionary<string, object> dictionary =
				MiniJSON.Json.Deserialize(textAsset.text) as Dictionary<string, object>;
			List<object> list = dictionary["KitList"] as List<object>;
			// Sized as the old length plus the list length. Example: 3 existing ids and a list of
			// 2 give 5 slots, with the old ids in 0..2 and list[0] and list[1] in 3 and 4. Ids
			// already present are appended again.
			string[] array = new string[Extensions.get_length(InventoryPermissions.permittedItems) +
			                            list.Count];
			Array.Copy(InventoryPermissions.permittedItems, array,
				Extensions.get_length(InventoryPermissions.permittedItems));
			int index = Extensions.get_length(InventoryPermissions.permittedItems);
			int num = Extensions.get_length(array);
			while (index < num)
			{
				string empty =
					list[index - Extensions.get_length(InventoryPermissions.permittedItems)] as string;
				// An empty or non-string entry leaves its slot null and is logged, so the array
				// may hold nulls, which only a null id would match.
				if (!string.IsNullOrEmpty(empty))
				{
					array[index] = empty;
					index++;
					continue;
				}

				Debug.Log(RuntimeServices.op_Addition("Illegal item at kitList index ", index));

				index++;
			}

			// The array is swapped in before listeners run, so each listener already sees the new
			// ids.
			InventoryPermissions.permittedItems = array;
			List<ICallable>.Enumerator enumerator =
				InventoryPermissions.permissionListeners.GetEnumerator();
			while (enumerator.MoveNext())
			{
				ICallable item = enumerator.Current;
				item.Call(new object[]
				{
					kitName
				});
			}
		}
	}

	/// <summary>
	/// Nothing here removes listeners, and a listener added twice is called twice per kit.
	/// </summary>
	public static void AddPermissionListener(ICallable listener)
	{
		InventoryPermissions.permissionListeners.Add(listener);
	}

	public virtual void Main()
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
	}

	public virtual void Unity_Deserialize(int depth)
	{
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
	}

	protected internal InventoryPermissions(nuint dummy) : base(dummy)
	{
	}

	public static unsafe long AddKitNative(long instance, long* args)
	{
		InventoryPermissions.AddKit(Marshal.PtrToStringUni(*(IntPtr*) args));
		return -1L;
	}

	public static unsafe long AddPermissionListenerNative(long instance, long* args)
	{
		// Here the first argument slot holds the listener's object handle, not a string pointer.
		InventoryPermissions.AddPermissionListener(
			(ICallable) WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
		return -1L;
	}

	public static unsafe long HasBeenAddedNative(long instance, long* args)
	{
		return WinRTBridge.GCHandledObjects.ObjectToGCHandle(InventoryPermissions.HasBeenAdded(
			Marshal.PtrToStringUni(*(IntPtr*) args)));
	}

	public static unsafe long IsBlueprintPermittedNative(long instance, long* args)
	{
		return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
			InventoryPermissions.IsBlueprintPermitted(Marshal.PtrToStringUni(*(IntPtr*) args)));
	}

	public static unsafe long IsKitPermittedNative(long instance, long* args)
	{
		return WinRTBridge.GCHandledObjects.ObjectToGCHandle(InventoryPermissions.IsKitPermitted(
			Marshal.PtrToStringUni(*(IntPtr*) args)));
	}

	public static unsafe long IsPartPermittedNative(long instance, long* args)
	{
		return WinRTBridge.GCHandledObjects.ObjectToGCHandle(InventoryPermissions.IsPartPermitted(
			Marshal.PtrToStringUni(*(IntPtr*) args)));
	}

	public static unsafe long IsPermittedNative(long instance, long* args)
	{
		return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
			InventoryPermissions.IsPermitted(Marshal.PtrToStringUni(*(IntPtr*) args)));
	}

	public static unsafe long InvokeMain(long instance, long* args)
	{
		((InventoryPermissions) WinRTBridge.GCHandledObjects.GCHandleToObject(
			instance)).Main();
		return -1L;
	}

	public static unsafe long InvokeUnityDeserialize(long instance, long* args)
	{
		((InventoryPermissions) WinRTBridge.GCHandledObjects.GCHandleToObject(instance))
			.Unity_Deserialize(*(int*) args);
		return -1L;
	}

	public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		((InventoryPermissions) WinRTBridge.GCHandledObjects.GCHandleToObject(instance))
			.Unity_RemapPPtrs(*(int*) args);
		return -1L;
	}

	public static unsafe long InvokeUnitySerialize(long instance, long* args)
	{
		((InventoryPermissions) WinRTBridge.GCHandledObjects.GCHandleToObject(instance))
			.Unity_Serialize(*(int*) args);
		return -1L;
	}
}
