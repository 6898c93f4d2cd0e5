/// <summary>
/// Six serializable phase values; Began is zero, so it is the default.
/// </summary>
[System.Serializable]
public enum Phase { Began, Moved, Stationary, Ended, Waiting, Canceled }
