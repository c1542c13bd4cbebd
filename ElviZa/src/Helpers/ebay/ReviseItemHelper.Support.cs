using System;
using System.Globalization;
using System.Linq;
using ElviZa.Common;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

// What ReviseItemHelper calls of the older generation (a self-servicing DAL, another listing model), over this
// DAL.

namespace ElviZa.Helpers.ebay
{
    /// <summary>
    /// The older self-servicing stock item collection: GetMultiWithPrefetch reads the stock items the filter
    /// matches, with the prefetch path given, through the adapter.
    /// </summary>
    internal sealed class StockItemCollection : EntityCollection<StockItemEntity>, IDisposable
    {
        /// <summary>A stock item's listings (this DAL's StockItem.Items).</summary>
        public static IPrefetchPathElement2 PrefetchPath_ItemsCollection => StockItemEntity.PrefetchPathItems;

        public void GetMultiWithPrefetch(IPredicate x_Relations, int x_MaxItems, ISortExpression x_Sort, IPredicate x_Filter, IPrefetchPathElement2 x_Path)
        {
            PrefetchPath2 prefetch = new PrefetchPath2((int)ElviZa.DAL.EntityType.StockItemEntity);
            prefetch.Add(x_Path);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(this, new RelationPredicateBucket(x_Filter), x_MaxItems, x_Sort, prefetch);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>The older log's transaction scope around a revise run: the program's log has no transactions, so it marks nothing.</summary>
    internal sealed class SetLogTransactionLifetime : IDisposable
    {
        public SetLogTransactionLifetime(string x_Name)
        {
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The older catalog mapping of a listing (the synchronizer's eBay catalog products and master data): another
    /// generation's catalog that this DAL does not hold, so nothing is mapped.
    /// </summary>
    internal static class ESUtils
    {
        public static void MapCatalogItemToEbayItem(object x_CatalogProducts, object x_MasterCoreData, ItemsEntity x_Item, EbaySynchronizer x_Es)
        {
        }
    }

    internal static class ReviseItemHelperExtensions
    {
        // The older listing model's names over this DAL's item: online is listed, expired is ended; the items
        // table holds eBay listings only.
        extension(ItemsEntity x_Item)
        {
            public bool IsOnline => x_Item.ItemStatus == ItemStatusTypeCode.ItemListed;
            public bool IsOnlineExpired => x_Item.ItemStatus == ItemStatusTypeCode.ItemEnded;
            public string ItemType => "ebay";
            /// <summary>The buy-it-now price as text (current culture).</summary>
            public string Instant_Buy_Price => x_Item.BuyItNowPrice.ToString(CultureInfo.CurrentCulture);

            /// <summary>Reads the listing again from the database.</summary>
            public void Fresh()
            {
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                    adapter.FetchEntity(x_Item);
            }
        }

        /// <summary>This DAL keeps no price totals on the stock item: nothing to recalculate.</summary>
        public static void RecalcPriceTotals(this StockItemEntity x_StockItem)
        {
        }

        /// <summary>Removes the children that are no variation and have no children of their own.</summary>
        public static EntityCollection<StockItemEntity> RemoveEmptyVariationMasters(this EntityCollection<StockItemEntity> x_Children)
        {
            foreach (StockItemEntity empty in x_Children.Where(x => !x.IsVariation && x.ChildStockItem.Count == 0).ToList())
                x_Children.Remove(empty);
            return x_Children;
        }

        /// <summary>The messages of the exception and its inner exceptions, one after the other.</summary>
        public static string GetInnerExceptionMessages(this Exception x_Ex)
        {
            string messages = null;
            for (Exception ex = x_Ex; ex != null; ex = ex.InnerException)
                messages = messages == null ? ex.Message : messages + " " + ex.Message;
            return messages;
        }

        /// <summary>The text cut to at most x_Length characters.</summary>
        public static string Truncate(this string x_Text, int x_Length)
        {
            return x_Text == null || x_Text.Length <= x_Length ? x_Text : x_Text.Substring(0, x_Length);
        }
    }
}
