using System.Xml.Serialization;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// The members of the older UPS connector that the UPS REST connector calls (UPSRestConnector).
    /// </summary>
    public partial class UPSConnector
    {
        /// <summary>
        /// A connector without a setting, for the address check.
        /// </summary>
        public UPSConnector()
            : this(null)
        {
        }

        /// <summary>
        /// Records a shipping error on the shipment (its error text and its documents' error state); an empty text
        /// records nothing.
        /// </summary>
        public static void HandleShippingError(Shipment x_Shipment, string x_TrackingID, string x_LabelFormat, string x_ErrorText)
        {
            if (!string.IsNullOrEmpty(x_ErrorText))
                x_Shipment.AssignError(x_ErrorText);
        }

        /// <summary>
        /// The program checks no address (as the DHL REST connector's check is empty): the address passes as it is.
        /// </summary>
        public bool getValidateAddress(AddressEntity x_Address, out AddressEntity x_ValidatedAddress)
        {
            x_ValidatedAddress = x_Address;
            return true;
        }

        public partial class UPSSender
        {
            /// <summary>
            /// The position of the sender address the labels name (UPSRestConnector); no setting field holds it, so
            /// it is kept in memory (0).
            /// </summary>
            [XmlIgnore]
            public int SenderAddressPosition { get; set; }
        }
    }
}
