/// <summary>
/// Six signed directions, plus None; None is value zero and so the default.
/// </summary>
[System.Serializable]
public enum Axis { None, Up, Down, Left, Right, Forward, Back }
