/// <summary>
/// Three purchase outcomes; Success is value zero, so an unset value reads as Success.
/// </summary>
[System.Serializable]
public enum PurchaseState { Success, Failed, Canceled }
