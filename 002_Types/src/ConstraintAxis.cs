/// <summary>
/// Picks one of the three coordinate axes; X is value zero, the default.
/// </summary>
[System.Serializable]
public enum ConstraintAxis { X, Y, Z }
