using UnityEngine;

namespace CompilerGenerated
{
	/// <summary>
	/// Makes an animation curve from a start and an end key, e.g. AnimationCurve.EaseInOut.
	/// </summary>
	public delegate AnimationCurve CurveEvaluator(float timeStart, float valueStart, float timeEnd, float valueEnd);
}
