// Stand-in for the Windows Runtime (Windows.ApplicationModel): the app package (its version and installed folder).
using System;
using System.Reflection;
using Windows.Storage;

namespace Windows.ApplicationModel
{
	public sealed partial class Package
	{
		private static readonly Package current = new Package();

		/// <summary>
		/// The folder the app is installed in; by default the program's own folder.
		/// </summary>
		public static string InstalledLocationPath { get; set; } = AppContext.BaseDirectory;

		public static Package Current
		{
			get { return current; }
		}

		/// <summary>
		/// The version is the program's (entry assembly's) version.
		/// </summary>
		public PackageId Id
		{
			get { return new PackageId(); }
		}

		public StorageFolder InstalledLocation
		{
			get { return StorageFolder.Ensure(System.IO.Path.GetFullPath(InstalledLocationPath)); }
		}
	}

	public sealed partial class PackageId
	{
		public PackageVersion Version
		{
			get
			{
				Assembly program = Assembly.GetEntryAssembly();
				Version version = program == null ? null : program.GetName().Version;
				var result = new PackageVersion();
				if (version != null)
				{
					result.Major = (ushort)Math.Max(version.Major, 0);
					result.Minor = (ushort)Math.Max(version.Minor, 0);
					result.Build = (ushort)Math.Max(version.Build, 0);
					result.Revision = (ushort)Math.Max(version.Revision, 0);
				}
				return result;
			}
		}
	}

	public partial struct PackageVersion
	{
		public ushort Major;
		public ushort Minor;
		public ushort Build;
		public ushort Revision;
	}
}

namespace Windows.ApplicationModel.Activation
{
	/// <summary>
	/// Present so the namespace exists: WindowsPlugin.cs imports it but calls nothing in it.
	/// </summary>
	public sealed partial class LaunchActivatedEventArgs
	{
	}
}
