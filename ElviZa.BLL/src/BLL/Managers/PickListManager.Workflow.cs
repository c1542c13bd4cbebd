using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Managers
{
    /// <summary>
    /// The steps of a pick list workflow run (CreateNextPickLists, GetUnprocessedOrdersCount):
    /// which orders are open for picking in a stock, their transactions as rows, and how a row
    /// goes onto the pick lists.
    /// </summary>
    public partial class PickListManager
    {
        /// <summary>
        /// The rows of the unprocessed transactions: one per transaction, with the order's
        /// shipping address for the sorting.
        /// </summary>
        private class UnprocessedOrdersAggregate : IAggregateSupport
        {
            private readonly RelationPredicateBucket _Filter;

            public UnprocessedOrdersAggregate(RelationPredicateBucket x_Filter)
            {
                _Filter = x_Filter;
            }

            public DataTable GetAggregateResult()
            {
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    return GetAggregateResult(adapter);
                }
            }

            public DataTable GetAggregateResult(DataAccessAdapterBase x_Adapter)
            {
                ResultsetFields fields = new ResultsetFields(8);
                fields.DefineField(TransactionsFields.ID, 0, TransactionsFields.ID.Name);
                fields.DefineField(TransactionsFields.OrderDBID, 1, TransactionsFields.OrderDBID.Name);
                fields.DefineField(TransactionsFields.StockItemDBID, 2, TransactionsFields.StockItemDBID.Name);
                fields.DefineField(TransactionsFields.TransactionPrice, 3, TransactionsFields.TransactionPrice.Name);
                fields.DefineField(TransactionsFields.QuantityPurchased, 4, TransactionsFields.QuantityPurchased.Name);
                fields.DefineField(AddressFields.PostalCode, 5, AddressFields.PostalCode.Name);
                fields.DefineField(AddressFields.CountryBasevalue, 6, AddressFields.CountryBasevalue.Name);
                fields.DefineField(AddressFields.CountryName, 7, AddressFields.CountryName.Name);

                // Distinct rows: a transaction whose item lies on several locations of the stock is
                // joined once per location.
                DataTable result = new DataTable();
                x_Adapter.FetchTypedList(fields, result, _Filter, 0, null, false);
                return result;
            }
        }

        /// <summary>
        /// The orders a workflow picks: neither canceled nor archived.
        /// </summary>
        private void SetPicklistFilterFromSalesOrderRelevantEntities(PickListWorkflowEntity x_Workflow, RelationPredicateBucket x_Filter)
        {
            x_Filter.PredicateExpression.AddWithAnd(ApOrdersFields.IsCanceled == false);
            x_Filter.PredicateExpression.AddWithAnd(ApOrdersFields.Archived == false);
        }

        /// <summary>
        /// The orders filter and the part filter over the transactions joined to their orders
        /// (x_Relation), the orders' config parts and shipping addresses, and the locations of the
        /// stock x_StockDBID that hold the items; only orders in the processing state x_State.
        /// </summary>
        private RelationPredicateBucket GetUnprocessedOrdersFilter(int x_StockDBID, RelationPredicateBucket x_Filter, IEntityRelation x_Relation, RelationPredicateBucket x_PartFilter, SalesProcessState x_State)
        {
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.Relations.Add(x_Relation);
            bucket.Relations.Add(DocumentEntity.Relations.AddressEntityUsingShippingAddressID, JoinHint.Left);
            bucket.Relations.Add(TransactionsEntity.Relations.StockItemEntityUsingStockItemDBID);
            bucket.Relations.Add(StockItemEntity.Relations.StockItemStockMappingEntityUsingStockItemDBID);
            bucket.Relations.Add(StockItemStockMappingEntity.Relations.StockLocationEntityUsingStockLocationDBID);

            // Every order names its config part (-1: none), so the part filter always joins it.
            if (x_PartFilter.Relations.Count == 0)
                bucket.Relations.Add(ApOrdersEntity.Relations.ConfigPartsEntityUsingOrdersConfigParts);

            foreach (RelationPredicateBucket part in new[] { x_Filter, x_PartFilter })
            {
                foreach (IRelation relation in part.Relations)
                    bucket.Relations.Add(relation);
                if (part.PredicateExpression.Count > 0)
                    bucket.PredicateExpression.AddWithAnd(part.PredicateExpression);
            }

            bucket.PredicateExpression.AddWithAnd(ApOrdersFields.AppOrderProcessingState == (int)x_State);
            bucket.PredicateExpression.AddWithAnd(StockLocationFields.StockDBID == x_StockDBID);
            bucket.PredicateExpression.AddWithAnd(StockItemStockMappingFields.Stock > 0);
            return bucket;
        }

        /// <summary>
        /// The orders that still need picking and have items on stock in x_StockDBID.
        /// </summary>
        private EntityCollection<ApOrdersEntity> GetUnprocessedOrders(int x_StockDBID, RelationPredicateBucket x_Filter, IEntityRelation x_Relation, RelationPredicateBucket x_PartFilter)
        {
            EntityCollection<ApOrdersEntity> orders = new EntityCollection<ApOrdersEntity>();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orders, GetUnprocessedOrdersFilter(x_StockDBID, x_Filter, x_Relation, x_PartFilter, SalesProcessState.PickingRequired));
            }
            return orders;
        }

        /// <summary>
        /// The transactions of the orders a run has marked for pick list processing and no pick list holds yet.
        /// </summary>
        private IAggregateSupport GetUnprocessedOrdersAggregate(int x_StockDBID, RelationPredicateBucket x_Filter, IEntityRelation x_Relation, RelationPredicateBucket x_PartFilter)
        {
            RelationPredicateBucket filter = GetUnprocessedOrdersFilter(x_StockDBID, x_Filter, x_Relation, x_PartFilter, SalesProcessState.PicklistProcessing);
            filter.PredicateExpression.AddWithAnd((ApOrdersFields.PickListDBID == DBNull.Value) | (ApOrdersFields.PickListDBID == 0));
            return new UnprocessedOrdersAggregate(filter);
        }

        /// <summary>
        /// Fills x_Result with one row: ShippingNotesCount, the number of orders still to pick, and
        /// ItemsCount, the quantity of their transactions.
        /// </summary>
        private void GetUnprocessedOrdersAggregate(DataAccessAdapterBase x_Adapter, int x_StockDBID, RelationPredicateBucket x_Filter, IEntityRelation x_Relation, RelationPredicateBucket x_PartFilter, DataTable x_Result)
        {
            DataTable rows = new UnprocessedOrdersAggregate(GetUnprocessedOrdersFilter(x_StockDBID, x_Filter, x_Relation, x_PartFilter, SalesProcessState.PickingRequired)).GetAggregateResult(x_Adapter);

            x_Result.Columns.Add("ShippingNotesCount", typeof(int));
            x_Result.Columns.Add("ItemsCount", typeof(int));
            if (rows.Rows.Count > 0)
            {
                x_Result.Rows.Add(rows.AsEnumerable().Select(r => r[TransactionsFields.OrderDBID.Name]).Distinct().Count(),
                                  rows.AsEnumerable().Sum(r => System.Convert.ToInt32(r[TransactionsFields.QuantityPurchased.Name])));
            }
        }

        /// <summary>
        /// Puts the quantity of one transaction row onto the pick lists, taken from the locations
        /// of the stock x_StockDBID in their sort order. A list that reaches the default maximum
        /// of stock items (PickOptions) goes into x_Picklists and a new one is started.
        /// </summary>
        private void AddTransactionToPicklist(int x_StockDBID, DataRow x_Transaction, ref bool x_Create, ref PickListEntity x_Picklist, ref EntityCollection<PickListEntity> x_Picklists, string x_StockItemDBIDColumn, string x_PriceColumn, ref int x_QuantityCurrentItem)
        {
            int transactionDBID = System.Convert.ToInt32(x_Transaction[TransactionsFields.ID.Name]);
            int orderDBID = System.Convert.ToInt32(x_Transaction[TransactionsFields.OrderDBID.Name]);
            int stockItemDBID = System.Convert.ToInt32(x_Transaction[x_StockItemDBIDColumn]);
            int quantityToBook = System.Convert.ToInt32(x_Transaction[TransactionsFields.QuantityPurchased.Name]);
            PickOptions options = new PickOptions();

            RelationPredicateBucket filter = new RelationPredicateBucket(StockItemStockMappingFields.StockItemDBID == stockItemDBID);
            filter.Relations.Add(StockItemStockMappingEntity.Relations.StockLocationEntityUsingStockLocationDBID);
            filter.PredicateExpression.Add(StockLocationFields.StockDBID == x_StockDBID);
            filter.PredicateExpression.Add(StockItemStockMappingFields.Stock > 0);

            EntityCollection<StockItemStockMappingEntity> mappings = new EntityCollection<StockItemStockMappingEntity>();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(mappings, filter, 0, new SortExpression(StockItemStockMappingFields.SortOrder | SortOperator.Ascending));
            }

            foreach (StockItemStockMappingEntity mapping in mappings)
            {
                if (quantityToBook <= 0)
                    break;

                if (options.UseMaxStockItemsPerPickList && x_Picklist.PickItems.Count >= options.MaxStockItemsPerPickList)
                {
                    x_Picklists.Add(x_Picklist);
                    x_Picklist = CreatePickList(ref x_QuantityCurrentItem);
                    x_Create = true;
                }

                // The list's sales orders hold each order that has items on it.
                if (!x_Picklist.SalesOrder.Any(o => o.ApAppId == orderDBID))
                {
                    using (DataAccessAdapter adapter = new DataAccessAdapter())
                    {
                        x_Picklist.SalesOrder.Add(adapter.FetchNewEntity<ApOrdersEntity>(new RelationPredicateBucket(ApOrdersFields.ApAppId == orderDBID)));
                    }
                }

                int quantity = Math.Min(quantityToBook, mapping.Stock);

                PickItemEntity item = new PickItemEntity();
                item.OrderDBID = orderDBID;
                item.TransactionDBID = transactionDBID;
                item.StockItemDBID = stockItemDBID;
                item.StockLocationFromDBID = mapping.StockLocationDBID;
                item.QuantityPreset = quantity;
                item.Quantity = quantity;
                item.StatusID = (short)PickItemState.Pending;
                item.Created = DateTime.Now;
                x_Picklist.PickItems.Add(item);

                quantityToBook -= quantity;
                x_QuantityCurrentItem += quantity;
            }
        }

        /// <summary>
        /// Adds a shipping note for the sales order that went onto the list last, with the order's
        /// addresses, to the list's documents.
        /// </summary>
        private void AddShippingNotesOrdersToPickList(PickListEntity x_Picklist)
        {
            ApOrdersEntity order = x_Picklist.SalesOrder.LastOrDefault();
            if (order == null)
                return;

            DocumentEntity shippingNote = new DocumentEntity();
            shippingNote.DocumentType = (short)DocumentType.ShippingNote;
            shippingNote.DbUserID = order.DbUserID;
            shippingNote.BuyerDbID = order.BuyerDbID;
            shippingNote.EnvID = order.EnvID;
            shippingNote.ShippingAddressID = order.ShippingAddressID;
            shippingNote.BillingAddressDBID = order.BillingAddressDBID;
            shippingNote.ApOrderRelation.Add(new ApOrderRelationEntity() { ParentOrderDBID = order.ApAppId, RelationType = (int)DocumentsRelationType.ShippingNote });
            x_Picklist.Document.Add(shippingNote);
        }

        /// <summary>
        /// Creates the parcel of a shipping note, holding the transactions of the note's order, and
        /// saves it through the caller's adapter (inside its transaction).
        /// </summary>
        private void CreateParcelForShippingNote(DataAccessAdapterBase x_Adapter, DocumentEntity x_ShippingNote)
        {
            if (x_ShippingNote == null)
                return;

            ParcelEntity parcel = ParcelManager.AddNewParcelToShippingNote(x_ShippingNote);

            EntityCollection<ApOrderRelationEntity> relations = new EntityCollection<ApOrderRelationEntity>();
            x_Adapter.FetchEntityCollection(relations, new RelationPredicateBucket(ApOrderRelationFields.OrderDBID == x_ShippingNote.ApAppId));

            foreach (ApOrderRelationEntity relation in relations)
            {
                EntityCollection<TransactionsEntity> transactions = new EntityCollection<TransactionsEntity>();
                x_Adapter.FetchEntityCollection(transactions, new RelationPredicateBucket(TransactionsFields.OrderDBID == relation.ParentOrderDBID));
                foreach (TransactionsEntity transaction in transactions)
                    ParcelManager.AddTransactionMapping(parcel, transaction.ID, transaction.QuantityPurchased);
            }

            x_Adapter.SaveEntity(parcel, false, true);
        }
    }

    public static class PickListEntityExtensions
    {
        /// <summary>
        /// A list whose items are all picked (or complete) is Completed; one with some picked
        /// items is InProcess; otherwise its state stays.
        /// </summary>
        public static void CheckAndUpdateState(this PickListEntity x_PickList)
        {
            if (x_PickList.PickItems.Count == 0)
                return;

            int done = x_PickList.PickItems.Count(i => i.StatusID == (short)PickItemState.Picked || i.StatusID == (short)PickItemState.Complete);
            if (done == x_PickList.PickItems.Count)
                x_PickList.StatusID = (short)PickListState.Completed;
            else if (done > 0)
                x_PickList.StatusID = (short)PickListState.InProcess;
        }
    }
}
