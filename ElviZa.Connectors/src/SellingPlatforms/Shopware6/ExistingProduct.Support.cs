using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    // The product fields Shopware6Client.GetProductByNumber reads from the shop's product state.
    public partial class ExistingProduct
    {
        public string ProductNumber { get; set; }
        public string ProductVersionID { get; set; }
        public string ProductStreamID { get; set; }
        public string Description { get; set; }
        public bool IsCloseout { get; set; }
        public bool IsShippingFree { get; set; }
        public bool IsRestockable { get; set; }
        public double Weight { get; set; }
        public long Stock { get; set; }
        public string TaxID { get; set; }
        public string Name { get; set; }
        public string CoverID { get; set; }
        /// <summary>
        /// The option IDs of each property group, by the group's name.
        /// </summary>
        public Dictionary<string, List<string>> PropertyList { get; set; }
        public string DeliveryTimeID { get; set; }
        public ProductOfferStatus VisibilityStatus { get; set; }
        public string ManufacturerID { get; set; }
    }
}
