using ElviZa.Helpers.Synchronizers;
using System.Xml;

namespace ElviZa.Helpers.Connectors.DhlRest
{
    /// <summary>
    /// RESTful DHL webservice response.
    /// </summary>
    public class DhlRestClientResponse : RestClientResponse
    {
        /// <summary>
        /// Initializes the error response.
        /// </summary>
        /// <param name="x_XmlResponse">The error response as an Xml document.</param>
        protected override void InitErrorResponse(XmlDocument x_XmlResponse)
        {
        }

        #region Responses

        /// <summary>
        /// Parses the response of the Returns messages.
        /// </summary>
        public ReturnsResponseParser ReturnsResponse
        {
            // Each read builds a new parser over the current XmlResponse.
            get { return new ReturnsResponseParser(this.XmlResponse); }
        }



        #endregion


        /// <summary>
        /// Parses the response of the Returns messages.
        /// </summary>
        public class ReturnsResponseParser
        {
            /// <summary>
            /// This field is never assigned in the shown constructor, so it stays null.
            /// </summary>
            private XmlDocument _XmlResponse;

            /// <summary>
            /// Initializes a new instance of the <see cref="ReturnsResponseParser"/> class.
            /// </summary>
            /// <param name="x_XmlResponse">The returns response as an Xml document.</param>
            public ReturnsResponseParser(XmlDocument x_XmlResponse)
            {
            }

            /// <summary>
            /// Gets the label data of the shipment in base64-encoded format with qrLabel
            /// </summary>
            public string LabelData
            {
                // Always returns null, whatever the response contains.
                get => null;
            }

            /// <summary>
            /// Gets the label data of the shipment in base64-encoded format without qrLabel
            /// </summary>
            public string QrLabelData
            {
                // Always returns null, whatever the response contains.
                get => null;
            }

            /// <summary>
            /// Gets the routingCode of the shipment
            /// </summary>

            public string RoutingCode
            {
                // Always returns null.
                get => null;
            }
            /// <summary>
            /// Gets the Shipment Number of the shipment
            /// </summary>

            public string ShipmentNumber
            {
                // Always returns null.
                get => null;
            }
        }

    }
}
