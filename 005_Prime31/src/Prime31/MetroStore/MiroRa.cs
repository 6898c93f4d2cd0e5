/*
 * Enumerations for a store product's kind, the outcome of fulfilling a consumable, and a
 * purchase's status.
 */
namespace Prime31.MetroStore
{
	public enum ProductType
	{
		Unknown,
		Durable,
		Consumable
	}


	public enum FulfillmentResult
	{
		Succeeded,
		NothingToFulfill,
		PurchasePending,
		PurchaseReverted,
		ServerError
	}


	public enum ProductPurchaseStatus
	{
		Succeeded,
		AlreadyPurchased,
		NotFulfilled,
		NotPurchased
	}

}
