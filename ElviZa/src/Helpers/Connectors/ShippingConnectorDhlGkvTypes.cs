namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// Which DHL GKV endpoint ShippingConnectorDhlGkv.CreateWebservice builds: the live server or
    /// one of the test systems.
    /// </summary>
    public enum DhlWebserviceType
    {
        Test,
        Live,
    }

    /// <summary>
    /// The DHL test system the GKV connector talks to when it is not live.
    /// </summary>
    public enum DhlTestWebserviceUrlType
    {
        QA_Entwicklersandbox,
        QA_Testsysteme,
        QA_IntraShipArchive,
        QA_DiscontinuityLivesystemen,
    }

    /// <summary>
    /// The package type sent to DHL; the connector casts it to the web service's
    /// ShipmentDetailsTypeTypePackageTypeQName, so the values match that enum.
    /// </summary>
    public enum ShippingConnectorDhlGkv_PackageType
    {
        PKT,
    }

    /// <summary>
    /// How Shipment.getWeight rounds the shipment weight (kg) for the carrier.
    /// </summary>
    public enum ShipmentWeightRounding
    {
        None,
        CeilToKG0_5,
    }
}
