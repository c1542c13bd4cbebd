using ElviZa.Helpers.Connectors;

namespace ElviZa.Helpers
{
    public static partial class GeneralHelper
    {
        /// <summary>
        /// The shipping-connector part of GeneralHelper (it takes the connector setting type).
        /// </summary>
        public static class ShippingConnector
        {
            /// <summary>
            /// The name the user gave the connector; without one, the caption of its type.
            /// </summary>
            public static string Get_DisplayName(ShippingConnectorSetting x_Setting)
            {
                if (x_Setting == null)
                    return null;
                return string.IsNullOrWhiteSpace(x_Setting.DisplayName) ? ShippingConnectorSetting.GetCaption(x_Setting.Type) : x_Setting.DisplayName;
            }
        }
    }
}
