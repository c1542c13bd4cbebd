using System.Collections.Generic;
using System.Linq;
using eBay.SDK.Model;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers
{
    /// <summary>
    /// Stock items loaded by id for the batch jobs (translation, import post-processing).
    /// </summary>
    public static class EntityLoadHelper
    {
        /// <summary>
        /// The stock items with the given ids, each with its per-site details, in one fetch.
        /// </summary>
        public static List<StockItemEntity> GetAllStockItemsByIDList(List<int> x_StockItemDBIDs)
        {
            var stockItems = new EntityCollection<StockItemEntity>();
            var prefetch = new PrefetchPath2(EntityType.StockItemEntity);
            prefetch.Add(StockItemEntity.PrefetchPathStockItemDetails);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(stockItems, new RelationPredicateBucket(StockItemFields.ID.In(x_StockItemDBIDs)), prefetch);
            }
            return stockItems.ToList();
        }
    }

    public static class StockItemHelper
    {
        /// <summary>
        /// The stock item's detail (texts and prices) for the site of the given language, or null when it has none.
        /// </summary>
        public static StockItemDetailEntity GetSingleStockItemDetailByTargetLanguageID(SiteIdEnum x_SiteID, StockItemEntity x_StockItem)
        {
            return x_StockItem.StockItemDetails.FirstOrDefault(d => d.SiteID == (int)x_SiteID);
        }

        /// <summary>
        /// Saves the stock item with its changed details.
        /// </summary>
        public static void UpdateStockItem(StockItemEntity x_StockItem)
        {
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(x_StockItem, false, true);
            }
        }
    }
}
