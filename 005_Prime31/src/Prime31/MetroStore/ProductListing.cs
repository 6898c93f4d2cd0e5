using System;
using System.Diagnostics;
using Windows.ApplicationModel.Store;
using Windows.UI.Xaml;


namespace Prime31.MetroStore
{
	public class ProductListing
	{
		/// <summary>
		/// Gets the formatted price of an in-app product offer, converted to the local currency.
		/// </summary>
		public string formattedPrice { get; private set; }

		/// <summary>
		/// Gets the name of the product that this app product listing represents in the Windows Store.
		/// </summary>
		public string name { get; private set; }

		/// <summary>
		/// Gets the unique identifier associated with a product.
		/// </summary>
		public string productId { get; private set; }

		/// <summary>
		/// Gets the type of product.
		/// </summary>
		public ProductType productType { get; private set; }


		/// <summary>
		/// Any exception is logged and swallowed. Fields set before the failure keep their values
		/// and the rest stay null or default.
		/// </summary>
		public ProductListing( Windows.ApplicationModel.Store.ProductListing source )
		{
			try
			{
				formattedPrice = source.FormattedPrice;
				name = source.Name;
				productId = source.ProductId;

				// convert the productType to our enum as well
				ProductType type;
				// Matched by member name. If no name matches, TryParse returns false and leaves
				// the default enum value instead of throwing.
				Enum.TryParse( source.ProductType.ToString(), out type );
				productType = type;
			}
			catch( Exception ex )
			{
				Debug.WriteLine( "Error creating ProductListing: " + ex );
			}
		}


		/// <summary>
		/// Placeholder used by ProductListingFactory; every property stays at its default.
		/// </summary>
		protected internal ProductListing( UIntPtr dummy )
		{
		}


		public override string ToString()
		{
			return string.Format( "price: {0}, name: {1}, productId: {2}, productType: {3}", formattedPrice, name, productId, productType );
		}

	}
}
