// Stand-in for the Windows Runtime: namespaces that AutomationGridInterop.StorageQueries.cs (003) imports but calls nothing in.

namespace Windows.Storage.AccessCache
{
	/// <summary>Present so the namespace exists.</summary>
	public static partial class StorageApplicationPermissions
	{
	}
}

namespace Windows.Storage.Provider
{
	/// <summary>Present so the namespace exists.</summary>
	public static partial class CachedFileUpdater
	{
	}
}
