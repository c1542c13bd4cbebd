using System.Collections.Generic;

namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// The older shipment's split numbering, package list, error/resend flags and handling-API answers that the SP-API
    /// merchant-fulfillment connector reads (ShippingConnectorAmazonMerchantFulfillmentSPA). No column holds them and
    /// nothing in the program sets them: they are kept in memory (no packages, no flags, null).
    /// </summary>
    public abstract partial class Shipment
    {
        public int? DocumentNrSplitNumerator { get; set; }
        public string SplitSeqAlphaNumeric { get; set; }
        public List<ShipmentPackage> NumberOfPackages { get; } = new List<ShipmentPackage>();
        public bool IsError { get; set; }
        public bool Resend { get; set; }
        public string AnswerCommentFromHandlingAPI { get; set; }
        public string AnswerFromHandlingAPI { get; set; }

        /// <summary>A package of the shipment: its size in centimetres, weight, type and flex view.</summary>
        public class ShipmentPackage
        {
            public double Height { get; set; }
            public double Width { get; set; }
            public double Length { get; set; }
            public double Weight { get; set; }
            public int? PackageType { get; set; }
            public int? FlexPackageView { get; set; }
        }
    }
}
