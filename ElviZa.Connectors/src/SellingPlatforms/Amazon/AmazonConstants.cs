using System;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    public static partial class AmazonConstants
    {
        public const string ConnectorKeyAmazonSpApi = "AmazonSpApi";

        private const string MarketplaceDE = "A1PA6795UKMFR9";

        /// <summary>
        /// Marketplace by the top-level domain of a buyer's mail address; EU countries without a
        /// marketplace of their own are served by Amazon.de.
        /// </summary>
        public static readonly Dictionary<string, string> CountryCodeMarketplaceIdMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["com"] = "ATVPDKIKX0DER", ["ca"] = "A2EUQ1WTGCTBG2", ["co.uk"] = "A1F83G8C2ARO7P", ["uk"] = "A1F83G8C2ARO7P",
            ["de"] = MarketplaceDE, ["fr"] = "A13V1IB3VIYZZH", ["it"] = "APJ6JRA9NG5V4", ["es"] = "A1RKKUPIHCS9HS",
            ["be"] = "AMEN7PMS3EDWL", ["se"] = "A2NODRKZP88ZB9", ["nl"] = "A1805IZSGTT6HS", ["pl"] = "A1C3SOZRARQ6R3",
            ["at"] = MarketplaceDE, ["bg"] = MarketplaceDE, ["cy"] = MarketplaceDE, ["cz"] = MarketplaceDE, ["dk"] = MarketplaceDE,
            ["ee"] = MarketplaceDE, ["hr"] = MarketplaceDE, ["ie"] = "A1F83G8C2ARO7P", ["lv"] = MarketplaceDE, ["lu"] = MarketplaceDE,
            ["lt"] = MarketplaceDE, ["hu"] = MarketplaceDE, ["mt"] = MarketplaceDE, ["pt"] = "A1RKKUPIHCS9HS", ["ro"] = MarketplaceDE,
            ["sk"] = MarketplaceDE, ["si"] = MarketplaceDE, ["fi"] = MarketplaceDE, ["gr"] = MarketplaceDE,
        };

        /// <summary>
        /// Seller Central address by country code.
        /// </summary>
        public static readonly Dictionary<string, string> CountryCodeSellerCentralUrlMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["US"] = "https://sellercentral.amazon.com", ["CA"] = "https://sellercentral.amazon.ca",
            ["UK"] = "https://sellercentral.amazon.co.uk", ["GB"] = "https://sellercentral.amazon.co.uk",
            ["DE"] = "https://sellercentral.amazon.de", ["FR"] = "https://sellercentral.amazon.fr",
            ["IT"] = "https://sellercentral.amazon.it", ["ES"] = "https://sellercentral.amazon.es",
            ["NL"] = "https://sellercentral.amazon.nl", ["SE"] = "https://sellercentral.amazon.se",
            ["PL"] = "https://sellercentral.amazon.pl", ["BE"] = "https://sellercentral.amazon.com.be",
        };
    }

    public static class ApiConstants
    {
        public const string ContentType__ApplicationZIp = "application/zip";
    }

    /// <summary>
    /// Last path parts of the feed calls whose answer is an XML envelope.
    /// </summary>
    public static class methods
    {
        public const string XmlFeed_SubmitFeed = "feeds";
        public const string XmlInventoryFeed_SubmitFeed = "feeds";
    }

    /// <summary>
    /// Report types the configuration tells apart.
    /// </summary>
    public enum ReportTypeEnum
    {
        GET_COUPON_PERFORMANCE_REPORT,
        GET_FBA_ESTIMATED_FBA_FEES_TXT_DATA,
        GET_FBA_REIMBURSEMENTS_DATA,
        GET_FLAT_FILE_ORDER_REPORT_DATA_INVOICING,
        GET_MERCHANT_CANCELLED_LISTINGS_DATA,
        GET_MERCHANT_LISTINGS_ALL_DATA,
        GET_MERCHANT_LISTINGS_DATA,
        GET_ORDER_REPORT_DATA_INVOICING,
        _GET_AFN_INVENTORY_DATA_BY_COUNTRY_,
        _GET_AMAZON_FULFILLED_SHIPMENTS_VAT_INVOICE_DATA_,
        _GET_AMAZON_VELOCITY_FBA_INVENTORY_DATA_,
        _GET_V2_SETTLEMENT_REPORT_DATA_FLAT_FILE_V2_,
        _GET_XML_ALL_ORDERS_DATA_BY_ORDER_DATE_,
    }

    /// <summary>
    /// Marks a model that goes into a request parameter as its JSON text.
    /// </summary>
    public interface JsonSerializable
    {
    }

    public static class EnumConversion
    {
        /// <summary>
        /// The value's EnumMember name where it has one, else its name.
        /// </summary>
        public static string GetEnumString(object x_Value)
        {
            var field = x_Value.GetType().GetField(x_Value.ToString());
            var attr = field == null ? null : (System.Runtime.Serialization.EnumMemberAttribute)Attribute.GetCustomAttribute(field, typeof(System.Runtime.Serialization.EnumMemberAttribute));
            return attr?.Value ?? x_Value.ToString();
        }
    }

    public static class KeyValueListExtensions
    {
        /// <summary>
        /// Adds a query parameter; the list keeps the order of the calls.
        /// </summary>
        public static void Add(this List<KeyValuePair<string, string>> x_List, string x_Key, string x_Value)
        {
            x_List.Add(new KeyValuePair<string, string>(x_Key, x_Value));
        }
    }
}
