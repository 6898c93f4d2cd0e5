namespace CompilerGenerated
{
	/// <summary>
	/// Tells whether a queued task matches (SimplePool.CancelTasks removes the matches).
	/// </summary>
	public delegate bool co(object task);
}
