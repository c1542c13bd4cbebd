using ElviZa.Helpers.Synchronizers;
using eBay.Service.Core.Soap;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace ElviZa.Helpers.Connectors.DhlRest
{
    /// <summary>
    /// RESTful DHL webservice client.
    /// </summary>
    public class DhlRestClient : RestClientBase<DhlRestClientResponse>
    {
        private string _PartnerUsername;
        private string _PartnerPassword;

        /// <summary>
        /// The key of the application at the DHL API gateway (sent as the dhl-api-key header).
        /// </summary>
        public string ApiKey { get; set; }

        /// <summary>
        /// The gateway's address; each call sets its own path on it.
        /// </summary>
        public Uri BaseUri { get; set; }

        /// <summary>
        /// One call: its address, JSON body and method.
        /// </summary>
        private class DhlRestRequest
        {
            public string Url;
            public JObject Body;
            public RestClientMethod Method;
        }

        private DhlRestRequest CreateRequest(string x_Url, JObject x_Body, RestClientMethod x_Method)
        {
            return new DhlRestRequest { Url = x_Url, Body = x_Body, Method = x_Method };
        }

        /// <summary>
        /// Sends the request and waits for its response.
        /// </summary>
        private DhlRestClientResponse GetSyncRundeResponse(DhlRestRequest x_Request)
        {
            return SubmitContent(x_Request.Url, x_Request.Body?.ToString(), x_Request.Method);
        }

        /// <summary>
        /// The seller's own company data (name and address) of the shipment's user database: its
        /// CompanyInfo row, the one with UseDefault first; null when it has none.
        /// </summary>
        private static ElviZa.DAL.EntityClasses.CompanyInfoEntity GetMainProfile(Shipment x_Shipment)
        {
            var infos = new ElviZa.DAL.HelperClasses.EntityCollection<ElviZa.DAL.EntityClasses.CompanyInfoEntity>(new ElviZa.DAL.FactoryClasses.CompanyInfoEntityFactory());
            using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.FetchEntityCollection(infos, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.CompanyInfoFields.DbUserDBID == x_Shipment.DbUserID));
            return infos.OrderByDescending(l_Info => l_Info.UseDefault).ThenBy(l_Info => l_Info.ID).FirstOrDefault();
        }

        /// <summary>
        /// The house number of the address's first street line ("" when it holds none).
        /// </summary>
        private static string StreetNo(ElviZa.DAL.EntityClasses.AddressEntity x_Address)
        {
            string number, addition;
            Utils.Parser.TextParser.SeperateStreetAndAdditionalAddress(x_Address.Street1, x_Address.Country == CountryCodeType.DE, out number, out addition);
            return number;
        }



        /// <summary>
        /// Authenticates in the request.
        /// </summary>
        /// <param name="x_Request">The request.</param>
        protected override void CustomAuthenticateInRequest(HttpWebRequest x_Request)
        {
            x_Request.Headers.Add("dhl-api-key", ApiKey);
            // The pickup credentials are sent only when both the username and the password are
            // non-empty. The API key is always sent.
            if (!String.IsNullOrEmpty(_PartnerUsername) && !String.IsNullOrEmpty(_PartnerPassword))
            {
                x_Request.Headers.Add("x-pickup-username", _PartnerUsername);
                x_Request.Headers.Add("x-pickup-password", _PartnerPassword);
            }
        }


        /// <summary>
        /// Fixed customs rates giving the euro value of one unit of each currency. For example, 100
        /// PLN × 0.349105665 ≈ 34.91 EUR. Because the setter is public, callers can replace the
        /// whole table.
        /// </summary>
        public Dictionary<CurrencyCodeType, decimal> ZollCurrencyRatesToEUR { get; set; } = new Dictionary<CurrencyCodeType, decimal> {
            { CurrencyCodeType.EUR, 1 },
            { CurrencyCodeType.PLN, 0.349105665m },
            { CurrencyCodeType.HUF, 0.002963806m },
            { CurrencyCodeType.CZK, 0.03844093m },
            { CurrencyCodeType.DKK, 0.1343945m },
            { CurrencyCodeType.SEK, 0.09293548m },
            { CurrencyCodeType.RON, 0.205733848m },
            { CurrencyCodeType.BGN, 0.51128287m },
            { CurrencyCodeType.GBP, 1.143578774m },
            { CurrencyCodeType.USD, 0.952437243m },
            { CurrencyCodeType.TRY, 0.119496332m },
            { CurrencyCodeType.HRK, 0.132450331m },
            { CurrencyCodeType.CHF, 1.030720072m },
            { CurrencyCodeType.ISK, 0.00649158m },
            { CurrencyCodeType.NOK, 0.099520134m },
            { CurrencyCodeType.JPY, 0.008606189m },
            { CurrencyCodeType.CAD, 0.701244025m }};

        #region Creating Returns

        /// <summary>
        /// Returns the countries for which a DHL Retoure label can be created
        /// </summary>
        public static CountryCodeType[] RetoureSupportedCountryCodes
            => new[] { CountryCodeType.DE };



        /// <summary>
        /// Creates a DHL return label for the given shipment.
        /// </summary>
        /// <param name="x_ReceiverId">The receiver id of the return.</param>
        /// <param name="x_Weight">The weight of the package in kg.</param>
        /// <param name="x_Shipment">The shipment to be returned.</param>
        /// <returns>The parsed returns response.</returns>
        public DhlRestClientResponse.ReturnsResponseParser CreateReturnLabel(string x_ReceiverId, decimal x_Weight, Shipment x_Shipment)
        {
            Shipment returngoShipment = x_Shipment;

            var json = new JObject();

            json["receiverId"] = x_ReceiverId;

            json["refNo"] = returngoShipment.InvoiceNr;
            CountryCodeType[] supportedCountryCodes = DhlRestClient.RetoureSupportedCountryCodes;
            // The carrier expects "UK" rather than the ISO code "GB" for Great Britain.
            String countryCode = returngoShipment.ShippingAddress.Country == CountryCodeType.GB ? "UK" : returngoShipment.ShippingAddress.Country.ToString();
            // Any country outside RetoureSupportedCountryCodes is sent as "DE", so a GB address
            // ends up as "DE" too, because DE is the only supported entry.
            if (!supportedCountryCodes.Contains(returngoShipment.ShippingAddress.Country))
                countryCode = "DE";
            // standard is standardRetoureDe.
            if (returngoShipment.ShippingAddress.Country != CountryCodeType.DE)
                json["product"] = "standardRetoureEu";

            JObject details = new JObject();
            JObject senderObj = new JObject();
            JObject contactAddresssenderObj = new JObject();
            JObject senderparsedAddressObj = new JObject();

            // Line breaks in the street are replaced by spaces so that a multi-line street reaches
            // the service as one line.
            senderparsedAddressObj["streetName"] = (new Regex(@"\r\n?|\n")).Replace(returngoShipment.ShippingAddress.Street1, " ");
            // Only German addresses send the separate house number. Every other country sends the
            // literal "Empty", which presumes the number is part of the street text.
            senderparsedAddressObj["streetNumber"] = returngoShipment.ShippingAddress.Country == CountryCodeType.DE ? StreetNo(returngoShipment.ShippingAddress) : "Empty";
            // A null second address line is sent as the literal "Empty" rather than omitted.
            senderparsedAddressObj["addressAddition"] = returngoShipment.ShippingAddress.Street2 ?? "Empty";
            senderparsedAddressObj["zip"] = returngoShipment.ShippingAddress.PostalCode;
            senderparsedAddressObj["city"] = returngoShipment.ShippingAddress.CityName;
            senderparsedAddressObj["country"] = countryCode;
            contactAddresssenderObj["name1"] = returngoShipment.ShippingAddress.Name;
            contactAddresssenderObj["parsedAddress"] = senderparsedAddressObj;
            contactAddresssenderObj["type"] = "businessType";
            senderObj["contactAddress"] = contactAddresssenderObj;
            details["sender"] = senderObj;

            JObject returneeObj = new JObject();
            JObject contactAddressReturneeObj = new JObject();
            JObject returneeparsedAddressObj = new JObject();

            // The seller's return address always comes from the company data of the shipment's user
            // database (its default row first). A user database without company data throws here.
            ElviZa.DAL.EntityClasses.CompanyInfoEntity mainProfile = GetMainProfile(x_Shipment);
            String street = mainProfile.Street1;
            // The last space-separated token is taken as the house number and the rest as the
            // street name. For example, "Main Street 12" gives name "Main Street" and number "12".
            // A street with no space gives an empty name and the whole text as the number.
            String[] recieverStreetArray = street.Split(' ');
            String recieverstreets = recieverStreetArray[recieverStreetArray.Length - 1];
            String recieverstreetname = String.Join(" ", recieverStreetArray.Take(recieverStreetArray.Length - 1));

            returneeparsedAddressObj["streetName"] = recieverstreetname;
            returneeparsedAddressObj["streetNumber"] = recieverstreets;
            returneeparsedAddressObj["zip"] = mainProfile.PostalCode;
            returneeparsedAddressObj["city"] = mainProfile.CityName;
            // The returnee country is fixed to Germany no matter what the stored address says.
            returneeparsedAddressObj["country"] = "DE";
            contactAddressReturneeObj["name1"] = mainProfile.Name; ;
            contactAddressReturneeObj["parsedAddress"] = returneeparsedAddressObj;
            contactAddressReturneeObj["type"] = "businessType";

            returneeObj["contactAddress"] = contactAddressReturneeObj;
            details["returnee"] = returneeObj;

            JObject shipmentObj = new JObject();
            JArray itemsArray = new JArray();

            foreach (ShipmentItem item in x_Shipment.Items)
            {
                itemsArray.Add(item.Quantity);
            }

            // The item count is the sum of quantities over all shipment items. For example,
            // quantities 2 and 3 give 5. An empty item list gives 0.
            int itemsArrayIntArray = itemsArray.ToObject<int[]>().Sum();

            shipmentObj["unitOfMeasurement"] = "KG";
            shipmentObj["value"] = x_Weight;
            shipmentObj["itemsQuantity"] = itemsArrayIntArray;

            details["shipment"] = shipmentObj;

            JObject product = new JObject();

            // Non-German returns overwrite the item count with -1 and add a fixed billing number
            // and the shipment's service type. German returns leave the product object empty.
            if (returngoShipment.ShippingAddress.Country != CountryCodeType.DE)
            {
                shipmentObj["unitOfMeasurement"] = "KG";
                shipmentObj["value"] = x_Weight;
                shipmentObj["itemsQuantity"] = -1;
                product["billingNumber"] = "33333333330101";
                product["serviceName"] = returngoShipment.ConnectorSetting.GetSettingValueString("DHLProductType", "");
            }

            // Product in standard types are generated automatically and are depends on shipment request

            details["product"] = product;

            json["details"] = details;

            // The path is set on a copy of BaseUri, which replaces any path that BaseUri already
            // has.
            var url = new UriBuilder(BaseUri) { Path = "ParcelGermany/returnShipments" }.Uri;
            var request = CreateRequest(url.AbsoluteUri, json, RestClientMethod.POST);

            var response = this.GetSyncRundeResponse(request);

            return response.ReturnsResponse;
        }



        /// <summary>
        /// Gets currency rate.
        /// </summary>
        /// <param name="x_CurrencyCode">3-letter currency code e.g. EUR, USD, PLN.</param>
        /// <returns>The price in Euro of a unit of the given currency.</returns>
        private decimal GetZollCurrencyRateToEUR(string x_CurrencyCode)
        {
            // Enum.Parse throws on a code that isn't a CurrencyCodeType name. A valid code with no
            // table entry throws KeyNotFoundException.
            return ZollCurrencyRatesToEUR[(CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), x_CurrencyCode)];
        }

        /// <summary>
        /// Gets currency rate.
        /// </summary>
        /// <param name="x_CurrencyCode">The currency code.</param>
        /// <returns>The price in Euro of a unit of the given currency.</returns>
        private decimal GetZollCurrencyRateToEUR(CurrencyCodeType x_CurrencyCode)
        {
            // Throws KeyNotFoundException for any currency not in ZollCurrencyRatesToEUR.
            return ZollCurrencyRatesToEUR[x_CurrencyCode];
        }
        #endregion
    }
}
