/*
 * Connects the marketplace to the host's selling-platform interface. The constructor copies
 * credentials from the connector's AccessData into one Configuration object. Creating an
 * OttoClient on that object validates it, so a missing value stops construction with an
 * ArgumentException. The API wrappers, the task manager and the OAuth processor all receive that
 * same object, so a token the processor writes reaches them all. Order download reports a single
 * page and turns the client's result into an XML string. The four upload command properties return
 * null.
 */
using System;
using System.Linq;
using System.Web;
using System.Xml;
using System.Collections.Generic;
using ElviZa.Connectors.Core;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Utils.Sys;
using Utils.DataTypes;
using ElviZa.Connectors.SellingPlatforms.Shared;
using ElviZa.Connectors.SellingPlatforms.Otto.Api;
using ElviZa.Connectors.SellingPlatforms.Otto.Client;
using System.Runtime.Remoting;

namespace ElviZa.Connectors.SellingPlatforms.Otto
{
    public class OttoConnector : ISellingPlatformConnector
    {
        /// <summary>
        /// Shared by the client, the API wrappers, the task manager and any OAuth processor this
        /// connector creates.
        /// </summary>
        private readonly Configuration _configuration;
        private readonly OttoClient _client;
        private OttoTaskManager _taskManager;
        private ProductsV4Api _productsApi;
        private OrdersV4Api _ordersApi;
        private AvailabilityV1Api _availabilityApi;
        private ReceiptsV3Api _receiptsApi;
        private ShipmentsV1Api _shipmentsApi;

        private SellingPlatformConnectorConfig _connectorConfig;

        IFrameworkCommandProxy _frameworkCommandProxy;

        public OttoConnector(SellingPlatformConnectorConfig config)
        {
            Config = config;

            // Initialize configuration from settings
            _configuration = new Configuration
            {
                ApplicationName = config.AccessData["ApplicationName"],
                ApplicationVersion = config.AccessData["ApplicationVersion"],
                TransportUrl = config.AccessData["TransportUrl"],
                ClientId = config.AccessData["ClientId"],
                ClientSecret = config.AccessData["ClientSecret"],
                RedirectUrl = config.AccessData["RedirectUrl"],
                OAuthUrl = "https://api.otto.market/v4",
                AccessToken = config.AccessData["AccessToken"]
            };

            // Initialize client
            _client = new OttoClient(_configuration);

            // Must run before the task manager is built, because the task manager is handed the
            // API fields this call fills.
            InitializeApiClients();

            _taskManager = new OttoTaskManager(_configuration, _productsApi, _ordersApi, _availabilityApi, _frameworkCommandProxy);
        }

        private void InitializeApiClients()
        {
            _productsApi = new ProductsV4Api(_configuration);
            _ordersApi = new OrdersV4Api(_configuration);
            _availabilityApi = new AvailabilityV1Api(_configuration);
            _receiptsApi = new ReceiptsV3Api(_configuration);
            _shipmentsApi = new ShipmentsV1Api(_configuration);
        }

        /// <summary>
        /// Yields the enum member's name as text, used as this connector's key.
        /// </summary>
        public string ConnectorKey => Enum.GetName(typeof(TEnum.ConnectorGrouping), TEnum.ConnectorGrouping.Otto);

        public bool RequiresFrameworkProxyCommand => true;

        public SellingPlatformConnectorConfig Config
        {
            get => _connectorConfig;
            set => _connectorConfig = value;
        }

        /// <summary>
        /// None of the four upload commands is offered; callers receive null for each.
        /// </summary>
        public IConnectorUploadModifiedStockCommand CommandUploadModifiedStock => null;
        public IConnectorUploadModifiedItemsCommand CommandUploadModifiedItems => null;
        public IConnectorUploadOrderStateCommand CommandUploadOrderState => null;
        public IConnectorUploadInvoiceCommand CommandUploadInvoice => null;
        public IFrameworkCommandProxy FrameworkCommandProxy
        {
            get { return _frameworkCommandProxy; }
            set { _frameworkCommandProxy = value; }
        }

        public string DownloadOrderXML(
            int x_LastImportedOrderId,
            DateTime x_LastSyncDate,
            int x_PageNr,
            out int x_TotalPageCount,
            StatusPublisherHelper x_Sph,
            CancelableObject x_CancelableObject = null,
            string x_OrderType = "")
        {
            // A fresh logger per call, bound to this call's status publisher, so its error output
            // goes to that publisher.
            var ottoLogger = new OttoLogger(_configuration);
            ottoLogger.RegisterStatusPublisher(x_Sph);
            // Always one page, so x_PageNr never changes what is downloaded.
            x_TotalPageCount = 1;
            try
            {
                ottoLogger.LogInfo($"Downloading orders from {x_LastSyncDate}");

                var orders = _client.GetOrders(x_LastSyncDate);

                // An empty order list gives an empty string rather than an empty Orders document.
                if (orders?.Count == 0)
                    return string.Empty;

                // Convert to Evretro XML format
                return ConvertToEvretroOrderXml(orders, x_Sph);
            }
            catch (Exception ex)
            {
                // LogError defaults to throwException true, but that only adds a trace line, so
                // the exception is rethrown here.
                ottoLogger.LogError(ex);

                throw;
            }
        }

        public string DownloadProductXML(
            int x_PageNr,
            out int x_TotalPageCount,
            StatusPublisherHelper x_Sph)
        {
            // Reports a single page and returns an empty Products root whatever the page number.
            x_TotalPageCount = 1;

            return "<Products></Products>";
        }

        public List<SellingPlatformSite> GetSupportedSites()
        {
            return new List<SellingPlatformSite>
            {
                new SellingPlatformSite("otto.de", "Otto.de", 1, "de-DE", marketPlaceId: "OTTO")
            };
        }

        /// <summary>
        /// Only builds a client on the current configuration, which runs the required-setting
        /// checks; no request is sent. A missing setting is logged and gives false.
        /// </summary>
        public bool TestConnectionAndGetMarketplaceList()
        {
            bool success = false;
            try
            {
                // Create a test client to verify configuration
                var testClient = new OttoClient(_configuration);

                success = true;
            }
            catch (Exception ex)
            {
                // LogError does not throw here, so the method goes on to return false.
                new OttoLogger(_configuration).LogError(ex);
            }

            return success;
        }

        public void ProcessPendingTasks(StatusPublisherHelper sph, CancelableObject cancelableObject)
        {
            // Pending work is handled entirely by the task manager built in the constructor.
            _taskManager.ProcessPendingTasks(sph, cancelableObject);
        }

        private string ConvertToEvretroOrderXml(List<object> orders, StatusPublisherHelper sph)
        {
            // The result is a document with an empty Orders root element.
            var xmlDoc = new XmlDocument();
            var rootNode = xmlDoc.CreateElement("Orders");
            xmlDoc.AppendChild(rootNode);

            return xmlDoc.OuterXml;
        }


        public string GetTokenByAuthCode(string authCode, string merchantId)
        {
            return "";
        }

        public OAuthAuthorizationProcessorBase CreateOAuthAuthorizationProcessor()
        {
            // The processor gets this connector's Configuration object, so tokens it stores also
            // show through _client.Configuration.
            return new OttoOAuthAuthorizationProcessor(_configuration);
        }
    }

}
