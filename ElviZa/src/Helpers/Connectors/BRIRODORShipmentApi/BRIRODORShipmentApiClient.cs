/*
 * Turns one Shipment into the JSON body of the BRIRODOR upload request and posts it.
 * UploadShipment asks MapToParcel for the parcel object and attaches recipient and sender
 * addresses built by the two MapToAddress overloads. It then wraps the parcel with the client's
 * credentials and sends it through SendRequestAndCheckResponse from RestClientBase.
 * UploadShipmentOptions carries the per-call incoterm and service switches into MapToParcel.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace ElviZa.Helpers.Connectors.BRIRODORShipmentApi
{
    public partial class BRIRODORShipmentApiClient : RestClientBase<BRIRODORShipmentApiClientResponse>
    {
        /// <summary>
        /// Sent as CustomerId in every parcel that MapToParcel builds.
        /// </summary>
        string _CustomerID;

        /// <summary>
        /// Sent as ContactId in every parcel that MapToParcel builds.
        /// </summary>
        string _ContactID;

        public BRIRODORShipmentApiClientResponse UploadShipment(Shipment x_Shipment, ShippingConnectorSenderAddress x_SenderAddress, UploadShipmentOptions x_Options)
        {
            JObject parcel = MapToParcel(x_Shipment, x_Options);
            // The shipment's own shipping address goes first and the sender second, and both
            // overloads produce the same set of keys.
            parcel["Addresses"] = new JArray()
            {
                MapToAddress(x_Shipment.ShippingAddress),
                MapToAddress(x_SenderAddress),
            };

            JObject root = new JObject();

            // The request holds exactly one parcel under Shipment.Parcels, so each shipment costs
            // one request.
            root["Shipment"] = new JObject() { { "Parcels", new JArray() { parcel } } };
            // Credentials go into the body as well as being set on the client object;
            // ShowPrintDialog is sent as 0.
            root["Username"] = this.Username;
            root["Password"] = this.Password;
            root["ShowPrintDialog"] = 0;

            // Returns the typed response to the caller, which reads TrackingNr and LabelData from
            // it.
            var res = SendRequestAndCheckResponse("/shipments/upl/0/0/json", root, RestClientMethod.POST);

            return res;
        }


        private JObject MapToParcel(Shipment x_Shipment, UploadShipmentOptions x_Options)
        {
            // ParcelCount is fixed at 1, and ParcelData holds one entry with the shipment weight
            // and a Content text of all item titles joined by comma and space. For example, items
            // "Mug" and "Cap" give "Mug, Cap", and no items give an empty string.
            JObject res = new JObject()
            {
                ["CustomerId"] = this._CustomerID,
                ["ContactId"] = this._ContactID,
                ["Reference"] = x_Shipment.RefCode,
                ["IncoTerm"] = (int)x_Options.IncoTerm,
                ["ParcelCount"] = 1,
                ["ParcelData"] = new JArray() { JObject.FromObject(new { Weight = x_Shipment.Weight, Content = string.Join(", ", x_Shipment.Items.Select(l_Item => l_Item.Title)) }) }
            };

            // Each service key is added only when its switch is true, and then as 1; a false
            // switch leaves the key out of the JSON rather than sending 0.
            if (x_Options.ServiceDirectShopDelivery)
                res["ServiceDirectShopDelivery"] = 1;

            if (x_Options.ServiceFlexDelivery)
                res["ServiceFlexDelivery"] = 1;

            if (x_Options.ServiceGuaranteed24)
                res["ServiceGuaranteed24"] = 1;

            if (x_Options.ServiceThinkGreen)
                res["ServiceThinkGreen"] = 1;

            if (x_Options.ServicePickAndShip)
                res["ServicePickAndShip"] = 1;


            return res;
        }


        /// <summary>
        /// For the recipient, the name comes from Export.GetFullName and the country is given as
        /// its two-letter code; email and phone go into a nested Contact object.
        /// </summary>
        private JObject MapToAddress(AddressEntity x_Address)
        {
            return new JObject()
            {
                ["Name1"] = Export.GetFullName(x_Address, false),
                ["Name2"] = x_Address.Company,
                ["Street1"] = x_Address.Street1,
                ["CountryIsoCode"] = x_Address.CountryCodeByTwoLetters,
                ["Zipcode"] = x_Address.PostalCode,
                ["City"] = x_Address.CityName,
                ["Contact"] = new JObject()
                {
                    ["ContactEmail"] = x_Address.Email,
                    ["ContactPhone"] = x_Address.Phone
                }
            };
        }

        private JObject MapToAddress(ShippingConnectorSenderAddress x_Address)
        {
            // Sender parts are joined with a space and trimmed, so Firstname "" with Lastname
            // "Sample" gives "Sample", and Street "Hauptstr." with StreetNr "5" gives "Hauptstr.
            // 5".
            return new JObject()
            {
                ["Name1"] = (x_Address.Firstname + " " + x_Address.Lastname).Trim(),
                ["Name2"] = x_Address.Company,
                ["Street1"] = (x_Address.Street + " " + x_Address.StreetNr).Trim(),
                ["CountryIsoCode"] = x_Address.CountryCode,
                ["Zipcode"] = x_Address.Zip,
                ["City"] = x_Address.City,
                ["Contact"] = new JObject()
                {
                    ["ContactEmail"] = x_Address.Email,
                    ["ContactPhone"] = x_Address.Phone
                }
            };
        }

        /// <summary>
        /// Per-upload choices copied from BRIRODORPackageOptions, plus ServicePickAndShip.
        /// </summary>
        public class UploadShipmentOptions
        {
            private BRIRODORIncoTerm _IncoTerm;

            private bool _ServiceDirectShopDelivery;

            private bool _ServiceFlexDelivery;

            private bool _ServiceGuaranteed24;

            private bool _ServiceThinkGreen;

            /// <summary>
            /// SendShipmentsInternal does not set this switch, so on that path it stays false and
            /// MapToParcel omits ServicePickAndShip.
            /// </summary>
            private bool _ServicePickAndShip;

            public BRIRODORIncoTerm IncoTerm { get { return _IncoTerm; } set { _IncoTerm = value; } }

            public bool ServiceDirectShopDelivery { get { return _ServiceDirectShopDelivery; } set { _ServiceDirectShopDelivery = value; } }

            public bool ServiceFlexDelivery { get { return _ServiceFlexDelivery; } set { _ServiceFlexDelivery = value; } }

            public bool ServiceGuaranteed24 { get { return _ServiceGuaranteed24; } set { _ServiceGuaranteed24 = value; } }

            public bool ServiceThinkGreen { get { return _ServiceThinkGreen; } set { _ServiceThinkGreen = value; } }

            public bool ServicePickAndShip { get { return _ServicePickAndShip; } set { _ServicePickAndShip = value; } }
        }
    }
}
