using ElviZa.Connectors.SellingPlatforms.Amazon.Models.MerchantFulfillmentApi;

namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// What the SP-API merchant-fulfillment connector (ShippingConnectorAmazonMerchantFulfillmentSPA) reads of the MWS
    /// one: the app-setting keys of the sender address and limits, which are not given (null: the reads give
    /// their defaults), and the quote request of a shipment.
    /// </summary>
    public partial class ShippingConnectorAmazonMerchantFulfillment
    {
        public const string SO_AMAZON_CONSIGNOR_NAME = null;
        public const string SO_AMAZON_CONSIGNOR_ADDRLINE1 = null;
        public const string SO_AMAZON_CONSIGNOR_ADDRLINE2 = null;
        public const string SO_AMAZON_CONSIGNOR_ADDRLINE3 = null;
        public const string SO_AMAZON_CONSIGNOR_CITY = null;
        public const string SO_AMAZON_CONSIGNOR_COUNTRYCODE = null;
        public const string SO_AMAZON_CONSIGNOR_EMAIL = null;
        public const string SO_AMAZON_CONSIGNOR_PHONE = null;
        public const string SO_AMAZON_CONSIGNOR_POSTALCODE = null;
        public const string SO_AMAZON_MAXSHIPPINGCOSTS = null;
        public const string SO_AMAZON_MAXSHIPPINGTIME = null;
        public const string SO_AMAZON_SHIPPINGCARRIER = null;
        public const string SO_AMAZON_CARRIERWILLPICKUP = null;

        /// <summary>
        /// The SP-API quote request of a shipment; the caller fills its sender and limits. The shipment's destination
        /// and packages are not mapped: the request holds none of them.
        /// </summary>
        public static GetEligibleShipmentServicesRequest MapToGetEligibleShippingServicesRequest(Shipment x_Shipment)
        {
            return new GetEligibleShipmentServicesRequest();
        }
    }
}
