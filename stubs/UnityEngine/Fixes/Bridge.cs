// Stand-in for the Unity engine (UnityEngine.dll): the members the bridge (001) reads.
namespace UnityEngine
{
	public partial class Object
	{
		/// <summary>The id the bridge's remapper hands to the native player.</summary>
		internal int m_InstanceID => GetInstanceID();
	}
}
