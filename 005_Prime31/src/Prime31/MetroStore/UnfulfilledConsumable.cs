/*
 * Copies a platform store record of an incompletely fulfilled consumable purchase into a managed
 * object holding its offer ID, product ID and transaction GUID. The static methods are entry
 * points addressed by an object handle: each turns instance back into the object through
 * GCHandledObjects, then either returns a new handle to a value or writes a value read from args
 * and returns -1L. The UIntPtr constructor builds an empty object that those setters then fill.
 */
using System;
using System.Diagnostics;
using Windows.ApplicationModel.Store;
using WinRTBridge;


namespace Prime31.MetroStore
{
	public class UnfulfilledConsumable
	{
		public string offerId { get; private set; } // Gets the identifier for the in-app purchase for which the fulfillment is incomplete
		public string productId { get; private set; } // Gets the unique ID of the app's in-app or add-on product
		public Guid transactionId { get; private set; } // Gets a Guid that represents a unique transaction for an in-app purchase or in-app offer


		public UnfulfilledConsumable( Windows.ApplicationModel.Store.UnfulfilledConsumable source )
		{
			// A failure while reading source is written to debug output instead of being thrown,
			// so the object is still built, and any properties not yet copied stay at their
			// defaults.
			try
			{
				this.offerId = source.OfferId;
				this.productId = source.ProductId;
				this.transactionId = source.TransactionId;
			}
			catch( Exception e )
			{
				Debug.WriteLine( "Error creating UnfulfilledConsumable: " + e );
			}
		}


		public override string ToString()
		{
			return string.Format( "[UnfulfilledConsumable] offerId: {0}, productId: {1}, transactionId: {2}", offerId, productId, transactionId );
		}


		protected internal UnfulfilledConsumable( UIntPtr dummy )
		{
		}


		public static unsafe long GetOfferIdHandle( long instance, long* args )
		{
			return GCHandledObjects.ObjectToGCHandle( ( (UnfulfilledConsumable)GCHandledObjects.GCHandleToObject( instance ) ).offerId );
		}


		public static unsafe long GetProductIdHandle( long instance, long* args )
		{
			return GCHandledObjects.ObjectToGCHandle( ( (UnfulfilledConsumable)GCHandledObjects.GCHandleToObject( instance ) ).productId );
		}


		public static unsafe long GetTransactionIdHandle( long instance, long* args )
		{
			return GCHandledObjects.ObjectToGCHandle( ( (UnfulfilledConsumable)GCHandledObjects.GCHandleToObject( instance ) ).transactionId );
		}


		/// <summary>
		/// args[0] holds a pointer to a null-terminated UTF-16 string, which PtrToStringUni copies
		/// into a managed string.
		/// </summary>
		public static unsafe long SetOfferId( long instance, long* args )
		{
			( (UnfulfilledConsumable)GCHandledObjects.GCHandleToObject( instance ) ).offerId = System.Runtime.InteropServices.Marshal.PtrToStringUni( *(IntPtr*)args );
			return -1L;
		}


		public static unsafe long SetProductId( long instance, long* args )
		{
			( (UnfulfilledConsumable)GCHandledObjects.GCHandleToObject( instance ) ).productId = System.Runtime.InteropServices.Marshal.PtrToStringUni( *(IntPtr*)args );
			return -1L;
		}


		/// <summary>
		/// args[0] points at a Guid, whose bytes are copied by value into the property.
		/// </summary>
		public static unsafe long SetTransactionId( long instance, long* args )
		{
			( (UnfulfilledConsumable)GCHandledObjects.GCHandleToObject( instance ) ).transactionId = *(Guid*)( *(IntPtr*)args );
			return -1L;
		}


		public static unsafe long ToStringHandle( long instance, long* args )
		{
			return GCHandledObjects.ObjectToGCHandle( ( (UnfulfilledConsumable)GCHandledObjects.GCHandleToObject( instance ) ).ToString() );
		}

	}


}
