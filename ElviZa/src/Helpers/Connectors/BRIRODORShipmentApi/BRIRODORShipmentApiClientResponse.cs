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
        /// Builds a new parser over the reply's XML (RestClientResponse turns the JSON reply into XML
        /// under a root element "json") on every read.
        /// </summary>
        public ShipmentsResponseParser ShipmentResponse { get { return new ShipmentsResponseParser(_XmlResponse); } }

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

            /// <summary>
            /// Reads the parcel's LabelData and TrackingNr elements; a reply without them (or without
            /// XML) leaves them null.
            /// </summary>
            public ShipmentsResponseParser(XmlDocument x_Doc)
            {
                _LabelData = x_Doc?.SelectSingleNode("//LabelData")?.InnerText;
                _TrackingNr = x_Doc?.SelectSingleNode("//TrackingNr")?.InnerText;
            }

            public string LabelData { get { return _LabelData; } set { _LabelData = value; } }

            public string TrackingNr { get { return _TrackingNr; } set { _TrackingNr = value; } }
        }
    }
}
