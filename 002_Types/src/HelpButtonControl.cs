/*
 * Opens the help screen, after a tap sound, when this object's GUI texture is touched or clicked
 * while help is inactive and the game is in selector mode. The HelpController reference is
 * written, read and remapped through the serialization hooks.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable()]
public class HelpButtonControl : MonoBehaviour, IUnitySerializable
{
	public HelpController helpControl;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (!HelpController.helpActive && StateControl.mode == Modes.SELECTOR)
		{
			if (Input.touchCount > 0)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Began && gameObject.guiTexture.HitTest(Input.GetTouch(0).position))
				{
					StateControl.guiAudio.Play("wheel_tap");
					helpControl.InitHelp();
				}
			}
			// Unlike the touch branch, which fires only when a touch begins, GetMouseButton is
			// true on every frame the button is held.
			if (Input.GetMouseButton(0) && gameObject.guiTexture.HitTest(Input.mousePosition))
			{
				StateControl.guiAudio.Play("wheel_tap");
				helpControl.InitHelp();
			}
		}
	}

	public virtual void Main()
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
		// The reference is handled only at depth 7 or less.
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(helpControl);
		}
	}

	public virtual void Unity_Deserialize(int depth)
	{
		if (depth <= 7)
		{
			helpControl = SerializedStateReader.Instance.ReadUnityEngineObject() as HelpController;
		}
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
		if (helpControl != null)
		{
			helpControl = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(helpControl) as HelpController;
		}
	}
}
