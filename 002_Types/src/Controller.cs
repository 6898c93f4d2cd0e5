using UnityEngine;

/// <summary>
/// Every gesture returns false here, so a subclass catches only the gestures it overrides and
/// leaves the rest uncaught.
/// </summary>
[System.Serializable]
public class Controller : MonoBehaviour {
	public Controller() {}

	protected internal Controller(System.UIntPtr dummy) : base(dummy) {}
	
	// TAP event
	// catchOrder corresponds to number in Order Of Priority. If this controller is first, catchOrder will be 0
	// return true to report that this controller caught this touch, otherwise return false
	public virtual bool Tap(Finger finger, int catchOrder) { return false; }	

	public virtual bool DoubleTap(Finger finger, int catchOrder) { return false; }

	public virtual bool LongPress(Finger finger, int catchOrder) { return false; }

	public virtual bool Touch(Finger finger, int catchOrder) { return false; }
	public virtual bool Move(Finger finger, int catchOrder) { return false; }
	public virtual bool Stationary(Finger finger, int catchOrder) { return false; }
	public virtual bool End(Finger finger, int catchOrder) { return false; }
	public virtual bool Cancel(Finger finger, int catchOrder) { return false; }
	
}
