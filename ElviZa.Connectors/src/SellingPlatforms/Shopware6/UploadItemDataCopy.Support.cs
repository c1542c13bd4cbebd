/*
 * Lets one item's upload data stand for a second product, which ConnectorHelper.ToIUUData makes
 * and gives its own ItemID. Most members read the wrapped item on every access, so the copy
 * follows later changes of it. The SKU, pictures, parent, variation list, external ID and URL and
 * the transfer flag are taken once in the constructor and can then be set on the copy alone. The
 * extension state of Shopware6UploadCommandSupport is keyed by object, so the copy's ItemID, flags
 * and properties are separate from its source's.
 */
using System;
using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Interfaces;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    /// <summary>
    /// An item's upload data for its parent product (ConnectorHelper.ToIUUData): it reads the item's
    /// data; its SKU, pictures and the members an upload sets are its own.
    /// </summary>
    public class UploadItemDataCopy : IUploadItemData
    {
        private readonly IUploadItemData _Source;

        /// <summary>
        /// A null source throws at the first read below.
        /// </summary>
        public UploadItemDataCopy(IUploadItemData x_Source)
        {
            _Source = x_Source;
            // Taken once: a later change of these on the source is not seen here, and setting them
            // here leaves the source's own values as they are.
            Sku = x_Source.Sku;
            ImageInfos = x_Source.ImageInfos;
            Parent = x_Source.Parent;
            VariationList = x_Source.VariationList;
            ExternalItemID = x_Source.ExternalItemID;
            ExternalUrl = x_Source.ExternalUrl;
            SuccessfulTransferred = x_Source.SuccessfulTransferred;
        }

        public int StockItemDBID => _Source.StockItemDBID;
        public string Sku { get; set; }
        public string InternalTitle => _Source.InternalTitle;
        public int Stock => _Source.Stock;
        public double VatPercent => _Source.VatPercent;
        public int SmartCategoryID => _Source.SmartCategoryID;
        public string EAN => _Source.EAN;
        public string UPC => _Source.UPC;
        public string ISBN => _Source.ISBN;
        public string ASIN => _Source.ASIN;
        public string ShippingCategory => _Source.ShippingCategory;
        public int ShippingCategoryID => _Source.ShippingCategoryID;
        public string Manufacturer => _Source.Manufacturer;
        public string ManufacturerItemRefCode => _Source.ManufacturerItemRefCode;
        public int DeliveryTimeInDays => _Source.DeliveryTimeInDays;
        public DateTime AvailableFrom => _Source.AvailableFrom;
        public decimal BasicPrice_UnitsForBasicPrice => _Source.BasicPrice_UnitsForBasicPrice;
        public string BasicPrice_Unitname => _Source.BasicPrice_Unitname;
        public string BasicPrice_UnitnameForBasicPrice => _Source.BasicPrice_UnitnameForBasicPrice;
        public decimal BasicPrice_UnitsPerSoldItem => _Source.BasicPrice_UnitsPerSoldItem;
        public double WidthInMm => _Source.WidthInMm;
        public double HeightInMm => _Source.HeightInMm;
        public double DepthInMm => _Source.DepthInMm;
        public double WeightInKg => _Source.WeightInKg;
        public string ConditionDescription => _Source.ConditionDescription;
        /// <summary>
        /// These report the source's flags whatever Parent or VariationList is set to on the copy.
        /// </summary>
        public bool IsVariation => _Source.IsVariation;
        public bool IsParent => _Source.IsParent;
        public List<string> VariationNames => _Source.VariationNames;
        public Dictionary<string, string> VariationData => _Source.VariationData;
        public DateTime SaleStart => _Source.SaleStart;
        public DateTime SaleEnd => _Source.SaleEnd;
        public int SortOrder => _Source.SortOrder;
        public int SortOrderOnStartPage => _Source.SortOrderOnStartPage;
        public bool ShowOnStartPage => _Source.ShowOnStartPage;
        public int FSKAge => _Source.FSKAge;
        public bool IsCopyWithAlternateData => _Source.IsCopyWithAlternateData;
        public bool IsChanged => _Source.IsChanged;
        public bool IsImagesChanged => _Source.IsImagesChanged;
        public List<IUploadItemImageInfo> ImageInfos { get; set; }
        /// <summary>
        /// The source's sites; DeliveryTimes on the copy wraps them with the copy as Item.
        /// </summary>
        public Dictionary<SellingPlatformSite, IUploadItemSiteData> SiteData => _Source.SiteData;
        public List<string> Categories => _Source.Categories;
        public SellingPlatformItemCondition Condition => _Source.Condition;
        public IUploadItemData Parent { get; set; }
        public List<IUploadItemData> VariationList { get; set; }
        /// <summary>
        /// GetMappingData matches this value, so setting it picks the copy's associated product.
        /// </summary>
        public string ExternalItemID { get; set; }
        public string ExternalUrl { get; set; }
        /// <summary>
        /// Starts as the source's flag; setting it marks only the copy.
        /// </summary>
        public bool SuccessfulTransferred { get; set; }
    }
}
