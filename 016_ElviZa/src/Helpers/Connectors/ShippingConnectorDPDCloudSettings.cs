using ElviZa.DPDCloudService;
using System;
using System.Security;
using Utils.DataManipulation;
using System.Xml.Serialization;

namespace ElviZa.Helpers.Connectors
{
    public class ShippingConnectorDPDCloudSettings : SerializeableObject
    {
        /// <summary>
        /// Saved to XML as-is, unlike the token.
        /// </summary>
        private string cloudUserId;
        private string token;
        private ShipServiceType shipService;
        private string referenceFields;

        public ShippingConnectorDPDCloudSettings()
        {
        }

        public string CloudUserID
        {
            get { return cloudUserId; }
            set { cloudUserId = value; }
        }

        /// <summary>
        /// Excluded from XML so the plain token is never written; TokenEnc carries it instead and
        /// refills this field on load.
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
        /// Serialized in place of Token. The getter calls ToEncodedString on the field directly, so
        /// reading it while no token is set goes through that extension with null.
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
    }
}
