// Stand-in for the Unity engine (UnityEngine.dll): UnityEvent and UnityAction, the events the
// UI components raise.
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	/// <summary>A list of listeners called in the order they were added.</summary>
	public partial class UnityEvent
	{
		private readonly List<UnityAction> listeners = new List<UnityAction>();

		public UnityEvent()
		{
		}

		/// <summary>A copy with the same listeners, for a copied component.</summary>
		internal UnityEvent(UnityEvent other)
		{
			listeners.AddRange(other.listeners);
		}

		public void AddListener(UnityAction call)
		{
			listeners.Add(call);
		}

		public void Invoke()
		{
			foreach (UnityAction call in listeners.ToArray())
			{
				call();
			}
		}
	}
}
