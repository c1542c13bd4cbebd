/*
 * Data contracts handed to the upload commands: items with per-site data and images, stock
 * records, existing platform mappings, order states with their transactions, and invoices.
 * Get-only members are inputs the connector reads. The settable members are either results written
 * back by the connector or links that build a variation tree. Sites are keyed by
 * SellingPlatformSite, whose equality rests on ID alone.
 */
using System;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Interfaces
{
    /// <summary>
    /// One stock item as the upload commands receive it; the connector sets SuccessfulTransferred
    /// (and ExternalItemID/ExternalUrl) for each item it has transferred.
    /// </summary>
    public interface IUploadItemData
    {
        int StockItemDBID { get; }
        string Sku { get; }
        string InternalTitle { get; }
        int Stock { get; }
        double VatPercent { get; }
        int SmartCategoryID { get; }
        string EAN { get; }
        string UPC { get; }
        string ISBN { get; }
        string ASIN { get; }
        string ShippingCategory { get; }
        int ShippingCategoryID { get; }
        string Manufacturer { get; }
        string ManufacturerItemRefCode { get; }
        int DeliveryTimeInDays { get; }
        DateTime AvailableFrom { get; }
        decimal BasicPrice_UnitsForBasicPrice { get; }
        string BasicPrice_Unitname { get; }
        string BasicPrice_UnitnameForBasicPrice { get; }
        decimal BasicPrice_UnitsPerSoldItem { get; }
        double WidthInMm { get; }
        double HeightInMm { get; }
        double DepthInMm { get; }
        double WeightInKg { get; }
        string ConditionDescription { get; }
        bool IsVariation { get; }
        bool IsParent { get; }
        List<string> VariationNames { get; }
        Dictionary<string, string> VariationData { get; }
        DateTime SaleStart { get; }
        DateTime SaleEnd { get; }
        int SortOrder { get; }
        int SortOrderOnStartPage { get; }
        bool ShowOnStartPage { get; }
        int FSKAge { get; }
        bool IsCopyWithAlternateData { get; }
        bool IsChanged { get; }
        bool IsImagesChanged { get; }
        List<IUploadItemImageInfo> ImageInfos { get; }
        /// <summary>
        /// Because SellingPlatformSite compares and hashes by ID only, any instance with the same
        /// ID finds the entry; for example, (SellingPlatformSite)77 finds an entry stored under
        /// Germany.
        /// </summary>
        Dictionary<SellingPlatformSite, IUploadItemSiteData> SiteData { get; }
        List<string> Categories { get; }
        SellingPlatformItemCondition Condition { get; }
        /// <summary>
        /// Parent and VariationList are separate settable links, so code that builds a variation
        /// tree has to set both the child's Parent and the parent's list.
        /// </summary>
        IUploadItemData Parent { get; set; }
        List<IUploadItemData> VariationList { get; set; }
        string ExternalItemID { get; set; }
        string ExternalUrl { get; set; }
        bool SuccessfulTransferred { get; set; }
    }

    public interface IUploadItemSiteData
    {
        int SiteID { get; }
        string CurrencyCode { get; }
        decimal Price { get; }
        decimal B2BPrice { get; }
        decimal SalePrice { get; }
        decimal RecommendedRetailPrice { get; }
        Dictionary<int, decimal> ScalePrices { get; }
        string Title { get; }
        string ShortDescr { get; }
        string Descr { get; }
        string MetaTitle { get; }
        string MetaDescr { get; }
        string MetaKeywords { get; }
        string Keywords { get; }
        /// <summary>
        /// Each specific name maps to a list, so one name can carry several values.
        /// </summary>
        Dictionary<string, List<string>> ItemSpecifics { get; }
    }

    public interface IUploadItemImageInfo
    {
        int ID { get; set; }
        string Filename { get; set; }
        string Url { get; set; }
        long Size { get; set; }
        DateTime LastModified { get; set; }
        /// <summary>
        /// Image bytes are produced only when LoadData is called; the other members are the file's
        /// metadata.
        /// </summary>
        byte[] LoadData();
    }

    public interface IUploadItemStockData
    {
        int StockItemDBID { get; }
        string Sku { get; }
        string EAN { get; }
        int Stock { get; }
        int DeliveryTime { get; }
        string ExternalItemID { get; }
        /// <summary>
        /// Keyed by site with ID-based equality, like SiteData; this is the data NeedsPriceBySiteId
        /// on the stock command refers to.
        /// </summary>
        Dictionary<SellingPlatformSite, decimal> PriceBySite { get; }
        bool IsVariation { get; }
        bool IsCopyWithAlternateData { get; }
        bool IsParentStockItem { get; }
        Dictionary<string, string> VariationData { get; }
        /// <summary>
        /// Parent and VariationList link stock records the same way as on IUploadItemData, and both
        /// must be set by whoever builds the tree.
        /// </summary>
        IUploadItemStockData Parent { get; set; }
        List<IUploadItemStockData> VariationList { get; set; }
        bool SuccessfulTransferred { get; set; }
    }

    public interface IUploadedItemMappingData
    {
        bool Inactive { get; }
        DateTime LastPriceUpdate { get; }
        bool IsVariation { get; }
        bool IsParent { get; }
        string Sku { get; }
        DateTime LastStockUpdated { get; }
        string ParentExternalID { get; }
        int Quantity { get; }
        DateTime LastUpdated { get; }
        string ProductUrl { get; }
        string ExternalItemID { get; }
        bool SuccessfulTransferred { get; set; }
    }

    public interface IUploadOrderStateData
    {
        int OrderID { get; }
        string OrderNr { get; }
        DateTime ShippingDate { get; }
        string ExternalRefCode { get; }
        string ShippingCarrierUsed { get; }
        string[] TrackingNumbers { get; }
        string ReturnTrackingCode { get; }
        bool IsPaid { get; }
        bool IsShipped { get; }
        /// <summary>
        /// Each of the paid and shipped states has its own uploaded flag next to IsPaid and
        /// IsShipped, so the two states are tracked apart.
        /// </summary>
        bool PaidStateUploaded { get; }
        bool ShippedStateUploaded { get; }
        DateTime PaymentDate { get; }
        string ExternalOrderID { get; }
        string ShippingOriginCountryCode { get; }
        string ShippingOriginCity { get; }
        string BuyerEmail { get; }
        string TransactionID { get; }
        /// <summary>
        /// Settable, so the list of per-line transactions (quantity, transaction ID, Sku) can be
        /// attached after the record is made.
        /// </summary>
        List<IOrderTransactionData> Transactions { get; set; }
        bool SuccessfulTransferred { get; set; }
    }

    public interface IOrderTransactionData
    {
        int Quantity { get; set; }
        string TransactionID { get; set; }
        string Sku { get; set; }
    }

    public interface IUploadInvoiceData
    {
        int OrderDBID { get; }
        string OrderNr { get; }
        string ExternalRefCode { get; }
        bool IsOrderApproved { get; }
        string InvoiceNr { get; }
        decimal TotalCost { get; }
        decimal VatAmount { get; }
        DateTime OrderTime { get; }
        string Email { get; }
        /// <summary>
        /// The PDF is built by a method call rather than held as a property, so the bytes are made
        /// on demand.
        /// </summary>
        byte[] CreateInvoicePDF();
        bool SuccessfulTransferred { get; set; }
    }

    /// <summary>
    /// Condition of an item as the program keeps it; each connector maps it to its platform's codes.
    /// </summary>
    public enum SellingPlatformItemCondition
    {
        /// <summary>
        /// Unknown is 0, the enum's default value, so an unset condition reads as Unknown. The
        /// later members number on from 1 in declared order, so reordering them changes their
        /// numeric values.
        /// </summary>
        Unknown = 0,
        New,
        Bulk,
        VeryGoodRefurbished,
        GoodRefurbished,
        ExcellentRefurbished,
        VeryGood,
        Good,
        Acceptable
    }
}
