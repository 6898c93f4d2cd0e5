// Stand-in for the Unity engine (UnityEngine.dll): the host's reset of each module's own state.
namespace UnityEngine.StandIn
{
	public static partial class Player
	{
		static partial void ResetModules()
		{
			Camera.ResetState();
			Renderer.ResetState();
			RenderTexture.ResetState();
			Shader.ResetState();
			RenderSettings.ResetState();
			Collider.ResetState();
			Animator.ResetState();
			GUIRun.ResetState();
			UnityEngine.WSA.Application.ResetState();
		}
	}
}
