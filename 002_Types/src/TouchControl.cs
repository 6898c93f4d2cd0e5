/*
 * Routes touch and mouse input to an ordered chain of Controller components. Each frame, Update
 * first applies queued removals and then turns each touch into a Finger. A new finger is offered
 * to every controller through DoubleTap or Touch, and later move, stationary, long-press, tap and
 * end events go only to the controllers that claimed that finger. Mouse button 0 becomes finger id
 * 0 in the editors, and on Metro players when there are no touches, handled by MouseControl and
 * DispatchEvents. Ended fingers are dropped, while fingers waiting for a second tap stay until
 * their double-tap window has passed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.Serialization;
using WinRTBridge;

[Serializable]
public class TouchControl : MonoBehaviour, IUnitySerializable
{
	public bool enableMouseControl;

	private bool rightMouseDown;

	private Vector2 rightMousePosition;

	/// <summary>
	/// Order is dispatch priority. The number passed to each controller is how many earlier
	/// controllers have already claimed the same event.
	/// </summary>
	public List<Controller> controllers;

	/// <summary>
	/// Holds live fingers and fingers in the Waiting phase, which are kept so a second tap at the
	/// same spot can reuse them.
	/// </summary>
	private List<Finger> fingers;

	/// <summary>
	/// Removals are queued here and applied at the start of Update. Removing straight from
	/// controllers while it is being enumerated during dispatch would throw
	/// InvalidOperationException.
	/// </summary>
	public List<Controller> removeControllers;

	/// <summary>
	/// Button state seen by the previous MouseControl call. Comparing it with the current state
	/// separates press, hold and release.
	/// </summary>
	private bool mouseButtonDown;

	/// <summary>
	/// Set in Awake, so the most recently awakened component is the one stored.
	/// </summary>
	[NonSerialized]
	public static TouchControl instance;

	public TouchControl()
	{
		controllers = new List<Controller>();
		fingers = new List<Finger>();
		removeControllers = new List<Controller>();
	}

	/// <summary>
	/// Passes the handle to the base constructor and does not create the lists that the
	/// parameterless constructor creates.
	/// </summary>
	protected internal TouchControl(UIntPtr dummy) : base(dummy)
	{
	}

	public virtual void Awake()
	{
		instance = this;
		// Stops touches from also arriving as mouse events, which would let MouseControl open a
		// second finger for the same contact.
		Input.simulateMouseWithTouches = false;
		// Fixed priority: GUI gets first refusal, camera last.
		controllers.Add((Controller)GetComponent(typeof(GUIController)));
		controllers.Add((Controller)GetComponent(typeof(SelectorController)));
		controllers.Add((Controller)GetComponent(typeof(TexPaint)));
		controllers.Add((Controller)GetComponent(typeof(PartController)));
		controllers.Add((Controller)GetComponent(typeof(CameraController)));
	}

	/// <summary>
	/// Gives the controller priority over every registered controller.
	/// </summary>
	public virtual void AddFirst(Controller controller)
	{
		controllers.Insert(0, controller);
	}

	/// <summary>
	/// Compares exact runtime types, so subclasses of ct do not match. Inserts after the first
	/// match only, and returns false with the list unchanged when nothing matches.
	/// </summary>
	public virtual bool AddAfter(Type ct, Controller controller)
	{
		for (int i = 0; i < controllers.Count; i++)
		{
			if (RuntimeServices.EqualityOperator(((object)controllers[i]).GetType(), ct))
			{
				controllers.Insert(i + 1, controller);
				return true;
			}
		}
		return false;
	}

	public virtual void Remove(Controller controller)
	{
		removeControllers.Add(controller);
	}

	/// <summary>
	/// Mouse press, hold and release are all reported as finger id 0.
	/// </summary>
	public virtual void MouseControl()
	{
		Finger finger = null;
		int num = default(int);
		// Press edge: the button is down now but was not down on the previous call.
		if (Input.GetMouseButton(0) && !mouseButtonDown)
		{
			mouseButtonDown = true;
			bool flag = false;
			// Reuses a waiting finger that accepts this position as a second tap, instead of
			// starting a new one.
			foreach (Finger finger2 in fingers)
			{
				finger = finger2;
				if (finger.DoubleTap(Input.mousePosition))
				{
					finger.SetMouse(Input.mousePosition, 0, beginPhase: true);
					flag = true;
					break;
				}
			}
			bool flag2 = false;
			if (flag)
			{
				num = 0;
				// Every controller may claim the double tap; each one that does becomes a
				// listener, and num counts the claims so far.
				foreach (object controller4 in controllers)
				{
					Controller controller2 = (Controller)((controller4 is Controller) ? controller4 : null);
					if (controller2.DoubleTap(finger, num))
					{
						finger.listeningControllers.Add(controller2);
						flag2 = true;
						num++;
					}
				}
			}
			// A claimed double tap skips the ordinary Touch offer. If no controller claimed it,
			// the reused finger is offered Touch below.
			if (flag2)
			{
				return;
			}
			if (!flag)
			{
				finger = new Finger();
				fingers.Add(finger);
				finger.SetMouse(Input.mousePosition, 0, beginPhase: true);
			}
			num = 0;
			foreach (object controller5 in controllers)
			{
				Controller controller3 = (Controller)((controller5 is Controller) ? controller5 : null);
				if (controller3.Touch(finger, num))
				{
					finger.listeningControllers.Add(controller3);
					num++;
				}
			}
			// A press only registers listeners; events are dispatched from the following calls.
			return;
		}
		else if (!Input.GetMouseButton(0) && mouseButtonDown)
		{
			mouseButtonDown = false;
			// GetFinger ignores Waiting fingers, so a release after the finger has gone to Waiting
			// finds nothing and returns.
			finger = GetFinger(0);
			if (RuntimeServices.EqualityOperator(finger, null))
			{
				return;
			}
			finger.SetMouse(Input.mousePosition, 0, beginPhase: false, endPhase: true);
		}
		else if (Input.GetMouseButton(0) && mouseButtonDown)
		{
			finger = GetFinger(0);
			if (RuntimeServices.EqualityOperator(finger, null))
			{
				return;
			}
			finger.SetMouse(Input.mousePosition, 0, beginPhase: false);
		}
		if (!RuntimeServices.EqualityOperator(finger, null))
		{
			DispatchEvents(finger);
		}
	}

	/// <summary>
	/// Same event order as the per-touch part of Update, which repeats this logic inline, so a
	/// change here must also be made there.
	/// </summary>
	public virtual void DispatchEvents(Finger finger)
	{
		bool flag = default(bool);
		int num = default(int);
		// The long-press flag is consumed. If any listener handles it, move, stationary, tap and
		// end are skipped for this call.
		if (finger.longPress)
		{
			finger.longPress = false;
			flag = false;
			num = 0;
			foreach (object listeningController in finger.listeningControllers)
			{
				Controller controller = (Controller)((listeningController is Controller) ? listeningController : null);
				if (controller.LongPress(finger, num))
				{
					flag = true;
					num++;
				}
			}
			if (flag)
			{
				return;
			}
		}
		if (finger.phase == Phase.Moved)
		{
			num = 0;
			// A listener returning false is dropped and i steps back so the next one is not
			// skipped. num still advances, so with listeners A, B, C where A returns false, B gets
			// 1 and C gets 2.
			for (int i = 0; i < finger.listeningControllers.Count; i++)
			{
				if (!finger.listeningControllers[i].Move(finger, num))
				{
					finger.listeningControllers.RemoveAt(i);
					i--;
				}
				num++;
			}
			return;
		}
		if (finger.phase == Phase.Stationary)
		{
			num = 0;
			for (int j = 0; j < finger.listeningControllers.Count; j++)
			{
				if (!finger.listeningControllers[j].Stationary(finger, num))
				{
					finger.listeningControllers.RemoveAt(j);
					j--;
				}
				num++;
			}
			return;
		}
		// Only Ended or Waiting fingers go on to tap and end; any other phase stops here.
		if (finger.phase != Phase.Ended && finger.phase != Phase.Waiting)
		{
			return;
		}
		// The flag is cleared so the tap is delivered once. num counts only the controllers that
		// accept it.
		if (finger.tap)
		{
			finger.tap = false;
			num = 0;
			foreach (object listeningController2 in finger.listeningControllers)
			{
				Controller controller2 = (Controller)((listeningController2 is Controller) ? listeningController2 : null);
				if (controller2.Tap(finger, num))
				{
					num++;
				}
			}
		}
		// Every listener gets End, whether or not a tap was delivered.
		num = 0;
		foreach (object listeningController3 in finger.listeningControllers)
		{
			Controller controller3 = (Controller)((listeningController3 is Controller) ? listeningController3 : null);
			if (controller3.End(finger, num))
			{
				num++;
			}
		}
	}

	public virtual void Update()
	{
		// While paused or in STARTUP nothing runs, including queued removals, so they stay
		// pending.
		if (StateControl.paused || StateControl.mode == Modes.STARTUP)
		{
			return;
		}
		using (IEnumerator<Controller> enumerator = ((IEnumerable<Controller>)removeControllers).GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				Controller current = enumerator.Current;
				controllers.Remove(current);
			}
		}
		// Replaced rather than cleared, after the loop over the old list has finished.
		removeControllers = new List<Controller>();
		for (int i = 0; i < Input.touchCount; i++)
		{
			Touch touch = Input.GetTouch(i);
			Finger finger = null;
			int num = default(int);
			// New touches follow the same double-tap-then-Touch path as a mouse press in
			// MouseControl.
			if (touch.phase == TouchPhase.Began)
			{
				bool flag = false;
				foreach (object finger5 in fingers)
				{
					finger = (Finger)((finger5 is Finger) ? finger5 : null);
					if (finger.DoubleTap(touch.position))
					{
						finger.Set(touch, beginPhase: true);
						flag = true;
						break;
					}
				}
				bool flag2 = false;
				if (flag)
				{
					num = 0;
					foreach (object controller4 in controllers)
					{
						Controller controller2 = (Controller)((controller4 is Controller) ? controller4 : null);
						if (controller2.DoubleTap(finger, num))
						{
							finger.listeningControllers.Add(controller2);
							flag2 = true;
							num++;
						}
					}
				}
				if (flag2)
				{
					continue;
				}
				if (!flag)
				{
					finger = new Finger();
					fingers.Add(finger);
					finger.Set(touch, beginPhase: true);
				}
				num = 0;
				foreach (object controller5 in controllers)
				{
					Controller controller3 = (Controller)((controller5 is Controller) ? controller5 : null);
					if (controller3.Touch(finger, num))
					{
						finger.listeningControllers.Add(controller3);
						num++;
					}
				}
				continue;
			}
			// Touches that have not just begun are matched by fingerId to a non-waiting finger.
			// Touches with no match are ignored.
			finger = GetFinger(touch.fingerId);
			if (RuntimeServices.EqualityOperator(finger, null))
			{
				continue;
			}
			// Set refreshes the finger from the touch; its phase and flags drive the dispatch
			// below.
			finger.Set(touch);
			if (finger.longPress)
			{
				finger.longPress = false;
				bool flag3 = false;
				num = 0;
				foreach (object listeningController in finger.listeningControllers)
				{
					Controller controller6 = (Controller)((listeningController is Controller) ? listeningController : null);
					if (controller6.LongPress(finger, num))
					{
						flag3 = true;
						num++;
					}
				}
				if (flag3)
				{
					continue;
				}
			}
			if (finger.phase == Phase.Moved)
			{
				num = 0;
				for (int j = 0; j < finger.listeningControllers.Count; j++)
				{
					if (!finger.listeningControllers[j].Move(finger, num))
					{
						finger.listeningControllers.RemoveAt(j);
						j--;
					}
					num++;
				}
				continue;
			}
			if (finger.phase == Phase.Stationary)
			{
				num = 0;
				for (int k = 0; k < finger.listeningControllers.Count; k++)
				{
					if (!finger.listeningControllers[k].Stationary(finger, num))
					{
						finger.listeningControllers.RemoveAt(k);
						k--;
					}
					num++;
				}
				continue;
			}
			if (finger.phase != Phase.Ended && finger.phase != Phase.Waiting)
			{
				continue;
			}
			if (finger.tap)
			{
				finger.tap = false;
				num = 0;
				foreach (object listeningController2 in finger.listeningControllers)
				{
					Controller controller7 = (Controller)((listeningController2 is Controller) ? listeningController2 : null);
					if (controller7.Tap(finger, num))
					{
						num++;
					}
				}
			}
			num = 0;
			foreach (object listeningController3 in finger.listeningControllers)
			{
				Controller controller8 = (Controller)((listeningController3 is Controller) ? listeningController3 : null);
				if (controller8.End(finger, num))
				{
					num++;
				}
			}
		}
		// Mouse input is used only in the Windows and macOS editors, or on Metro players while no
		// touch is present.
		if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor || ((Application.platform == RuntimePlatform.MetroPlayerX86 || Application.platform == RuntimePlatform.MetroPlayerX64) && Input.touchCount == 0))
		{
			MouseControl();
		}
		// Ended fingers are removed. A Waiting finger is removed once its window has passed, for
		// example tapEndTime 10.0 and doubleTapTime 0.3 is still kept at time 10.3 and removed at
		// 10.35. Stepping l back keeps the next entry from being skipped.
		for (int l = 0; l < fingers.Count; l++)
		{
			if (fingers[l].phase == Phase.Ended)
			{
				fingers.RemoveAt(l);
				l--;
			}
			else if (fingers[l].phase == Phase.Waiting && !(Time.time - fingers[l].tapEndTime <= fingers[l].doubleTapTime))
			{
				fingers.RemoveAt(l);
				l--;
			}
		}
	}

	/// <summary>
	/// Returns the first non-waiting finger with the id, or null. Excluding Waiting fingers keeps a
	/// touch that reuses an id from matching a finger held for double tap.
	/// </summary>
	public virtual Finger GetFinger(int fingerId)
	{
		foreach (object finger2 in fingers)
		{
			Finger finger = (Finger)((finger2 is Finger) ? finger2 : null);
			if (finger.phase != Phase.Waiting && finger.fingerId == fingerId)
			{
				return finger;
			}
		}
		return null;
	}

	/// <summary>
	/// Forces every unfinished finger to Ended and sends End to its listeners without any Tap. The
	/// fingers themselves are removed by the cleanup loop in the next Update.
	/// </summary>
	public virtual void EndAll()
	{
		foreach (object finger2 in fingers)
		{
			Finger finger = (Finger)((finger2 is Finger) ? finger2 : null);
			if (finger.phase != Phase.Ended)
			{
				finger.phase = Phase.Ended;
				int num = 0;
				foreach (object listeningController in finger.listeningControllers)
				{
					Controller controller = (Controller)((listeningController is Controller) ? listeningController : null);
					if (controller.End(finger, num))
					{
						num++;
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}

	/// <summary>
	/// Layout is the flag, an alignment, then for each list a count followed by its objects; a null
	/// list is written as count 0. Above depth 7 only the flag is written. Fingers and mouse state
	/// are not serialized.
	/// </summary>
	public virtual void Unity_Serialize(int depth)
	{
		SerializedStateWriter.Instance.WriteBoolean(enableMouseControl);
		SerializedStateWriter.Instance.Align();
		if (depth > 7)
		{
			return;
		}
		int i;
		if (controllers == null)
		{
			SerializedStateWriter.Instance.WriteInt32(0);
		}
		else
		{
			SerializedStateWriter.Instance.WriteInt32(controllers.Count);
			for (i = 0; i < controllers.Count; i++)
			{
				SerializedStateWriter.Instance.WriteUnityEngineObject(controllers[i]);
			}
		}
		if (depth > 7)
		{
			return;
		}
		if (removeControllers == null)
		{
			SerializedStateWriter.Instance.WriteInt32(0);
			return;
		}
		SerializedStateWriter.Instance.WriteInt32(removeControllers.Count);
		for (i = 0; i < removeControllers.Count; i++)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(removeControllers[i]);
		}
	}

	/// <summary>
	/// Reads the same layout back. A count of 0 gives an empty list, so a list that was null when
	/// written comes back empty.
	/// </summary>
	public virtual void Unity_Deserialize(int depth)
	{
		enableMouseControl = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		if (depth <= 7)
		{
			int num = SerializedStateReader.Instance.ReadInt32();
			controllers = new List<Controller>(num);
			for (int index = 0; index < num; index++)
			{
				controllers.Add(SerializedStateReader.Instance.ReadUnityEngineObject() as Controller);
			}
		}
		if (depth <= 7)
		{
			int num2 = SerializedStateReader.Instance.ReadInt32();
			removeControllers = new List<Controller>(num2);
			for (int index2 = 0; index2 < num2; index2++)
			{
				removeControllers.Add(SerializedStateReader.Instance.ReadUnityEngineObject() as Controller);
			}
		}
	}

	/// <summary>
	/// Swaps each stored reference for its mapped instance; the as-cast yields null when the mapped
	/// object is not a Controller.
	/// </summary>
	public virtual void Unity_RemapPPtrs(int depth)
	{
		if (depth <= 7 && controllers != null)
		{
			for (int i = 0; i < controllers.Count; i++)
			{
				controllers[i] = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(controllers[i]) as Controller;
			}
		}
		if (depth > 7 || removeControllers == null)
		{
			return;
		}
		for (int j = 0; j < removeControllers.Count; j++)
		{
			removeControllers[j] = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(removeControllers[j]) as Controller;
		}
	}

	/// <summary>
	/// The cast throws InvalidCastException if instance is not a TouchControl.
	/// </summary>
	public static bool GetEnableMouseControl(object instance)
	{
		return ((TouchControl)instance).enableMouseControl;
	}

	public static void SetEnableMouseControl(object instance, bool value)
	{
		((TouchControl)instance).enableMouseControl = value;
	}

	/// <summary>
	/// Arguments and the result travel as GC handles that GCHandledObjects resolves; a bool result
	/// is returned as a handle.
	/// </summary>
	public static unsafe long InvokeAddAfter(long instance, long* args)
	{
		TouchControl target = (TouchControl)GCHandledObjects.GCHandleToObject(instance);
		bool result = target.AddAfter((Type)GCHandledObjects.GCHandleToObject(args[0]), (Controller)GCHandledObjects.GCHandleToObject(args[1]));
		return GCHandledObjects.ObjectToGCHandle(result);
	}

	public static unsafe long InvokeAddFirst(long instance, long* args)
	{
		TouchControl target = (TouchControl)GCHandledObjects.GCHandleToObject(instance);
		target.AddFirst((Controller)GCHandledObjects.GCHandleToObject(args[0]));
		// Methods with no result return -1.
		return -1L;
	}

	public static unsafe long InvokeAwake(long instance, long* args)
	{
		TouchControl target = (TouchControl)GCHandledObjects.GCHandleToObject(instance);
		target.Awake();
		return -1L;
	}

	public static unsafe long InvokeDispatchEvents(long instance, long* args)
	{
		TouchControl target = (TouchControl)GCHandledObjects.GCHandleToObject(instance);
		target.DispatchEvents((Finger)GCHandledObjects.GCHandleToObject(args[0]));
		return -1L;
	}

	public static unsafe long InvokeEndAll(long instance, long* args)
	{
		TouchControl target = (TouchControl)GCHandledObjects.GCHandleToObject(instance);
		target.EndAll();
		return -1L;
	}

	public static unsafe long InvokeGetFinger(long instance, long* args)
	{
		TouchControl target = (TouchControl)GCHandledObjects.GCHandleToObject(instance);
		// The int argument is read directly from the first args slot rather than through a handle.
		Finger result = target.GetFinger(*(int*)args);
		return GCHandledObjects.ObjectToGCHandle(result);
	}

	public static unsafe long InvokeMain(long instance, long* args)
	{
		TouchControl target = (TouchControl)GCHandledObjects.GCHandleToObject(instance);
		target.Main();
		return -1L;
	}

	public static unsafe long InvokeMouseControl(long instance, long* args)
	{
		TouchControl target = (TouchControl)GCHandledObjects.GCHandleToObject(instance);
		target.MouseControl();
		return -1L;
	}

	public static unsafe long InvokeRemove(long instance, long* args)
	{
		TouchControl target = (TouchControl)GCHandledObjects.GCHandleToObject(instance);
		target.Remove((Controller)GCHandledObjects.GCHandleToObject(args[0]));
		return -1L;
	}

	public static unsafe long InvokeUnityDeserialize(long instance, long* args)
	{
		TouchControl target = (TouchControl)GCHandledObjects.GCHandleToObject(instance);
		target.Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		TouchControl target = (TouchControl)GCHandledObjects.GCHandleToObject(instance);
		target.Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeUnitySerialize(long instance, long* args)
	{
		TouchControl target = (TouchControl)GCHandledObjects.GCHandleToObject(instance);
		target.Unity_Serialize(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeUpdate(long instance, long* args)
	{
		TouchControl target = (TouchControl)GCHandledObjects.GCHandleToObject(instance);
		target.Update();
		return -1L;
	}
}
