using ElviZa.Helpers.Connectors;

namespace ElviZa.Helpers
{
    public static partial class GeneralHelper
    {
        /// <summary>
        /// The shipping-connector part of GeneralHelper (it takes the connector setting type).
        /// </summary>
        public static class ShippingConnector
        {
            /// <summary>
            /// The name the user gave the connector; without one, the caption of its type.
            /// </summary>
            public static string Get_DisplayName(ShippingConnectorSetting x_Setting)
            {
                if (x_Setting == null)
                    return null;
                return string.IsNullOrWhiteSpace(x_Setting.DisplayName) ? ShippingConnectorSetting.GetCaption(x_Setting.Type) : x_Setting.DisplayName;
            }
        }

        /// <summary>
        /// The database part of GeneralHelper the shipping connectors use.
        /// </summary>
        public static class DAL
        {
            /// <summary>
            /// The documents with the given DBIDs with their shipping structure (ShippingNote relations, the notes with
            /// their parcels, shipping address and lines, a note's order); null when none of them stands.
            /// </summary>
            internal static CSFDocumentEntity Get_RollupDocumentWithShippingStructure(int[] x_DocumentDBIDs)
            {
                if (x_DocumentDBIDs == null || x_DocumentDBIDs.Length == 0)
                    return null;

                CSFDocumentEntity rollup = new CSFDocumentEntity();
                global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2 prefetch = new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2(global::ElviZa.DAL.EntityType.DocumentEntity);
                prefetch.Add(global::ElviZa.DAL.EntityClasses.DocumentEntity.PrefetchPathParcels);
                prefetch.Add(global::ElviZa.DAL.EntityClasses.DocumentEntity.PrefetchPathShippingAddress);
                prefetch.Add(global::ElviZa.DAL.EntityClasses.DocumentEntity.PrefetchPathTransactions);
                global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 notes = prefetch.Add(global::ElviZa.DAL.EntityClasses.DocumentEntity.PrefetchPathApOrderParentRelation)
                    .SubPath.Add(global::ElviZa.DAL.EntityClasses.ApOrderRelationEntity.PrefetchPathDocument);
                notes.SubPath.Add(global::ElviZa.DAL.EntityClasses.DocumentEntity.PrefetchPathParcels);
                notes.SubPath.Add(global::ElviZa.DAL.EntityClasses.DocumentEntity.PrefetchPathShippingAddress);
                notes.SubPath.Add(global::ElviZa.DAL.EntityClasses.DocumentEntity.PrefetchPathTransactions);
                prefetch.Add(global::ElviZa.DAL.EntityClasses.DocumentEntity.PrefetchPathApOrderRelation)
                    .SubPath.Add(global::ElviZa.DAL.EntityClasses.ApOrderRelationEntity.PrefetchPathDocumentParent);
                using (global::ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new global::ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                {
                    adapter.FetchEntityCollection(rollup.Documents, new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(global::ElviZa.DAL.HelperClasses.DocumentFields.ApAppId.In(x_DocumentDBIDs)), prefetch);
                }
                if (rollup.Documents.Count == 0)
                {
                    rollup.Dispose();
                    return null;
                }
                return rollup;
            }
        }
    }
}
