/*
 * Holds the older shipping model, whose fields are mostly wrappers carrying their text in AB, and
 * a client that turns it into calls to DHL's parcel shipping and returns API. A RequestBuilder or
 * ReturnsRequestBuilder fills one Request with a path relative to BasePath, a method and a JSON
 * body. Call sends that request with a bearer token or basic credentials and parses the JSON
 * answer, error answers included. The Create methods then copy the answer's fields into
 * CreateShipmentResponse or ReturnOrderResponse. Each builder needs its body-making step first:
 * PrepareShipmentDetails before Build, and WithShipment before WithReceiverId.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using ElviZa.Connectors.Shipping.DHL.Model.ShippingAPI;
using ElviZa.DAL.EntityClasses;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ReturnsAPI = ElviZa.Connectors.Shipping.DHL.Model.ReturnsAPI;

namespace ElviZa.Connectors.Shipping.DHL.Model.ShippingAPI
{
    /// <summary>
    /// A value of the older shipping model: each field is a wrapper that holds its text in AB.
    /// </summary>
    public class ABValue
    {
        /// <summary>
        /// The text the wrapper carries; every *_X : ABValue class below adds no members, so only
        /// its type differs.
        /// </summary>
        public string AB { get; set; }
    }

    /// <summary>
    /// A shipment of the older shipping model (it carries the program's order, items and addresses, which DHL's
    /// order is built from by XShippingAPIClient.RequestBuilder).
    /// </summary>
    public class Shipment
    {
        public Shipper shipper { get; set; }
        public DocumentEntity Order { get; set; }
        public List<Helpers.Connectors.ShipmentItem> ShipmentItems { get; set; }
        public AddressEntity Address { get; set; }
        /// <summary>
        /// Defaults to an empty address, so PrepareShipmentDetails reads null fields instead of
        /// failing when no sender was set.
        /// </summary>
        public AddressEntity SenderAddress { get; set; } = new AddressEntity();
        public Helpers.Connectors.DhlRest.Payment Payment { get; set; }
        public int IsReturn { get; set; }
        public string Voucher { get; set; }
        public DateTime? PreferredPickupDate { get; set; }
        public bool AutomaticCreation { get; set; }
        public bool AutomaticPrint { get; set; }
        public string merchantShipmentNumber { get; set; }
        /// <summary>The account DHL bills the shipment to (the setting's product account number).</summary>
        public string billingNumber { get; set; }
        public Helpers.Connectors.DhlRest.CustomsDetails customsDetails { get; set; }
        /// <summary>
        /// Created up front because ToJson and PrepareShipmentDetails read ProductCode.AB without a
        /// null check.
        /// </summary>
        public Shipment_ProductCode ProductCode { get; set; } = new Shipment_ProductCode();
        public string Numeric { get; set; }
        public DateTime? SendDate { get; set; }
        public string Product { get; set; }
        public Helpers.Connectors.DhlRest.ShipmentParcel Parcel { get; set; }
        public string ExportDesc { get; set; }
        public string DocumentURL { get; set; }
        public string FileNamePrefix { get; set; }
        public bool FTFOrder { get; set; }
        public string CustomerLocationId { get; set; }
        public string DestinationLocationId { get; set; }
        public Helpers.Connectors.DhlRest.ShipmentProductInfo ShipmentProduct { get; set; }
        public DocumentEntity OriginalSalesOrder { get; set; }
        public decimal Amount { get; set; }
        public string amType { get; set; }
        public string Currency { get; set; }
        public bool Workshare { get; set; }

        public class Shipment_ProductCode : ABValue { }

        public string ToJson()
        {
            // Only four values go into this indented JSON. The export document is keyed
            // "exportDocument" and is null when the shipment has no customs details.
            return JsonConvert.SerializeObject(new { merchantShipmentNumber, product = ProductCode.AB, shipper, customsDetails?.exportDocument }, Formatting.Indented);
        }
    }

    public class Shipper
    {
        public Helpers.Connectors.DhlRest.Country CountryCode { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
    }

    public class Consignee
    {
        public IdentifiableConsignee IdentifiableConsignee { get; set; }
        public Address ConsigneeAddress { get; set; }
        public Consignee_eMailAddress eMailAddress { get; set; }

        public class Consignee_eMailAddress : ABValue { }
    }

    public class IdentifiableConsignee
    {
        public Consignee_IdentifiableConsignee_CompanyName CompanyName { get; set; }
        public Consignee_IdentifiableConsignee_LastName LastName { get; set; }
        public Consignee_IdentifiableConsignee_Name2 Name2 { get; set; }

        public class Consignee_IdentifiableConsignee_CompanyName : ABValue { }
        public class Consignee_IdentifiableConsignee_LastName : ABValue { }
        public class Consignee_IdentifiableConsignee_Name2 : ABValue { }
    }

    public class Address
    {
        public Address_City City { get; set; }
        public Address_Country Country { get; set; }
        public Address_AddressLine1 AddressLine1 { get; set; }
        public Address_AddressLine2 AddressLine2 { get; set; }
        public Address_AddressLine3 AddressLine3 { get; set; }
        public Address_Zip Zip { get; set; }
        public Address_PhoneNumber PhoneNumber { get; set; }

        public class Address_City : ABValue { }
        public class Address_Country : ABValue { }
        public class Address_AddressLine1 : ABValue { }
        public class Address_AddressLine2 : ABValue { }
        public class Address_AddressLine3 : ABValue { }
        public class Address_Zip : ABValue { }
        public class Address_PhoneNumber : ABValue { }
    }

    public class ContactAddress
    {
        public ContactAdd_name name { get; set; }
        public ContactAdd_Street Street { get; set; }
        public ContactAdd_zip zip { get; set; }
        public ContactAdd_City City { get; set; }
        public ContactAdd_Country Country { get; set; }
        public ContactAdd_state state { get; set; }
        public ContactAdd_Phone Phone { get; set; }
        public ContactAdd_eMail eMail { get; set; }

        public class ContactAdd_name : ABValue { }
        public class ContactAdd_Street : ABValue { }
        public class ContactAdd_zip : ABValue { }
        public class ContactAdd_City : ABValue { }
        public class ContactAdd_Country : ABValue { }
        public class ContactAdd_state : ABValue { }
        public class ContactAdd_Phone : ABValue { }
        public class ContactAdd_eMail : ABValue { }
    }

    public class ShipmentDetails
    {
        public ShipmentDetails_shipmentDate ShipmentDate { get; set; }
        public ShipmentDetails_shipper YourRef { get; set; }
        public ShipmentDetails_contractName ContractName { get; set; }

        public class ShipmentDetails_shipmentDate : ABValue { }
        public class ShipmentDetails_shipper : ABValue { }
        public class ShipmentDetails_contractName : ABValue { }
    }

    /// <summary>
    /// The export document of the customs details: the invoice and one position per exported good.
    /// </summary>
    public class ExportDocument
    {
        public ExportDocument(Helpers.Connectors.DhlRest.Country x_CountryOfOrigin)
        {
            // Every other field stays null until it is set. PrepareShipmentDetails reads most of
            // them with ?. but enumerates ExportDocPosition directly, so that list must be set.
            CountryOfOrigin = x_CountryOfOrigin;
        }

        public Helpers.Connectors.DhlRest.Country CountryOfOrigin { get; set; }
        public ExportDocument_InvoiceCurrencyCode InvoiceCurrencyCode { get; set; }
        public ExportDocument_InvoiceNumber InvoiceNumber { get; set; }
        public ExportDocument_InvoiceDate InvoiceDate { get; set; }
        public ExportDocument_InvoiceType InvoiceType { get; set; }
        public ExportDocument_ShipperReferenz ShipperReferenz { get; set; }
        public List<ExportDocument_DocPosItem> ExportDocPosition { get; set; }

        public class ExportDocument_InvoiceCurrencyCode : ABValue { }
        public class ExportDocument_InvoiceNumber : ABValue { }
        public class ExportDocument_InvoiceDate : ABValue { }
        public class ExportDocument_InvoiceType : ABValue { }
        public class ExportDocument_ShipperReferenz : ABValue { }
    }

    public class ExportDocument_DocPosItem
    {
        public ExportDocument_DocPosItem_CountryOfOrigin CountryOfOrigin { get; set; }
        public ExportDocument_DocPosItem_Description Description { get; set; }
        public ExportDocument_DocPosItem_Quantity Quantity { get; set; }
        public ExportDocument_DocPosItem_CustomsValue CustomsValue { get; set; }
        /// <summary>
        /// A plain string rather than an AB wrapper; it is copied unchanged into the customs item
        /// weight, in kg.
        /// </summary>
        public string GrossWeight { get; set; }
        public ExportDocument_DocPosItem_ExportType ExportType { get; set; }
        public ExportDocument_DocPosItem_Currency Currency { get; set; }
    }

    public class ExportDocument_DocPosItem_CountryOfOrigin : ABValue { }

    public class ExportDocument_DocPosItem_Description : ABValue
    {
        public ExportDocument_DocPosItem_Description(string x_Description)
        {
            AB = x_Description;
        }
    }

    public class ExportDocument_DocPosItem_Quantity : ABValue { }

    public class ExportDocument_DocPosItem_CustomsValue : ABValue
    {
        public bool ABSpecified { get; set; }
    }

    public class ExportDocument_DocPosItem_ExportType : ABValue { }
    public class ExportDocument_DocPosItem_Currency : ABValue { }

    public class VASType
    {
        public class VASType_totalInsuranceValue
        {
            public VASType_totalInsuranceValue_Currency Currency { get; set; }
            public VASType_totalInsuranceValue_Value Value { get; set; }

            public class VASType_totalInsuranceValue_Currency : ABValue { }
            public class VASType_totalInsuranceValue_Value : ABValue { }
        }

        public class VASType_NotificationEmail
        {
            public VASType_NotificationEmail_Content Content { get; set; }
            public VASType_NotificationEmail_ContentType ContentType { get; set; }
            public VASType_NotificationEmail_Encoding Encoding { get; set; }

            public class VASType_NotificationEmail_Content : ABValue { }
            public class VASType_NotificationEmail_ContentType : ABValue { }
            public class VASType_NotificationEmail_Encoding : ABValue { }
        }
    }

    /// <summary>
    /// A label document: its content in base64 and its file format.
    /// </summary>
    public class Document
    {
        public string B64 { get; set; }
        public string FileFormat { get; set; }
    }

    public class RequestStatus
    {
        public int StatusCode { get; set; }
        public string StatusText { get; set; }
    }

    public class ResponseItem
    {
        public int StatusCode { get; set; }
        /// <summary>
        /// Created with the object so CreateShipment and CreateReturnShipment can AddRange messages
        /// straight away.
        /// </summary>
        public ResponseItem_statusMessage statusMessage { get; set; } = new ResponseItem_statusMessage();

        public class ResponseItem_statusMessage
        {
            public List<string> AB { get; set; } = new List<string>();
        }
    }

    public class ValidationMessageItem
    {
        public int StatusCode { get; set; }
        public ABValue statusMessage { get; set; }
    }
}

namespace ElviZa.Connectors.Shipping.DHL.Model.ReturnsAPI
{
    public class ReturnOrder
    {
        public ReturnOrder_trackingNumber trackingNumber { get; set; }

        public class ReturnOrder_trackingNumber : ShippingAPI.ABValue
        {
            public ReturnOrder_trackingNumber(int x_Count)
            {
                Count = x_Count;
            }

            /// <summary>The number of tracking numbers AB holds.</summary>
            public int Count { get; set; }
        }
    }
}

namespace ElviZa.Connectors.Shipping.DHL.Client
{
    /// <summary>
    /// The client of DHL's parcel shipping API (orders and returns): builds the JSON of a request from the older
    /// shipping model and reads DHL's answer into it. A call authenticates with the OAuth token or else the user and
    /// signature of the configuration.
    /// </summary>
    public class XShippingAPIClient
    {
        /// <summary>
        /// The API's address: DHL's parcel shipping API v2 (another one, e.g. DHL's sandbox, can be set).
        /// </summary>
        public static string BasePath { get; set; } = "https://api-eu.dhl.com/parcel/de/shipping/v2/";

        /// <summary>
        /// A call: the path and query under BasePath, its method and JSON body.
        /// </summary>
        public class Request
        {
            public Configuration Config { get; set; }
            public string Path { get; set; }
            /// <summary>
            /// POST unless a builder changes it; RequestBuilder.BuildReturn switches it to GET.
            /// </summary>
            public string Method { get; set; } = "POST";
            public JObject Body { get; set; }
            /// <summary>The feeder system of the shipment; DHL's order has no field for it, so it is not sent.</summary>
            public string FeederSystem { get; set; }
        }

        public class RequestBuilder
        {
            /// <summary>
            /// One builder fills and returns the same Request instance, so a builder is meant for a
            /// single request.
            /// </summary>
            private readonly Request _Request = new Request();
            /// <summary>
            /// Becomes the query string in Query(). Setting a key a second time overwrites it.
            /// </summary>
            private readonly Dictionary<string, string> _Query = new Dictionary<string, string>();
            private decimal? _Weight;
            /// <summary>
            /// Null until PrepareShipmentDetails runs; Build writes into it and wraps it as the
            /// only shipment.
            /// </summary>
            private JObject _Shipment;

            public RequestBuilder(Configuration x_Config)
            {
                _Request.Config = x_Config;
            }

            /// <summary>The labels come inline in the answer.</summary>
            public RequestBuilder WithInline()
            {
                _Query["includeDocs"] = "include";
                return this;
            }

            public RequestBuilder WithWeightInternal(bool x_Send, decimal x_Weight)
            {
                // With x_Send false the weight is cleared, so Build adds no details. (true, 2.5m)
                // gives details.weight = {uom "kg", value 2.5}.
                _Weight = x_Send ? x_Weight : (decimal?)null;
                return this;
            }

            public RequestBuilder WithFeederSystem(string x_FeederSystem)
            {
                _Request.FeederSystem = x_FeederSystem;
                return this;
            }

            /// <summary>
            /// DHL's order of the shipment: product, reference, shipper (the sender address under the shipper's
            /// names), consignee (the shipment's address and the order's e-mail) and the customs positions.
            /// </summary>
            public RequestBuilder PrepareShipmentDetails(Shipment x_Shipment)
            {
                // Missing addresses become empty entities, so the fields below end up null instead
                // of throwing.
                AddressEntity sender = x_Shipment.SenderAddress ?? new AddressEntity();
                AddressEntity receiver = x_Shipment.Address ?? new AddressEntity();
                // The shipper's name1 comes from shipper.Name1 or else the sender's company. For
                // the consignee, an empty Company puts "Firstname Name" (trimmed) in name1 and
                // null in name2. With a Company set, name1 is the company and name2 the person's
                // name. Both country codes pass through Iso3.
                _Shipment = new JObject
                {
                    ["product"] = x_Shipment.ProductCode.AB,
                    ["billingNumber"] = x_Shipment.billingNumber,
                    ["refNo"] = x_Shipment.merchantShipmentNumber,
                    ["shipper"] = new JObject { ["name1"] = x_Shipment.shipper?.Name1 ?? sender.Company, ["name2"] = x_Shipment.shipper?.Name2, ["addressStreet"] = sender.Street1,
                        ["postalCode"] = sender.PostalCode, ["city"] = sender.CityName, ["country"] = Iso3(x_Shipment.shipper?.CountryCode?.ISOCountryCode ?? sender.CountryCodeByTwoLetters) },
                    ["consignee"] = new JObject { ["name1"] = string.IsNullOrEmpty(receiver.Company) ? (receiver.Firstname + " " + receiver.Name).Trim() : receiver.Company,
                        ["name2"] = string.IsNullOrEmpty(receiver.Company) ? null : (receiver.Firstname + " " + receiver.Name).Trim(), ["addressStreet"] = receiver.Street1,
                        ["additionalAddressInformation1"] = receiver.Street2, ["postalCode"] = receiver.PostalCode, ["city"] = receiver.CityName,
                        ["country"] = Iso3(receiver.CountryCodeByTwoLetters), ["email"] = x_Shipment.Order?.Email, ["phone"] = receiver.Phone }
                };
                // The customs block is added only when an export document exists. Its export type
                // is fixed, and every position's value uses the invoice currency.
                ExportDocument export = x_Shipment.customsDetails?.exportDocument;
                if (export != null)
                    _Shipment["customs"] = new JObject
                    {
                        ["invoiceNo"] = export.InvoiceNumber?.AB,
                        ["exportType"] = "COMMERCIAL_GOODS",
                        ["items"] = new JArray(export.ExportDocPosition.Select(l_Pos => new JObject
                        {
                            ["itemDescription"] = l_Pos.Description?.AB,
                            ["countryOfOrigin"] = l_Pos.CountryOfOrigin?.AB,
                            ["packagedQuantity"] = l_Pos.Quantity?.AB,
                            ["itemValue"] = new JObject { ["currency"] = export.InvoiceCurrencyCode?.AB, ["value"] = l_Pos.CustomsValue?.AB },
                            ["itemWeight"] = new JObject { ["uom"] = "kg", ["value"] = l_Pos.GrossWeight }
                        }))
                    };
                return this;
            }

            /// <summary>Asks for the shipment with this reference.</summary>
            public RequestBuilder AddShipmentReference(string x_Reference)
            {
                // Sent only in the query string; Build and BuildReturn leave the body alone for
                // it.
                _Query["shipment"] = x_Reference;
                return this;
            }

            public Request Build()
            {
                // Throws when PrepareShipmentDetails has not run, because _Shipment is still null.
                if (_Weight.HasValue)
                    _Shipment["details"] = new JObject { ["weight"] = new JObject { ["uom"] = "kg", ["value"] = _Weight.Value } };
                // With only WithInline called, this becomes "orders?includeDocs=include", which
                // Call resolves against BasePath.
                _Request.Path = "orders" + Query();
                // The body always wraps exactly one shipment under a fixed profile name.
                _Request.Body = new JObject { ["profile"] = "STANDARD_GRUPPENPROFIL", ["shipments"] = new JArray(_Shipment) };
                return _Request;
            }

            public Request BuildReturn()
            {
                // Goes to the same "orders" path but as a GET without a body, so the query (e.g.
                // the shipment reference) selects what DHL returns.
                _Request.Path = "orders" + Query();
                _Request.Method = "GET";
                return _Request;
            }

            private string Query()
            {
                // Only values are escaped, and a null value becomes empty. For example, shipment =
                // "A B" gives "shipment=A%20B"; an empty dictionary gives no "?".
                return _Query.Count == 0 ? "" : "?" + string.Join("&", _Query.Select(l_Pair => l_Pair.Key + "=" + Uri.EscapeDataString(l_Pair.Value ?? "")));
            }
        }

        public class ReturnsRequestBuilder
        {
            private readonly Request _Request = new Request();

            public ReturnsRequestBuilder(Configuration x_Config)
            {
                _Request.Config = x_Config;
            }

            /// <summary>
            /// A return of the shipment: its address sends it back, to the receiver address (none: the receiver
            /// DHL has for the account); the shipment's weight.
            /// </summary>
            public ReturnsRequestBuilder WithShipment(Helpers.Connectors.Shipment x_Shipment, AddressEntity x_Receiver)
            {
                // The shipment's own address is the return's shipper; a missing one yields null
                // fields.
                AddressEntity sender = x_Shipment.ShippingAddress ?? new AddressEntity();
                _Request.Body = new JObject
                {
                    ["customerReference"] = x_Shipment.RefCode,
                    ["shipper"] = new JObject { ["name1"] = (sender.Firstname + " " + sender.Name).Trim(), ["addressStreet"] = sender.Street1, ["postalCode"] = sender.PostalCode,
                        ["city"] = sender.CityName, ["country"] = Iso3(sender.CountryCodeByTwoLetters) },
                    ["itemWeight"] = new JObject { ["uom"] = "kg", ["value"] = x_Shipment.Weight }
                };
                // With no receiver, the body has no "receiver" object.
                if (x_Receiver != null)
                    _Request.Body["receiver"] = new JObject { ["name1"] = x_Receiver.Company ?? x_Receiver.Name, ["addressStreet"] = x_Receiver.Street1, ["postalCode"] = x_Receiver.PostalCode,
                        ["city"] = x_Receiver.CityName, ["country"] = Iso3(x_Receiver.CountryCodeByTwoLetters) };
                return this;
            }

            /// <summary>The account's return receiver (DHL's receiver ID for the returning customer's country).</summary>
            public ReturnsRequestBuilder WithReceiverId(string x_ReceiverId)
            {
                // Writes into the body that WithShipment created; called first, Body is still null
                // and this throws.
                _Request.Body["receiverId"] = x_ReceiverId;
                return this;
            }

            public Request Build()
            {
                _Request.Path = "../returns/v1/orders?labelType=SHIPMENT_LABEL";
                return _Request;
            }
        }

        /// <summary>
        /// DHL's answer to an order: the first shipment's state.
        /// </summary>
        public class CreateShipmentResponse
        {
            /// <summary>
            /// Getter-only properties with initializers keep the nested objects in place, so
            /// callers can set and read ShipmentNumber.AB without null checks. Only LabelData.AB
            /// and Status.AB can stay null.
            /// </summary>
            public CreationStateData CreationState { get; } = new CreationStateData();

            public class CreationStateData
            {
                public LabelDataValue LabelData { get; } = new LabelDataValue();
                public ABValue ShipmentNumber { get; } = new ABValue();
            }

            public class LabelDataValue
            {
                public Document AB { get; set; }
                public StatusValue Status { get; } = new StatusValue();
            }

            public class StatusValue
            {
                public ResponseItem AB { get; set; }
            }
        }

        /// <summary>
        /// DHL's answer to a shipment query: its shipments' numbers.
        /// </summary>
        public class ReturnOrderResponse
        {
            public List<string> ShipmentNumbers { get; } = new List<string>();

            public string getTotalTrackingNumber()
            {
                // Joins with commas and no spaces: ["A","B"] gives "A,B", and no numbers gives "".
                return string.Join(",", ShipmentNumbers);
            }
        }

        /// <summary>
        /// Books the shipment; the label (when DHL made one), the shipment number and the state with DHL's messages
        /// come back.
        /// </summary>
        public CreateShipmentResponse CreateShipment(Request x_Request)
        {
            // Only the first entry of "items" is read. When the answer has none (also when it was
            // not JSON), the response keeps a null number, label and status.
            JToken item = Call(x_Request)["items"]?.FirstOrDefault();
            CreateShipmentResponse response = new CreateShipmentResponse();
            if (item == null)
                return response;
            response.CreationState.ShipmentNumber.AB = item.Value<string>("shipmentNo");
            // A label is taken only when it has a "b64" value; otherwise LabelData.AB stays null
            // while the status is still filled.
            if (item["label"]?.Value<string>("b64") != null)
                response.CreationState.LabelData.AB = new Document() { B64 = item["label"].Value<string>("b64"), FileFormat = item["label"].Value<string>("fileFormat") };
            // The status code is read from the item's "sstatus" object and is 0 when that object
            // or its code is missing.
            ResponseItem status = new ResponseItem() { StatusCode = item["sstatus"]?.Value<int?>("statusCode") ?? 0 };
            // Each validation message adds its text; a missing "validationMessages" adds nothing.
            status.statusMessage.AB.AddRange((item["validationMessages"] ?? new JArray()).Select(l_Msg => l_Msg.Value<string>("validationMessage")));
            response.CreationState.LabelData.Status.AB = status;
            return response;
        }

        /// <summary>
        /// Books a return: its shipment number and the label DHL answers inline, or DHL's state with its messages.
        /// </summary>
        public CreateShipmentResponse CreateReturnShipment(Request x_Request)
        {
            JObject answer = Call(x_Request);
            CreateShipmentResponse response = new CreateShipmentResponse();
            // The returns answer is read at its top level, not from an "items" list.
            response.CreationState.ShipmentNumber.AB = answer.Value<string>("shipmentNo");
            if (answer["label"]?.Value<string>("b64") != null)
                response.CreationState.LabelData.AB = new Document() { B64 = answer["label"].Value<string>("b64"), FileFormat = answer["label"].Value<string>("fileFormat") };
            // Falls back from sstatus.statusCode to a top-level "status", then to 0. For example,
            // {"status":400,"detail":"x"} gives 400.
            ResponseItem status = new ResponseItem() { StatusCode = answer["sstatus"]?.Value<int?>("statusCode") ?? answer.Value<int?>("status") ?? 0 };
            // Collects up to three texts and drops null or empty ones, so the example above yields
            // the single message "x".
            status.statusMessage.AB.AddRange(new[] { answer["sstatus"]?.Value<string>("title"), answer["sstatus"]?.Value<string>("detail"), answer.Value<string>("detail") }.Where(l_Text => !string.IsNullOrEmpty(l_Text)));
            response.CreationState.LabelData.Status.AB = status;
            return response;
        }

        public ReturnsAPI.ReturnOrderConfirmation CreateReturn(Request x_Request)
        {
            // The whole answer object is mapped onto the confirmation type by property name.
            return Call(x_Request).ToObject<ReturnsAPI.ReturnOrderConfirmation>();
        }

        public ReturnOrderResponse CreateReturnOrder(Request x_Request)
        {
            ReturnOrderResponse response = new ReturnOrderResponse();
            // Keeps each item's "shipmentNo" and skips items without one; with no "items" the list
            // stays empty.
            response.ShipmentNumbers.AddRange((Call(x_Request)["items"] ?? new JArray()).Select(l_Item => l_Item.Value<string>("shipmentNo")).Where(l_Nr => l_Nr != null));
            return response;
        }

        /// <summary>
        /// Sends the request and reads DHL's JSON answer (its error answers as well).
        /// </summary>
        private JObject Call(Request x_Request)
        {
            // Resolution follows URI rules, so BasePath must end with "/". Without it, "orders"
            // would replace the last segment "v2" instead of going under it.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(BasePath), x_Request.Path));
            request.Method = x_Request.Method;
            request.Accept = "application/json";
            // A non-empty OAuth token takes precedence; otherwise basic auth encodes
            // "user:signature" as UTF-8 base64.
            if (!string.IsNullOrEmpty(x_Request.Config.OAuth2Token))
                request.Headers[HttpRequestHeader.Authorization] = "Bearer " + x_Request.Config.OAuth2Token;
            else
                request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(x_Request.Config.Sept2020User + ":" + x_Request.Config.Sept2020Signature));
            // Only requests with a body write one. The GET that BuildReturn produces sends none.
            if (x_Request.Body != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(x_Request.Body.ToString(Formatting.None));
                request.ContentType = "application/json";
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            HttpWebResponse response;
            try
            {
                // HTTP error statuses make GetResponse throw.
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException l_Ex) when (l_Ex.Response != null)
            {
                response = (HttpWebResponse)l_Ex.Response;
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string text = reader.ReadToEnd();
                // Logging needs both debug mode and a log path. Each call appends its path,
                // request body and raw answer.
                if (x_Request.Config.DebugMode && !string.IsNullOrEmpty(x_Request.Config.LogFilePath))
                    File.AppendAllText(x_Request.Config.LogFilePath, x_Request.Path + "\n" + x_Request.Body + "\n" + text + "\n");
                // Text that does not start with "{" (an empty body or HTML) becomes an empty
                // object, so the callers find no fields and fall back to their defaults.
                return text.TrimStart().StartsWith("{") ? JObject.Parse(text) : new JObject();
            }
        }

        /// <summary>
        /// The three-letter code of a two-letter country code (as it is when it has none).
        /// </summary>
        private static string Iso3(string x_Country)
        {
            try
            {
                // RegionInfo maps "DE" to "DEU". Null or empty input is returned unchanged without
                // calling it.
                return string.IsNullOrEmpty(x_Country) ? x_Country : new RegionInfo(x_Country).ThreeLetterISORegionName;
            }
            catch (ArgumentException)
            {
                // A code RegionInfo rejects, such as "XX", is sent as given instead of failing the
                // request.
                return x_Country;
            }
        }
    }
}
