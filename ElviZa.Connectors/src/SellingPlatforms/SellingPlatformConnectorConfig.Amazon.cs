namespace ElviZa.Connectors.SellingPlatforms
{
    // Read by ElviZa.Connectors's Amazon DefinitionsService for the product type schema files it writes.
    public partial class SellingPlatformConnectorConfig
    {
        public string OutputFolder { get; set; } = "";
    }
}
