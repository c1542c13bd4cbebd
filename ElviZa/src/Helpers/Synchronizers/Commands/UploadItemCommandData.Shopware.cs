using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    // The names of the older upload data the Shopware mapping, client and commands read, over the program's values.
    public partial class UploadItemCommandData
    {
        /// <summary>The shop's numeric article ID (the mapping's external ID); 0 while the shop does not know the item.</summary>
        public int MappedExternalID
        {
            get { return int.TryParse(ExternalItemID, out int id) ? id : 0; }
        }

        /// <summary>The image URLs sent with the item.</summary>
        public List<string> MappedImages
        {
            get { return ImageUrls; }
        }

        // Kept in memory: nothing in the program counts the sales of an item in the shop or sets a minimum purchase.
        public int MappedSalesCount { get; set; }
        public int MinSellOut { get; set; }
        public int OriginalQuantitySold { get; set; }
        public bool isSoldout { get; set; }

        /// <summary>The shop's variation ID: the variation's external ID.</summary>
        public string ShopwareVariationID
        {
            get { return ExternalItemID; }
        }

        public decimal? SalesPrice
        {
            get { return SalePrice; }
        }

        /// <summary>The German site's title (the older model's variation description).</summary>
        public string Description
        {
            get { return GetSiteData(77)?.Title; }
        }

        private XmlItemData _XmlItem;

        /// <summary>The older item model, read from this upload data.</summary>
        public XmlItemData XmlItem
        {
            get { return _XmlItem ?? (_XmlItem = new XmlItemData(this)); }
        }

        public class XmlItemData
        {
            private readonly UploadItemCommandData _Data;

            public XmlItemData(UploadItemCommandData x_Data)
            {
                _Data = x_Data;
                ItemEntity = new XmlItemEntity { PriceBrutto = x_Data.SalePrice, RetailPriceBrutto = x_Data.UVP };
            }

            /// <summary>The document the mapping's nodes are written with.</summary>
            public XmlDocument XmlDocument { get; } = new XmlDocument();

            public XmlItemEntity ItemEntity { get; }

            public string SKU { get { return _Data.RefCode; } }
            public string Name { get { return _Data.GetSiteData(77)?.Title; } }
            public string Description { get { return _Data.GetSiteData(77)?.ShortDescr; } }
            public string DescriptionHTML { get { return _Data.GetSiteData(77)?.Descr; } }
            public string Ean { get { return _Data.EAN; } }
            public string Upc { get { return _Data.UPC; } }
            public string Width { get { return _Data.Width.ToString(CultureInfo.InvariantCulture); } }
            public string Height { get { return _Data.Height.ToString(CultureInfo.InvariantCulture); } }
            public string Length { get { return _Data.Depth.ToString(CultureInfo.InvariantCulture); } }
            public string Weight { get { return _Data.Weight.ToString(CultureInfo.InvariantCulture); } }
            public int MinSellOut { get { return _Data.MinSellOut; } }
            public decimal SalePrice { get { return _Data.SalePrice; } }
            public decimal UVP { get { return _Data.UVP; } }

            /// <summary>The quantity in goods (the stock sent).</summary>
            public int QuantityOfGoodsEquivalent { get { return _Data.Stock; } }

            // The packaging unit (VPE) of the basic price.
            public string VPEUnit { get { return _Data.BasicPrice_Unitname; } }
            public decimal Basisquantity { get { return _Data.BaiscPrice_UnitsForBasicPrice; } }
            public bool IsVPE { get { return !string.IsNullOrEmpty(_Data.BasicPrice_Unitname); } }

            /// <summary>The factor of the pseudo price; kept in memory, nothing in the program sets it.</summary>
            public decimal WorkingValue { get; set; }
        }

        public class XmlItemEntity
        {
            public decimal? PriceBrutto { get; set; }
            public decimal? RetailPriceBrutto { get; set; }

            // Kept in memory: no column holds them.
            public bool CatalogEnabled { get; set; }
            public int QuantitySold { get; set; }
        }
    }
}
