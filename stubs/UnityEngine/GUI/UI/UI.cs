// Stand-in for the Unity engine's UI library (UnityEngine.UI.dll): the components the code names,
// plain: they keep their values; nothing is drawn, and clicks come only from onClick.Invoke().
using UnityEngine.Events;

namespace UnityEngine.UI
{
	public partial class Graphic : MonoBehaviour
	{
	}

	public partial class Text : Graphic
	{
		private string content = string.Empty;

		public virtual string text
		{
			get { return content; }
			set { content = value ?? string.Empty; }
		}
	}

	public partial class Selectable : MonoBehaviour
	{
	}

	public partial class Button : Selectable
	{
		private UnityEvent clicked = new UnityEvent();

		/// <summary>Called when the button is clicked. A copy made by Instantiate starts with the original's listeners.</summary>
		public UnityEvent onClick
		{
			get { return clicked; }
		}

		internal override void OnCopied(Component source)
		{
			clicked = new UnityEvent(clicked);
		}
	}
}
