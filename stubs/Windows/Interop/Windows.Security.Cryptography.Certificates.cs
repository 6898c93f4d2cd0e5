// Stand-in for the Windows Runtime (Windows.Security.Cryptography.Certificates): the types and members the native entry points (003) use, as plain objects that keep the values set on them; a method that gives a result and has nothing to compute it from gives the type's default.

namespace Windows.Security.Cryptography.Certificates
{
	public partial class Certificate
	{
		public object EnhancedKeyUsages { get; set; }
		public object FriendlyName { get; set; }
		public bool HasPrivateKey { get; set; }
		public bool IsStronglyProtected { get; set; }
		public object Issuer { get; set; }
		public object Subject { get; set; }
		public object ValidFrom { get; set; }
		public object ValidTo { get; set; }
		/// <summary>
		/// Both BuildChainAsync overloads give null here, while the Windows Runtime returns an
		/// asynchronous operation yielding a certificate chain.
		/// </summary>
		public object BuildChainAsync(Windows.Foundation.Collections.IIterable<Certificate> iterable, ChainBuildingParameters chainBuildingParameters)
		{
			return default(object);
		}
		public object BuildChainAsync(Windows.Foundation.Collections.IIterable<Certificate> iterable)
		{
			return default(object);
		}
		/// <summary>
		/// GetCertificateBlob gives null in this stub, unlike the Windows Runtime, which returns a
		/// buffer holding the encoded certificate.
		/// </summary>
		public object GetCertificateBlob()
		{
			return default(object);
		}
	}

	public partial class ChainBuildingParameters
	{
		public bool AuthorityInformationAccessEnabled { get; set; }
		public bool CurrentTimeValidationEnabled { get; set; }
		public object EnhancedKeyUsages { get; set; }
		public object ExclusiveTrustRoots { get; set; }
		public bool NetworkRetrievalEnabled { get; set; }
		public bool RevocationCheckEnabled { get; set; }
		public Windows.Foundation.DateTime ValidationTimestamp { get; set; }
		public void put_AuthorityInformationAccessEnabled(bool value)
		{
			AuthorityInformationAccessEnabled = value;
		}
		public void put_CurrentTimeValidationEnabled(bool value)
		{
			CurrentTimeValidationEnabled = value;
		}
		public void put_NetworkRetrievalEnabled(bool value)
		{
			NetworkRetrievalEnabled = value;
		}
		public void put_RevocationCheckEnabled(bool value)
		{
			RevocationCheckEnabled = value;
		}
		public void put_ValidationTimestamp(Windows.Foundation.DateTime value)
		{
			ValidationTimestamp = value;
		}
	}

	public partial interface ICertificate
	{
		object EnhancedKeyUsages { get; }
		object FriendlyName { get; }
		bool HasPrivateKey { get; }
		bool IsStronglyProtected { get; }
		object Issuer { get; }
		object Subject { get; }
		object ValidFrom { get; }
		object ValidTo { get; }
		object BuildChainAsync(Windows.Foundation.Collections.IIterable<Certificate> iterable, ChainBuildingParameters chainBuildingParameters);
		object BuildChainAsync(Windows.Foundation.Collections.IIterable<Certificate> iterable);
		object GetCertificateBlob();
	}

	public partial interface IChainBuildingParameters
	{
		bool AuthorityInformationAccessEnabled { get; }
		bool CurrentTimeValidationEnabled { get; }
		object EnhancedKeyUsages { get; }
		object ExclusiveTrustRoots { get; }
		bool NetworkRetrievalEnabled { get; }
		bool RevocationCheckEnabled { get; }
		Windows.Foundation.DateTime ValidationTimestamp { get; }
		void put_AuthorityInformationAccessEnabled(bool value);
		void put_CurrentTimeValidationEnabled(bool value);
		void put_NetworkRetrievalEnabled(bool value);
		void put_RevocationCheckEnabled(bool value);
		void put_ValidationTimestamp(Windows.Foundation.DateTime value);
	}
}
