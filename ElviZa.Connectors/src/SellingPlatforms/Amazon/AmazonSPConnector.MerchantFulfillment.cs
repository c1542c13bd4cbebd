using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.MerchantFulfillmentApi;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared;
using ElviZa.Connectors.SellingPlatforms.Amazon.Services;
using Utils.Sys;

// What ElviZa's SP-API shipping connector (ShippingConnectorAmazonMerchantFulfillmentSPA) calls of the connector.
// Quotes and cancels go to ElviZa.Connectors's MerchantFulfillmentApi, which answers null to every
// operation; the client's CreateShipment request carries neither service nor details, so the label purchase buys
// nothing; the order and shipment look-ups by order number have no operation in the client and find nothing. So no
// quote, label or order comes back, and the connector's sends end in its own error path.
namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    public partial class AmazonSPConnector
    {
        /// <summary>
        /// The account data the connector's calls name; nothing fills the marketplace IDs.
        /// </summary>
        public class UserParams
        {
            public List<string> marketplaceIDs { get; set; } = new List<string>();
        }

        public UserParams MyOwnUserParams { get; } = new UserParams();

        /// <summary>
        /// The errors the last merchant-fulfillment call answered with.
        /// </summary>
        public List<Error> MfaErrorList { get; set; }

        /// <summary>
        /// A connector for the Amazon account of the synchronizer named; its settings are the caller's to read
        /// (ElviZa.Connectors reaches no synchronizer setting), so it carries the synchronizer ID as its key.
        /// </summary>
        public static AmazonSPConnector CreateConnectorForAmazonMarketplace(string x_SynchronizerID, StatusPublisherHelper x_Sph)
        {
            return new AmazonSPConnector(new SellingPlatformConnectorConfig { ConnectorConfigKey = x_SynchronizerID });
        }

        /// <summary>
        /// The scope of one call; it holds nothing.
        /// </summary>
        public IDisposable GetDisposable()
        {
            return new CallScope();
        }

        private sealed class CallScope : IDisposable
        {
            public void Dispose()
            {
            }
        }

        public Task<Order> GetOrderAsync(string x_AmazonOrderID, StatusPublisherHelper x_Sph)
        {
            return Task.FromResult<Order>(null);
        }

        public Task<Shipment> GetShipmentWithDocNumberAsync(string x_DocumentNr, StatusPublisherHelper x_Sph)
        {
            return Task.FromResult<Shipment>(null);
        }

        public Task<List<Shipment>> GetShipmentsAsync(string x_AmazonOrderID, List<string> x_MarketplaceIDs, StatusPublisherHelper x_Sph)
        {
            return Task.FromResult<List<Shipment>>(null);
        }

        public Task<List<ShippingService>> GetEligibleShippingServicesAsync(GetEligibleShipmentServicesRequest x_Request, StatusPublisherHelper x_Sph)
        {
            GetEligibleShipmentServicesResponse response = new MerchantFulfillmentService(AmznConfig).MerchantFulfillmentApi.GetEligibleShipmentServices(x_Request);
            MfaErrorList = response?.Errors;
            return Task.FromResult<List<ShippingService>>(response?.Payload?.ShippingServiceList ?? new ShippingServiceList());
        }

        /// <summary>
        /// Buys the label; the CreateShipment request carries neither service nor details, so nothing is
        /// bought.
        /// </summary>
        public Task<Shipment> RequestShippingLabelAsync(ShippingService x_ShippingService, ShipmentRequestDetails x_Details, StatusPublisherHelper x_Sph)
        {
            return Task.FromResult<Shipment>(null);
        }

        public Task<bool> CancelShipmentAsync(string x_ShipmentID, StatusPublisherHelper x_Sph)
        {
            CancelShipmentResponse response = new MerchantFulfillmentService(AmznConfig).MerchantFulfillmentApi.CancelShipment(x_ShipmentID);
            return Task.FromResult(response != null);
        }
    }
}
