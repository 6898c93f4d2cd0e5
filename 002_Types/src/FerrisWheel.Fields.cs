using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The wheel's settings, in the order Unity_Serialize writes them, and its running state. Defaults
/// are set in the public constructor.
/// </summary>
partial class FerrisWheel
{
	/// <summary>
	/// What happens to a card's object when the card expires. Stored as its int value, so append
	/// new members, never reorder.
	/// </summary>
	[System.Serializable]
	public enum RemoveMethod
	{
		/// <summary>
		/// The card leaves the wheel and its object is left as it is.
		/// </summary>
		None,
		Disable,
		Destroy,
	}

	/// <summary>
	/// Height of the visible window that the stack of cards scrolls through.
	/// </summary>
	public float height;
	/// <summary>
	/// How far back a card mid-window is pushed.
	/// </summary>
	public float depth;
	public bool startAllChildren;
	public float rollSpeed;
	/// <summary>
	/// Tilt in degrees of a card mid-window, about rotAxis.
	/// </summary>
	public float maxRot;
	public Vector3 rotAxis;
	/// <summary>
	/// Share of the spin speed kept each update while coasting.
	/// </summary>
	public float inertia;
	public float heightSwing;
	public float rotationSwing;
	public float adjustSpeed;
	/// <summary>
	/// Camera for touch rays; Camera.main when not set.
	/// </summary>
	public Camera ferrisCamera;
	public bool enableInput;

	private Dictionary<int, Car> cars;
	private float bottom;
	private float stackMin;
	private float stackMax;
	private float velocity;
	private float timeLastUpdate;
	private Finger fingerOne;
}
