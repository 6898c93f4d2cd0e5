/// <summary>
/// Seven serializable touch-control states; WaitingForFirstTouch is value zero, so it is the
/// default.
/// </summary>
[System.Serializable]
public enum ControlState { WaitingForFirstTouch, WaitingForSecondTouch, MovingCharacter, WaitingForMovement, ZoomingCamera, RotatingCamera, WaitingForNoFingers }
