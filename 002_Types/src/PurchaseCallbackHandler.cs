/// <summary>
/// Told whether the kit was bought when the buy pane closes.
/// </summary>
public delegate void PurchaseCallbackHandler(string kitId, bool success);
