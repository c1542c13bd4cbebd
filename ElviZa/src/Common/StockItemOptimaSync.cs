using System.Linq;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Common
{
    /// <summary>
    /// The older generation's purchase-item lookups, as FGenerateSupplierOrders names them, over this DAL: a purchase
    /// item is a supplier's entry for a stock item (StockItemSupplierMapping: its item number and net cost price).
    /// There are no sets: a stock item's cost price "in a set" is its own.
    /// </summary>
    public static class StockItemOptimaSync
    {
        /// <summary>A supplier's entry for an item number.</summary>
        public class PurchaseItem
        {
            public decimal Price { get; set; }
        }

        public class StockItemCostPriceInSetInfo
        {
            public decimal _StockItemCostPrice;
        }

        /// <summary>The supplier x_SourceID's entry under the item number x_ManufacturerPartNumber, or null when it has none.</summary>
        public static PurchaseItem FindPurchaseItemByMPNInAllPurchaseItems(string x_ManufacturerPartNumber, int x_SourceID)
        {
            EntityCollection<StockItemSupplierMappingEntity> mappings = new EntityCollection<StockItemSupplierMappingEntity>();
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
            {
                adapter.FetchEntityCollection(mappings, new RelationPredicateBucket(StockItemSupplierMappingFields.SupplierItemSku == x_ManufacturerPartNumber & StockItemSupplierMappingFields.SupplierEBayUserDBID == x_SourceID));
            }
            StockItemSupplierMappingEntity mapping = mappings.OrderByDescending(m => m.CostPriceDate).FirstOrDefault();
            return mapping == null ? null : new PurchaseItem { Price = mapping.CostPriceNet };
        }

        public static StockItemCostPriceInSetInfo GetStockItemCostPriceInSetInfo(int x_SetID, int x_StockItemDBID)
        {
            StockItemEntity item = new StockItemEntity(x_StockItemDBID);
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
            {
                adapter.FetchEntity(item);
            }
            return new StockItemCostPriceInSetInfo { _StockItemCostPrice = item.CostPrice };
        }

        /// <summary>
        /// Each stock item with a supplier entry takes the cost price of its latest entry (by cost price date) as its own.
        /// </summary>
        public static void UpdateOptimaMasterStockitemWithLatestCostPrice(Control x_Owner)
        {
            EntityCollection<StockItemSupplierMappingEntity> mappings = new EntityCollection<StockItemSupplierMappingEntity>();
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
            {
                adapter.FetchEntityCollection(mappings, new RelationPredicateBucket());
                foreach (var latest in mappings.GroupBy(m => m.StockItemDBID).Select(g => g.OrderByDescending(m => m.CostPriceDate).First()))
                {
                    StockItemEntity item = new StockItemEntity(latest.StockItemDBID);
                    adapter.FetchEntity(item);
                    item.CostPrice = latest.CostPriceNet;
                    adapter.SaveEntity(item);
                }
            }
        }
    }
}
