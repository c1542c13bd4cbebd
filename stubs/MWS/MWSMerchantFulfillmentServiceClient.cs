// Stand-in for the Amazon MWS Merchant Fulfillment client library (MWSMerchantFulfillmentService,
// MWSClientCsRuntime): only the members ElviZa calls. The service is retired: each call raises
// ApiFunctionCalling and fails as the other MWS stand-ins do.
using System;
using System.Collections.Generic;
using MWSMerchantFulfillmentService.Model;

namespace MWSClientCsRuntime
{
    public class MwsConnection
    {
        public class ApiFunctionCallEventArgs : EventArgs
        {
            public string FunctionName { get; set; }
            public object Request { get; set; }
            public object Response { get; set; }
        }
    }
}

namespace MWSMerchantFulfillmentService
{
    public class MWSMerchantFulfillmentServiceClient
    {
        /// <summary>
        /// The secret key is accepted but not kept, and no request is ever signed. The library's
        /// client keeps the secret key to sign each request.
        /// </summary>
        public MWSMerchantFulfillmentServiceClient(string x_SellerId, string x_AppName, string x_AppVersion, string x_AccessKeyId, string x_SecretKey)
        {
            SellerId = x_SellerId;
            AppName = x_AppName;
            AppVersion = x_AppVersion;
            AccessKeyId = x_AccessKeyId;
        }

        public string SellerId { get; }
        public string AppName { get; }
        public string AppVersion { get; }
        public string AccessKeyId { get; }

        public event EventHandler<MWSClientCsRuntime.MwsConnection.ApiFunctionCallEventArgs> ApiFunctionCalling;
        public event EventHandler<MWSClientCsRuntime.MwsConnection.ApiFunctionCallEventArgs> ApiFunctionCalled;

        public GetEligibleShippingServicesResponse GetEligibleShippingServices(GetEligibleShippingServicesRequest x_Request)
        {
            return Call<GetEligibleShippingServicesResponse>("GetEligibleShippingServices", x_Request);
        }

        public CreateShipmentResponse CreateShipment(CreateShipmentRequest x_Request)
        {
            return Call<CreateShipmentResponse>("CreateShipment", x_Request);
        }

        public CancelShipmentResponse CancelShipment(CancelShipmentRequest x_Request)
        {
            return Call<CancelShipmentResponse>("CancelShipment", x_Request);
        }

        private T Call<T>(string x_Function, object x_Request)
        {
            ApiFunctionCalling?.Invoke(this, new MWSClientCsRuntime.MwsConnection.ApiFunctionCallEventArgs { FunctionName = x_Function, Request = x_Request });
            throw new NotSupportedException("Amazon MWS is retired.");
        }
    }
}

namespace MWSMerchantFulfillmentService.Model
{
    public class GetEligibleShippingServicesRequest
    {
        public string SellerId { get; set; }
        public string MarketplaceId { get; set; }
        public ShipmentRequestDetails ShipmentRequestDetails { get; set; }
    }

    public class GetEligibleShippingServicesResponse
    {
        public GetEligibleShippingServicesResult GetEligibleShippingServicesResult { get; set; }
    }

    public class GetEligibleShippingServicesResult
    {
        public List<ShippingService> ShippingServiceList { get; set; }
    }

    public class CreateShipmentRequest
    {
        public string SellerId { get; set; }
        public string MarketplaceId { get; set; }
        public string ShippingServiceId { get; set; }
        public ShipmentRequestDetails ShipmentRequestDetails { get; set; }
        public ShippingServiceOptions ShippingServiceOptions { get; set; }
    }

    public class CreateShipmentResponse
    {
        public CreateShipmentResult CreateShipmentResult { get; set; }
    }

    public class CreateShipmentResult
    {
        public Shipment Shipment { get; set; }
    }

    public class CancelShipmentRequest
    {
        public string SellerId { get; set; }
        public string ShipmentId { get; set; }
    }

    /// <summary>
    /// This class is empty in this stub. The library's response carries a CancelShipmentResult with
    /// the cancelled Shipment.
    /// </summary>
    public class CancelShipmentResponse
    {
    }

    public class Shipment
    {
        public string ShipmentId { get; set; }
        public Label Label { get; set; }
    }

    /// <summary>
    /// This class is empty in this stub. The library's Label carries the label's dimensions, format
    /// and file contents.
    /// </summary>
    public class Label
    {
    }

    public class PageSize
    {
    }

    public class ShippingService
    {
        public string ShippingServiceId { get; set; }
        public CurrencyAmount Rate { get; set; }
        public DateTime EarliestEstimatedDeliveryDate { get; set; }
        public List<DeliveryExperienceOption> SupportedDeliveryExperiences { get; set; }
    }

    public class CurrencyAmount
    {
        public decimal Amount { get; set; }
    }

    public class DeliveryExperienceOption
    {
        public string DeliveryExperience { get; set; }
    }

    public class ShipmentRequestDetails
    {
        public string AmazonOrderId { get; set; }
        public Address ShipFromAddress { get; set; }
        public DateTime ShipDate { get; set; }
        public ItemList ItemList { get; set; }
        public ShippingServiceOptions ShippingServiceOptions { get; set; }
    }

    public class Address
    {
        public string Name { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string PostalCode { get; set; }
    }

    public class ItemList
    {
        public List<Item> Item { get; set; }
    }

    public class Item
    {
        public string ItemBarcode { get; set; }
        public string OrderItemId { get; set; }
        public string Quantity { get; set; }
        public string Condition { get; set; }
    }

    public class ShippingServiceOptions
    {
        public string DeliveryExperience { get; set; }
        public bool CarrierWillPickUp { get; set; }
    }
}
