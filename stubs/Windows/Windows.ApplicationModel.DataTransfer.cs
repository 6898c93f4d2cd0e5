// Stand-in for the Windows Runtime (Windows.ApplicationModel.DataTransfer): the share UI, which asks the app for its data and logs what it was given.
using System;
using System.Collections.Generic;
using Windows.Foundation;
using Windows.Storage;

namespace Windows.ApplicationModel.DataTransfer
{
	public sealed partial class DataTransferManager
	{
		private static readonly DataTransferManager current = new DataTransferManager();

		/// <summary>Registered in the raw form too: add_DataRequested gives a token that -= takes back.</summary>
		public WinRTEvent<TypedEventHandler<DataTransferManager, DataRequestedEventArgs>> DataRequested { get; set; } = new WinRTEvent<TypedEventHandler<DataTransferManager, DataRequestedEventArgs>>();

		public EventRegistrationToken add_DataRequested(TypedEventHandler<DataTransferManager, DataRequestedEventArgs> handler)
		{
			return DataRequested.Add(handler);
		}

		/// <summary>
		/// There is one view, so one manager.
		/// </summary>
		public static DataTransferManager GetForCurrentView()
		{
			// Every call gives the same single manager in this stub, unlike Windows, which gives
			// the manager of the calling view.
			return current;
		}

		/// <summary>
		/// Raises DataRequested on the current view's manager, then logs the package once the
		/// handlers' deferrals are complete.
		/// </summary>
		public static void ShowShareUI()
		{
			Console.WriteLine("Share UI: shown");
			var request = new DataRequest();
			// In this stub each handler runs synchronously before ShowShareUI returns, and the
			// package is only written to the console, unlike Windows, which opens the share pane
			// for the user.
			foreach (TypedEventHandler<DataTransferManager, DataRequestedEventArgs> handler in current.DataRequested.Handlers)
			{
				handler(current, new DataRequestedEventArgs(request));
			}
			request.HandlersReturned();
		}
	}

	public sealed partial class DataRequestedEventArgs
	{
		private readonly DataRequest request;

		internal DataRequestedEventArgs(DataRequest request)
		{
			this.request = request;
		}

		public DataRequest Request
		{
			get { return request; }
		}
	}

	public sealed partial class DataRequest
	{
		private readonly DataPackage data = new DataPackage();
		private readonly object sync = new object();
		private int pendingDeferrals;
		private bool handlersReturned;
		private bool reported;

		public DataPackage Data
		{
			get { return data; }
		}

		public DataRequestDeferral GetDeferral()
		{
			lock (sync)
			{
				pendingDeferrals++;
			}
			return new DataRequestDeferral(this);
		}

		internal void HandlersReturned()
		{
			lock (sync)
			{
				handlersReturned = true;
			}
			ReportWhenReady();
		}

		internal void DeferralCompleted()
		{
			lock (sync)
			{
				pendingDeferrals--;
			}
			ReportWhenReady();
		}

		private void ReportWhenReady()
		{
			lock (sync)
			{
				if (reported || !handlersReturned || pendingDeferrals > 0)
				{
					return;
				}
				reported = true;
			}
			Console.WriteLine(data.Describe());
		}
	}

	public sealed partial class DataRequestDeferral
	{
		private readonly DataRequest request;
		private bool completed;

		internal DataRequestDeferral(DataRequest request)
		{
			this.request = request;
		}

		public void Complete()
		{
			if (!completed)
			{
				completed = true;
				request.DeferralCompleted();
			}
		}
	}

	public sealed partial class DataPackage
	{
		private readonly DataPackagePropertySet properties = new DataPackagePropertySet();
		private readonly List<IStorageItem> storageItems = new List<IStorageItem>();

		public DataPackagePropertySet Properties
		{
			get { return properties; }
		}

		public void SetStorageItems(IEnumerable<IStorageItem> value)
		{
			storageItems.Clear();
			storageItems.AddRange(value);
		}

		internal string Describe()
		{
			if (storageItems.Count == 0)
			{
				return "Share UI: nothing to share";
			}
			var paths = new List<string>();
			foreach (IStorageItem item in storageItems)
			{
				paths.Add(item.Path);
			}
			return "Share UI: sharing \"" + properties.Title + "\" (app \"" + properties.ApplicationName + "\"): " + string.Join(", ", paths);
		}
	}

	public sealed partial class DataPackagePropertySet
	{
		public string Title { get; set; }
		public string ApplicationName { get; set; }
	}
}
