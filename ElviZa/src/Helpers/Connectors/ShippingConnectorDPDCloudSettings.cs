/*
 * Holds the DPD Cloud shipping connector's settings: account user id, access token, ship service,
 * reference options and the sender address. The token lives in plain form in memory, but XML
 * serialization skips it and stores it through TokenEnc instead. TokenEnc encodes on read and
 * decodes on write, so saving and loading the token both pass through that pair.
 */
using ElviZa.DPDCloudService;
using System;
using System.Security;
using Utils.DataManipulation;
using System.Xml.Serialization;

namespace ElviZa.Helpers.Connectors
{
    public class ShippingConnectorDPDCloudSettings : SerializeableObject
    {
        private string cloudUserId;
        private string token;
        private ShipServiceType shipService;
        private string referenceFields;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to build the object when it loads
        /// saved settings.
        /// </summary>
        public ShippingConnectorDPDCloudSettings()
        {
        }

        public string CloudUserID
        {
            get { return cloudUserId; }
            set { cloudUserId = value; }
        }

        /// <summary>
        /// Marked XmlIgnore so the raw token is never written into the serialized XML; TokenEnc
        /// carries it instead.
        /// </summary>
        [XmlIgnore]
        public string Token
        {
            get
            {
                return token;
            }
            set
            {
                token = value;
            }
        }
        /// <summary>
        /// The getter encodes the stored token with ToEncodedString, and the setter decodes it with
        /// fromEncodedString, so a saved and reloaded settings object gets back its Token value.
        /// </summary>
        public string TokenEnc
        {
            get
            {
                return this.token.ToEncodedString();
            }
            set
            {
                this.token = value.fromEncodedString();
            }
        }

        public ShipServiceType ShipService
        {
            get { return shipService; }
            set { shipService = value; }
        }

        public string ReferenceFields
        {
            get { return referenceFields; }
            set { referenceFields = value; }
        }

        // What the DPD Cloud connector maps into each order (ShippingConnectorDPDCloud.MapToOrderDataType).
        public bool IncludeSKUWithQuantityOfR1Reference { get; set; }
        public bool IncludeSKUWithQuantityOfR2Reference { get; set; }
        public bool SaveEBayUsernameInReference1 { get; set; }
        public bool SaveShopOrderIdInReference2 { get; set; }
        public string UseSendingDepot { get; set; }
        public string ShippingParcelTypeCode { get; set; }
        public string ShippingCODParcelTypeCode { get; set; }
        public string IdentifierDistributionModeElementValue { get; set; }

        // The sender (ship-from / payer) address.
        public string ShipPay_Name1 { get; set; }
        public string ShipPay_Name2 { get; set; }
        public string ShipPay_Name3 { get; set; }
        public string ShipPay_Street { get; set; }
        public string ShipPay_HouseNo { get; set; }
        public string ShipPay_Country { get; set; }
        public string ShipPay_ZipCode { get; set; }
        public string ShipPay_City { get; set; }
    }
}
