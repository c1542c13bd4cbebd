/*
 * Placeholders are read by their parent group ID in DBID order, saved as a collection and deleted
 * by ID, with each call opening its own adapter and so running outside any transaction the caller
 * holds.
 */
using System.Collections.Generic;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Managers
{
    /// <summary>
    /// Loads, saves and deletes the text placeholders of a group.
    /// </summary>
    public class PlaceholderManager
    {
        private EbaySessionManager _EbaySessionMgr;

        public PlaceholderManager(EbaySessionManager x_EbaySessionManager)
        {
            _EbaySessionMgr = x_EbaySessionManager;
        }

        /// <summary>
        /// Returns an empty collection when the group has no placeholders.
        /// </summary>
        public EntityCollection<PlaceholderEntity> LoadPlaceholders(int x_PlaceholderGroupID)
        {
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                return adapter.FetchEntityCollection<PlaceholderEntity>(new RelationCollection(), new RelationPredicateBucket(PlaceholderFields.ParentID == x_PlaceholderGroupID), new SortExpression(new SortClause(PlaceholderFields.ID, SortOperator.Ascending)), new PrefetchPath2(EntityType.PlaceholderEntity));
            }
        }

        /// <summary>
        /// x_Refetch reads each saved placeholder back, so values set by the database become
        /// visible.
        /// </summary>
        public void Save(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 x_Placeholders, bool x_Refetch)
        {
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = BLHelper.GetSqlDataAdapter())
            {
                // Saves the collection non-recursively, so related entities are not saved with it.
                adapter.SaveEntityCollection(x_Placeholders, x_Refetch, false);
            }
        }

        /// <summary>
        /// The number of deleted rows is not passed back to the caller.
        /// </summary>
        public void DeletePlaceholders(List<int> x_PlaceholderIDs)
        {
            using (DataAccessAdapter adapter = BLHelper.GetSqlDataAdapter())
            {
                // Deletes by ID directly in the database, without loading the placeholders first.
                adapter.DeleteEntitiesDirectly(typeof(PlaceholderEntity),
                                               new RelationPredicateBucket(PlaceholderFields.ID.In(x_PlaceholderIDs)));
            }
        }
    }
}
