using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Common
{
    /// <summary>
    /// The supplier-order suggestion FGenerateSupplierOrders shows and orders from (the older generation's helper, as the
    /// dialog names it), over this DAL: a stock item below its minimum stock with a supplier (StockItemSupplierMapping)
    /// is suggested once, from its cheapest supplier, for the quantity that brings it back to its minimum stock (as
    /// OrderManager.GenerateSupplierOrders without quantity options). The older suggestion's sets, surcharge classes,
    /// source currencies, member accounts and transfer sources have no table in this DAL: their columns hold 0, an
    /// empty text and false.
    /// </summary>
    public static class StockItemActions
    {
        /// <summary>
        /// The suggestion rows of all stock items below their minimum stock (x_AllItems), or of those of
        /// x_StockItemDBIDs among them.
        /// </summary>
        public static DataTable GetSupplierOrderSuggestionTable(bool x_AllItems, List<int> x_StockItemDBIDs)
        {
            RelationPredicateBucket filter = new RelationPredicateBucket(StockItemFields.MinStock > 0);
            if (!x_AllItems)
                filter.PredicateExpression.Add(StockItemFields.ID == x_StockItemDBIDs.ToArray());
            DataTable table = CreateSuggestionTable();
            foreach (StockItemEntity item in FetchItems(filter))
            {
                AddSuggestionRow(table, item, null);
            }
            return table;
        }

        /// <summary>The suggestion row of the stock item from the supplier x_SourceID, or null when it has none.</summary>
        public static DataRow GetSupplierOrderSuggestionForStockItem(int x_StockItemDBID, int x_SourceID)
        {
            DataTable table = CreateSuggestionTable();
            foreach (StockItemEntity item in FetchItems(new RelationPredicateBucket(StockItemFields.ID == x_StockItemDBID)))
            {
                AddSuggestionRow(table, item, x_SourceID);
            }
            return table.Rows.Count == 0 ? null : table.Rows[0];
        }

        /// <summary>
        /// A new supplier order (not saved, numbered from the supplier order range) to the supplier x_SourceID with one
        /// line: the stock item, x_Quantity at x_CostPrice (net; a gross price is taken back to net), under the
        /// supplier's item number. The set, transfer, currency, surcharge and member account of the older model have
        /// nothing to go to here.
        /// </summary>
        public static DocumentEntity CreateSupplierOrderForSetItem(int x_SetID, int x_StockItemDBID, int x_SourceID, string x_AssignedSupplierNumber, decimal x_CostPrice, int x_Quantity,
            bool x_SupplierIsTransferSource, int x_SourceCurrencyID, int x_SurchargeClassID, bool x_CostPriceIsGross, string x_AssignedMemberAccountNumber)
        {
            StockItemEntity item = FetchItems(new RelationPredicateBucket(StockItemFields.ID == x_StockItemDBID)).Single();
            StockItemSupplierMappingEntity supplier = item.StockItemSupplierMapping.First(m => m.SupplierEBayUserDBID == x_SourceID);
            decimal costPriceNet = x_CostPriceIsGross ? Prices.GetNetPrice(x_CostPrice) : x_CostPrice;

            DocumentEntity order = Global.EbaySessionMgr.OrderMgr.CreateNewDocument(DocumentType.SupplierOrder, true);
            order.BuyerDbID = x_SourceID;
            order.DbUserID = Global.EbaySessionMgr.ActiveDBUserID;
            order.EnvID = supplier.Ebayuser.EnvironmentID;
            order.Transactions.Add(new TransactionsEntity { DocumentType = order.DocumentType, StockItemDBID = item.ID, Sku = string.IsNullOrEmpty(supplier.SupplierItemSku) ? item.RefCode : supplier.SupplierItemSku,
                ItemTitle = item.Title, QuantityPurchased = x_Quantity, TransactionPrice = costPriceNet, PricePerUnitNetto = costPriceNet, CostPrice = costPriceNet, CreatedDate = DateTime.Now,
                EnvironmentID = supplier.Ebayuser.EnvironmentID, SiteID = supplier.Ebayuser.SiteID });
            return order;
        }

        private static EntityCollection<StockItemEntity> FetchItems(RelationPredicateBucket x_Filter)
        {
            EntityCollection<StockItemEntity> items = new EntityCollection<StockItemEntity>();
            PrefetchPath2 path = new PrefetchPath2(EntityType.StockItemEntity);
            path.Add(StockItemEntity.PrefetchPathStockItemSupplierMapping).SubPath.Add(StockItemSupplierMappingEntity.PrefetchPathEbayuser);
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
            {
                adapter.FetchEntityCollection(items, x_Filter, 0, null, path);
            }
            return items;
        }

        private static DataTable CreateSuggestionTable()
        {
            DataTable table = new DataTable("SupplierOrderSuggestion");
            table.Columns.Add("StockItemDBID", typeof(int));
            table.Columns.Add("Title", typeof(string));
            table.Columns.Add("Quantity", typeof(int));
            table.Columns.Add("SourceID", typeof(int));
            table.Columns.Add("AssignedSupplierNumber", typeof(string));
            table.Columns.Add("SourcePartNumber", typeof(string));
            table.Columns.Add("SourceIsMultisource", typeof(bool));
            table.Columns.Add("AssignedSupplierCostPrice", typeof(decimal));
            table.Columns.Add("CalculatedTotalSupplierCostPrice", typeof(decimal), "Quantity * AssignedSupplierCostPrice");
            table.Columns.Add("SetID", typeof(int));
            table.Columns.Add("SurchargeClassID", typeof(int));
            table.Columns.Add("SourceCurrencyID", typeof(int));
            table.Columns.Add("AssignedMemberAccountNumber", typeof(string));
            table.Columns.Add("SupplierIsTransferSource", typeof(bool));
            return table;
        }

        /// <summary>
        /// Adds the item's row when it is below its minimum stock and has a supplier (x_SourceID: that one, else its
        /// cheapest); the cost price is the supplier's net price.
        /// </summary>
        private static void AddSuggestionRow(DataTable x_Table, StockItemEntity x_Item, int? x_SourceID)
        {
            List<StockItemSupplierMappingEntity> suppliers = x_Item.StockItemSupplierMapping.Where(m => m.Ebayuser != null).ToList();
            StockItemSupplierMappingEntity supplier = suppliers.Where(m => x_SourceID == null || m.SupplierEBayUserDBID == x_SourceID).OrderBy(m => m.CostPriceNet).ThenBy(m => m.ID).FirstOrDefault();
            if (x_Item.Stock >= x_Item.MinStock || supplier == null)
                return;
            x_Table.Rows.Add(x_Item.ID, x_Item.Title, x_Item.MinStock - x_Item.Stock, supplier.SupplierEBayUserDBID, supplier.Ebayuser.UserID, supplier.SupplierItemSku, suppliers.Count > 1,
                supplier.CostPriceNet, null, 0, 0, 0, string.Empty, false);
        }
    }
}
