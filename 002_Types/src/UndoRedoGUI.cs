/*
 * Two fixed on-screen texture buttons for undo and redo. Start places them, Hit records which
 * finger pressed which button, and End fires the action when that same finger is released over the
 * same button.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class UndoRedoGUI : MonoBehaviour, IUnitySerializable
{
	public GUITexture undoButton;

	public GUITexture redoButton;

	private Finger undoFinger;

	private Finger redoFinger;

	private float buttonSize;

	private float buttonSideMargin;

	private float buttonBottomMargin;

	/// <summary>
	/// Sizes and margins are fractions of the screen width.
	/// </summary>
	public UndoRedoGUI()
	{
		this.buttonSize = 0.1f;
		this.buttonSideMargin = 0.2f;
		this.buttonBottomMargin = 0.02f;
	}

	public virtual void Start()
	{
		// Both buttons are square and share size and height; only x differs. For a screen width of
		// 1000, the size is 100 and y is 20. Redo x is 500 + 200 = 700 and undo x is 500 - 100 -
		// 200 = 200, so the buttons sit symmetrically about the centre.
		Rect pixelInset = default(Rect);
		pixelInset.width = this.buttonSize * Util.screen.width;
		pixelInset.height = pixelInset.width;
		pixelInset.y = this.buttonBottomMargin * Util.screen.width;
		pixelInset.x = Util.screen.width / 2 + this.buttonSideMargin * Util.screen.width;
		redoButton.pixelInset = pixelInset;
		pixelInset.x = Util.screen.width / 2 - pixelInset.width - this.buttonSideMargin * Util.screen.width;
		undoButton.pixelInset = pixelInset;
	}

	public virtual bool Hit(Finger finger)
	{
		bool result;
		// Presses are ignored in CONSTRUCTION and DETAIL modes. The undo button is tested first,
		// so where the two overlap the undo button wins.
		if (StateControl.mode == Modes.CONSTRUCTION || StateControl.mode == Modes.DETAIL)
		{
			result = false;
		}
		else if (undoButton.HitTest(finger.position))
		{
			undoFinger = finger;
			result = true;
		}
		else if (redoButton.HitTest(finger.position))
		{
			redoFinger = finger;
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	public virtual void End(Finger finger)
	{
		// The release must come from the finger recorded by Hit and must still be over the button.
		// The recorded fingers are not cleared here.
		if (undoFinger != null && finger.fingerId == undoFinger.fingerId && undoButton.HitTest(finger.position))
		{
			StateControl.Undo();
		}
		if (redoFinger != null && finger.fingerId == redoFinger.fingerId && redoButton.HitTest(finger.position))
		{
			StateControl.Redo();
		}
	}

	public virtual void Main()
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(undoButton);
		}
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(redoButton);
		}
	}

	public virtual void Unity_Deserialize(int depth)
	{
		if (depth <= 7)
		{
			undoButton = (SerializedStateReader.Instance.ReadUnityEngineObject() as GUITexture);
		}
		if (depth <= 7)
		{
			redoButton = (SerializedStateReader.Instance.ReadUnityEngineObject() as GUITexture);
		}
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
		if (undoButton != null)
		{
			undoButton = (PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(undoButton) as GUITexture);
		}
		if (redoButton != null)
		{
			redoButton = (PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(redoButton) as GUITexture);
		}
	}

	protected internal UndoRedoGUI(UIntPtr dummy) : base(dummy)
	{
	}
}
