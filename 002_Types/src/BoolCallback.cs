/// <summary>
/// Receives a yes/no outcome, e.g. whether the product list arrived or the user pressed OK.
/// </summary>
public delegate void BoolCallback(bool value);
