/*
 * Shows a context bubble that expands on Start and is inserted into the touch controller after
 * SelectorController, so it gets first look at touches after that controller. Each frame it pins
 * its sprite and collider to its own projected screen position plus spriteOffset. A touch that
 * starts outside the collider dismisses it and unhighlights the poser's part control, while a tap
 * inside opens the poser gizmo before dismissing. Dismissal reparents it under the active bot,
 * plays Contract and unregisters it; EndContract, not called here, does the actual destroy.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ContextSphere : Controller
{
	public Collider sphere;

	public GameObject sprite;

	public Poser poser;

	public Vector2 spriteOffset;

	public virtual void Start()
	{
		((Animator)GetComponent(typeof(Animator))).SetTrigger("Expand");
		StateControl.touchControl.AddAfter(typeof(SelectorController), this);
		if ((UnityEngine.Object)sprite)
		{
			float pixels = 12f;
			// Scale factor is 12 divided by Util.PixelsToCm of the screen height, never below 1;
			// if that call returns 6 the object doubles, if it returns 20 the 0.6 is raised to 1
			// and size is unchanged.
			float num = Mathf.Max(pixels / Util.PixelsToCm((int)Util.screen.height), 1f);
			transform.localScale = transform.localScale * num;
		}
	}

	public virtual void Update()
	{
		if ((UnityEngine.Object)sprite)
		{
			// Projects this object's world position to screen space, shifts by spriteOffset, then
			// maps the point back onto the z = 0 plane.
			Vector3 vector = Util.GetPointInPlane(new Plane(-Vector3.forward, Vector3.zero), (Vector2)StateControl.editorCamera.WorldToScreenPoint(transform.position) + spriteOffset);
			sprite.transform.position = vector;
			sphere.transform.position = vector;
		}
	}

	public override bool Touch(Finger finger, [UnityEngine.Internal.DefaultValue("-1")] int catchOrder)
	{
		if (sphere == null)
		{
			return false;
		}
		// Only element 0 of the collision result is read, coerced to bool by the Boo runtime.
		if (!RuntimeServices.ToBool(Util.ScreenPointCollision(sphere, finger.position)[0]))
		{
			DestroySphere();
			poser.partControl.UnHighlight(false);
			return false;
		}
		return true;
	}

	public override bool Move(Finger finger, [UnityEngine.Internal.DefaultValue("-1")] int catchOrder)
	{
		if (finger.tapRadiusBroken)
		{
			// Once the finger leaves the tap radius it is handed to the part control, and false
			// lets it go on.
			finger.part = poser.partControl;
			return false;
		}
		return true;
	}

	public override bool Stationary(Finger finger, [UnityEngine.Internal.DefaultValue("-1")] int catchOrder)
	{
		return true;
	}

	public override bool Tap(Finger finger, [UnityEngine.Internal.DefaultValue("-1")] int catchOrder)
	{
		if (RuntimeServices.ToBool(Util.ScreenPointCollision(sphere, finger.position)[0]))
		{
			if ((UnityEngine.Object)poser)
			{
				poser.OpenGizmo();
			}
			DestroySphere();
		}
		// Always false, whether or not the tap hit the sphere.
		return false;
	}

	public virtual void DestroySphere()
	{
		transform.parent = StateControl.activeBot.transform;
		((Animator)GetComponent(typeof(Animator))).SetTrigger("Contract");
		StateControl.touchControl.Remove(this);
	}

	public virtual void EndContract()
	{
		UnityEngine.Object.Destroy(gameObject);
	}
}
