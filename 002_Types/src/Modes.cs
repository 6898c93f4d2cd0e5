/// <summary>
/// Seven serializable mode values; EDITOR comes first, so it is the zero default.
/// </summary>
[System.Serializable]
public enum Modes { EDITOR, SELECTOR, PREDETAIL, DETAIL, CONSTRUCTION, REALIZER, STARTUP }
