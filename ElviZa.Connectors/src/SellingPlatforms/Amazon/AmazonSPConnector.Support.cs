using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using ElviZa.Connectors.Core;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared;
using ElviZa.Connectors.SellingPlatforms.Amazon.Utilities;
using Utils.DataTypes;
using Utils.Sys;

// The processors AmazonSPConnector hands its work to (orders, OAuth, health check, listings, reports, mail
// notice), their result shapes and the program's product-import/export tools, as a later generation of this
// SP-API client has them: only the members the connector calls. The orders are downloaded
// through the orders API; beyond that, the SP-API calls the other processors would make are blank here, the
// OAuth address is blank, the product type resource is blank and ElviZa.Connectors reaches no database (ElviZa.DAL
// has no ProductImportHistory table): so those processors hand back no result (null) where the later
// generation fetched one, and the connector's jobs fail at runtime there as a request with no address would.

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    /// <summary>
    /// Downloads the orders as XML: the orders the orders API gives for the connector's marketplace, created since
    /// its last sync, each with its lines (its JSON as XML: an Order element per order under "orders", an OrderItems
    /// element per line in it). This is not the later generation's order XML, and no page or order type
    /// filter of the orders API is used: one page.
    /// </summary>
    internal class OrderDownloader
    {
        private AmazonSPConnector _Connector;

        public OrderDownloader(AmazonSPConnector x_Connector)
        {
            _Connector = x_Connector;
        }

        public string GetOrdersXml(StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject, string x_OrderType, out int x_TotalPageCount, int x_PageNr)
        {
            var service = new Services.OrdersV0Service(_Connector.AmznConfig);
            var orders = service.ListOrdersByCreateDate(_Connector.Config.LastSyncDate, x_Sph, new List<string> { _Connector.MarketplaceID });
            x_TotalPageCount = orders == null ? 0 : 1;
            if (orders == null)
                return null;
            var list = new Newtonsoft.Json.Linq.JArray();
            foreach (var order in orders.Payload?.Orders ?? new List<Models.OrdersV0.Order>())
            {
                var json = Newtonsoft.Json.Linq.JObject.FromObject(order);
                json["OrderItems"] = Newtonsoft.Json.Linq.JArray.FromObject(service.GetOrderItems(order.AmazonOrderId)?.Payload?.OrderItems ?? new List<Models.OrdersV0.OrderItem>());
                list.Add(json);
            }
            return Utils.Xml.JsonToXmlConverter.ConvertJsonToXml(new Newtonsoft.Json.Linq.JObject { ["Order"] = list }.ToString(), "orders");
        }
    }

    /// <summary>
    /// The connector's sign-in at Amazon. Its address and app credentials are blank
    /// (SynchronizerFactory.AmazonSpa_EvretroOAuthUrl): no token is had.
    /// </summary>
    internal class OAuthAuthorizationProcessor : OAuthAuthorizationProcessorBase
    {
        private SellingPlatformConnectorConfig _Config;
        private LogHelper _Logger;

        public OAuthAuthorizationProcessor(SellingPlatformConnectorConfig x_Config, LogHelper x_Logger)
        {
            _Config = x_Config;
            _Logger = x_Logger;
        }

        public OAuthCredentials GetAccessTokenByAuthCode(string x_AuthCode, string x_MerchantID)
        {
            AuthCode = x_AuthCode;
            MerchantID = x_MerchantID;
            return null;
        }

        public string TestOAuthConnection(string x_SellerID)
        {
            return null;
        }
    }

    /// <summary>
    /// Checks the connection: the user agent and the seller's marketplaces.
    /// </summary>
    internal class GeneralHealthChecker
    {
        private AmazonConfiguration _Config;

        public GeneralHealthChecker(AmazonConfiguration x_Config)
        {
            _Config = x_Config;
        }

        public string GetUserAgent()
        {
            return null;
        }

        public MarketplaceListResult TestConnectionAndGetMarketplaceList()
        {
            return null;
        }
    }

    /// <summary>
    /// The seller's marketplaces and the errors of the call.
    /// </summary>
    internal class MarketplaceListResult
    {
        public ErrorList Errors { get; set; } = new ErrorList();
        public List<MarketplaceListEntry> Payload { get; set; } = new List<MarketplaceListEntry>();
    }

    internal class MarketplaceListEntry
    {
        public string Name { get; set; }
        public string MarketPlaceId { get; set; }
        public string DefaultCountryCode { get; set; }
    }

    /// <summary>
    /// Lists the seller's items.
    /// </summary>
    internal class ListingProcessor
    {
        private AmazonConfiguration _Config;

        public ListingProcessor(AmazonConfiguration x_Config)
        {
            _Config = x_Config;
        }

        public ListingSummaryResult ListItemSummaryByMarketplace(string x_MarketplaceID, string x_ProductType)
        {
            return null;
        }

        public ListingSummaryResult ListItemSummaryByMarketplace(List<string> x_MarketplaceIDs)
        {
            return null;
        }

        public GetMerchantListingsDataResponse GetListingOfSellerMostRecent()
        {
            return null;
        }

        public GetMerchantListingsDataResponse GetListingOfSellerReport()
        {
            return null;
        }
    }

    /// <summary>
    /// Items of a marketplace and the errors of the call.
    /// </summary>
    internal class ListingSummaryResult
    {
        public ErrorList Errors { get; set; } = new ErrorList();
        public List<ListingSummary> Payload { get; set; } = new List<ListingSummary>();
    }

    internal class ListingSummary
    {
        public string MarketplaceName { get; set; }
        public string ASIN { get; set; }
        public string SKU { get; set; }
    }

    /// <summary>
    /// One page of the seller's listings report.
    /// </summary>
    internal class GetMerchantListingsDataResponse
    {
        public List<MerchantListingsData> Payload { get; set; } = new List<MerchantListingsData>();
        public int TotalCount { get; set; }
        public string NextToken { get; set; }
    }

    internal class MerchantListingsData
    {
        public string sku { get; set; }
        public string asin { get; set; }
    }

    /// <summary>
    /// Fetches reports and saves them into the folder of its first configuration.
    /// </summary>
    internal class ReportProcessor
    {
        private AmazonConfiguration _Config;
        private AmazonConfiguration _ConfigLocal;

        public ReportProcessor(AmazonConfiguration x_Config, AmazonConfiguration x_ConfigLocal)
        {
            _Config = x_Config;
            _ConfigLocal = x_ConfigLocal;
        }

        public List<string> GetReport(string x_ReportType, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject, int x_PageNr, int x_PageCount, out DateTime x_CreatedSince, out DateTime x_CreatedUntil)
        {
            x_CreatedSince = DateTime.MinValue;
            x_CreatedUntil = DateTime.MinValue;
            return null;
        }

        public void SaveReport(string x_Filename, string x_Content)
        {
            Directory.CreateDirectory(_Config.TempFolderPath);
            File.WriteAllText(Path.Combine(_Config.TempFolderPath, x_Filename), x_Content);
        }
    }

    /// <summary>
    /// The report types the connector logs: those the configuration tells apart.
    /// </summary>
    internal static class ReportTypeConstants
    {
        public static readonly List<string> reportTypes2 = Enum.GetNames(typeof(ReportTypeEnum)).ToList();
    }

    /// <summary>
    /// Tells the user that the connector failed: it shows nothing (the later generation's notice is not here).
    /// </summary>
    internal class MailNotifier
    {
        private Exception _Exception;
        private AmazonSPConnector _Connector;

        public MailNotifier(Exception x_Exception, AmazonSPConnector x_Connector)
        {
            _Exception = x_Exception;
            _Connector = x_Connector;
        }

        public void ShowNotification_ConnectorFailed()
        {
        }
    }

    internal static class AmazonUtility
    {
        /// <summary>
        /// The runs of digits in a message (codes and ids the user hands on to support).
        /// </summary>
        public static List<string> GetPotentialNumbers(string x_Message)
        {
            return Regex.Matches(x_Message, @"\d+").Cast<Match>().Select(m => m.Value).ToList();
        }
    }

    internal static class ErrorListExtensions
    {
        /// <summary>
        /// True when the call gave no error.
        /// </summary>
        public static bool CheckIfSuccessCode(this ErrorList x_Errors)
        {
            return x_Errors.Count == 0;
        }
    }

    /// <summary>
    /// A product the connector imported: its Amazon ids and site (the program's ProductImportHistory row).
    /// </summary>
    internal class ProductImportMapping
    {
        public int _ItemActionType;

        public ProductImportMapping(int iApiVersion, string iExternalAmznPartnerID, string iExternalAmznSellerID, string iExternalCustomLabel,
            string iExternalItemID, bool iImportFlag, int iSiteID, int iTransformOperationType)
        {
        }

        public int ProductImpMapID { get; set; }
    }

    /// <summary>
    /// The program's product import history. Its table is not in this DAL and ElviZa.Connectors reaches no
    /// database: no mappings are kept.
    /// </summary>
    internal static class ProductImportTools
    {
        public static List<ProductImportMapping> GetImportedProductAmznIds(int x_SiteID, int x_ApiVersion)
        {
            return new List<ProductImportMapping>();
        }

        public static void DeleteProductMappings(List<int> x_ProductImpMapIDs)
        {
        }

        public static void InsertIntoProductImportHistory(ProductImportMapping x_Mapping)
        {
        }
    }

    /// <summary>
    /// The program's product export. It builds no product XML: none.
    /// </summary>
    internal static class ProductExportTools
    {
        public static string BuildProductXML(int iApiVersion, int iSiteID, bool selectInactiveItems)
        {
            return null;
        }
    }

    internal static class TransformerTools
    {
        /// <summary>
        /// The text without the characters XML does not allow.
        /// </summary>
        public static string FixupStringToValidXml(string x_Text)
        {
            return new string(x_Text.Where(XmlConvert.IsXmlChar).ToArray());
        }
    }

    internal static class Constants
    {
        /// <summary>
        /// What the program does with an imported item.
        /// </summary>
        public sealed class ItemActionType
        {
            public static readonly ItemActionType Nothing = new ItemActionType(0);

            private ItemActionType(int x_Key)
            {
                Key = x_Key;
            }

            public int Key { get; }
        }
    }

    /// <summary>
    /// A product type of a marketplace, as the product type resource lists them.
    /// </summary>
    internal class ItemProductTypeByMarketplace
    {
        public ProductTypeVersionMarketplaces ProductTypeVersion { get; set; }

        public class ProductTypeVersionMarketplaces
        {
            public List<ProductTypeMarketplace> Marketplaces { get; set; }
        }

        public class ProductTypeMarketplace
        {
            public string ProductType { get; set; }
            public string MarketplaceId { get; set; }
        }
    }
}

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Resources
{
    /// <summary>
    /// The product types by marketplace. The program has no .resx: blank.
    /// </summary>
    internal static class Res_AmazonProductTypeItems
    {
        public static string AmazonProductTypeItemsPrettyJSON => null;
    }
}
