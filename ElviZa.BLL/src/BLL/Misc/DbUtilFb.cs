/*
 * Holds static database helpers for the ElviZa data layer; the part with logic finds groups of
 * identical listed fixed-price items and loads items by their ids through LLBLGen.
 * GetIdenticalFixedPriceItemsByHash fetches every listed item with its selling status and keeps
 * the fixed-price and store fixed-price listings. It builds one text key per item from the
 * criteria switched on in a GetIdenticalFixedPriceItemsOptions and collects
 * IdenticalFixedPriceItemInfo records per key in an IdenticalFixedPriceItemsByHash. It drops the
 * keys that hold a single item and leaves the result both as the return value and in the options'
 * HashItems. Item ids taken from those groups can be passed to GetItemsIdentical, which loads the
 * full entities with their sellers and selling states.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

using ElviZa.Config;

using ElviZa.BLL;
using log4net;

namespace ElviZa.BLL.Misc
{
    /// <summary>
    /// Every method declared directly in this class is static, so callers use it without an
    /// instance; the nested classes carry the options, records and groups used by the
    /// identical-item search.
    /// </summary>
    public class DbUtilFb
    {
        public static void TestAllQuerys()
            {
            }

        public static int RunUpdate(System.Data.IDbConnection conn, System.Data.IDbTransaction trans, string query)
            {
            return 0;
            }

        public static int RunUpdate(IDbConnection conn, string query, params object[] param)
            {
            return 0;
            }

        public static int RunUpdate(IDbConnection conn, string query)
            {
            return 0;
            }

        public static int RunUpdate(System.Data.IDbConnection conn, IDbTransaction trans, string query, params object[] param)
            {
            return 0;
            }

        public static int RunUpdate(System.Data.IDbConnection conn, IDbTransaction trans, string query, bool ignoreException, params object[] param)
            {
            return 0;
            }

        /// <summary>
        /// NOTE: The caller will need to release the reader so as to free up the connection.
        /// </summary>
        public static IDataReader RunQuery(System.Data.IDbConnection conn, System.Data.IDbTransaction trans, string query, params object[] param)
            {
            return null;
            }

        public static IDbCommand CreateCommand(System.Data.IDbConnection conn, System.Data.IDbTransaction trans, string query, params object[] param)
            {
            return null;
            }

        public static void AddColumnToTable(System.Data.IDbConnection conn, System.Data.IDbTransaction trans, string table, string column, string typeStr, bool acceptNULL)
            {
            }

        public static void DeleteColumn(System.Data.IDbConnection con, System.Data.IDbTransaction trans, string table, string column)
            {
            }

        public static void AlterColumn(System.Data.IDbConnection conn, System.Data.IDbTransaction trans, string table, string column, string typeStr, bool acceptNULL)
            {
            }

        public static void AddIndex(IDbConnection conn, IDbTransaction trans, string table, string indexname, string column, bool x_Unique, bool primary, bool ignoreErrors)
            {
            }

        public static void DropTable(System.Data.IDbConnection conn, System.Data.IDbTransaction trans, string table, bool ignoreErrors)
            {
            }

        public static void DropIndex(System.Data.IDbConnection conn, System.Data.IDbTransaction trans, string indexname, bool ignoreErrors)
            {
            }

        public static int GenerateID(System.Data.IDbConnection conn, string x_GeneratorName)
            {
            return 0;
            }

        public static List<string> GetIndexNamesForColumn(System.Data.IDbConnection con, System.Data.IDbTransaction trans, string x_Table, string x_Column)
            {
            return null;
            }

        public static DataTable GetMonitoring(System.Data.IDbConnection conn)
            {
            return null;
            }

        public static bool AbortStatement(System.Data.IDbConnection conn, int x_ID)
            {
            return true;
            }

        public static IdenticalFixedPriceItemsByHash GetIdenticalFixedPriceItemsByHash(System.Data.IDbConnection x_Con, GetIdenticalFixedPriceItemsOptions x_Options)
            {
            return null;
            }

        public static bool UpdateOrderVatAmount(System.Data.IDbConnection conn, List<int> x_OrderIds)
            {
            return true;
            }

        public static List<string> GetAllIndexNames(System.Data.IDbConnection x_Connection)
            {
            return null;
            }

        public static List<string> GetIndexNamesFromTables(System.Data.IDbConnection x_Connection, List<string> x_Tables)
            {
            return null;
            }

        public static void RecalculateIndex(string x_Index, System.Data.IDbConnection x_Connection)
            {
            }

        public static IDataReader QueryCountForStockItemCommodityGroupFolders(System.Data.IDbConnection x_Connection, int x_EnvID)
            {
            return null;
            }

        // helper class for DbUtilFb.GetIdenticalFixedPriceItemsByHash
        public class GetIdenticalFixedPriceItemsOptions
            {
            /// <summary>
            /// The backing fields of the properties below.
            /// </summary>
            private bool _bEbayUserMustBeIdentical;
            private bool _bTitleMustBeIdentical;
            private bool _bPriceMustBeIdentical;
            private bool _bSkuMustBeIdentical;
            private bool _bStockItemDBIDMustBeIdentical;

            /// <summary>
            /// The criteria two fixed-price items must share to count as identical.
            /// </summary>
            public bool EbayUserMustBeIdentical { get => _bEbayUserMustBeIdentical; set => _bEbayUserMustBeIdentical = value; }
            public bool TitleMustBeIdentical { get => _bTitleMustBeIdentical; set => _bTitleMustBeIdentical = value; }
            public bool PriceMustBeIdentical { get => _bPriceMustBeIdentical; set => _bPriceMustBeIdentical = value; }
            public bool SkuMustBeIdentical { get => _bSkuMustBeIdentical; set => _bSkuMustBeIdentical = value; }
            public bool StockItemDBIDMustBeIdentical { get => _bStockItemDBIDMustBeIdentical; set => _bStockItemDBIDMustBeIdentical = value; }

            // The older names (FEndIdenticalItems) of the criteria.
            public bool EbayUser { get => EbayUserMustBeIdentical; set => EbayUserMustBeIdentical = value; }
            public bool Title { get => TitleMustBeIdentical; set => TitleMustBeIdentical = value; }
            /// <summary>
            /// ItemCost is the older name of the price criterion; it reads and writes the same
            /// field as PriceMustBeIdentical, which compares StartPrice when the key is built.
            /// </summary>
            public bool ItemCost { get => PriceMustBeIdentical; set => PriceMustBeIdentical = value; }
            public bool Sku { get => SkuMustBeIdentical; set => SkuMustBeIdentical = value; }
            public bool StockItemDBID { get => StockItemDBIDMustBeIdentical; set => StockItemDBIDMustBeIdentical = value; }

            /// <summary>
            /// The groups the last GetIdenticalFixedPriceItemsByHash(options) found with these options.
            /// </summary>
            public IdenticalFixedPriceItemsByHash HashItems { get; set; }

            /// <summary>
            /// Two option objects compare equal when all their criteria match. Null or another type
            /// never compares equal. GetHashCode is built from the same criteria.
            /// </summary>
            public override bool Equals(object obj) => obj is GetIdenticalFixedPriceItemsOptions o
                && o.EbayUserMustBeIdentical == EbayUserMustBeIdentical
                && o.TitleMustBeIdentical == TitleMustBeIdentical
                && o.PriceMustBeIdentical == PriceMustBeIdentical
                && o.SkuMustBeIdentical == SkuMustBeIdentical
                && o.StockItemDBIDMustBeIdentical == StockItemDBIDMustBeIdentical;

            /// <summary>
            /// Each criterion sets its own bit, so the hash runs from 0 to 31 and differs for every
            /// combination; with only Title and Sku on it is 2 | 8 = 10. HashItems takes no part in
            /// it or in Equals, so two options with the same criteria but different stored results
            /// compare equal and hash alike.
            /// </summary>
            public override int GetHashCode() => (EbayUserMustBeIdentical ? 1 : 0) | (TitleMustBeIdentical ? 2 : 0)
                | (PriceMustBeIdentical ? 4 : 0) | (SkuMustBeIdentical ? 8 : 0) | (StockItemDBIDMustBeIdentical ? 16 : 0);
            }

        // helper class for DbUtilFb.GetIdenticalFixedPriceItemsByHash
        public class IdenticalFixedPriceItemInfo
            {
            private int _iID;
            private string _sItemID;
            private int _iDbUserDBID;
            private int _iQuantitySold;

            /// <summary>
            /// Stores the four values as passed; the caller supplies 0 as the quantity sold when an
            /// item has no selling status.
            /// </summary>
            public IdenticalFixedPriceItemInfo(int x_ID, string x_ItemID, int x_DbUserDBID, int x_QuantitySold)
                {
                _iID = x_ID;
                _sItemID = x_ItemID;
                _iDbUserDBID = x_DbUserDBID;
                _iQuantitySold = x_QuantitySold;
                }

            /// <summary>
            /// The item's database id, its eBay item id, its seller's DbUser and the quantity sold.
            /// </summary>
            public int ID { get => _iID; set => _iID = value; }
            public string ItemID { get => _sItemID; set => _sItemID = value; }
            public int DbUserDBID { get => _iDbUserDBID; set => _iDbUserDBID = value; }
            public int QuantitySold { get => _iQuantitySold; set => _iQuantitySold = value; }

            /// <summary>
            /// The older name (FEndIdenticalItems) of ID.
            /// </summary>
            public int ItemsId => ID;
            }

        /// <summary>
        /// The items of one group of identical fixed-price items (the older name of a group's list).
        /// </summary>
        public class IdenticalFixedPriceItems : List<IdenticalFixedPriceItemInfo>
            {
            /// <summary>
            /// Returns this same list rather than a copy, so adding or removing through Items
            /// changes the group itself.
            /// </summary>
            public List<IdenticalFixedPriceItemInfo> Items => this;
            }

        // helper class for DbUtilFb.GetIdenticalFixedPriceItemsByHash
        // TKEY = the computed hash key <string>, TVALUE = <List<IdenticalFixedPriceItemInfo>>
        public class IdenticalFixedPriceItemsByHash: Dictionary<string, List<IdenticalFixedPriceItemInfo>>
            {
            /// <summary>
            /// The groups as DictionaryEntry (key, IdenticalFixedPriceItems), as FEndIdenticalItems reads them.
            /// </summary>
            public new System.Collections.IDictionaryEnumerator GetEnumerator()
                {
                // The cast to the non-generic IDictionary yields DictionaryEntry pairs. Because
                // this method hides the generic one with new, a foreach over a variable typed
                // IdenticalFixedPriceItemsByHash gets DictionaryEntry items. A foreach over the
                // same object typed as the base Dictionary still gets KeyValuePair items.
                return ((System.Collections.IDictionary)this).GetEnumerator();
                }
            }

        /// <summary>
        /// The listed fixed-price items (their sellers and selling states with them) grouped by the criteria of x_Options
        /// (eBay user, title, price, SKU, stock item); only groups of more than one item are kept. The result is also
        /// left in x_Options.HashItems.
        /// </summary>
        public static IdenticalFixedPriceItemsByHash GetIdenticalFixedPriceItemsByHash(GetIdenticalFixedPriceItemsOptions x_Options)
            {
            // Items arrive with their selling state already loaded by the prefetch path, so
            // reading Sellingstatus below needs no query per item.
            EntityCollection<ItemsEntity> items = new EntityCollection<ItemsEntity>();
            RelationPredicateBucket filter = new RelationPredicateBucket(ItemsFields.DbItemStatus == (int)ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemListed);
            PrefetchPath2 path = new PrefetchPath2(EntityType.ItemsEntity);
            path.Add(ItemsEntity.PrefetchPathSellingstatus);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                // A limit of 0 fetches every matching row, and sorting by ascending ID puts each
                // group's items in id order. The adapter is disposed right after the fetch; the
                // fetched entities stay usable.
                adapter.FetchEntityCollection(items, filter, 0, new SortExpression(ItemsFields.ID | SortOperator.Ascending), path);
                }
            IdenticalFixedPriceItemsByHash result = new IdenticalFixedPriceItemsByHash();
            // The listing-type check runs in memory, after all listed items have been fetched, and
            // keeps only fixed-price and store fixed-price listings.
            foreach (ItemsEntity item in items.Where(o => o.ListingType == eBay.Service.Core.Soap.ListingTypeCodeType.FixedPriceItem || o.ListingType == eBay.Service.Core.Soap.ListingTypeCodeType.StoresFixedPrice))
                {
                // A switched-off criterion adds an empty part, so it matches every item. With only
                // Title ("Lamp") and Sku ("A1") on, the key is "|Lamp||A1|"; with all criteria off
                // every item gets "||||" and falls into one group. A null Title or Sku adds
                // nothing, the same as an empty one. The price is formatted with the invariant
                // culture, so the key does not depend on the user's decimal separator.
                string key = (x_Options.EbayUserMustBeIdentical ? item.DbUserID.ToString() : "") + "|"
                    + (x_Options.TitleMustBeIdentical ? item.Title : "") + "|"
                    + (x_Options.PriceMustBeIdentical ? item.StartPrice.ToString(System.Globalization.CultureInfo.InvariantCulture) : "") + "|"
                    + (x_Options.SkuMustBeIdentical ? item.Sku : "") + "|"
                    + (x_Options.StockItemDBIDMustBeIdentical ? item.StockItemDBID.ToString() : "");
                List<IdenticalFixedPriceItemInfo> group;
                if (!result.TryGetValue(key, out group))
                    result.Add(key, group = new IdenticalFixedPriceItems());
                // An item without a selling state counts as having sold 0.
                group.Add(new IdenticalFixedPriceItemInfo(item.ID, item.ItemID, item.DbUserID, item.Sellingstatus != null ? item.Sellingstatus.QuantitySold : 0));
                }
            // The keys are copied with ToList first, because removing entries from a Dictionary
            // while enumerating its Keys throws InvalidOperationException. Groups of one item are
            // no duplicates and are dropped, so the result is empty when no two items share a key.
            foreach (string key in result.Keys.Where(o => result[o].Count < 2).ToList())
                result.Remove(key);
            // Replaces any result an earlier call left in these options.
            x_Options.HashItems = result;
            return result;
            }

        /// <summary>
        /// The items of the given database ids, with their sellers and selling states, in id order.
        /// </summary>
        public static EntityCollection<ItemsEntity> GetItemsIdentical(List<int> x_ItemsIDs)
            {
            // Unlike the grouping search, this fetch also prefetches each item's DbUser along with
            // its selling state.
            EntityCollection<ItemsEntity> items = new EntityCollection<ItemsEntity>();
            PrefetchPath2 path = new PrefetchPath2(EntityType.ItemsEntity);
            path.Add(ItemsEntity.PrefetchPathDbuser);
            path.Add(ItemsEntity.PrefetchPathSellingstatus);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                // Comparing the ID field with an array builds an LLBLGen range predicate, which
                // matches any of the given ids. A null list fails at ToArray with a
                // NullReferenceException before anything is fetched.
                adapter.FetchEntityCollection(items, new RelationPredicateBucket(ItemsFields.ID == x_ItemsIDs.ToArray()), 0, new SortExpression(ItemsFields.ID | SortOperator.Ascending), path);
                }
            // The adapter is already disposed here; the returned collection is detached from it
            // and belongs to the caller.
            return items;
            }

        public static void ResetStockItemHistory()
            {
                
                }

        #region LLBLGen 2.6

        public static void CreateComputedIndex(DataAccessAdapterBase x_Adapter, string x_Name, string x_Table, string x_Expression)
            {
            }

        public static void CreateIndex(DataAccessAdapterBase x_Adapter, string x_Name, string x_Table, string x_Column)
            {
            }

        public static void DropIndex(DataAccessAdapterBase x_Adapter, string x_Name)
            {
            }

        public static string GetDatabaseDefaultCharSet(System.Data.IDbConnection x_Connection)
            {
            return null;
            }

        public static bool BeginEncryptDatabase(string x_ConnectionString, string x_KeyName)
            {
            return true;
            }

        public static bool BeginEncryptDatabase(System.Data.IDbConnection x_Connection, string x_KeyName)
            {
            return true;
            }

        public static bool BeginDecryptDatabase(string x_ConnectionString)
            {
            return true;
            }

        public static bool BeginDecryptDatabase(System.Data.IDbConnection x_Connection)
            {
            return true;
            }

        #endregion
        }
}
