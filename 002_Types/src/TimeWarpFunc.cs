/// <summary>
/// Maps a curve's linear progress t (0 to 1) to a warped progress, e.g. Interpol.SineSlowStartEnd.
/// </summary>
public delegate float TimeWarpFunc(float t);
