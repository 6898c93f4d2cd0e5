/*
 * A button placed in world space. Start moves it to the screen corner named by anchor at its
 * current depth, and Hit and End both test whether a screen position falls within a radius of it.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class WorldButton : MonoBehaviour, IUnitySerializable
{
	public AnchorPosition anchor;

	public WorldButton()
	{
	}

	public virtual void Start()
	{
		// The z value is kept, so only the on-screen position changes. An anchor value matching no
		// case leaves the position as it is.
		switch (this.anchor)
		{
		case AnchorPosition.TopLeft:
			base.transform.position = Util.GetPointAtDepth(new Vector2(0f, Screen.height), base.transform.position.z);
			break;
		case AnchorPosition.TopRight:
			base.transform.position = Util.GetPointAtDepth(new Vector2(Screen.width, Screen.height), base.transform.position.z);
			break;
		case AnchorPosition.BotRight:
			base.transform.position = Util.GetPointAtDepth(new Vector2(Screen.width, 0f), base.transform.position.z);
			break;
		case AnchorPosition.BotLeft:
			base.transform.position = Util.GetPointAtDepth(new Vector2(0f, 0f), base.transform.position.z);
			break;
		}
	}

	public virtual bool Hit(Vector2 position)
	{
		// The hit radius is five times localScale.x, measured at the button's own depth: with a
		// scale x of 0.2, a point 1.0 away still counts. End applies the identical test.
		Vector3 pointAtDepth = Util.GetPointAtDepth(position, base.transform.position.z);
		float num = Vector3.Distance(base.transform.position, pointAtDepth);
		Vector3 localScale = base.transform.localScale;
		return !(num > localScale.x * 5f);
	}

	public virtual bool End(Vector2 position)
	{
		Vector3 pointAtDepth = Util.GetPointAtDepth(position, base.transform.position.z);
		float num = Vector3.Distance(base.transform.position, pointAtDepth);
		Vector3 localScale = base.transform.localScale;
		return !(num > localScale.x * 5f);
	}

	public virtual void Main()
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
		// The anchor is stored as its integer value and cast back on read.
		SerializedStateWriter.Instance.WriteInt32((int)this.anchor);
	}

	public virtual void Unity_Deserialize(int depth)
	{
		this.anchor = (AnchorPosition)SerializedStateReader.Instance.ReadInt32();
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
	}

	protected internal WorldButton(UIntPtr dummy) : base(dummy)
	{
	}
}
