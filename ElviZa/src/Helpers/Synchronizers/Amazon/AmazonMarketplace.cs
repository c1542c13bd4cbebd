/*
 * Holds the description of one Amazon marketplace: its caption, marketplace ID, country and
 * currency codes (eBay SDK enum types), service and Seller Central URLs, AnonymEmailHost and TCS
 * support flag. Values come in through the full constructor or through the read/write properties,
 * and each property reads and writes its own backing field.
 */
using eBay.Service.Core.Soap;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
	public class AmazonMarketplace
	{
		private string m_Caption;
		private string m_MarketplaceID;
		private CountryCodeType m_CountryCode;
		private CurrencyCodeType m_CurrencyCode;
		private string m_ServiceUrl;
		private string m_SellerCentralUrl;
		private bool m_TCSSupported;
		private string m_AnonymEmailHost;

		/// <summary>
		/// Leaves every string null, both codes at their zero enum value and TCSSupported false
		/// until the properties are set.
		/// </summary>
		public AmazonMarketplace()
		{
		}

		/// <summary>
		/// Five of the arguments are strings passed by position, so swapping two of them, such as
		/// ServiceUrl and SellerCentralUrl, still compiles. Note that AnonymEmailHost comes before
		/// the TCS flag here.
		/// </summary>
		public AmazonMarketplace(string x_Caption, string x_MarketplaceID, CountryCodeType x_CountryCode,
			CurrencyCodeType x_CurrencyCode, string x_ServiceUrl, string x_SellerCentralUrl,
			string x_AnonymEmailHost, bool x_TCSSupported)
		{
			m_Caption = x_Caption;
			m_MarketplaceID = x_MarketplaceID;
			m_CountryCode = x_CountryCode;
			m_CurrencyCode = x_CurrencyCode;
			m_ServiceUrl = x_ServiceUrl;
			m_SellerCentralUrl = x_SellerCentralUrl;
			m_AnonymEmailHost = x_AnonymEmailHost;
			m_TCSSupported = x_TCSSupported;
		}

		public string Caption
		{
			get { return m_Caption; }
			set { m_Caption = value; }
		}

		public string MarketplaceID
		{
			get { return m_MarketplaceID; }
			set { m_MarketplaceID = value; }
		}

		public CountryCodeType CountryCode
		{
			get { return m_CountryCode; }
			set { m_CountryCode = value; }
		}

		public CurrencyCodeType CurrencyCode
		{
			get { return m_CurrencyCode; }
			set { m_CurrencyCode = value; }
		}

		public string ServiceUrl
		{
			get { return m_ServiceUrl; }
			set { m_ServiceUrl = value; }
		}

		public string AnonymEmailHost
		{
			get { return m_AnonymEmailHost; }
			set { m_AnonymEmailHost = value; }
		}

		public bool TCSSupported
		{
			get { return m_TCSSupported; }
			set { m_TCSSupported = value; }
		}

		public string SellerCentralUrl
		{
			get { return m_SellerCentralUrl; }
			set { m_SellerCentralUrl = value; }
		}
	}
}
