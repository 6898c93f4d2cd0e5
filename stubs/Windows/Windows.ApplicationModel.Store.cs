// Stand-in for the Windows Runtime (Windows.ApplicationModel.Store): the Store as a billing stand-in that answers unpaid; the catalogue comes from the simulator file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Windows.Foundation;
using Windows.Storage;

namespace Windows.ApplicationModel.Store
{
	public enum ProductType
	{
		Unknown,
		Durable,
		Consumable
	}

	public enum ProductPurchaseStatus
	{
		Succeeded,
		AlreadyPurchased,
		NotFulfilled,
		NotPurchased
	}

	/// <summary>
	/// The simulator: its catalogue is loaded from a file by ReloadSimulatorAsync; what the user
	/// owns is set only by a test (SetPurchased, SetPurchaseResult), never by the file.
	/// </summary>
	public static partial class CurrentAppSimulator
	{
		public static LicenseInformation LicenseInformation
		{
			get { return new LicenseInformation(); }
		}

		public static IAsyncOperation<ListingInformation> LoadListingInformationAsync()
		{
			return TaskAsyncOperation<ListingInformation>.Run(StoreAccount.Listing);
		}

		public static IAsyncOperation<PurchaseResults> RequestProductPurchaseAsync(string productId)
		{
			return TaskAsyncOperation<PurchaseResults>.Run(() => StoreAccount.Purchase(productId));
		}

		/// <summary>
		/// Reads the catalogue (products, names, prices) from the file. Any licence section in the
		/// file is ignored: it cannot make a product owned.
		/// </summary>
		public static IAsyncAction ReloadSimulatorAsync(StorageFile simulatorSettingsFile)
		{
			return TaskAsyncAction.Run(() => StoreAccount.Load(simulatorSettingsFile.Path));
		}

		/// <summary>
		/// For tests only: marks the product as owned (an active licence), or takes the licence away.
		/// </summary>
		public static void SetPurchased(string productId, bool purchased = true)
		{
			StoreAccount.SetOwned(productId, purchased);
		}

		/// <summary>
		/// For tests only: what a purchase request for the product answers from now on while the
		/// product is not owned (by default NotPurchased). Succeeded makes the product owned.
		/// </summary>
		public static void SetPurchaseResult(string productId, ProductPurchaseStatus status)
		{
			StoreAccount.SetAnswer(productId, status);
		}
	}

	/// <summary>
	/// The live Store. Here it is the same account as the simulator: nothing is owned unless a
	/// test says so.
	/// </summary>
	public static partial class CurrentApp
	{
		public static LicenseInformation LicenseInformation
		{
			get { return new LicenseInformation(); }
		}

		public static IAsyncOperation<PurchaseResults> RequestProductPurchaseAsync(string productId)
		{
			return TaskAsyncOperation<PurchaseResults>.Run(() => StoreAccount.Purchase(productId));
		}
	}

	/// <summary>
	/// The app's licence as the account holds it now. The app itself is not bought (IsActive and
	/// IsTrial are false); ProductLicenses holds every listed product, active only where owned.
	/// </summary>
	public sealed partial class LicenseInformation
	{
		internal LicenseInformation()
		{
		}

		public DateTimeOffset ExpirationDate
		{
			get { return default(DateTimeOffset); }
		}

		public bool IsActive
		{
			get { return false; }
		}

		public bool IsTrial
		{
			get { return false; }
		}

		public IReadOnlyDictionary<string, ProductLicense> ProductLicenses
		{
			get { return StoreAccount.Licenses(); }
		}
	}

	public sealed partial class ProductLicense
	{
		internal ProductLicense(string productId, bool isActive, DateTimeOffset expirationDate)
		{
			ProductId = productId;
			IsActive = isActive;
			ExpirationDate = expirationDate;
		}

		public string ProductId { get; private set; }
		public bool IsActive { get; private set; }
		public DateTimeOffset ExpirationDate { get; private set; }
	}

	public sealed partial class ListingInformation
	{
		internal ListingInformation(IReadOnlyDictionary<string, ProductListing> productListings)
		{
			ProductListings = productListings;
		}

		public IReadOnlyDictionary<string, ProductListing> ProductListings { get; private set; }
	}

	public sealed partial class ProductListing
	{
		internal ProductListing(string productId, string name, string formattedPrice, ProductType productType)
		{
			ProductId = productId;
			Name = name;
			FormattedPrice = formattedPrice;
			ProductType = productType;
		}

