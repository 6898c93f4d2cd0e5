/// <summary>
/// Asked before each upload attempt (0 for the first); false stops the attempts. It may also set
/// the progress message shown to the user.
/// </summary>
public delegate bool RetryPredicate(int attempt);
