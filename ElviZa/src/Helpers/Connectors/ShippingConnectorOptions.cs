/*
 * Per-run options for a shipping connector: whether to show or print the label, a shipping date
 * override, and Amazon MFN label printing.
 */
using System;

namespace ElviZa.Helpers.Connectors
{
    public partial class ShippingConnectorOptions
    {
        public bool DisplayShippingLabel { get; set; }

        public bool PrintShippingLabel { get; set; }
        /// <summary>
        /// Left unset, this holds default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public DateTime OverrideASOrderShippingDate { get; set; }

        // Label printing of the Amazon MFN connector.
        public bool AmfPrintLabels { get; set; }
        public ElviZa.Config.Data.PrintSettings AmfPrintSettingCurrentMachine { get; set; }
    }
}
