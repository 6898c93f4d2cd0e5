/*
 * Tracks one touch or mouse pointer across frames, turning Unity Touch data or raw mouse positions
 * into a Phase plus tap and long-press flags. A caller passes beginPhase true on the first frame,
 * which resets the start time, start position and listener list, and then calls Set or SetMouse
 * every frame. Tap and long-press radii are fractions of Screen.width. Unity_Serialize and
 * Unity_Deserialize must process fields in the same order, and Unity_RemapPPtrs swaps the part and
 * controller references for replacement instances.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Serialization;

[Serializable]
public class Finger : IUnitySerializable
{
	public Phase phase;
	public Vector2 position;
	public Vector2 deltaPosition;
	public float deltaTime;
	public int fingerId;
	public float startTime;
	public Vector2 startPosition;
	/// <summary>
	/// Only Set(Touch) uses this to compute deltaPosition; SetMouse measures delta against position
	/// instead.
	/// </summary>
	public Vector2 previousPosition = Vector2.zero;
	public bool waitingForLongPress = true;
	public bool longPress;
	public bool tap;
	/// <summary>
	/// Times are in seconds and are compared with Time.time. Radii scale by Screen.width: on a
	/// 1920-pixel-wide screen, tapRadius 0.03 gives 57.6 pixels and longRadius 0.008 gives 15.36
	/// pixels.
	/// </summary>
	public float longPressTime = .5f;
	public float tapTime = .3f;
	public float tapEndTime;
	public float tapRadius = 0.03f;
	public float longRadius = 0.008f;
	/// <summary>
	/// Set and SetMouse only ever switch these two flags to true, so once a finger leaves a radius
	/// it stays broken.
	/// </summary>
	public bool tapRadiusBroken;
	public bool longRadiusBroken;
	public float doubleTapTime = .5f;
	public PartControl part;
	/// <summary>
	/// Each begin phase replaces this with a fresh list.
	/// </summary>
	public List<Controller> listeningControllers = new List<Controller>();
	public bool wasSet;

	public virtual void Set(Touch touch)
	{
		Set(touch, false);
	}

	/// <summary>
	/// For example, if the last release was at 10.0 s and a new press comes at 10.4 s, then 0.4
	/// &lt; 0.5 and a press inside tapRadius of the earlier start counts as a double tap.
	/// </summary>
	public virtual bool DoubleTap(Vector2 position)
	{
	    return phase == Phase.Waiting && Time.time - tapEndTime < doubleTapTime && Vector2.Distance(position, startPosition) < tapRadius * Screen.width;
	}

	/// <summary>
	/// This is true after a confirmed tap, or while the finger is still young and inside tapRadius.
	/// </summary>
	public virtual bool PotentialTap()
	{
	    return tap || (!tapRadiusBroken && Time.time - startTime < tapTime);
	}

	public virtual void Set(Touch touch, bool beginPhase)
	{
	    // The start values are reset before the radius tests below, so distances are measured from
	    // this frame's position.
	    if (beginPhase)
	    {
	        startTime = Time.time;
	        startPosition = touch.position;
	        listeningControllers = new List<Controller>();
	    }

		position = touch.position;
        
	    if (!tapRadiusBroken && Vector2.Distance(position, startPosition) > tapRadius * Screen.width)
	    {
	        tapRadiusBroken = true;
	    }

	    if (!longRadiusBroken && Vector2.Distance(position, startPosition) > longRadius * Screen.width)
	    {
	        longRadiusBroken = true;
            waitingForLongPress = false;
        }
					
		// This fires at most once because waitingForLongPress is cleared. For example, with
		// startTime 2.0 and Time.time 2.5, 0.5 >= longPressTime holds if the finger stayed within
		// longRadius.
		if(waitingForLongPress && !longRadiusBroken && Time.time - startTime >= longPressTime)
		{
			longPress = true;
			waitingForLongPress = false;
		}
		
		// On the first call on a new object, previousPosition is zero, so the delta equals the
		// whole position.
		deltaPosition = position - previousPosition;
		deltaTime = touch.deltaTime;
		fingerId = touch.fingerId;
		previousPosition = position;
		wasSet = true;
		
	    if (touch.phase == TouchPhase.Began)
	    {
	        phase = Phase.Began;
	    }
	    else if (touch.phase == TouchPhase.Moved)
	    {
	        phase = Phase.Moved;
	    }
	    else if (touch.phase == TouchPhase.Stationary)
	    {
	        phase = Phase.Stationary;
	    }
	    else if (touch.phase == TouchPhase.Canceled || touch.phase == TouchPhase.Ended)
	    {
	        // With tapTime 0.3, a release 0.2 s after the start that stays inside the radius gives
	        // Waiting and sets tap. A release at 0.4 s gives Ended.
	        phase = tapRadiusBroken || Time.time - startTime >= tapTime ? Phase.Ended : Phase.Waiting;

	        if (phase == Phase.Waiting && Time.time - startTime < tapTime)
	        {
	            tap = true;
	        }
			
			// This is recorded on every release and is read later by DoubleTap.
			tapEndTime = Time.time;
	    }
	}

	/// <summary>
	/// beginPhase takes precedence over endPhase. Unlike Set, this method takes deltaTime from
	/// Time.deltaTime and leaves wasSet untouched.
	/// </summary>
	public virtual void SetMouse(Vector2 mousePosition, int mouseId, bool beginPhase, bool endPhase = false)
	{
	    if (beginPhase)
	    {
	        startTime = Time.time;
	        startPosition = mousePosition;
	        phase = Phase.Began;
	        listeningControllers = new List<Controller>();
	    }
	    else if (endPhase)
	    {
	        // The phase is chosen before the radius checks below run on the new position, so
	        // movement on the release frame does not affect this frame's Ended or Waiting choice.
	        phase = tapRadiusBroken || Time.time - startTime >= tapTime ? Phase.Ended : Phase.Waiting;

	        if (!tapRadiusBroken && Time.time - startTime < tapTime)
	            tap = true;

	        tapEndTime = Time.time;
	    }
	    else
	    {
	        // An exact zero distance is needed for Stationary, so any sub-pixel change counts as
	        // Moved.
	        phase = Vector2.Distance(mousePosition, position) == 0 ? Phase.Stationary : Phase.Moved;
	    }

	    // This must run before position is overwritten, because the delta is taken against the
	    // previous frame's position.
	    deltaPosition = mousePosition - position;
	    deltaTime = Time.deltaTime;
	    position = mousePosition;
	    fingerId = mouseId;


        if (!tapRadiusBroken && Vector2.Distance(position, startPosition) > tapRadius * Screen.width)
	    {
	        tapRadiusBroken = true;
	    }

	    if (!longRadiusBroken && Vector2.Distance(position, startPosition) > longRadius * Screen.width)
	    {
	        longRadiusBroken = true;
	        waitingForLongPress = false;
        }

	    if (waitingForLongPress && !longRadiusBroken && Time.time - startTime >= longPressTime)
	    {
	        longPress = true;
	        waitingForLongPress = false;
	    }
	}
	
	/// <summary>
	/// The write order, with Align after each boolean and Vector2, must match Unity_Deserialize
	/// exactly. When depth exceeds 7, the vectors, part and list are skipped on both sides.
	/// </summary>
	public virtual void Unity_Serialize(int depth)
	{
		SerializedStateWriter.Instance.WriteInt32((int)phase);
		if(depth <= 7)
			position.Unity_Serialize(depth + 1);
		SerializedStateWriter.Instance.Align();
		if(depth <= 7)
			deltaPosition.Unity_Serialize(depth + 1);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteSingle(deltaTime);
		SerializedStateWriter.Instance.WriteInt32(fingerId);
		SerializedStateWriter.Instance.WriteSingle(startTime);
		if(depth <= 7)
			startPosition.Unity_Serialize(depth + 1);
		SerializedStateWriter.Instance.Align();
		if(depth <= 7)
			previousPosition.Unity_Serialize(depth + 1);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteBoolean(waitingForLongPress);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteBoolean(longPress);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteBoolean(tap);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteSingle(longPressTime);
		SerializedStateWriter.Instance.WriteSingle(tapTime);
		SerializedStateWriter.Instance.WriteSingle(tapEndTime);
		SerializedStateWriter.Instance.WriteSingle(tapRadius);
		SerializedStateWriter.Instance.WriteSingle(longRadius);
		SerializedStateWriter.Instance.WriteBoolean(tapRadiusBroken);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteBoolean(longRadiusBroken);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteSingle(doubleTapTime);
		if(depth <= 7)
			SerializedStateWriter.Instance.WriteUnityEngineObject(part);
		if(depth <= 7)
		{
			// A null list is written as count 0, so reading it back yields an empty list, not
			// null.
			if(listeningControllers == null)
				SerializedStateWriter.Instance.WriteInt32(0);
			else
			{
				SerializedStateWriter.Instance.WriteInt32(listeningControllers.Count);
				for(int t = 0; t < listeningControllers.Count; t++)
				{
					SerializedStateWriter.Instance.WriteUnityEngineObject(listeningControllers[t]);
				}
			}
		}
		SerializedStateWriter.Instance.WriteBoolean(wasSet);
		SerializedStateWriter.Instance.Align();
	}
	
	public virtual void Unity_Deserialize(int depth)
	{
		phase = ((Phase)SerializedStateReader.Instance.ReadInt32());
		if(depth <= 7)
			position.Unity_Deserialize(depth + 1);
		SerializedStateReader.Instance.Align();
		if(depth <= 7)
			deltaPosition.Unity_Deserialize(depth + 1);
		SerializedStateReader.Instance.Align();
		deltaTime = SerializedStateReader.Instance.ReadSingle();
		fingerId = SerializedStateReader.Instance.ReadInt32();
		startTime = SerializedStateReader.Instance.ReadSingle();
		if(depth <= 7)
			startPosition.Unity_Deserialize(depth + 1);
		SerializedStateReader.Instance.Align();
		if(depth <= 7)
			previousPosition.Unity_Deserialize(depth + 1);
		SerializedStateReader.Instance.Align();
		waitingForLongPress = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		longPress = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		tap = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		longPressTime = SerializedStateReader.Instance.ReadSingle();
		tapTime = SerializedStateReader.Instance.ReadSingle();
		tapEndTime = SerializedStateReader.Instance.ReadSingle();
		tapRadius = SerializedStateReader.Instance.ReadSingle();
		longRadius = SerializedStateReader.Instance.ReadSingle();
		tapRadiusBroken = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		longRadiusBroken = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		doubleTapTime = SerializedStateReader.Instance.ReadSingle();
		if(depth <= 7)
			part = (SerializedStateReader.Instance.ReadUnityEngineObject() as PartControl);
		if(depth <= 7)
		{
			int numitems_listeningControllers = SerializedStateReader.Instance.ReadInt32();
			// Entries are cast with as, so an object of another type is stored as null.
			listeningControllers = new List<Controller>(numitems_listeningControllers);
			for(int u = 0; u < numitems_listeningControllers; u++)
				listeningControllers.Add((SerializedStateReader.Instance.ReadUnityEngineObject() as Controller));
		}
		wasSet = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
	}
	
	public virtual void Unity_RemapPPtrs(int depth)
	{
		// The cast to object makes this a plain reference test. Part is remapped at any depth,
		// while the list is remapped only when depth is 7 or less.
		if((object)part != null)
			part = (PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(part) as PartControl);
		if(depth <= 7)
		{
			if(listeningControllers != null)
				for(int t = 0; t < listeningControllers.Count; t++)
				{
					listeningControllers[t] = (PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(listeningControllers[t]) as Controller);
				}
		}
	}
}
