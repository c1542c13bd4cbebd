using System;

namespace ElviZa.Helpers.Connectors
{
    public class ShippingConnectorOptions
    {
        public bool DisplayShippingLabel { get; set; }

        public bool PrintShippingLabel { get; set; }
        /// <summary>
        /// This is not nullable, so when it is never assigned it holds default(DateTime), which is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime OverrideASOrderShippingDate { get; set; }
    }
}
