/*
 * Shows message dialogs for game code. OneButtonAlert hands title and message to the plugin's OK
 * dialog on the UI thread, and OkCancelAlert builds a two-button MessageDialog there. The answer
 * travels back to the app thread into AlertButtonClicked, which turns it into true or false for
 * the callback held in okCallback. The Invoke methods let native code reach these statics by
 * reading UTF-16 string pointers and object handles from the args buffer.
 */
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using System;
using System.Runtime.InteropServices;
using WinRTBridge;
using WindowsStorePlugin;
using Windows.UI.Popups;


[Serializable]
public class Etcetera : MonoBehaviour, IUnitySerializable
{
	/// <summary>
	/// Holds one pending answer target: a second OkCancelAlert before the first is answered
	/// replaces it, and the first dialog's answer then goes to the newer callback.
	/// </summary>
	[NonSerialized]
	public static ICallable okCallback;

	public Etcetera()
	{
	}

	public static void OneButtonAlert(string title, string message, string button)
	{
		UnityEngine.WSA.Application.InvokeOnUIThread(() => WindowsPlugin.Instance.OKDialog(title, message), false);
	}

	/// <summary>
	/// The answer comes back through AlertButtonClicked, on the app thread.
	/// </summary>
	public static void OkCancelAlert(string title, string message, ICallable callback)
	{
		okCallback = callback;
		UnityEngine.WSA.Application.InvokeOnUIThread(async () =>
		{
			var dialog = new MessageDialog(message, title);
			dialog.Commands.Add(new UICommand("Ok"));
			dialog.Commands.Add(new UICommand("Cancel"));
			// The await resumes on the UI thread, so the label is passed back to the app thread
			// for AlertButtonClicked; a null command gives a null label.
			var command = await dialog.ShowAsync();
			UnityEngine.WSA.Application.InvokeOnAppThread(() => AlertButtonClicked(command == null ? null : command.Label), false);
		}, false);
	}

	public static void AlertButtonClicked(string button)
	{
		if (okCallback != null)
		{
			// Only the exact label "Ok" means true; "Cancel", a null label or any other text means
			// false.
			if (button == "Ok")
			{
				okCallback.Call(new object[] { true });
			}
			else
			{
				okCallback.Call(new object[] { false });
			}
		}
		// Cleared even when no callback was set, so each answer is delivered at most once.
		okCallback = null;
	}

	public static void StartActivityView()
	{
	}

	public static void StopActivityView ()
	{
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

	protected internal Etcetera(UIntPtr dummy) : base(dummy)
	{
	}

	public unsafe static long InvokeAlertButtonClicked(long instance, long* args)
	{
		// args[0] holds a pointer to a UTF-16 string, read as the button label.
		AlertButtonClicked(Marshal.PtrToStringUni((IntPtr)args[0]));
		return -1L;
	}

	public unsafe static long InvokeMain(long instance, long* args)
	{
		((Etcetera)GCHandledObjects.GCHandleToObject(instance)).Main();
		return -1L;
	}

	public unsafe static long InvokeOkCancelAlert(long instance, long* args)
	{
		// args[2] is an object handle rather than a string pointer, and the cast throws if it
		// refers to something other than an ICallable.
		OkCancelAlert(Marshal.PtrToStringUni((IntPtr)args[0]), Marshal.PtrToStringUni((IntPtr)args[1]), (ICallable)GCHandledObjects.GCHandleToObject(args[2]));
		return -1L;
	}

	public unsafe static long InvokeOneButtonAlert(long instance, long* args)
	{
		OneButtonAlert(Marshal.PtrToStringUni((IntPtr)args[0]), Marshal.PtrToStringUni((IntPtr)args[1]), Marshal.PtrToStringUni((IntPtr)args[2]));
		return -1L;
	}

	public unsafe static long InvokeStartActivityView(long instance, long* args)
	{
		StartActivityView();
		return -1L;
	}

	public unsafe static long InvokeStopActivityView(long instance, long* args)
	{
		StopActivityView();
		return -1L;
	}

	public unsafe static long InvokeUnityDeserialize(long instance, long* args)
	{
		((Etcetera)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		((Etcetera)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUnitySerialize(long instance, long* args)
	{
		((Etcetera)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
		return -1L;
	}
}
