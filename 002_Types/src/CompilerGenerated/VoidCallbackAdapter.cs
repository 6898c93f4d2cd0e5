using System;

namespace CompilerGenerated
{
	/// <summary>
	/// Lets a ShowBacksCallback serve where a System.Action is taken.
	/// </summary>
	[Serializable]
	public class VoidCallbackAdapter
	{
		private ShowBacksCallback callback;

		public VoidCallbackAdapter(ShowBacksCallback callback)
		{
			this.callback = callback;
		}

		protected internal VoidCallbackAdapter(UIntPtr dummy)
		{
		}

		public virtual void Invoke()
		{
			callback();
		}

		public static Action Adapt(ShowBacksCallback callback)
		{
			return new VoidCallbackAdapter(callback).Invoke;
		}
	}
}
