using System;
using UnityEngine;
using System.Collections.Generic;

[Serializable]
public class PartController : Controller, IUnitySerializable
{
	private List<Finger> listeningFingers; // fingers that might be looking for parts
	/// <summary>
	/// activeFingers, activeParts and poseParts are parallel lists that share an index, and Add and
	/// Remove keep them the same length.
	/// </summary>
	private List<Finger> activeFingers; // fingers actively acting on a part
	private List<PartControl> activeParts; // parts acted on by fingers
	private List<bool> poseParts; // parts being posed
	private int rotatingGrabbedFinger;
	private Finger passFinger;
	private float rotateGrabbedDist;
	private Poser gizmoPart; // the part being acted on by the finger it grabbed (scale or rotate)
	private Finger gizmoFinger; // the finger that grabbed the part to scale or rotate
	private Vector3 gizmoDirection;

	public PartController() 
	{
		listeningFingers = new List<Finger>();
		activeFingers = new List<Finger>();
		activeParts = new List<PartControl>();
		poseParts = new List<bool>();
		// -1 means no rotating finger. Otherwise this is an index into the parallel lists.
		rotatingGrabbedFinger = -1;
		rotateGrabbedDist = 2.5f;
	}

	public override bool  Touch( Finger finger, int catchOrder ) 
	{
		return Touch(finger, catchOrder, null);
	}

	// get part or some other object and attach to control objects to this order, return true/false stop cascade
	public virtual bool  Touch( Finger finger, int catchOrder, PartControl partControl ) 
	{
		// && binds tighter than ||, so the movingCamera check applies only to fingers without a
		// part. The mode checks reject every finger.
		if(finger.part == null && StateControl.movingCamera || StateControl.mode == Modes.DETAIL || StateControl.mode == Modes.REALIZER || StateControl.mode == Modes.SELECTOR || StateControl.mode == Modes.STARTUP)
			return false;
		
		if(catchOrder > 0) // orders below 1 might look for a part
		{
			// Move calls Touch again with order 0 once this finger reports a part.
			listeningFingers.Add(finger);
			return true;
		}

		if(partControl == null)
			partControl = Util.GetPartControlAtScreenPoint(finger.position, ~(1 << LayerMask.NameToLayer("Displacer")) | (1 << LayerMask.NameToLayer("Ignore")));
		if(partControl != null)
		{
			if(activeFingers.Count == 1 && activeParts[0] == partControl) // since we're casting a pose ray, we might get the same finger hit..so pass control after cast
			{
				passFinger = activeFingers[0];
				return false;
			}
			
			if(partControl.blueprint) return false; // ignore things to be printed
			
			// Attached or grounded parts are posed, but only in the editor. Otherwise they fall
			// through to the grab check below.
			if(!partControl.inDrawer && !partControl.botControl.inSelector && (!partControl.floating || partControl.parentPart != null) && (!partControl.floating || partControl.grounded)) // grounded used for things at start of game
			{	
				if(StateControl.mode == Modes.EDITOR)
				{
					StartPose(partControl, finger);
					StateControl.posing = true;
					StateControl.guiAudio.Play("object_select");
					return true;
				}
			}
				
			if(!partControl.inDrawer && partControl.floating && partControl.parentPart == null)
			{
				Grab(partControl, finger);
				return true;
			}
		}
		else
		{
			if(activeFingers.Count == 1 && CountPosing() == 0)
			{				
				// With one active finger, index 0 is that finger's part.
				Vector3 screenPoint = StateControl.editorCamera.WorldToScreenPoint(activeParts[0].transform.position);
				screenPoint.z = 0;
				// A second finger within rotateGrabbedDist cm (2.5) of the part's screen position
				// rotates it. The pixel distance is truncated to int before conversion.
				if(Util.PixelsToCm((int)Vector2.Distance(screenPoint, finger.position)) <= rotateGrabbedDist )  // a second finger close to the grabbed part starts rotating it
				{
					RotateGrab(activeParts[0], finger);
					return true;
				}
				else
				{
					return false;
				}
			}
			
			if(activeFingers.Count == 1)
			{
				// The lone active finger is ended on its next Move, handing control over.
				passFinger = activeFingers[0];
			}
		}
		
		foreach(PartControl ctrl in StateControl.activeBotControl.parts)
		{
			if(ctrl.poser.TouchGizmo(finger))
			{
				gizmoPart = ctrl.poser;
				gizmoFinger = finger;
				return true;
			}
		}

		return false;
	}

	// screen was tapped, pass the tap to the touched part
	public override bool Tap(Finger finger, int catchOrder)
	{
		if(catchOrder != 0 || StateControl.mode != Modes.EDITOR) return false;
		
		int index = activeFingers.IndexOf(finger);
		if( index == -1)
		{
			index = listeningFingers.IndexOf(finger);
			// Unknown fingers still consume the tap.
			if( index == -1)
				return true;
		}
		PartControl partControl = Util.GetPartControlAtScreenPoint(finger.position);
		if(partControl != null)
			if (!partControl.inDrawer && activeFingers.IndexOf(finger) != -1)
				partControl.Tap();
			
		return true;
	}

