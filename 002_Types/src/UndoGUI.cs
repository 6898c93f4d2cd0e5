/*
 * A button pane that acts as either the undo or the redo control, chosen by the undo field. Each
 * frame Update asks StateControl whether the action is available and switches to the alternate
 * texture when it is not. Touch accepts input only in EDITOR and CONSTRUCTION modes. Tap performs
 * the action for the finger the base pane holds, and redo in CONSTRUCTION mode skips the current
 * step instead. The serialize and deserialize methods must write and read the same fields,
 * including the base pane's, in the same order.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class UndoGUI : ButtonPane, IUnitySerializable
{
	/// <summary>
	/// True makes this the undo button; false makes it the redo button.
	/// </summary>
	public bool undo;

	/// <summary>
	/// Holds the last result of StateControl.CanUndo(true) from Update, refreshed only while this
	/// is the undo button and a bot control is active.
	/// </summary>
	public bool canUndoD;

	public UndoGUI()
	{
	}

	public override void Update()
	{
		base.Update();
		// Skipped while no active bot control exists, leaving the texture as it was.
		if ((bool)StateControl.activeBotControl)
		{
			if (this.undo)
			{
				bool canUndoD = StateControl.CanUndo(true);
				this.canUndoD = canUndoD;
				// Switches only on a change, using altTextureOn, so the texture is not set again
				// every frame.
				if (!this.altTextureOn && !canUndoD)
				{
					this.SetAltTexture();
				}
				else if (this.altTextureOn && canUndoD)
				{
					this.ResetTexture();
				}
			}
			else
			{
				bool flag = StateControl.CanRedo(true);
				if (!this.altTextureOn && !flag)
				{
					this.SetAltTexture();
				}
				else if (this.altTextureOn && flag)
				{
					this.ResetTexture();
				}
			}
		}
	}

	public override bool Touch(Finger finger, int catchOrder)
	{
		// Outside EDITOR and CONSTRUCTION the touch is refused. When neither undo nor redo is
		// possible, it returns only whether the finger is over the texture, without calling
		// base.Touch.
		return (StateControl.mode != Modes.EDITOR && StateControl.mode != Modes.CONSTRUCTION) ? false : ((!StateControl.CanUndo() && !StateControl.CanRedo()) ? base.guiTexture.HitTest(finger.position) : base.Touch(finger, catchOrder));
	}

	public override bool Tap(Finger finger, int catchOrder)
	{
		// Only the finger held in the base pane's finger field triggers an action.
		if (RuntimeServices.EqualityOperator(finger, this.finger))
		{
			bool flag = false;
			if (this.undo && StateControl.CanUndo())
			{
				StateControl.Undo();
				flag = true;
			}
			if (!this.undo && StateControl.CanRedo())
			{
				// In CONSTRUCTION mode the redo button advances the active bot control past its
				// current step rather than calling Redo.
				if (StateControl.mode == Modes.EDITOR)
				{
					StateControl.Redo();
				}
				else if (StateControl.mode == Modes.CONSTRUCTION)
				{
					StateControl.activeBotControl.SkipCurrentStep();
				}
				flag = true;
			}
			// The sound and base Tap run only when an action was taken; otherwise true is returned
			// directly.
			if (flag)
			{
				StateControl.guiAudio.Play("wheel_tick");
				return base.Tap(finger, catchOrder);
			}
		}
		return true;
	}

	public override void Unity_Serialize(int depth)
	{
		// Writes the base pane's fields first, then this class's two flags. Each boolean is
		// followed by Align so the next value starts on the writer's alignment boundary.
		// Unity_Deserialize repeats the exact order and Align calls, so any field added here must
		// be added there at the same position.
		SerializedStateWriter.Instance.WriteSingle(base.expandTime);
		SerializedStateWriter.Instance.WriteSingle(base.anchorTime);
		SerializedStateWriter.Instance.WriteSingle(base.paneFadeTime);
		SerializedStateWriter.Instance.WriteSingle(base.elemFadeTime);
		SerializedStateWriter.Instance.WriteInt32(base.vertAnchor);
		SerializedStateWriter.Instance.WriteInt32(base.horizAnchor);
		SerializedStateWriter.Instance.WriteInt32(base.vertExpand);
		SerializedStateWriter.Instance.WriteInt32(base.horizExpand);
		SerializedStateWriter.Instance.WriteBoolean(base.open);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteBoolean(base.elemsVisible);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteInt32(base.virtualHeight);
		SerializedStateWriter.Instance.WriteInt32(base.virtualWidth);
		SerializedStateWriter.Instance.WriteInt32(base.verticalMargin);
		SerializedStateWriter.Instance.WriteInt32(base.horizontalMargin);
		SerializedStateWriter.Instance.WriteBoolean(base.useOverlay);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteInt32(base.minPhysHeight);
		SerializedStateWriter.Instance.WriteInt32(base.minPhysWidth);
		SerializedStateWriter.Instance.WriteSingle(base.maxHeight);
		SerializedStateWriter.Instance.WriteSingle(base.maxWidth);
		SerializedStateWriter.Instance.WriteInt32((int)base.scaleOrigin);
		SerializedStateWriter.Instance.WriteInt32((int)base.paneAspect);
		SerializedStateWriter.Instance.WriteInt32((int)base.childAspect);
		SerializedStateWriter.Instance.WriteSingle(base.pulseSize);
		SerializedStateWriter.Instance.WriteSingle(base.pulseTime);
		SerializedStateWriter.Instance.WriteBoolean(base.touchable);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteBoolean(base.draggable);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteInt32((int)base.pulseOrigin);
		// Texture references are written only at depth 7 or less. The reader applies the same
		// depth test so both sides stay in step.
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(base.altTexture);
		}
		SerializedStateWriter.Instance.WriteBoolean(base.altTextureOn);
		SerializedStateWriter.Instance.Align();
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(base.inactiveTexture);
		}
		SerializedStateWriter.Instance.WriteBoolean(base.inactive);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteBoolean(base.crankAlpha);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteBoolean(this.undo);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteBoolean(this.canUndoD);
		SerializedStateWriter.Instance.Align();
	}

	/// <summary>
	/// Mirror of Unity_Serialize. Its reads must match that method's order, types and Align calls
	/// exactly, or every later field is read from the wrong place.
	/// </summary>
	public override void Unity_Deserialize(int depth)
	{
		base.expandTime = SerializedStateReader.Instance.ReadSingle();
		base.anchorTime = SerializedStateReader.Instance.ReadSingle();
		base.paneFadeTime = SerializedStateReader.Instance.ReadSingle();
		base.elemFadeTime = SerializedStateReader.Instance.ReadSingle();
		base.vertAnchor = SerializedStateReader.Instance.ReadInt32();
		base.horizAnchor = SerializedStateReader.Instance.ReadInt32();
		base.vertExpand = SerializedStateReader.Instance.ReadInt32();
		base.horizExpand = SerializedStateReader.Instance.ReadInt32();
		base.open = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		base.elemsVisible = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		base.virtualHeight = SerializedStateReader.Instance.ReadInt32();
		base.virtualWidth = SerializedStateReader.Instance.ReadInt32();
		base.verticalMargin = SerializedStateReader.Instance.ReadInt32();
		base.horizontalMargin = SerializedStateReader.Instance.ReadInt32();
		base.useOverlay = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		base.minPhysHeight = SerializedStateReader.Instance.ReadInt32();
		base.minPhysWidth = SerializedStateReader.Instance.ReadInt32();
		base.maxHeight = SerializedStateReader.Instance.ReadSingle();
		base.maxWidth = SerializedStateReader.Instance.ReadSingle();
		// Enums were written as Int32 and are cast back to their SlidePane types.
		base.scaleOrigin = (SlidePane.ScaleOrigin)SerializedStateReader.Instance.ReadInt32();
		base.paneAspect = (SlidePane.AspectRatio)SerializedStateReader.Instance.ReadInt32();
		base.childAspect = (SlidePane.AspectRatio)SerializedStateReader.Instance.ReadInt32();
		base.pulseSize = SerializedStateReader.Instance.ReadSingle();
		base.pulseTime = SerializedStateReader.Instance.ReadSingle();
		base.touchable = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		base.draggable = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		base.pulseOrigin = (SlidePane.ScaleOrigin)SerializedStateReader.Instance.ReadInt32();
		if (depth <= 7)
		{
			// Same depth limit as the writer; when skipped, altTexture keeps its current value.
			base.altTexture = (SerializedStateReader.Instance.ReadUnityEngineObject() as Texture2D);
		}
		base.altTextureOn = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		if (depth <= 7)
		{
			base.inactiveTexture = (SerializedStateReader.Instance.ReadUnityEngineObject() as Texture2D);
		}
		base.inactive = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		base.crankAlpha = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		this.undo = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		this.canUndoD = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
	}

	/// <summary>
	/// Swaps each non-null texture reference for the instance PPtrRemapper maps it to; null
	/// references are left alone.
	/// </summary>
	public override void Unity_RemapPPtrs(int depth)
	{
		if (base.altTexture != null)
		{
			base.altTexture = (PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(base.altTexture) as Texture2D);
		}
		if (base.inactiveTexture != null)
		{
			base.inactiveTexture = (PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(base.inactiveTexture) as Texture2D);
		}
	}

	protected internal UndoGUI(UIntPtr dummy) : base(dummy)
	{
	}
}
