namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.ProductTypeDefinition
{
    // What DefinitionsService reads from a product type definition. The model is blank (no member names of the
    // reply are given): kept in memory, and no reply fills them.
    public partial class ProductTypeDefinition
    {
        public ProductTypeVersion ProductTypeVersion { get; set; }
        public SchemaLink Schema { get; set; }
    }

    public class ProductTypeVersion
    {
        public string Version { get; set; }
        public bool ReleaseCandidate { get; set; }
    }

    public class SchemaLink
    {
        public Model.ListingRestrictions.Link Link { get; set; }
    }
}
