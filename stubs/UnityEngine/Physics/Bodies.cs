// Stand-in for the Unity engine (UnityEngine.dll): rigid bodies, joints and 2D colliders. There is
// no simulation: a body keeps its values and a force only changes its velocity.
namespace UnityEngine
{
	public partial class Rigidbody : Component
	{
		public float mass { get; set; } = 1f;

		public Vector3 velocity { get; set; }

		/// <summary>A force for one fixed step: velocity grows by force / mass * fixedDeltaTime.</summary>
		public void AddForce(Vector3 force)
		{
			velocity += force * (Time.fixedDeltaTime / (mass > 0f ? mass : 1f));
		}
	}

	public partial class Component
	{
		/// <summary>The Rigidbody on this object, or null (the Unity 4 shortcut).</summary>
		public Rigidbody rigidbody
		{
			get { return GetComponent<Rigidbody>(); }
		}
	}

	public partial class Joint : Component
	{
	}

	public partial class ConfigurableJoint : Joint
	{
	}

	/// <summary>The base of 2D shapes; it has no shape of its own, so no point lies in it.</summary>
	public partial class Collider2D : Behaviour
	{
		public bool OverlapPoint(Vector2 point)
		{
			return isActiveAndEnabled && Contains(point);
		}

		internal virtual bool Contains(Vector2 point)
		{
			return false;
		}
	}
}
