using System;
using System.Collections.Generic;
using Windows.ApplicationModel.Store;


namespace Prime31.MetroStore
{
	/// <summary>
	/// Snapshot of the store's product listings, taken once at construction.
	/// </summary>
	public class ListingInformation
	{
		/// <summary>
		/// The in-app products, keyed by product id.
		/// </summary>
		public Dictionary<string, ProductListing> productListings { get; private set; }


		public ListingInformation( Windows.ApplicationModel.Store.ListingInformation listingInfo )
		{
			productListings = new Dictionary<string, ProductListing>();
			foreach( var listing in listingInfo.ProductListings )
				productListings[listing.Key] = new ProductListing( listing.Value );
		}


		/// <summary>
		/// Placeholder used by ListingInformationFactory; productListings stays null.
		/// </summary>
		protected internal ListingInformation( UIntPtr dummy )
		{
		}


		public override string ToString()
		{
			return string.Format( "[ListingInformation] total product listings: {0}", productListings == null ? 0 : productListings.Count );
		}

	}
}
