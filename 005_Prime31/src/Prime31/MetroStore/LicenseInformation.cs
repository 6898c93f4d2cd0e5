using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.ApplicationModel.Store;


namespace Prime31.MetroStore
{
	/// <summary>
	/// Read-only snapshot of the store's app license, taken once at construction; later changes in
	/// the store are not reflected here.
	/// </summary>
	public class LicenseInformation
	{
		/// <summary>
		/// The expiration date of the app license.
		/// </summary>
		public DateTimeOffset expirationDate { get; private set; }

		/// <summary>
		/// TRUE if the user has purchased the full app; otherwise, FALSE.
		/// </summary>
		public bool isActive { get; private set; }

		/// <summary>
		/// TRUE if the user is running the app in trial mode; otherwise, FALSE.
		/// When testing app features with the license information, exercise both App.LicenseInformation.IsTrial = true and IsTrial = false so that you test the behavior of all apps.
		/// </summary>
		public bool isTrial { get; private set; }

		/// <summary>
		/// A dictionary containing the licensing information for each consumable and subscription product in your app.
		/// </summary>
		public Dictionary<string, ProductLicense> productLicenses { get; private set; }


		/// <summary>
		/// The parameter type is fully qualified because this class has the same name as the store
		/// type. A null argument throws NullReferenceException on the first property read.
		/// </summary>
		public LicenseInformation( 	Windows.ApplicationModel.Store.LicenseInformation licenseInfo )
		{
			expirationDate = licenseInfo.ExpirationDate;
			isActive = licenseInfo.IsActive;
			isTrial = licenseInfo.IsTrial;

			// Each store license is copied into a wrapper under the store's key; an empty store
			// map gives an empty, non-null dictionary.
			productLicenses = new Dictionary<string, ProductLicense>();
			foreach( var product in licenseInfo.ProductLicenses )
				productLicenses[product.Key] = new ProductLicense( product.Value );
		}


		/// <summary>
		/// Placeholder used by LicenseInformationFactory; productLicenses is empty and the rest stay
		/// at their defaults.
		/// </summary>
		protected internal LicenseInformation( UIntPtr dummy )
		{
			productLicenses = new Dictionary<string, ProductLicense>();
		}


		/// <summary>
		/// Reports only how many product licenses there are, not their contents.
		/// </summary>
		public override string ToString()
		{
			return string.Format( "[LicenseInformation] expirationDate: {0}, isActive: {1}, isTrial: {2}, total product licenses: {3}",
			                     expirationDate, isActive, isTrial, productLicenses.Count );
		}

	}


	public class ProductLicense
	{
		/// <summary>
		/// Gets a value that uniquely identifies the product, as defined in Store Extensions.
		/// </summary>
		/// <value>The product identifier.</value>
		public string productId { get; private set; }
		
		/// <summary>
		/// Gets a value that indicates whether the user has an active license for a product.
		/// </summary>
		/// <value>true if the user has an active license for the product; otherwise, false.</value>
		public bool isActive { get; private set; }
		
		/// <summary>
		/// Gets the expiration date of product license.
		/// </summary>
		/// <value>The date and time, expressed using the System.DateTimeOffset structure, at which point the license will expire for time-limited products.</value>
		public DateTimeOffset expirationDate { get; private set; }


		/// <summary>
		/// Fully qualified for the same name clash; the values are copied once and never refreshed.
		/// </summary>
		public ProductLicense( Windows.ApplicationModel.Store.ProductLicense productLicense )
		{
			expirationDate = productLicense.ExpirationDate;
			isActive = productLicense.IsActive;
			productId = productLicense.ProductId;
		}


		/// <summary>
		/// Placeholder used by ProductLicenseFactory; every property stays at its default.
		/// </summary>
		protected internal ProductLicense( UIntPtr dummy )
		{
		}


		public override string ToString()
		{
			return string.Format( "[ProductLicense] expirationDate: {0}, isActive: {1}, productId: {2}", expirationDate, isActive, productId );
		}

	}
}
