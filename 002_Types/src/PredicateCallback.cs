using System.Collections.Generic;

/// <summary>
/// Tests a part's metadata, e.g. whether its "kit" entry names a given kit.
/// </summary>
public delegate bool PredicateCallback(Dictionary<string, object> meta);