	// touch is pressed..update part control
	public override bool Move(Finger finger, int catchOrder)
	{
		if(finger == passFinger)
		{
			End(finger, catchOrder);
			passFinger = null;
			// Returning false lets later controllers take the passed finger.
			return false;
		}
		
		if(finger == gizmoFinger)
		{
			if(gizmoPart.gizmo)
			{
				gizmoPart.MoveGizmo(finger);
			}
			else // gizmo was destroyed (because part was destroyed)
			{
				gizmoFinger = null;
				gizmoPart = null;
			}
		}
		
		int index = activeFingers.IndexOf(finger);
		if( index == -1)
		{
			if(listeningFingers.IndexOf(finger) != -1 && finger.part != null)
			{
				listeningFingers.Remove(finger);
				// Order 0 with the finger's own part skips the screen-point lookup.
				return Touch(finger, 0, finger.part);
			}
			return true;
		}

		if(catchOrder > 0 && finger.part == null) // you never know for sure
			return true;

		PartControl partControl = activeParts[index];
		if( poseParts[index] ) // Pose has two modes, Grab and Pose, Pose ignored unless active
		{
			// continue dragging pose, if un true stop 
			if(!partControl.Pose(finger))
			{
				poseParts[index] = false;
				if(CountPosing() == 0)
					StateControl.posing = false;
			}
		}
		else if(index == rotatingGrabbedFinger)
		{
			partControl.RotateGrab(finger.position, finger.deltaPosition);
		}
		else // Grab move
		{
			// update the position of the part based on finger's 2d positon raycast through camera, deltaPosition gives a good way to move distance from camera
			partControl.Move(finger.position, finger.deltaPosition);
		}
		return true;
	}

	// finger is held down but stationary, treat it as a move
	public override bool Stationary(Finger finger, int catchOrder) 
	{
		return Move(finger, catchOrder);		
	}

	// finger was removed, detach finger from part control
	public override bool End(Finger finger, int catchOrder)
	{
		if(finger == gizmoFinger)
		{
			gizmoPart.EndGizmo();
			gizmoPart = null;
			gizmoFinger = null;
		}
		
		int index = activeFingers.IndexOf(finger);
		if( index == -1)
		{
			if(listeningFingers.IndexOf(finger) != -1)
			{
				listeningFingers.Remove(finger);
			}
			return true;
		}

		PartControl partControl = activeParts[index];
		if(poseParts[index])
		{
			EndPose(partControl, finger);
		}
		else if(index == rotatingGrabbedFinger)
		{
			rotatingGrabbedFinger = -1;
			activeParts[index].StopRotateGrab();
			Remove(finger);
		}
		else
		{
			UnGrab(partControl, finger);
		}
		if(CountPosing() == 0)
			StateControl.posing = false;
		
		return true;
	}

	// grab a part with a finger so it can be moved and dropped
	public virtual void Grab(PartControl partControl, Finger finger)
	{
		// A part is grabbed by at most one finger.
		if( activeParts.IndexOf(partControl) != -1 ) return;
		Add(partControl, finger, false);
		partControl.Grab(finger.position);
	}

	// if we still have the finger, the part should drop -> ground
	public virtual void UnGrab(PartControl partControl, Finger finger)
	{
		// The rotating finger is removed first because its stored index would shift once the
		// grabbing finger is removed.
		if(rotatingGrabbedFinger != -1)
		{
			activeParts[rotatingGrabbedFinger].StopRotateGrab();
			Remove(activeFingers[rotatingGrabbedFinger]);
			rotatingGrabbedFinger = -1;
		}
		Remove(finger);
		partControl.Drop();
	}

	public virtual void RotateGrab(PartControl partControl, Finger finger)
	{
		Add(partControl, finger, false);
		// The rotating finger is the slot just appended.
		rotatingGrabbedFinger = activeFingers.Count-1;
	}

	// passes posing through PartControl into Poser based on finger location, activates Poser
	public virtual void StartPose(PartControl partControl, Finger finger)
	{
		int index = activeParts.IndexOf(partControl);
		if( index == -1)
		{
			Add(partControl, finger, true);
			partControl.ActivatePose(finger);
		}
	}

	// passes ending pose into Poser, deactivates Poser
	public virtual void EndPose(PartControl partControl, Finger finger)
	{
		Remove(finger);
		partControl.poser.DeactivatePose();
	}

	// add finger to the touched item
	public virtual void Add(PartControl partControl, Finger finger, bool posing)
	{
		activeFingers.Add(finger);
		activeParts.Add(partControl);
		poseParts.Add(posing);
	}

	// remove a finger from the stack
	public virtual void Remove(Finger finger)
	{
		int index = activeFingers.IndexOf(finger);
		// The finger must be in activeFingers. The same index is removed from all three lists.
		activeFingers.RemoveAt(index);
		activeParts.RemoveAt(index);
		poseParts.RemoveAt(index);
	}

	public virtual int CountPosing()
	{
		int count = 0;
		foreach (bool posing in poseParts)
		{
			if(posing)
				count++;
		}
		return count;
	}

	public virtual void Unity_Serialize( int depth ) 
	{
	}

	public virtual void Unity_Deserialize( int depth ) 
	{
	}

	public virtual void Unity_RemapPPtrs( int depth ) 
	{
	}
}
