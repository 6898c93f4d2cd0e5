namespace CompilerGenerated
{
	/// <summary>
	/// Handles one queued task or accepted connection on a worker thread.
	/// </summary>
	public delegate void ListenerCallback(object task);
}
