using UnityEngine;

namespace CompilerGenerated
{
	/// <summary>
	/// Turns one pixel's colour and a gradient amount into the new colour (ProceduralTexGen).
	/// </summary>
	public delegate Color PixelPassCallback(Color color, float sample);
}
