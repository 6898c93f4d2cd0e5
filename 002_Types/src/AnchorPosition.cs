/// <summary>
/// Four corner anchor positions, plus None; None is value zero, so it is the default.
/// </summary>
[System.Serializable]
public enum AnchorPosition { None, TopLeft, TopRight, BotRight, BotLeft }