		public string ProductId { get; private set; }
		public string Name { get; private set; }
		public string FormattedPrice { get; private set; }
		public ProductType ProductType { get; private set; }
	}

	public sealed partial class PurchaseResults
	{
		internal PurchaseResults(ProductPurchaseStatus status, Guid transactionId)
		{
			Status = status;
			TransactionId = transactionId;
		}

		public ProductPurchaseStatus Status { get; private set; }
		public Guid TransactionId { get; private set; }
		public string OfferId { get; private set; }
		public string ReceiptXml { get; private set; }
	}

	public sealed partial class UnfulfilledConsumable
	{
		public string OfferId { get; private set; }
		public string ProductId { get; private set; }
		public Guid TransactionId { get; private set; }
	}

	/// <summary>
	/// The one account behind CurrentApp and CurrentAppSimulator.
	/// </summary>
	internal static partial class StoreAccount
	{
		private static readonly object sync = new object();
		private static Dictionary<string, ProductListing> catalogue = new Dictionary<string, ProductListing>();
		private static readonly HashSet<string> owned = new HashSet<string>();
		private static readonly Dictionary<string, ProductPurchaseStatus> answers = new Dictionary<string, ProductPurchaseStatus>();

		/// <summary>
		/// The file: a root element holding ListingInformation, which holds one Product element per
		/// product (attributes ProductId and ProductType, default Durable) with a MarketData element
		/// holding Name, Price and CurrencySymbol. The formatted price is CurrencySymbol + Price.
		/// </summary>
		internal static void Load(string path)
		{
			XElement root = XDocument.Load(path).Root;
			XElement listing = root.Element("ListingInformation");
			if (listing == null)
			{
				throw new InvalidDataException("No ListingInformation element in " + path);
			}
			var products = new Dictionary<string, ProductListing>();
			foreach (XElement product in listing.Elements("Product"))
			{
				string id = (string)product.Attribute("ProductId");
				if (string.IsNullOrEmpty(id))
				{
					throw new InvalidDataException("A Product without ProductId in " + path);
				}
				ProductType type = ProductType.Durable;
				string typeName = (string)product.Attribute("ProductType");
				if (typeName != null && !Enum.TryParse(typeName, out type))
				{
					throw new InvalidDataException("Unknown ProductType \"" + typeName + "\" for " + id + " in " + path);
				}
				XElement market = product.Element("MarketData");
				string name = market == null ? null : (string)market.Element("Name");
				string price = market == null ? null : (string)market.Element("Price");
				string symbol = market == null ? null : (string)market.Element("CurrencySymbol");
				products[id] = new ProductListing(id, name, price == null ? null : symbol + price, type);
			}
			lock (sync)
			{
				catalogue = products;
			}
			Console.WriteLine("Store simulator: loaded " + products.Count + " products from " + path);
		}

		internal static ListingInformation Listing()
		{
			lock (sync)
			{
				return new ListingInformation(new Dictionary<string, ProductListing>(catalogue));
			}
		}

		internal static IReadOnlyDictionary<string, ProductLicense> Licenses()
		{
			lock (sync)
			{
				var licenses = new Dictionary<string, ProductLicense>();
				foreach (string id in catalogue.Keys)
				{
					licenses[id] = new ProductLicense(id, false, default(DateTimeOffset));
				}
				foreach (string id in owned)
				{
					licenses[id] = new ProductLicense(id, true, DateTimeOffset.MaxValue);
				}
				return licenses;
			}
		}

		internal static PurchaseResults Purchase(string productId)
		{
			ProductPurchaseStatus status;
			lock (sync)
			{
				if (owned.Contains(productId))
				{
					status = ProductPurchaseStatus.AlreadyPurchased;
				}
				else if (!answers.TryGetValue(productId, out status))
				{
					status = ProductPurchaseStatus.NotPurchased;
				}
				if (status == ProductPurchaseStatus.Succeeded)
				{
					owned.Add(productId);
				}
			}
			Console.WriteLine("Store: purchase of " + productId + " requested -> " + status);
			return new PurchaseResults(status, status == ProductPurchaseStatus.Succeeded ? Guid.NewGuid() : Guid.Empty);
		}

		internal static void SetOwned(string productId, bool purchased)
		{
			lock (sync)
			{
				if (purchased)
				{
					owned.Add(productId);
				}
				else
				{
					owned.Remove(productId);
				}
			}
		}

		internal static void SetAnswer(string productId, ProductPurchaseStatus status)
		{
			lock (sync)
			{
				answers[productId] = status;
			}
		}
	}
}
