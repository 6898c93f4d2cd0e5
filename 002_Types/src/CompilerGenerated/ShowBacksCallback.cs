namespace CompilerGenerated
{
	/// <summary>
	/// A call with no argument and no result, e.g. a task queued on a pool or an animation's end.
	/// </summary>
	public delegate void ShowBacksCallback();
}
