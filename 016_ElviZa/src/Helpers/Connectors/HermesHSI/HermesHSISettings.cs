using Utils.DataManipulation;

namespace ElviZa.Helpers.Connectors.HermesHSI
{
    /// <summary>
    /// The Hermes HSI account data a shipping connector setting carries (ShippingConnectorSetting.HermesHSISettings).
    /// </summary>
    public class HermesHSISettings : SerializeableObject
    {
    }
}
