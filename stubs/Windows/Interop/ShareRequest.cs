// Stand-in for the Windows Runtime (Windows.ApplicationModel.DataTransfer): the members the native entry points (003) call that need the existing share objects' state.
namespace Windows.ApplicationModel.DataTransfer
{
	public sealed partial class DataRequest
	{
		/// <summary>The request keeps its one package; setting Data copies the given package into it.</summary>
		public void put_Data(DataPackage value)
		{
			data.CopyFrom(value);
		}
	}

	public sealed partial class DataPackage
	{
		internal void CopyFrom(DataPackage other)
		{
			if (other == this)
			{
				return;
			}
			storageItems.Clear();
			storageItems.AddRange(other.storageItems);
			properties.Title = other.properties.Title;
			properties.ApplicationName = other.properties.ApplicationName;
		}
	}
}
