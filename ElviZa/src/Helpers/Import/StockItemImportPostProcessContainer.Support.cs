// What StockItemImportPostProcessContainer's per-item post process (DoPostProcessStockItems) calls: steps over
// another generation's listings and prices (value prices, behavioral displays, multi-quantity and multi-listings,
// supply info, the import mark, the default eBay item): this data layer holds none of them, so each step has no
// effect. Nothing runs DoPostProcessStockItems: the importer calls PostProcess (StockItemImporter.Support.cs).
using ElviZa.DAL.EntityClasses;
using Utils.Sys;

namespace ElviZa.Helpers.Import
{
    /// <summary>The post-process steps over a stock item's listings and prices; none has an effect in this data layer.</summary>
    public static class ImportHelper
    {
        public static void PrunePriceTaxListing(StockItemEntity x_StockItem)
        {
        }

        public static void AdoptStockItemVatToSalePrice(StockItemEntity x_StockItem)
        {
        }

        public static void AdoptListingPriceToValuePrice(StockItemEntity x_StockItem)
        {
        }

        public static void AdoptValuePriceToStockItemLevel(StockItemEntity x_StockItem)
        {
        }

        public static void SetListingPricesForBehavioralDisplays(StockItemEntity x_StockItem)
        {
        }

        public static void AssignShopCategoryFromSettings(StockItemEntity x_StockItem)
        {
        }

        public static void WriteBehavioralDisplayToListings(StockItemEntity x_StockItem)
        {
        }

        public static void PatchQuantitiesOnMultiQuantityListings(StockItemEntity x_StockItem)
        {
        }
    }

    /// <summary>The multi-listings of a stock item; this data layer has none, so there is nothing to update.</summary>
    public static class EntityRelationListingFree
    {
        public static void UpdateMultiListingsWithStatus(int x_StockItemID)
        {
        }
    }

    /// <summary>Supply info of a stock item's mapped listings; this data layer keeps none, so nothing is assigned.</summary>
    public static class SupplyConnector
    {
        public static void AssignSupplyInfoForEachRelatedMappedListing(int x_StockItemID)
        {
        }
    }

    /// <summary>A stock item's default eBay listing as the status names it.</summary>
    public class DefaultEbayItemMapping
    {
        public string ExternalItemName { get; set; }
    }

    /// <summary>A stock item's post-process starting or finishing.</summary>
    public class Status
    {
        public static Status Started()
        {
            return new Status();
        }

        public static Status Finished()
        {
            return new Status();
        }
    }

    internal static class StockItemImportPostProcessExtensions
    {
        /// <summary>The stock item's default eBay listing; this data layer marks none as default, so none (null).</summary>
        public static DefaultEbayItemMapping MappingDefaultEbayItem(this StockItemEntity x_StockItem)
        {
            return null;
        }

        /// <summary>A stock item's post-process status; nothing in the program listens to it, so it has no effect.</summary>
        public static void OnStatus(this StatusPublisherHelper x_Sph, Status x_Status)
        {
        }
    }
}

namespace Utils.Helpers.Import
{
    /// <summary>The import mark of a stock item; this data layer keeps none on a stock item, so there is none to remove.</summary>
    public static class ImportHelper
    {
        public static void RemoveImportMarkFromStockItem(StockItemEntity x_StockItem, StatusPublisherHelper x_Sph)
        {
        }
    }
}
