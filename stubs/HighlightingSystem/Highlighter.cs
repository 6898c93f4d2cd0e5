// Stand-in for the HighlightingSystem asset (HighlightingSystem.Highlighter): an outline glow on
// an object. Nothing is drawn; the component keeps its state.
using UnityEngine;

namespace HighlightingSystem
{
	public partial class Highlighter : MonoBehaviour
	{
		/// <summary>The frame of the last On call; On lights the object for that frame.</summary>
		internal int onFrame = -1;

		internal Color color;

		public void On(Color color)
		{
			this.color = color;
			onFrame = Time.frameCount;
		}
	}
}
