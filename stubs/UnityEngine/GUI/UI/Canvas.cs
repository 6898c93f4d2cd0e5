// Stand-in for the Unity engine (UnityEngine.dll): the UI system's types that the bridge's
// collections name (canvas, rect transform, text-generation records). Types only.
namespace UnityEngine
{
	public sealed partial class Canvas : Behaviour
	{
	}

	public sealed partial class RectTransform : Transform
	{
	}

	public partial struct UICharInfo
	{
	}

	public partial struct UILineInfo
	{
	}

	public partial struct UIVertex
	{
	}
}
