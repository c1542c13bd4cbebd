/*
 * Builds pick lists from order transactions and keeps their items, workflows, stock locations and
 * warehouse bookings in step. CreatePickListForOrderDBIDs loads the transactions of given orders
 * and splits them over lists by counting transactions. CreateNextPickLists takes a workflow, marks
 * the matching orders as being in pick list processing, reads an aggregate of their rows, orders
 * it by the workflow's sorting and feeds each row to AddTransactionToPicklist, then saves all
 * lists in one database transaction. Both share a current list and a quantity counter that
 * CreatePickList resets through a ref parameter, and each closes a full list into the result
 * collection before opening the next. The loaders fetch lists, items and orders with prefetch
 * paths, the status and delete methods act directly in the database without loading rows, and each
 * Async method blocks on a thread-pool task.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using System.Data;
using System.Threading.Tasks;
using ElviZa.DAL;
using Convert = System.Convert;

namespace ElviZa.BLL.Managers
{
    public partial class PickListManager
    {
        /// <summary>
        /// Limits how many transactions go onto one pick list. The default is 20.
        /// </summary>
        public class PickOptions
        {
            /// <summary>
            /// The limit is compared with a count of transactions, not of units, so a transaction
            /// of 5 pieces still takes one slot.
            /// </summary>
            public PickOptions(int x_MaxStockItemsPerPickList = 20)
            {
                MaxStockItemsPerPickList = x_MaxStockItemsPerPickList;
            }

            /// <summary>
            /// Used as the modulus for the transaction counter, so a list is closed when the
            /// counter reaches a multiple of it. Example: 3 gives lists for transactions 0 to 2, 3
            /// to 5 and so on, as long as each list has booked quantity.
            /// </summary>
            public int MaxStockItemsPerPickList { get; set; }

            /// <summary>
            /// When false, every split check in CreatePickListForOrderDBIDs is skipped, so all
            /// transactions go onto a single list however many there are.
            /// </summary>
            public bool UseMaxStockItemsPerPickList { get; set; } = true;
        }

        /// <summary>
        /// Filled by GetUnprocessedOrdersCount from the first aggregate row: ShippingNotesCount
        /// from the ShippingNotesCount column and PickItemsQuantitySum from the ItemsCount column;
        /// both stay 0 when the aggregate has no rows.
        /// </summary>
        public class UpcomingPicklistStatistics
        {
            public int ShippingNotesCount { get; set; }

            public int PickItemsQuantitySum { get; set; }
        }


        private EbaySessionManager _Esm;

        public PickListManager(EbaySessionManager x_Esm)
        {
            _Esm = x_Esm;
        }

        /// <summary>
        /// Runs the synchronous method on the thread pool and blocks until it finishes, so the
        /// caller still waits for the result.
        /// </summary>
        public EntityCollection<PickListEntity> CreatePickListForOrderDBIDsAsync(List<int> x_OrderDBIDs, PickOptions x_Options, int x_StockLocationIDForCart = 0)
        {
            // Because .Result is used, an exception thrown inside the method reaches the caller
            // wrapped in an AggregateException rather than as itself.
            return Task.Run(() => CreatePickListForOrderDBIDs(x_OrderDBIDs, x_Options, x_StockLocationIDForCart)).Result;
        }

        /// <summary>
        /// Splits the order transactions over pick lists. i counts the transactions, and a list
        /// closes at each multiple of the maximum; iQuantityCurrentItem is the quantity booked on it. With
        /// x_StockLocationIDForCart above 0, all quantity is taken from that one cart location
        /// instead of the item's stock mappings.
        /// </summary>
        public EntityCollection<PickListEntity> CreatePickListForOrderDBIDs(List<int> x_OrderDBIDs, PickOptions x_Options, int x_StockLocationIDForCart = 0)
        {

            // The loader returns only transactions of New or Paid orders, sorted by stock item
            // DBID, with the order, the stock item and its stock mappings prefetched; the loop
            // below reads all three from memory.
            EntityCollection<TransactionsEntity> transactions = LoadTransactionsWithAllRelevantTablesForOrderDBIDs(x_OrderDBIDs);


            // Holds only closed lists; the list in progress is kept in picklist and appended after
            // the loop if it has items.
            EntityCollection<PickListEntity> picklists = new EntityCollection<PickListEntity>();


            // Position of the current transaction in the whole run, starting at 0 and raised once
            // per transaction; every split check takes it modulo the maximum.
            int i = 0;
            // Units booked on the current list since it was opened; the code only tests whether it
            // is above 0, so an empty list is never closed and replaced.
            int iQuantityCurrentItem = 0;

            // CreatePickList resets the quantity counter through the ref parameter.
            PickListEntity picklist = CreatePickList(ref iQuantityCurrentItem);
            // Set when the transaction in a list's last slot has booked a chunk, and cleared once
            // that transaction has left its mapping loop; with a maximum above 1 it stays true
            // from the start until the first last slot is reached.
            bool create = true;

            // With no transactions the empty collection is returned and the list created above is
            // dropped; nothing is written.
            if (transactions.Count > 0)
            {
                foreach (TransactionsEntity transaction in transactions)
                {
                    EntityCollection<StockItemStockMappingEntity> mappingEntities;

                    // A cart location ID replaces the stock mappings with one in-memory mapping
                    // holding the full purchased quantity at the cart, so the whole transaction is
                    // booked at that one location.
                    if (x_StockLocationIDForCart > 0)
                    {
                        mappingEntities = new EntityCollection<StockItemStockMappingEntity>
                        {
                        new StockItemStockMappingEntity()
                        {
                            StockItemDBID = transaction.StockItemDBID,
                            StockLocationDBID = x_StockLocationIDForCart,
                            Stock = transaction.QuantityPurchased
                        }
                        };
                    }
                    else
                    {
                        // Relies on the prefetch of the stock item and its stock mappings; each
                        // mapping is one location holding stock of this item.
                        mappingEntities = transaction.StockItem.StockItemStockMapping;
                    }

                    // Units of this transaction not yet booked; it shrinks as mappings are used,
                    // so later mappings only book what the earlier ones could not.
                    int iQuantityLeft = transaction.QuantityPurchased;

                    foreach (StockItemStockMappingEntity mappingEntity in mappingEntities)
                    {

                        // Books no more than the location holds and no more than is still needed.
                        // Example: 3 purchased, mappings with stock 2 and 4 at different
                        // locations: the first books 2 and leaves 1, the second books Math.Min(4,
                        // 1) = 1. A mapping with stock 0 or below skips the loop.
                        int iQuantityToBook = Math.Min(mappingEntity.Stock, iQuantityLeft);

                        while (iQuantityToBook > 0)
                        {
                            // Starts a new list once i reaches a multiple of the maximum while the
                            // current list already holds quantity. Example: with a maximum of 20,
                            // the list closes before the 21st transaction.
                            if (iQuantityCurrentItem > 0
                                && x_Options.UseMaxStockItemsPerPickList
                                && i % x_Options.MaxStockItemsPerPickList == 0)
                            {
                                // The full list is kept and a fresh one replaces it;
                                // CreatePickList sets iQuantityCurrentItem back to 0 through the
                                // ref parameter, so this check cannot fire again until the new
                                // list has booked quantity.
                                picklists.Add(picklist);
                                picklist = CreatePickList(ref iQuantityCurrentItem);
                            }


                            // Reuses the pick item of this transaction and location if the current
                            // list already has one, so repeated passes add to it instead of
                            // creating duplicates.
                            PickItemEntity itemEntity = (from item in picklist.PickItems // foreach our transaction we are working with
                                                         where item.TransactionDBID == transaction.ID // first look for existing item with this source transaction  
                                                               && item.StockLocationFromDBID == mappingEntity.StockLocationDBID
                                                         orderby item.Created descending // can be that there are multiple stock items at one location so pick the one where we have already picked from
                                                         select item).FirstOrDefault();

                            // Nothing is written to the database here; the new item only joins the
                            // current list's PickItems collection, with its order taken from the
                            // prefetched transaction and its stock item from the mapping.
                            if (itemEntity == null)
                            {
                                itemEntity = new PickItemEntity();
                                itemEntity.Order = transaction.Order;
                                itemEntity.TransactionDBID = transaction.ID;
                                // On the cart path this is the cart location ID passed in, since
                                // the single mapping carries it.
                                itemEntity.StockLocationFromDBID = mappingEntity.StockLocationDBID;
                                itemEntity.StockItem = mappingEntity.StockItem;
                                picklist.PickItems.Add(itemEntity);
                            }

                            // Space is the mapping quantity minus what is already preset. If that
                            // covers the rest, only the remainder is booked. Example: quantity 5,
                            // preset 0, to book 5: space 5, to book 0, book 5.
                            int iSpaceLeft = Convert.ToInt32(mappingEntity.Stock - itemEntity.QuantityPreset);
                            iQuantityToBook -= iSpaceLeft;
                            // A negative remainder means the space was larger than the need, so
                            // adding it back makes iSpaceLeft the amount actually booked and ends
                            // the loop. Example: space 5, to book 3: 3 - 5 = -2, space 5 + (-2) =
                            // 3, and -2 > 0 fails.
                            if (iQuantityToBook < 0)
                            {
                                iSpaceLeft += iQuantityToBook;
                            }

                            // The new item was already added above, so existing is never empty
                            // here and the else branch is not reached.
                            var existing = picklist.PickItems.Where(a => a.TransactionDBID == transaction.ID).ToList();
                            if (existing.Count > 0)
                            {
                                itemEntity.QuantityPreset += iSpaceLeft;
                            }
                            else
                            {
                                itemEntity.QuantityPreset = iSpaceLeft;
                            }

                            // Marks the current list as holding quantity, which is what lets the
                            // check at the top of the loop close it for a later transaction.
                            iQuantityCurrentItem += iSpaceLeft;
                            // Lowers the need of this transaction, so the next mapping's Math.Min
                            // books only what remains.
                            iQuantityLeft -= iSpaceLeft;
                            
                            
                            // if remaining stock is big move to next picklist
                            if (iQuantityCurrentItem > 0 && x_Options.UseMaxStockItemsPerPickList)
                            {
                                // A maximum of 1 or below puts every transaction on its own list.
                                if (x_Options.MaxStockItemsPerPickList <= 1)
                                {
                                    break;
                                }
                                else if ((x_Options.MaxStockItemsPerPickList - 1) == (i % x_Options.MaxStockItemsPerPickList))
                                {
                                    create = true;
                                    break;
                                }
                            }
                        }

                        // if remaining stock is big move to next picklist
                        if (x_Options.UseMaxStockItemsPerPickList
                            && create)
                        {
                            if (x_Options.MaxStockItemsPerPickList <= 1)
                            {
                                break;
                            }
                            else if ((x_Options.MaxStockItemsPerPickList - 1) == (i % x_Options.MaxStockItemsPerPickList))
                            {
                                create = false;
                                break;
                            }
                        }
                    }


                    // if remaining stock is big move to next picklist
                    if (x_Options.UseMaxStockItemsPerPickList
                        && create)
                    {
                        if (x_Options.MaxStockItemsPerPickList <= 1)
                        {
                            create = false;
                        }
                        else if ((x_Options.MaxStockItemsPerPickList - 1) == (i % x_Options.MaxStockItemsPerPickList))
                        {
                            create = false;
                        }
                    }

                    // i is counted per transaction, not per quantity unit.
                    i++;
                } // foreach (TransactionsEntity transaction in transactions)

                // On the cart path one stock location is created for the cart, and every list,
                // including the last one, points to it and is named after it.
                if (x_StockLocationIDForCart > 0)
                {
                    //we need a cart StockLocationEntity
                    StockLocationEntity cartLocationEntity = CreateNewStockLocationForCart();
                    // The cart location must be saved first so its DBID can be written onto the
                    // pick lists.
                    Manager.StockLocationManager.Save(cartLocationEntity);

                    // Closed lists get the cart location DBID first; the list in progress is
                    // handled right after, since it is not yet in the collection.
                    foreach (PickListEntity currentPickList in picklists)
                    {
                        currentPickList.StockLocationDBID = cartLocationEntity.ID;
                    }

                    //last one is never added in the foreach because of limits
                    if (picklist.PickItems.Count > 0)
                    {
                        // Only a list with items is added; an empty current list is dropped.
                        picklist.StockLocationDBID = cartLocationEntity.ID;
                        picklists.Add(picklist);
                    }

                    foreach (PickListEntity currentPickList in picklists)
                    {
                        // Every list gets the same name, made of the cart prefix and the cart
                        // location DBID.
                        currentPickList.Title = GetLocationKeyForCart(cartLocationEntity.ID);
                        currentPickList.Title = currentPickList.Title;
                    }
                }
                else
                {
                    //last one is never added in the foreach because of limits
                    if (picklist.PickItems.Count > 0)
                        picklists.Add(picklist);
                }


            } // if (transactions.Count > 0)

            // The lists and their items are returned unsaved; on the cart path the only write is
            // the new cart location.
            return picklists;
        }

        private EntityCollection<TransactionsEntity> LoadTransactionsWithAllRelevantTablesForOrderDBIDs(List<int> x_OrderDBIDs)
        {
            // Prefetch
            PrefetchPath2 prefetch = new PrefetchPath2(EntityType.TransactionsEntity);
            // The Order prefetch supplies itemEntity.Order, and the stock mapping prefetch
            // supplies the per-location stock that CreatePickListForOrderDBIDs books from.
            prefetch.Add(TransactionsEntity.PrefetchPathOrder, 0);
            prefetch.Add(TransactionsEntity.PrefetchPathStockItem, 0).SubPath.Add(StockItemEntity.PrefetchPathStockItemStockMapping);

            // Filter

            RelationPredicateBucket filter = new RelationPredicateBucket();
            // Only New or Paid orders that are not NonShipping are loaded. Sorting by stock item
            // keeps transactions of the same item next to each other.
            filter.PredicateExpression.Add(ApOrdersFields.Flag.In(new int[2]
                                                                         {
                                                                         Convert.ToInt32(ElviZa.Config.OrderState.New),
                                                                         Convert.ToInt32(ElviZa.Config.OrderState.Paid)
                                                                         }));
            filter.PredicateExpression.AddWithAnd(TransactionsFields.OrderDBID.In(x_OrderDBIDs));
            filter.PredicateExpression.AddWithAnd(ApOrdersFields.Flag != (int)OrderState.NonShipping);

            // Sort
            SortExpression sort = new SortExpression(TransactionsFields.StockItemDBID | SortOperator.Ascending);

            // Relations
            RelationCollection relations = new RelationCollection();
            // The order join is needed because the Flag conditions filter on the order table while
            // the query returns transactions.
            relations.Add(TransactionsEntity.Relations.ApOrdersEntityUsingOrderDBID);
            relations.Add(TransactionsEntity.Relations.StockItemEntityUsingStockItemDBID);
            relations.Add(StockItemEntity.Relations.StockItemStockMappingEntityUsingStockItemDBID);

            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                return adapter.FetchEntityCollection<TransactionsEntity>(relations, filter, sort, prefetch);
            }
        }

        /// <summary>
        /// Returns the pending items of one list in walking order, with the order and its shipping
        /// address reached through the transaction, and the stock item with its image mappings and
        /// images.
        /// </summary>
        public EntityCollection<PickItemEntity> GetNotBookedPickItemsByPickListID(long x_PickListID)
        {
            // Relations
            RelationCollection relations = new RelationCollection();
            relations.Add(PickListEntity.Relations.PickItemEntityUsingPickListID);

            // Filter
            RelationPredicateBucket bucketFilter = new RelationPredicateBucket();
            bucketFilter.PredicateExpression.Add(PickListFields.ID == x_PickListID);
            // Only pending items are returned, ordered by location and then by DBID, which gives
            // the walking order.
            bucketFilter.PredicateExpression.AddWithAnd(PickItemFields.StatusID == (int)PickItemState.Pending);

            // Prefetch
            PrefetchPath2 prefetch = new PrefetchPath2(EntityType.PickItemEntity);

            prefetch.Add(PickItemEntity.PrefetchPathTransaction, 0).SubPath
                            .Add(TransactionsEntity.PrefetchPathOrder, 0).SubPath
                            .Add(ApOrdersEntity.PrefetchPathShippingAddress, 0);

            prefetch.Add(PickItemEntity.PrefetchPathStockItem, 0).SubPath
                            .Add(StockItemEntity.PrefetchPathStockItemImagesMapping, 0).SubPath
                            .Add(StockItemImagesMappingEntity.PrefetchPathApImages);

            // Sort
            SortExpression sort = new SortExpression(new SortClause(PickItemFields.StockLocationFromDBID, SortOperator.Ascending));
            sort.Add(new SortClause(PickItemFields.ID, SortOperator.Ascending));

            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                return adapter.FetchEntityCollection<PickItemEntity>(relations, bucketFilter, sort, prefetch);
            }
        }

        /// <summary>
        /// Only the Caption and ID columns of the pick list's stock location are fetched; other
        /// fields of the returned entity are left unfilled.
        /// </summary>
        public StockLocationEntity LoadStockLocationForPickListID(long x_PickListID)
        {
            // Relations
            RelationCollection relations = new RelationCollection();
            relations.Add(PickListEntity.Relations.StockLocationEntityUsingStockLocationDBID);

            // Filter
            RelationPredicateBucket bucketFilter = new RelationPredicateBucket();
            bucketFilter.PredicateExpression.Add(PickListFields.ID == x_PickListID);

            // Field
            ExcludeIncludeFieldsList fields = new ExcludeIncludeFieldsList(false);
            fields.Add(StockLocationFields.Caption);
            fields.Add(StockLocationFields.ID);

            using (DAL.DatabaseSpecific.DataAccessAdapter adapter = new DAL.DatabaseSpecific.DataAccessAdapter())
            {
                return adapter.FetchFirst<StockLocationEntity>(StockLocationFields.ID.ToEntityField(),
                                                               bucketFilter,
                                                               new SortExpression(),
                                                               EntityType.StockLocationEntity,
                                                               relations,
                                                               new PrefetchPath2(EntityType.StockLocationEntity),
                                                               null,
                                                               fields);
            }
        }

        /// <summary>
        /// Copies every field except DBID, so the copy is saved as a new row.
        /// </summary>
        public PickItemEntity ClonePickItem(PickItemEntity x_PickItemToClone)
        {
            // Only foreign key values are copied; related objects such as Transaction or StockItem
            // are not set on the copy, and PickListID keeps it on the same list.
            PickItemEntity newEntity = new PickItemEntity();


            newEntity.CompletedDate = x_PickItemToClone.CompletedDate;
            newEntity.Created = x_PickItemToClone.Created;
            newEntity.PickListID = x_PickItemToClone.PickListID;
            newEntity.CreatedBy = x_PickItemToClone.CreatedBy;
            newEntity.LastModified = x_PickItemToClone.LastModified;
            newEntity.ModifiedBy = x_PickItemToClone.ModifiedBy;
            newEntity.QuantityPicked = x_PickItemToClone.QuantityPicked;
            newEntity.QuantityPreset = x_PickItemToClone.QuantityPreset;
            newEntity.SequenceValue = x_PickItemToClone.SequenceValue;
            newEntity.StatusID = x_PickItemToClone.StatusID;
            newEntity.StockItemDBID = x_PickItemToClone.StockItemDBID;
            newEntity.StockLocationFromDBID = x_PickItemToClone.StockLocationFromDBID;
            newEntity.TransactionDBID = x_PickItemToClone.TransactionDBID;
            newEntity.OrderDBID = x_PickItemToClone.OrderDBID;

            return newEntity;
        }

        public int DeletePickLists(List<long> x_PickListIDs)
        {
            if (x_PickListIDs.Count > 0)
            {
                // Each call opens its own adapter, so the delete runs on its own connection,
                // outside any transaction the caller holds.
                using (DataAccessAdapter adapter = BLHelper.GetSqlDataAdapter())
                {
                    RelationPredicateBucket bucket = new RelationPredicateBucket();
                    bucket.PredicateExpression.Add(PickListFields.ID.In(x_PickListIDs));

                    // Deletes directly in the database without loading the rows. The returned
                    // value is the number of rows removed. An empty list skips the query and
                    // returns 0.
                    return adapter.DeleteEntitiesDirectly(typeof(PickListEntity), bucket);
                }
            }
            return 0;
        }

        /// <summary>
        /// Same direct delete as DeletePickLists, for pick items: an empty ID list returns 0
        /// without a query, otherwise the count of rows removed.
        /// </summary>
        public int DeletePickItems(List<long> x_PickItemIDs)
        {
            if (x_PickItemIDs.Count > 0)
            {
                using (DataAccessAdapter adapter = BLHelper.GetSqlDataAdapter())
                {
                    RelationPredicateBucket bucket = new RelationPredicateBucket();
                    bucket.PredicateExpression.Add(PickItemFields.ID.In(x_PickItemIDs));

                    return adapter.DeleteEntitiesDirectly(typeof(PickItemEntity), bucket);
                }
            }
            return 0;
        }

        /// <summary>
        /// Removes the stock locations referenced by the given pick lists through their
        /// StockLocationDBID; the pick lists themselves stay. An empty ID list returns 0 without a
        /// query.
        /// </summary>
        public int DeleteStockLocationForPickLists(List<long> x_PickListDBIDs)
        {
            if (x_PickListDBIDs.Count > 0)
            {
                using (DataAccessAdapter adapter = BLHelper.GetSqlDataAdapter())
                {
                    RelationPredicateBucket filter = new RelationPredicateBucket();
                    filter.Relations.Add(PickListEntity.Relations.StockLocationEntityUsingStockLocationDBID);
                    filter.PredicateExpression.Add(PickListFields.ID.In(x_PickListDBIDs));

                    // Deletes the stock locations that are joined to the given pick lists.
                    return adapter.DeleteEntitiesDirectly(typeof(StockLocationEntity), filter);
                }
            }
            return 0;
        }

        /// <summary>
        /// Finds the list that holds the given item; the prefetch is not filtered, so all items of
        /// that list come back, each with its source stock location.
        /// </summary>
        public PickListEntity LoadPickListByPickItem(long x_PickItemDBID)
        {
            // Relations
            RelationCollection relations = new RelationCollection();
            relations.Add(PickListEntity.Relations.PickItemEntityUsingPickListID);

            // Filter
            RelationPredicateBucket bucketFilter = new RelationPredicateBucket();
            bucketFilter.PredicateExpression.Add(PickItemFields.ID == x_PickItemDBID);

            // Prefetch
            PrefetchPath2 prefetch = new PrefetchPath2(EntityType.PickListEntity);
            prefetch.Add(PickListEntity.PrefetchPathPickItems, 0).SubPath.Add(PickItemEntity.PrefetchPathStockLocationFrom);

            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                return adapter.FetchFirst<PickListEntity>(PickListFields.ID.ToEntityField(),
                                                          bucketFilter,
                                                          new SortExpression(new SortClause(PickListFields.ID, SortOperator.Ascending)),
                                                          EntityType.PickListEntity,
                                                          relations,
                                                          prefetch);
            }
        }

        /// <summary>
        /// Loads the pick list row alone, with no related items or locations.
        /// </summary>
        public PickListEntity LoadPickList(long x_ID)
        {
            using (DataAccessAdapter adapter = BLHelper.GetSqlDataAdapter())
            {
                return adapter.FetchNewEntity<PickListEntity>(new RelationPredicateBucket(PickListFields.ID == x_ID));
            }
        }

        /// <summary>
        /// Returns the number of rows updated, 0 when no list has the ID.
        /// </summary>
        public int SetStatusForPickList(long x_PickListID, PickListState x_State)
        {
            using (DataAccessAdapter adapter = BLHelper.GetSqlDataAdapter())
            {
                RelationPredicateBucket filter = new RelationPredicateBucket();
                filter.PredicateExpression.Add(PickListFields.ID == x_PickListID);

                PickListEntity entity = new PickListEntity();
                entity.StatusID = (short)x_State;

                // Only the State field is set, so only State is updated, and no entity is loaded
                // first.
                return adapter.UpdateEntitiesDirectly(entity, filter);
            }
        }

        /// <summary>
        /// Same direct update as SetStatusForPickList: only StatusID is written for the matching
        /// item, and the affected row count is returned.
        /// </summary>
        public int SetStatusForPickItem(long x_PickItemID, PickItemState x_State)
        {
            using (DataAccessAdapter adapter = BLHelper.GetSqlDataAdapter())
            {
                RelationPredicateBucket filter = new RelationPredicateBucket();
                filter.PredicateExpression.Add(PickItemFields.ID == x_PickItemID);

                PickItemEntity entity = new PickItemEntity();
                entity.StatusID = (short)x_State;

                return adapter.UpdateEntitiesDirectly(entity, filter);
            }
        }


        /// <summary>
        /// The Transaction and its StockItem are prefetched because
        /// BookStockFromPickItemToCartLocation reads the stock item DBID and the price from the
        /// transaction. Items come back in DBID order; IDs with no row are simply absent.
        /// </summary>
        public EntityCollection<PickItemEntity> LoadPickItemsByID(List<int> x_PickItemIDs)
        {
            // PrefetchPath
            PrefetchPath2 prefetch = new PrefetchPath2(EntityType.PickItemEntity);
            prefetch.Add(PickItemEntity.PrefetchPathTransaction, 0).SubPath
                                    .Add(TransactionsEntity.PrefetchPathStockItem, 0);

            // Filter
            RelationPredicateBucket bucketFilter = new RelationPredicateBucket();
            bucketFilter.PredicateExpression.Add(PickItemFields.ID.In(x_PickItemIDs));

            //Sort
            SortExpression sort = new SortExpression(new SortClause(PickItemFields.ID, SortOperator.Ascending));

            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                return adapter.FetchEntityCollection<PickItemEntity>(new RelationCollection(),
                                                                     bucketFilter,
                                                                     sort,
                                                                     prefetch);
            }
        }

        /// <summary>
        /// Loads the items with their transactions and passes them to the collection overload.
        /// </summary>
        public void BookStockFromPickItemToCartLocation(List<int> x_PickItemIDs, int x_CartStockLocationID, int x_StockChange, int x_ReservedStock)
        {
            EntityCollection<PickItemEntity> pickItems = this.LoadPickItemsByID(x_PickItemIDs);

            BookStockFromPickItemToCartLocation(pickItems, x_CartStockLocationID, x_StockChange, x_ReservedStock);
        }

        /// <summary>
        /// x_StockChange is read as the target pick item state. For Picked, the picked quantity is
        /// moved; for any other state, the preset quantity is used.
        /// </summary>
        public void BookStockFromPickItemToCartLocation(EntityCollection<PickItemEntity> x_PickItems, int x_CartStockLocationID, int x_StockChange, int x_ReservedStock)
        {
            // Each item books separately through WarehouseManager, using the stock item DBID and
            // price of its own transaction.
            foreach (PickItemEntity itemEntity in x_PickItems)
            {
                int iQuantity = 0;

                switch ((PickItemState)x_StockChange)
                {
                    case PickItemState.Picked:
                        iQuantity = (itemEntity.QuantityPicked);
                        break;

                    default:
                        // Only pending and problem here
                        iQuantity = (itemEntity.QuantityPreset);
                        break;
                }

                // The transaction must be loaded on the item; the ID overload gets it through the
                // prefetch in LoadPickItemsByID.
                TransactionsEntity entity = itemEntity.Transaction;

                int iStockItemId = entity.StockItemDBID;
                decimal dNetPPU = entity.TransactionPrice;
                // Source and target document are both the pick list document type with position 0;
                // no pick list or item ID is passed to the booking.
                int iSourceDocID = (int)WarehouseMovementType.docType_PickList;
                int iSourceDocPosID = 0;
                int iToDocID = (int)WarehouseMovementType.docType_PickList;
                int iToDocPosID = 0;

                switch ((PickItemState)x_StockChange)
                {
                    case PickItemState.Problem:
                    // Pending and Problem only take the reserved quantity off the cart location.
                    case PickItemState.Pending:
                        {
                            // Example: an item with QuantityPreset 3 becomes a change of -3 at the
                            // cart location, under the movement type given by x_ReservedStock.
                            WarehouseManager.ChangeStockItemStock(iStockItemId,
                                                                  x_CartStockLocationID,
                                                                  -iQuantity,
                                                                  (WarehouseMovementType)x_ReservedStock,
                                                                  iSourceDocID,
                                                                  iSourceDocPosID,
                                                                  iToDocID,
                                                                  iToDocPosID,
                                                                  dNetPPU);
                            break;
                        }
                    case PickItemState.Picked:
                        {
                            // Stock is booked only when the item moves from Pending or Problem to
                            // Picked: a Sales entry and then a reserved entry of the same
                            // quantity. An item that is already Picked books nothing again.
                            switch (itemEntity.StatusID)
                            {
                                // Example: QuantityPicked 2 books +2 as Sales and then -2 as the
                                // x_ReservedStock movement, both at the cart location.
                                case (int)PickItemState.Pending:
                                case (int)PickItemState.Problem:
                                    {
                                        // Wareneingang
                                        WarehouseManager.ChangeStockItemStock(iStockItemId,
                                                                              x_CartStockLocationID,
                                                                              iQuantity,
                                                                              WarehouseMovementType.Sales,
                                                                              iSourceDocID,
                                                                              iSourceDocPosID,
                                                                              iToDocID,
                                                                              iToDocPosID,
                                                                              dNetPPU);
                                        // Warenbuchung
                                        WarehouseManager.ChangeStockItemStock(iStockItemId,
                                                                              x_CartStockLocationID,
                                                                              -iQuantity,
                                                                              (WarehouseMovementType)x_ReservedStock,
                                                                              iSourceDocID,
                                                                              iSourceDocPosID,
                                                                              iToDocID,
                                                                              iToDocPosID,
                                                                              dNetPPU);
                                        break;
                                    }
                                default:
                                    break;
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Writes x_StockLocationID into StockLocationFromDBID of every listed item with one direct
        /// UPDATE; the affected row count is not returned.
        /// </summary>
        public void SetStockLocationToForPickItems(List<int> x_PickItemIDs, int x_StockLocationID)
        {
            using (DataAccessAdapter adapter = BLHelper.GetSqlDataAdapter())
            {
                PickItemEntity itemEntity = new PickItemEntity();
                itemEntity.StockLocationFromDBID = x_StockLocationID;

                RelationPredicateBucket filter = new RelationPredicateBucket();
                filter.PredicateExpression.Add(PickItemFields.ID.In(x_PickItemIDs));

                adapter.UpdateEntitiesDirectly(itemEntity, filter);
            }
        }

        /// <summary>
        /// Returns all items of the list whatever their status, sorted only by source location,
        /// with the same order, address, stock item and image prefetches as the pending-item
        /// loader.
        /// </summary>
        public EntityCollection<PickItemEntity> LoadPickItemsForPickListID(long x_PickListID)
        {
            // Relations 
            RelationCollection relations = new RelationCollection();

            // Filter
            RelationPredicateBucket bucketFilter = new RelationPredicateBucket();
            bucketFilter.PredicateExpression.Add(PickItemFields.PickListID == x_PickListID);

            // Prefetch
            PrefetchPath2 prefetch = new PrefetchPath2(EntityType.PickItemEntity);

            prefetch.Add(PickItemEntity.PrefetchPathTransaction, 0).SubPath
                            .Add(TransactionsEntity.PrefetchPathOrder, 0).SubPath
                            .Add(ApOrdersEntity.PrefetchPathShippingAddress, 0);

            IPrefetchPathElement2 stockItemPath = prefetch.Add(PickItemEntity.PrefetchPathStockItem, 0);

            stockItemPath.SubPath
                            .Add(StockItemEntity.PrefetchPathStockItemImagesMapping, 0).SubPath
                            .Add(StockItemImagesMappingEntity.PrefetchPathApImages);



            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                return adapter.FetchEntityCollection<PickItemEntity>(relations, bucketFilter, new SortExpression(new SortClause(PickItemFields.StockLocationFromDBID, SortOperator.Ascending)), prefetch);
            }

        }

        /// <summary>
        /// The order is matched on ApAppId against the item's OrderDBID, and its shipping address
        /// is prefetched.
        /// </summary>
        public ApOrdersEntity LoadOrderForPickItem(PickItemEntity x_PickItem)
        {
            // Prefetch
            PrefetchPath2 prefetch = new PrefetchPath2(EntityType.ApOrdersEntity);
            prefetch.Add(ApOrdersEntity.PrefetchPathShippingAddress, 0);

            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                return adapter.FetchNewEntity<ApOrdersEntity>(new RelationPredicateBucket(ApOrdersFields.ApAppId == x_PickItem.OrderDBID), prefetch);
            }
        }

        /// <summary>
        /// Returns the orders that have this stock item both on the given list and among their
        /// transactions, highest order number first.
        /// </summary>
        public EntityCollection<ApOrdersEntity> LoadOrdersInPickListForStockItemDBID(PickListEntity x_PickList, int x_StockItemDBID)
        {
            // Prefetches
            PrefetchPath2 prefetch = new PrefetchPath2(EntityType.ApOrdersEntity);
            // Each order's PickItem collection only holds items of this list, their StockItem is
            // filled only when it is this stock item, and the Transactions collection only holds
            // transactions of this stock item.
            IPrefetchPathElement2 pickItems = prefetch.Add(ApOrdersEntity.PrefetchPathPickItem, 0, new PredicateExpression(PickItemFields.PickListID == x_PickList.ID));
            pickItems.SubPath.Add(PickItemEntity.PrefetchPathStockItem, 0, new PredicateExpression(StockItemFields.ID == x_StockItemDBID));

            IPrefetchPathElement2 trans = prefetch.Add(ApOrdersEntity.PrefetchPathTransactions, 0, new PredicateExpression(
                            new FieldCompareRangePredicate(TransactionsFields.StockItemDBID, null, x_StockItemDBID)));

            // Parcels come unfiltered, with their transaction mappings and the mapped
            // transactions.
            IPrefetchPathElement2 parcels = prefetch.Add(ApOrdersEntity.PrefetchPathParcels);
            parcels.SubPath.Add(ParcelEntity.PrefetchPathParcelSNTransMapping).SubPath.Add(ParcelSNTransMappingEntity.PrefetchPathTransactions);




            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                RelationPredicateBucket filter = new RelationPredicateBucket();
                filter.Relations.Add(ApOrdersEntity.Relations.PickItemEntityUsingOrderDBID, JoinHint.Left);
                filter.Relations.Add(PickItemEntity.Relations.StockItemEntityUsingStockItemDBID, JoinHint.Left);
                filter.Relations.Add(ApOrdersEntity.Relations.TransactionsEntityUsingOrderDBID, JoinHint.Left);
                // These conditions sit in the WHERE clause, so the left joins behave like inner
                // joins and only orders that have this item on this list are returned.
                filter.PredicateExpression.Add(PickItemFields.PickListID == x_PickList.ID);
                filter.PredicateExpression.AddWithAnd(StockItemFields.ID == x_StockItemDBID);
                filter.PredicateExpression.AddWithAnd(TransactionsFields.StockItemDBID == x_StockItemDBID);

                return adapter.FetchEntityCollection<ApOrdersEntity>(new RelationCollection(), filter, new SortExpression(ApOrdersFields.OrderNr | SortOperator.Descending), prefetch);
            }
        }

        /// <summary>
        /// Blocks on a thread-pool task. Returns null when the workflow does not exist.
        /// </summary>
        public UpcomingPicklistStatistics GetUnprocessedOrdersCountAsync(int x_WorkflowDBID, int x_StockDBID)
        {
            return Task.Run(() => GetUnprocessedOrdersCount(x_WorkflowDBID, x_StockDBID)).Result;
        }

        public UpcomingPicklistStatistics GetUnprocessedOrdersCount(int x_WorkflowDBID, int x_StockDBID)
        {
            PickListWorkflowEntity workflow = this.LoadWorkflow(x_WorkflowDBID);

            if (workflow != null)
            {
                var partFilter = new RelationPredicateBucket();

                // partFilter is handed to the aggregate separately from filter; with parts it
                // joins the order's config part and matches the workflow's PartDBID.
                if (workflow.IncludeParts)
                {
                    partFilter.Relations.Add(ApOrdersEntity.Relations.ConfigPartsEntityUsingOrdersConfigParts);
                    partFilter.PredicateExpression.Add(ConfigPartsFields.DBID == workflow.PartDBID);
                }
                else
                {
                    // Lets say no-part configpart has an id of -1
                    partFilter.PredicateExpression.Add(ConfigPartsFields.DBID == -1);
                }

                using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                {
                    DataTable dtResult = new DataTable();

                    // Build filter and load
                    RelationPredicateBucket filter = new RelationPredicateBucket();
                    // The order State must be Paid, while Flag only has to differ from
                    // NonShipping; CreateNextPickLists builds the same two conditions and workflow
                    // filter.
                    filter.PredicateExpression.Add(ApOrdersFields.State == (int)OrderState.Paid);
                    filter.PredicateExpression.AddWithAnd(ApOrdersFields.Flag != (int)OrderState.NonShipping);

                    SetPicklistFilterFromSalesOrderRelevantEntities(workflow, filter);

                    // This overload fills dtResult through the given adapter; only its first row
                    // is read.
                    this.GetUnprocessedOrdersAggregate(adapter, x_StockDBID, filter, TransactionsEntity.Relations.ApOrdersEntityUsingOrderDBID, partFilter, dtResult);

                    // With no aggregate rows, both counts come back as 0.
                    if (dtResult.Rows.Count <= 0)
                    {
                        return new PickListManager.UpcomingPicklistStatistics();
                    }
                    else
                    {
                        // Columns are looked up by name, so the aggregate row must carry
                        // ShippingNotesCount and ItemsCount columns.
                        return new PickListManager.UpcomingPicklistStatistics()
                        {
                            ShippingNotesCount = Convert.ToInt32(dtResult.Rows[0].ItemArray[dtResult.Columns["ShippingNotesCount"].Ordinal]),
                            PickItemsQuantitySum = Convert.ToInt32(dtResult.Rows[0].ItemArray[dtResult.Columns["ItemsCount"].Ordinal])
                        };
                    }
                }
            }

            // Reached only when the workflow could not be loaded.
            return null;
        }

        /// <summary>
        /// Loads the workflow and creates up to x_MaxPickListsCount pick lists. 0 means no limit.
        /// </summary>
        public EntityCollection<PickListEntity> CreateNextPickLists(int x_WorkflowDBID, int x_StockDBID, int x_MaxPickListsCount)
        {
            PickListWorkflowEntity workflow = this.LoadWorkflow(x_WorkflowDBID);

            return this.CreateNextPickLists(workflow, x_StockDBID, x_MaxPickListsCount);
        }

        /// <summary>
        /// Blocks the caller until the whole run, including the database saves, has finished;
        /// failures arrive wrapped in an AggregateException.
        /// </summary>
        public EntityCollection<PickListEntity> CreateNextPickListsAsync(PickListWorkflowEntity x_Workflow, int x_StockDBID, int x_MaxPickListsCount)
        {
            return Task.Run(()=>CreateNextPickLists(x_Workflow, x_StockDBID, x_MaxPickListsCount)).Result;
        }

        public EntityCollection<PickListEntity> CreateNextPickLists(PickListWorkflowEntity x_Workflow, int x_StockDBID, int x_MaxPickListsCount)
        {
            EntityCollection<PickListEntity> picklists = new EntityCollection<PickListEntity>();
            // Current list and its unit counter, shared by ref with AddTransactionToPicklist for
            // every transaction row.
            int iQuantityCurrentItem = 0;
            PickListEntity picklist = CreatePickList(ref iQuantityCurrentItem);
            // Split flag handed to AddTransactionToPicklist by ref together with the list and the
            // counter.
            bool create = true;

            // Build filter
            RelationPredicateBucket filter = new RelationPredicateBucket();
            // Built the same way as in GetUnprocessedOrdersCount: Paid state, not NonShipping,
            // plus the workflow's sales order filter and the part filter.
            filter.PredicateExpression.Add(ApOrdersFields.State == (int)OrderState.Paid);
            filter.PredicateExpression.AddWithAnd(ApOrdersFields.Flag != (int)OrderState.NonShipping);
            RelationPredicateBucket partFilter = new RelationPredicateBucket();

            if (x_Workflow.IncludeParts)
            {
                partFilter.Relations.Add(ApOrdersEntity.Relations.ConfigPartsEntityUsingOrdersConfigParts);
                partFilter.PredicateExpression.Add(ConfigPartsFields.DBID == x_Workflow.PartDBID);
            }
            else
            {
                // Lets say no-part configpart has an id of -1
                partFilter.PredicateExpression.Add(ConfigPartsFields.DBID == -1);
            }

            SetPicklistFilterFromSalesOrderRelevantEntities(x_Workflow, filter);

            // Collects the status changes of the selected orders so they are saved in one commit.
            UnitOfWork2 uow = new UnitOfWork2();

            // Set the processing status of the orders to picklist processing and save it
            EntityCollection<ApOrdersEntity> temp = this.GetUnprocessedOrders(x_StockDBID, filter, TransactionsEntity.Relations.ApOrdersEntityUsingOrderDBID, partFilter);
            // Orders are marked PicklistProcessing and committed before the aggregate is read, so
            // other runs can see that they are in progress.
            foreach (ApOrdersEntity ord in temp)
            {
                ord.AppOrderProcessingState = (int)SalesProcessState.PicklistProcessing;
                uow.AddForSave(ord);
            }

            // Nothing is committed when no orders match. The true argument commits the unit of
            // work's own transaction, so the status change is stored before and apart from the
            // pick list transaction further down, and stays if that one is rolled back.
            if (temp.Count > 0)
            {
                using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = BLHelper.GetSqlDataAdapter())
                {
                    uow.Commit(adapter, true);
                }
            }


            // Load the orders, indexed stock items
            IAggregateSupport aggregate = this.GetUnprocessedOrdersAggregate(x_StockDBID, filter, TransactionsEntity.Relations.ApOrdersEntityUsingOrderDBID, partFilter);
            DataTable unprocessedOrders = aggregate.GetAggregateResult();


            // The sorting of the order numbers decides the sequence in which the orders are picked
            List<object> orderNumbers = new List<object>();

            // The order of the distinct order IDs decides the picking order. An unknown sorting
            // value leaves the list empty, so no pick lists are created.
            switch ((PicklistOrderSorting)x_Workflow.OrderSorting)
            {
                case PicklistOrderSorting.OrderNumber:
                    // Distinct keeps each order at the position of its first row in the sorted
                    // sequence. Example: rows sorted as order 7, order 5, order 7 give the order
                    // sequence 7, 5.
                    orderNumbers = unprocessedOrders.AsEnumerable()
                                     .OrderBy(n => n.Field<int>(TransactionsFields.OrderDBID.Name))
                                             .ThenBy(n => n.Field<int>(TransactionsFields.StockItemDBID.Name))
                                             .Select(n => n.Field<object>(TransactionsFields.OrderDBID.Name)).Distinct().ToList();
                    break;
                case PicklistOrderSorting.PostalCode:
                    // Postal codes are compared as strings, so "10115" sorts before "9000".
                    orderNumbers = unprocessedOrders.AsEnumerable()
                                     .OrderBy(n => n.Field<string>(AddressFields.PostalCode.Name))
                                             .ThenBy(n => n.Field<int>(TransactionsFields.StockItemDBID.Name))
                                             .Select(n => n.Field<object>(TransactionsFields.OrderDBID.Name)).Distinct().ToList();
                    break;
                case PicklistOrderSorting.CountryCounty:
                    // Sorted by country base value, then country name, then stock item, so orders
                    // of one country are picked together.
                    orderNumbers = unprocessedOrders.AsEnumerable()
                                     .OrderBy(n => n.Field<string>(AddressFields.CountryBasevalue.Name))
                                             .ThenBy(n => n.Field<string>(AddressFields.CountryName.Name))
                                             .ThenBy(n => n.Field<int>(TransactionsFields.StockItemDBID.Name))
                                             .Select(n => n.Field<object>(TransactionsFields.OrderDBID.Name)).Distinct().ToList();
                    break;
                case PicklistOrderSorting.CountryCountyPostalCode:
                    // As the country sorting, with the postal code compared before the stock item.
                    orderNumbers = unprocessedOrders.AsEnumerable()
                                     .OrderBy(n => n.Field<string>(AddressFields.CountryBasevalue.Name))
                                             .ThenBy(n => n.Field<string>(AddressFields.CountryName.Name))
                                             .ThenBy(n => n.Field<string>(AddressFields.PostalCode.Name))
                                             .ThenBy(n => n.Field<int>(TransactionsFields.StockItemDBID.Name))
                                             .Select(n => n.Field<object>(TransactionsFields.OrderDBID.Name)).Distinct().ToList();
                    break;
                default:
                    break;
            }


            // The transactions of each order, the orders are taken in the sorted sequence
            ILookup<object, DataRow> transactionsByOrder = unprocessedOrders.AsEnumerable().ToLookup(n => n[TransactionsFields.OrderDBID.Name]);

            foreach (object OrderDBIDvalue in orderNumbers)
            {
                // Rows without an integer order DBID are skipped and never reach a pick list.
                if (OrderDBIDvalue == null || OrderDBIDvalue == DBNull.Value || !(OrderDBIDvalue is int))
                {
                    continue;
                }

                // The limit is checked before each order, so it never splits an order. The last
                // order can still add a list beyond the limit.
                if (picklists.Count >= x_MaxPickListsCount && x_MaxPickListsCount != 0)
                {
                    break;
                }

                // Each row of the order goes through AddTransactionToPicklist; the ref arguments
                // carry any new current list, closed lists, split flag and counter on to the next
                // row.
                foreach (DataRow transaction in transactionsByOrder[OrderDBIDvalue])
                {
                    AddTransactionToPicklist(x_StockDBID, transaction, ref create, ref picklist, ref picklists, TransactionsFields.StockItemDBID.Name, TransactionsFields.TransactionPrice.Name, ref iQuantityCurrentItem);
                }

                // All transactions of the order are on the pick list now
                switch ((PicklistParcelOption)x_Workflow.ParcelOption)
                {
                    case PicklistParcelOption.Never:
                        break;

                    case PicklistParcelOption.AccordingToOrder:
                        // Assumes that the current list has at least one sales order; First throws
                        // otherwise.
                        if (picklist.SalesOrder.First().IncludeParcelBuilder)
                        {
                            // The flag is read from the first sales order on the current list;
                            // when it is set, the shipping note step runs and the list's last
                            // document is set to Pending.
                            AddShippingNotesOrdersToPickList(picklist);
                            picklist.Document.Last().Status = (int)ShippingNoteState.Pending;
                        }
                        break;

                    case PicklistParcelOption.AlwaysCalculatoer:
                    case PicklistParcelOption.AlwaysCreate:
                        // Both always options run the shipping note step for every order, whatever
                        // the order's own setting.
                        AddShippingNotesOrdersToPickList(picklist);
                        picklist.Document.Last().Status = (int)ShippingNoteState.Pending;
                        break;

                    default:
                        break;
                }
            }

            // The list in progress is appended only when it holds items.
            if (picklist.PickItems.Count > 0)
            {
                picklists.Add(picklist);
            }

            // With no lists nothing more is saved; the order status change above is already
            // committed.
            if (picklists.Count > 0)
            {
                // Create StockLocation for the the Name and Caption of the Picklist.
                StockLocationEntity location = this.CreateNewStockLocationForPicklist(picklist.Title);

                // Save StockLocation to get its DBID
                Manager.StockLocationManager.Save(location);

                // One transaction covers saving every list with its items and documents and
                // creating the parcels; the stock location saved just before is outside it.
                using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = BLHelper.GetSqlDataAdapter())
                {
                    adapter.StartTransaction(IsolationLevel.ReadCommitted, "CreateNextPickLists");

                    try
                    {
                        // All lists of the run share the one stock location. Example: with
                        // location DBID 57 every title gets 57 appended and every item's source
                        // location becomes 57.
                        foreach (PickListEntity currentPickList in picklists)
                        {
                            // Reset Title as its name has changed because of PickItems added to it's collection 
                            currentPickList.Title += location.ID;
                            currentPickList.Title = currentPickList.Title;

                            // Set StockLocation to PickList
                            currentPickList.StockLocationDBID = location.ID;

                            // Set the State Field of the PickList Element to Started
                            currentPickList.StatusID = (int)PickListState.InProcess;

                            // Every document on the list gets the location's prefix and caption as
                            // its storage location.
                            foreach (DocumentEntity shippNotesOrders in currentPickList.Document)
                            {
                                shippNotesOrders.StorageLocationPrefix = location.Prefix;
                                shippNotesOrders.StorageLocation = location.Caption;
                            }

                            foreach (PickItemEntity pickItem in currentPickList.PickItems)
                            {
                                pickItem.StockLocationFromDBID = location.ID;
                            }

                            // Save the pick list with its pick items and documents
                            adapter.SaveEntity(currentPickList, true, true);

                            // Never creates no parcels; the three other options build parcels the
                            // same way here.
                            switch ((PicklistParcelOption)x_Workflow.ParcelOption)
                            {
                                case PicklistParcelOption.Never:
                                    break;
                                case PicklistParcelOption.AccordingToOrder:
                                case PicklistParcelOption.AlwaysCalculatoer:
                                case PicklistParcelOption.AlwaysCreate:
                                    // Parcels are built only for the last document on the list,
                                    // and only when the list has documents.
                                    if (currentPickList.Document.Count > 0)
                                    {
                                        // The shipping note is read through the transaction's
                                        // adapter, so it sees the rows saved just above.
                                        DocumentEntity shippNotes = DocumentManager.LoadShippingNote(currentPickList.Document.Last().ApAppId, adapter);
                                        // The parcels are created inside the same transaction, so
                                        // a failure rolls back the lists as well.
                                        this.CreateParcelForShippingNote(adapter, shippNotes);
                                    }
                                    break;
                                default:
                                    break;
                            }

                            // Check and update the picklist state
                            currentPickList.CheckAndUpdateState();
                            // The state can change after parcels are added, so the list is saved a
                            // second time.
                            adapter.SaveEntity(currentPickList);
                        }

                        // Commits only after every list has been saved twice and its parcels
                        // created.
                        adapter.Commit();
                    }
                    catch
                    {
                        // Any failure undoes all list saves and parcels of this run and rethrows;
                        // the stock location and the order status changes were stored earlier and
                        // stay.
                        adapter.Rollback();
                        throw;
                    }
                }
            }


            // Returns the lists with the titles, location and status they were saved with.
            return picklists;
        }

        public EntityCollection<PickListEntity> LoadPickListsForDocumentAsync(int x_DocumentDBID)
        {
            return Task.Run(() => LoadPickListsForDocument(x_DocumentDBID)).Result;
        }

        /// <summary>
        /// Returns the pick lists linked to the document with this ApAppId, each with all its items
        /// and their source locations.
        /// </summary>
        public EntityCollection<PickListEntity> LoadPickListsForDocument(int x_DocumentDBID)
        {
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                // Filter
                RelationPredicateBucket filter = new RelationPredicateBucket();
                filter.Relations.Add(PickListEntity.Relations.DocumentEntityUsingPickListDBID);
                filter.PredicateExpression.Add(DocumentFields.ApAppId == x_DocumentDBID);

                // Prefetch with filter
                PrefetchPath2 prefetchPath = new PrefetchPath2(EntityType.PickListEntity);
                prefetchPath.Add(PickListEntity.PrefetchPathPickItems, 0).SubPath
                                .Add(PickItemEntity.PrefetchPathStockLocationFrom);


                return adapter.FetchEntityCollection<PickListEntity>(new RelationCollection(),
                                                                     filter,
                                                                     new SortExpression(),
                                                                     prefetchPath);
            }
        }

        public EntityCollection<PickListEntity> LoadUnprocessedPickListsAsync(int x_WorkflowDBID, int x_StockDBID, int x_MaxPickLists)
        {
            return Task.Run(() => LoadUnprocessedPickLists(x_WorkflowDBID, x_StockDBID, x_MaxPickLists)).Result;
        }

        public EntityCollection<PickListEntity> LoadUnprocessedPickLists(int x_WorkflowDBID, int x_StockDBID, int x_MaxPickLists)
        {
            PrefetchPath2 prefetch = new PrefetchPath2(EntityType.PickListEntity);

            var filter = new RelationPredicateBucket();

            // PL : PI = 1 : n, PI : OS = 1 : 1
            filter.Relations.Add(PickListEntity.Relations.PickItemEntityUsingPickListID);
            filter.Relations.Add(PickItemEntity.Relations.ApOrdersEntityUsingOrderDBID);

            // Add joins the three conditions with AND: the workflow, a list status of Pending or
            // InProcess, and an order processing state of PickingRequired or PicklistProcessing.
            filter.PredicateExpression.Add(PickListFields.WorkflowDBID == x_WorkflowDBID);
            filter.PredicateExpression.Add(PickListFields.StatusID.In((int)PickListState.Pending, (int)PickListState.InProcess));
            filter.PredicateExpression.Add(ApOrdersFields.AppOrderProcessingState.In((int)SalesProcessState.PickingRequired, (int)SalesProcessState.PicklistProcessing));

            // Items come with their source location, stock item and order; the order brings its
            // transactions, and its parcels with their mappings and mapped transactions.
            IPrefetchPathElement2 pickItems = prefetch.Add(PickListEntity.PrefetchPathPickItems, 0);
            pickItems.SubPath.Add(PickItemEntity.PrefetchPathStockLocationFrom, 0);
            pickItems.SubPath.Add(PickItemEntity.PrefetchPathStockItem, 0);

            IPrefetchPathElement2 orders = pickItems.SubPath.Add(PickItemEntity.PrefetchPathOrder, 0);

            IPrefetchPathElement2 trans = orders.SubPath.Add(ApOrdersEntity.PrefetchPathTransactions, 0);

            // With a stock DBID, the pick items and transactions are restricted to that stock item
            // DBID.
            if (x_StockDBID > 0)
            {
                // Only PickItems
                pickItems.Filter = new PredicateExpression(PickItemFields.StockItemDBID == x_StockDBID);
                trans.Filter = new PredicateExpression(new FieldCompareRangePredicate(TransactionsFields.StockItemDBID, null, x_StockDBID));
            }

            IPrefetchPathElement2 parcels = orders.SubPath.Add(ApOrdersEntity.PrefetchPathParcels);
            parcels.SubPath.Add(ParcelEntity.PrefetchPathParcelSNTransMapping).SubPath.Add(ParcelSNTransMappingEntity.PrefetchPathTransactions);

            // Lists allowed per requested list, taken from the workflow's algorithm; any other
            // algorithm counts 20.
            int iMax = 0;

            // Throws if the workflow does not exist, since LoadWorkflow then returns null.
            switch ((PicklistAlgorithm)(LoadWorkflow(x_WorkflowDBID).Algorithm))
            {
                case PicklistAlgorithm.SingleProductPicklistPick20Items:
                    iMax = 20;
                    break;
                case PicklistAlgorithm.SingleProductPicklistPick50Items:
                    iMax = 50;
                    break;
                case PicklistAlgorithm.SingleProductPicklistPick100Items:
                    iMax = 100;
                    break;

                default:
                    iMax = 20;
                    break;
            }

            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                // The last argument caps the number of pick lists returned at iMax times
                // x_MaxPickLists, or sets no cap when x_MaxPickLists is 0. Example: Pick50Items
                // and 3 give at most 150 lists.
                return adapter.FetchEntityCollection<PickListEntity>(new RelationCollection(),
                                                                     filter,
                                                                     new SortExpression(new SortClause(PickListFields.ID, SortOperator.Ascending)),
                                                                     prefetch,
                                                                     x_MaxPickLists == 0 ? 0 : (iMax * x_MaxPickLists));
            }
        }

        private string GetLocationKeyForCart(long x_CartID)
        {
            // Example: for cart location DBID 12 the key is the cart prefix followed by "12".
            return string.Concat(LanguageSetting.CartLocationPrefix, x_CartID.ToString());
        }

        /// <summary>
        /// The location is not saved here; the caller saves it to obtain the DBID used in the cart
        /// key.
        /// </summary>
        public StockLocationEntity CreateNewStockLocationForCart()
        {
            StockLocationEntity location = new StockLocationEntity();
            // The caption only holds the prefix; the cart number comes from the DBID once the
            // location is saved.
            location.Caption = LanguageSetting.CartLocationPrefix;

            //return here because the cart number is the postfix of the caption
            return location;
        }

        /// <summary>
        /// A new stock location for a pick list run, captioned with the pick list's title; the
        /// Db-ID it gets on saving is appended to the pick lists' titles.
        /// </summary>
        public StockLocationEntity CreateNewStockLocationForPicklist(string x_Title)
        {
            StockLocationEntity location = new StockLocationEntity();
            location.Caption = x_Title;
            return location;
        }

        /// <summary>
        /// A new, unsaved pick list in state Pending, titled with the pick list prefix; sets the
        /// caller's quantity counter of the current list back to 0.
        /// </summary>
        private PickListEntity CreatePickList(ref int x_QuantityCurrentItem)
        {
            x_QuantityCurrentItem = 0;

            PickListEntity picklist = new PickListEntity();
            picklist.StatusID = (short)PickListState.Pending;
            // Creation time is local time.
            picklist.CreatedDate = DateTime.Now;
            picklist.Title = LanguageSetting.PickListLocationPrefix;
            return picklist;
        }

        /// <summary>
        /// New workflow of the given type and caption with picking style PickOrderPickListItems; it
        /// is saved only when x_Save is true, through SaveWorkflow, which refetches it.
        /// </summary>
        public PickListWorkflowEntity CreateWorkflow(PickListType x_Type, string x_Caption, bool x_Save)
        {
            var workflow = new PickListWorkflowEntity();

            workflow.Caption = x_Caption;
            workflow.TypeID = (short)x_Type;

            workflow.OrderOption = (int)PicklistOrderOption.AllOrders;
            workflow.OrderSorting = (int)PicklistOrderSorting.OrderNumber;
            workflow.PickingStyle = (int)PicklistPickingStyle.PickOrderPickListItems;
            // A new workflow covers all orders, sorted by order number, with no carriers ignored.
            workflow.IgnoredCarriers = (int)Carrier.None;

            if (x_Save)
                SaveWorkflow(workflow);

            return workflow;
        }

        /// <summary>
        /// Returns true only when there was something to delete; an empty collection returns false
        /// without creating an adapter.
        /// </summary>
        public bool DeleteWorkflows(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 x_Workflows)
        {
            bool bResult = false;

            if ((x_Workflows.Count > 0))
            {
                using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = BLHelper.GetSqlDataAdapter())
                {
                    // Delete delivery deliveryAppointments
                    EntityCollection<DeliveryTerminEntity> deliveryAppointments = new EntityCollection<DeliveryTerminEntity>();
                    // Gathers the appointments loaded on every workflow into one collection so
                    // they go out in one delete call.
                    foreach (PickListWorkflowEntity entity in x_Workflows)
                    {
                        foreach (DeliveryTerminEntity ent in entity.DeliveryTerminPickListWorkflow)
                        {
                            deliveryAppointments.Add(ent);
                        }
                    }


                    // The delivery appointments are deleted before the workflows that they belong
                    // to. Only appointments already loaded on the entities are deleted.
                    adapter.DeleteEntityCollection(deliveryAppointments);
                    adapter.DeleteEntityCollection(x_Workflows);

                    bResult = true;
                }
            }

            return bResult;
        }

        public PickListWorkflowEntity LoadWorkflow(int x_WorkflowDBID)
        {
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                return adapter.FetchNewEntity<PickListWorkflowEntity>(new RelationPredicateBucket(PickListWorkflowFields.ID == x_WorkflowDBID));
            }
        }

        /// <summary>
        /// Reads through the caller's adapter, so the read uses the caller's connection and any
        /// transaction open on it.
        /// </summary>
        public PickListWorkflowEntity LoadWorkflow(int x_WorkflowDBID, SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapterBase x_Adapter)
        {
            return x_Adapter.FetchNewEntity<PickListWorkflowEntity>(new RelationPredicateBucket(PickListWorkflowFields.ID == x_WorkflowDBID));
        }

        /// <summary>
        /// A null type returns workflows of every type, sorted by caption.
        /// </summary>
        public EntityCollection<PickListWorkflowEntity> LoadWorkflows(PickListType? x_PickListType = null)
        {
            // Prefetch
            IPrefetchPath2 prefetchPath = new PrefetchPath2(EntityType.PickListWorkflowEntity);
            // The delivery appointments and their time slots are prefetched; DeleteWorkflows
            // deletes exactly the appointments found on these collections.
            prefetchPath.Add(PickListWorkflowEntity.PrefetchPathDeliveryTerminPickListWorkflow, 0).SubPath.Add(DeliveryTerminEntity.PrefetchPathTimeSlot);

            // Filter
            RelationPredicateBucket filter = new RelationPredicateBucket();

            if (x_PickListType != null)
                filter.PredicateExpression.Add(PickListWorkflowFields.TypeID == (int)x_PickListType.Value);

            // Sort
            SortExpression sort = new SortExpression(PickListWorkflowFields.Caption | SortOperator.Ascending);

            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                return adapter.FetchEntityCollection<PickListWorkflowEntity>(new RelationCollection(), filter, sort, prefetchPath);
            }
        }

        public void SaveWorkflow(PickListWorkflowEntity x_Workflow)
        {
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = BLHelper.GetSqlDataAdapter())
            {
                // Refetches after saving so a new workflow gets its DBID.
                adapter.SaveEntity(x_Workflow, true);
            }
        }

        public void SaveWorkflows(IList x_Workflows)
        {
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = BLHelper.GetSqlDataAdapter())
            {
                foreach (IEntity2 workflow in x_Workflows)
                {
                    // Each workflow is saved and refetched in turn on the same adapter.
                    adapter.SaveEntity(workflow, true);
                }
            }
        }

        /// <summary>
        /// Marks the list Completed with a finish time and saves it through its own adapter.
        /// </summary>
        public void CompletePickList(ElviZa.DAL.EntityClasses.PickListEntity x_PickList)
        {
            x_PickList.StatusID = (int)ElviZa.Config.PickListState.Completed;
            // Uses local time for the completion time.
            x_PickList.FinishedDate = DateTime.Now;

            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = BLHelper.GetSqlDataAdapter())
            {
                adapter.SaveEntity(x_PickList);
            }
               
        }
    }
}
