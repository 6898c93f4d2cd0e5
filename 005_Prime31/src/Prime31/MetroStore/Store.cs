using System;
using System.Diagnostics;
using Prime31.MetroHelpers;
using Windows.ApplicationModel.Store;
using Windows.Storage;


namespace Prime31.MetroStore
{
	/// <summary>
	/// The Windows Store billing calls. The store work runs through UIHelper on the UI thread and the
	/// completion handlers through UIHelper on the Unity thread; with UIHelper not initialised both run
	/// inline, so a handler may be called before the request returns.
	/// </summary>
	public static class Store
	{
		// Set by loadTestingLicenseXmlFile: from then on the calls go to the store simulator, not the live store.
		private static volatile bool useSimulator;


		/// <summary>
		/// Switches to the store simulator, loads its settings from the absolute path xmlFile and calls
		/// the handler with the listing. A failure is logged and the handler is not called.
		/// </summary>
		public static void loadTestingLicenseXmlFile( string xmlFile, Action<ListingInformation> completionHandler )
		{
			useSimulator = true;
			UIHelper.runOnUiThread( async () =>
			{
				try
				{
					var file = await StorageFile.GetFileFromPathAsync( xmlFile );
					await CurrentAppSimulator.ReloadSimulatorAsync( file );
					var listing = new ListingInformation( await CurrentAppSimulator.LoadListingInformationAsync() );
					if( completionHandler != null )
						UIHelper.runOnUnityThread( () => completionHandler( listing ) );
				}
				catch( Exception e )
				{
					Debug.WriteLine( "Error loading the testing license file: " + e );
				}
			} );
		}


		/// <summary>
		/// The licence the user holds for the product, or null when there is none. The store lists a
		/// licence for every product, active only once it is bought.
		/// </summary>
		public static ProductLicense getProductLicense( string productId )
		{
			var licenseInfo = useSimulator ? CurrentAppSimulator.LicenseInformation : CurrentApp.LicenseInformation;
			Windows.ApplicationModel.Store.ProductLicense license;
			if( licenseInfo.ProductLicenses.TryGetValue( productId, out license ) && license.IsActive )
				return new ProductLicense( license );
			return null;
		}


		/// <summary>
		/// Asks the store to sell the product. The handler gets the results, or null and the exception
		/// when the request failed.
		/// </summary>
		public static void requestProductPurchase( string productId, Action<PurchaseResults, Exception> completionHandler )
		{
			UIHelper.runOnUiThread( async () =>
			{
				PurchaseResults results = null;
				Exception error = null;
				try
				{
					var source = useSimulator ? await CurrentAppSimulator.RequestProductPurchaseAsync( productId ) : await CurrentApp.RequestProductPurchaseAsync( productId );
					results = new PurchaseResults( source );
				}
				catch( Exception e )
				{
					Debug.WriteLine( "Error requesting product purchase: " + e );
					error = e;
				}

				if( completionHandler != null )
					UIHelper.runOnUnityThread( () => completionHandler( results, error ) );
			} );
		}

	}
}
