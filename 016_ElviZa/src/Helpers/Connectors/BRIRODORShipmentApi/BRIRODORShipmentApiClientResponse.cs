using System.Xml.XPath;
using System.Xml;
using System.Windows.Forms;
using ElviZa.Helpers.Synchronizers;

namespace ElviZa.Helpers.Connectors.BRIRODORShipmentApi
{
    public class BRIRODORShipmentApiClientResponse : RestClientResponse
    {
        protected override void InitErrorResponse(XmlDocument x_XmlResponse)
        {
        }

        /// <summary>
        /// Read-only with no initializer, and the constructor does not set it, so it holds null.
        /// </summary>
        public ShipmentsResponseParser ShipmentResponse { get; }

        public BRIRODORShipmentApiClientResponse()
        {
        }

        /// <summary>
        /// Carries the base64 label PDF and the tracking number of an uploaded parcel.
        /// </summary>
        public class ShipmentsResponseParser
        {
            private string _LabelData;

            private string _TrackingNr;

            public ShipmentsResponseParser(XmlDocument x_Doc)
            {
            }

            public string LabelData { get { return _LabelData; } set { _LabelData = value; } }

            public string TrackingNr { get { return _TrackingNr; } set { _TrackingNr = value; } }
        }
    }
}
