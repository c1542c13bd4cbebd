/*
 * Holds the BRIRODOR connector's stored configuration: account credentials, customer and contact
 * IDs, the choice and data of a fixed sender address, and a nested BRIRODORPackageOptions. The
 * package options supply the incoterm and four service switches, which SendShipmentsInternal
 * copies into the client's per-upload options once per batch, along with decimal weight and charge
 * values.
 */
using System;

namespace ElviZa.Helpers.Connectors.BRIRODORShipmentApi
{
    /// <summary>
    /// Account and sender configuration for the BRIRODOR connector. SendShipmentsInternal reads
    /// Username, Password, UseSpecificSenderAddress, SenderAddress and PackageOptions from here.
    /// </summary>
    public class BRIRODORSettings
    {

        /// <summary>
        /// Copied onto the client and from there also written into every request body.
        /// </summary>
        string _Username;

        string _Password;

        string _CustomerID;

        string _ContactID;

        /// <summary>
        /// Passed with SenderAddress to GetShipmentSenderAddressInternal for every shipment to
        /// obtain the sender used in the request.
        /// </summary>
        bool _UseSpecificSenderAddress;

        ShippingConnectorSenderAddress _SenderAddress;

        /// <summary>
        /// SendShipmentsInternal reads this before its per-shipment try block, so a null here makes
        /// the whole call throw instead of failing shipments one by one.
        /// </summary>
        BRIRODORPackageOptions _PackageOptions;


        public string Username { get { return _Username; } set { _Username = value; } }

        public string Password { get { return _Password; } set { _Password = value; } }

        public String CustomerID { get { return _CustomerID; } set { _CustomerID = value; } }

        public string ContactID { get { return _ContactID; } set { _ContactID = value; } }

        public bool UseSpecificSenderAddress { get { return _UseSpecificSenderAddress; } set { _UseSpecificSenderAddress = value; } }

        public ShippingConnectorSenderAddress SenderAddress { get { return _SenderAddress; } set { _SenderAddress = value; } }

        public BRIRODORPackageOptions PackageOptions { get { return _PackageOptions; } set { _PackageOptions = value; } }

    }

    /// <summary>
    /// Package defaults for BRIRODOR uploads; of these, the connector copies IncoTerm and the four
    /// service flags into UploadShipmentOptions.
    /// </summary>
    public class BRIRODORPackageOptions
    {
        /// <summary>
        /// Because the IncoTerm property is marked XmlIgnore, XmlSerializer neither writes nor
        /// reads this value, so a settings object round-tripped through it comes back with the
        /// enum's default.
        /// </summary>
        private BRIRODORIncoTerm _IncoTerm;

        private decimal _DefaultPackageWeight;

        private decimal _CODAdditionalCharge;

        private decimal _MinWeight;

        private decimal _IncreaseWeight;

        /// <summary>
        /// Each service flag set here becomes a key with value 1 in the parcel JSON; false leaves
        /// the key out.
        /// </summary>
        private bool _ServiceDirectShopDelivery;

        private bool _ServiceFlexDelivery;

        private bool _ServiceGuaranteed24;

        private bool _ServiceThinkGreen;

        /// <summary>
        /// Sent to the web service as its integer value, so renumbering BRIRODORIncoTerm changes what is
        /// transmitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore] // BRIRODORIncoTerm names no values, so the XML serializer rejects its type
        public BRIRODORIncoTerm IncoTerm { get { return _IncoTerm; } set { _IncoTerm = value; } }

        public decimal DefaultPackageWeight { get { return _DefaultPackageWeight; } set { _DefaultPackageWeight = value; } }

        public decimal CODAdditionalCharge { get { return _CODAdditionalCharge; } set { _CODAdditionalCharge = value; } }

        public decimal MinWeight { get { return _MinWeight; } set { _MinWeight = value; } }

        public decimal IncreaseWeight { get { return _IncreaseWeight; } set { _IncreaseWeight = value; } }

        public bool ServiceDirectShopDelivery { get { return _ServiceDirectShopDelivery; } set { _ServiceDirectShopDelivery = value; } }

        public bool ServiceFlexDelivery { get { return _ServiceFlexDelivery; } set { _ServiceFlexDelivery = value; } }

        public bool ServiceGuaranteed24 { get { return _ServiceGuaranteed24; } set { _ServiceGuaranteed24 = value; } }

        public bool ServiceThinkGreen { get { return _ServiceThinkGreen; } set { _ServiceThinkGreen = value; } }
        
    }
}
