// Stand-in for the Windows Runtime (Windows.UI.Xaml.Input): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.

namespace Windows.UI.Xaml.Input
{
	public delegate void DoubleTappedEventHandler(object sender, object e);

	public delegate void HoldingEventHandler(object sender, object e);

	public partial interface IPointer
	{
		bool IsInContact { get; }
		bool IsInRange { get; }
		object PointerDeviceType { get; }
	}

	public delegate void KeyEventHandler(object sender, object e);

	public delegate void ManipulationCompletedEventHandler(object sender, object e);

	public delegate void ManipulationDeltaEventHandler(object sender, object e);

	public delegate void ManipulationInertiaStartingEventHandler(object sender, object e);

	public enum ManipulationModes
	{
	}

	public delegate void ManipulationStartedEventHandler(object sender, object e);

	public delegate void ManipulationStartingEventHandler(object sender, object e);

	public sealed partial class Pointer
	{
		public bool IsInContact { get; set; }
		public bool IsInRange { get; set; }
		public object PointerDeviceType { get; set; }
	}

	public delegate void PointerEventHandler(object sender, object e);

	public delegate void RightTappedEventHandler(object sender, object e);

	public delegate void TappedEventHandler(object sender, object e);
}
