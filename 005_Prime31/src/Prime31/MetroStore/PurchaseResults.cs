using System;
using System.Diagnostics;
using Windows.ApplicationModel.Store;
using Windows.UI.Xaml;


namespace Prime31.MetroStore
{
	public class PurchaseResults
	{
		/// <summary>
		/// The offer ID to be fulfilled.
		/// </summary>
		public string offerId { get; private set; }

		/// <summary>
		/// The receipt XML.
		/// </summary>
		public string receiptXml { get; private set; }

		/// <summary>
		/// An ItemPurchaseStatus value indicating the state of the purchase.
		/// </summary>
		public ProductPurchaseStatus status { get; private set; }

		/// <summary>
		/// A transaction ID that must be supplied to FulfillConsumableProductAsync when a consumable in-app product has been purchased.
		/// </summary>
		public Guid transactionId { get; private set; }


		/// <summary>
		/// Exceptions are logged and swallowed, so a failed read leaves the fields after it null or
		/// default, and the status NotPurchased: a result that cannot be read is no purchase.
		/// </summary>
		public PurchaseResults( Windows.ApplicationModel.Store.PurchaseResults source )
		{
			status = ProductPurchaseStatus.NotPurchased;
			try
			{
				offerId = source.OfferId;
				receiptXml = source.ReceiptXml;
				transactionId = source.TransactionId;

				// convert the status to our enum as well
				ProductPurchaseStatus status;
				// The local shadows the property, hence this.status below. An unmatched name
				// counts as not purchased.
				if( !Enum.TryParse( source.Status.ToString(), out status ) )
					status = ProductPurchaseStatus.NotPurchased;
				this.status = status;
			}
			catch( Exception ex )
			{
				Debug.WriteLine( "Error creating PurchaseResults: " + ex );
			}
		}


		/// <summary>
		/// Placeholder used by PurchaseResultsFactory; every property stays at its default.
		/// </summary>
		protected internal PurchaseResults( UIntPtr dummy )
		{
		}


		public override string ToString()
		{
			// Includes the whole receipt XML, so the output can be long.
			return string.Format( "[PurchaseResults] offerId: {0}, receiptXml: {1}, status: {2}, transactionId: {3}",
			                     offerId, receiptXml, status, transactionId );
		}

	}
}
