/// <summary>
/// Receives the Store's answer to one purchase request.
/// </summary>
public delegate void PurchaseCallbackHandler2(PurchaseState state);
