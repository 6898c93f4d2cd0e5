namespace CompilerGenerated
{
	/// <summary>
	/// A call with its argument already bound (Util.MakeLambda); returns the callee's result.
	/// </summary>
	public delegate object InvokeCallback();
}
