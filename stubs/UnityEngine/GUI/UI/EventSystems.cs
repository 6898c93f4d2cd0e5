// Stand-in for the Unity engine's UI library (UnityEngine.UI.dll): the event-system types the
// code names (the input module of the scene, the raycaster and handler types of the bridge's
// collections). Plain: nothing is dispatched through them.
namespace UnityEngine.EventSystems
{
	public partial interface IEventSystemHandler
	{
	}

	public partial struct RaycastResult
	{
	}

	public partial class BaseRaycaster : MonoBehaviour
	{
	}

	public partial class StandaloneInputModule : MonoBehaviour
	{
	}
}
