/// <summary>
/// Five serializable mouse states; Rest is value zero, so it is the default.
/// </summary>
[System.Serializable]
public enum MouseState { Rest, Up, Move, Down, Ended }
