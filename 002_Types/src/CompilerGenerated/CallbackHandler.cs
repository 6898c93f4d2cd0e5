namespace CompilerGenerated
{
	/// <summary>
	/// Receives one string: a URL, a reply or a log line.
	/// </summary>
	public delegate void CallbackHandler(string value);
}
