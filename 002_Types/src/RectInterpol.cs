/*
 * Animates a Rect by interpolating its position and its size as two Vector2 LinearInterpol objects
 * sharing one start, end and timeWarp; VRect rebuilds the Rect from both at a time t. Set(Rect to)
 * retargets a running animation from its current value, and set_end and set_timeWarp keep the two
 * parts in step.
 */
using System;
using UnityEngine;

// Interpolation needs a start and an end point.

[Serializable()]
public class RectInterpol : Curve
{
	public LinearInterpol pos;
	public LinearInterpol size;

	public RectInterpol (Rect from, Rect to, float length, float start) : base()
	{
		pos = new LinearInterpol(new Vector2(from.x,from.y), new Vector2(to.x,to.y), length, start);
		size = new LinearInterpol(new Vector2(from.width,from.height), new Vector2(to.width,to.height), length, start);
		this.start = start;
		this.end = start+length;
	}

	public RectInterpol(Rect from, Rect to, float length) : base()
	{
		float now=Time.time;
		pos = new LinearInterpol(new Vector2(from.x,from.y), new Vector2(to.x,to.y), length, now);
		size = new LinearInterpol(new Vector2(from.width,from.height), new Vector2(to.width,to.height), length, now);
		start=now;
		end = now+length;		
	}

	public RectInterpol(Rect value)
	{
		pos = new LinearInterpol(new Vector2(value.x,value.y));
		size = new LinearInterpol(new Vector2(value.width, value.height));
	}

	protected internal RectInterpol(System.UIntPtr dummy)
	{
	}

	public virtual void Set(Rect from, Rect to, float length, float start)
	{
		pos = new LinearInterpol(new Vector2(from.x,from.y), new Vector2(to.x,to.y), length, start);
		size = new LinearInterpol(new Vector2(from.width,from.height), new Vector2(to.width,to.height), length, start);
		this.start = start;
		this.end = start+length;
	}

	public virtual void Set(Rect to)
	{
		// Keeps the current duration and restarts from the value shown now.
		float length = end-start;
		float now = Time.time;
		// While still running, start becomes now-(end-now): start 0, end 4, now 3 gives start 2
		// and end 6, so progress begins at 0.25.
		Set(VRect(now),to, length, now<=end ? now - (end-now) : now);
		set_end(start+length);
	}

	public virtual Rect VRect(float t)
	{
		Vector2 v1 = pos.VVector2(t);
		Vector2 v2 = size.VVector2(t);
		return new Rect (v1.x, v1.y, v2.x, v2.y);
	}

	public virtual Rect VRect()
	{
		return VRect (Time.time);
	}

	//
	// support for single paramters.
	// Ruins end paramters for other vectors (and pos/size)
	public virtual void set_end(float value)
	{
		end = value;
		pos.end = value;
		size.end = value;
	}

	//
	// support for timewarp

	public virtual void set_timeWarp(TimeWarpFunc value)
	{
		// Both parts get the same function so position and size stay in sync.
		this.pos.timeWarp = value;
		this.size.timeWarp = value;
	}
}
