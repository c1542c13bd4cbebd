namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// The carrier interface a shipping connector setting stands for; ShippingConnectorFactory
    /// picks the connector class by it.
    /// </summary>
    public enum ShippingConnectorType
    {
        DhlPaket,
        HermesProPs,
        HermesProPsRetoure,
        BrirodorLabelApi,
        UPS,
        DhlShipmentApiEuTom,
        Iloxx,
        DPD,
        AmazonMerchantFulfillment,
        Internetmarke,
        DPDCloud,
        DhlGkv,
        HermesHSI,
        BRIRODOR,
        DPIntl,
        DhlOnlineRetoure,
    }
}
