/*
 * Static helpers that read and write parcels through LLBLGen adapters. Parcels are fetched either
 * by shipping note or by order, both sorted by parcel ID with their transaction mappings
 * prefetched. The order lookup joins through the parcel-transaction mappings. New parcels and
 * mappings are built in memory and only reach the database when Save is called, while
 * DeleteParcels runs on an adapter the caller supplies and owns. Two DataTable projections return
 * bare parcel IDs for a filter and a parcel-to-order lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config;

namespace ElviZa.BLL.Managers
{
    public class ParcelManager
    {
        /// <summary>
        /// Returns the parcels of one shipping note in ascending ID order, each with its mapping
        /// collection filled by a prefetch; an ID with no parcels gives an empty collection.
        /// </summary>
        public static EntityCollection<ParcelEntity> LoadParcels(int x_ShippingNoteDBID)
        {
            // Filter
            RelationPredicateBucket parcelFilter = new RelationPredicateBucket(ParcelFields.ShippingNoteDBID == x_ShippingNoteDBID);

            // Sort
            SortExpression parcelSort = new SortExpression(ParcelFields.ID | SortOperator.Ascending);

            // Prefetch
            RelationCollection relations = new RelationCollection();
            // Left join so that a parcel without mapping rows is not dropped by the join.
            relations.Add(ParcelEntity.Relations.ParcelSNTransMappingEntityUsingParcelDBID, JoinHint.Left);

            PrefetchPath2 prefetchParcels = new PrefetchPath2(EntityType.ParcelEntity);
            prefetchParcels.Add(ParcelEntity.PrefetchPathParcelSNTransMapping);

            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                return adapter.FetchEntityCollection<ParcelEntity>(relations,
                                                                   parcelFilter,
                                                                   parcelSort,
                                                                   prefetchParcels);
            }
        }

        /// <summary>
        /// Selects parcels whose mapped transaction carries the given order ID; x_WithStates
        /// narrows them by state, and null leaves state unfiltered.
        /// </summary>
        public static EntityCollection<ParcelEntity> LoadParcelsFromOrder(int x_OrderDBID, ParcelState[] x_WithStates = null)
        {
            // Filter
            RelationPredicateBucket parcelFilter = new RelationPredicateBucket(TransactionsFields.OrderDBID == x_OrderDBID);
            // Both relations are inner joins, so only parcels with at least one mapping to a
            // transaction of this order match.
            parcelFilter.Relations.Add(ParcelEntity.Relations.ParcelSNTransMappingEntityUsingParcelDBID);
            parcelFilter.Relations.Add(ParcelSNTransMappingEntity.Relations.TransactionsEntityUsingTransactionDBID);
            if (x_WithStates != null)
            {
                // Compares State against the numeric values of the enum members, e.g. two states
                // produce an IN over their two integer values.
                parcelFilter.PredicateExpression.Add(ParcelFields.State.In(x_WithStates.Select(a => System.Convert.ToInt32(a)).ToArray()));
            }

            // Sort
            SortExpression parcelSort = new SortExpression(ParcelFields.ID | SortOperator.Ascending);

            // Prefetch
            PrefetchPath2 prefetch = new PrefetchPath2(EntityType.ParcelEntity);
            // The 0 sets no limit on prefetched mappings; the returned element lets transactions,
            // and their stock items, be prefetched beneath each mapping.
            IPrefetchPathElement2 pathPMApping = prefetch.Add(ParcelEntity.PrefetchPathParcelSNTransMapping, 0);
            pathPMApping.SubPath.Add(ParcelSNTransMappingEntity.PrefetchPathTransactions).SubPath.Add(TransactionsEntity.PrefetchPathStockItem);

            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                // The joins already sit in parcelFilter.Relations, so the separate relation
                // argument is left empty.
                return adapter.FetchEntityCollection<ParcelEntity>(new RelationCollection(),
                                                                   parcelFilter,
                                                                   parcelSort,
                                                                   prefetch);
            }
        }

        /// <summary>
        /// Builds an unsaved parcel attached to the given note, with an empty tracking number and
        /// ProcessorCalc set to zero; nothing is written until Save.
        /// </summary>
        public static ParcelEntity AddNewParcelToShippingNote(DocumentEntity x_ShippingNote)
        {
            ParcelEntity parcel = new ParcelEntity();
            parcel.IsNew = true;
            parcel.TrackingNumber = "";
            parcel.ShippingNote = x_ShippingNote;
            parcel.ProcessorCalc = 0;
            return parcel;
        }

        /// <summary>
        /// Appends an in-memory mapping with the given quantity; nothing here checks for an
        /// existing mapping to the same transaction.
        /// </summary>
        public static void AddTransactionMapping(ParcelEntity x_Parcel, int x_TransactionDBID, int x_Quantity)
        {
            ParcelSNTransMappingEntity mapping = new ParcelSNTransMappingEntity();
            mapping.TransactionDBID = x_TransactionDBID;
            mapping.Quantity = x_Quantity;

            x_Parcel.ParcelSNTransMapping.Add(mapping);
        }

        /// <summary>
        /// Opens a short-lived adapter for one save; x_Refetch asks the adapter to reload the
        /// parcel afterwards, such as to read values set by the database.
        /// </summary>
        public static void Save(ParcelEntity x_Parcel, bool x_Refetch = false)
        {
            using (var da = BLHelper.GetSqlDataAdapter())
            {
                da.SaveEntity(x_Parcel, refetchAfterSave: x_Refetch);
            }
        }
        /// <summary>
        /// Uses the caller's adapter, so the delete runs on whatever connection or transaction it
        /// holds; an empty collection skips the call.
        /// </summary>
        public static void DeleteParcels(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 x_Parcels, SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapterBase x_Adapter)
        {
            if ((x_Parcels.Count > 0))
            {
                x_Adapter.DeleteEntityCollection(x_Parcels);
            }
        }

        public static List<int> GetParcelDBIDs(RelationPredicateBucket x_Filter)
        {
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                DataTable dataTable = new DataTable();
                ResultsetFields fields = new ResultsetFields(1);
                fields.DefineField(ParcelFields.ID, 0);

                // The final true allows duplicate rows, so an ID can repeat if the filter's joins
                // match it several times; 0 sets no row limit and null no ordering.
                adapter.FetchTypedList(fields, dataTable, x_Filter, 0, null, true);

                return (from DataRow row in dataTable.Rows
                        select (int)row[ParcelFields.ID.Name]).ToList();
            }
        }

        /// <summary>
        /// Maps each parcel ID to the order of its mapped transactions, ignoring transactions
        /// without an order.
        /// </summary>
        public static Dictionary<int, int> GetOrderDBIDByParcelDBID(List<int> x_ParcelDBIDs)
        {
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                DataTable dataTable = new DataTable();

                ResultsetFields fields = new ResultsetFields(2);
                fields.DefineField(ParcelSNTransMappingFields.ParcelDBID, 0);
                fields.DefineField(TransactionsFields.OrderDBID, 1);

                RelationPredicateBucket filter = new RelationPredicateBucket();
                filter.Relations.Add(ParcelSNTransMappingEntity.Relations.TransactionsEntityUsingTransactionDBID);
                filter.PredicateExpression.Add(ParcelSNTransMappingFields.ParcelDBID.In(x_ParcelDBIDs));
                filter.PredicateExpression.AddWithAnd(TransactionsFields.OrderDBID.IsNotNull());

                // Here false removes duplicate rows, so a parcel with several mappings into the
                // same order yields one row.
                adapter.FetchTypedList(fields, dataTable, filter, 0, null, false);

                // Each parcel must resolve to one order: parcel 5 mapped into orders 10 and 11
                // gives two distinct rows and ToDictionary throws on the repeated key.
                return dataTable.AsEnumerable().ToDictionary(k => k.Field<int>(ParcelSNTransMappingFields.ParcelDBID.Name), v => v.Field<int>(TransactionsFields.OrderDBID.Name));
            }
        }
    }
}
