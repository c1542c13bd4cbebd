/*
 * Extends the LLBLGen Pro data access adapter by overriding bulk update, bulk delete, query
 * logging and transaction creation, and adds a table-name lookup; every member does no work and
 * returns its type's default.
 */
namespace ElviZa.Config
{
    public class DataAccessAdapterEx : ElviZa.DAL.DatabaseSpecific.DataAccessAdapter
    {
        /// <summary>
        /// Returns null for any entity type.
        /// </summary>
        public string GetTableNameFromEntity(ElviZa.DAL.EntityType x_EntityType) { return default(string); }
        protected override void LogLongRunningQueries(string query) { }
        private SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetEntityInheritanceResolvedFilter(System.Type x_EntityType, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket x_Filter) { return default(SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket); }
        /// <summary>
        /// Returns 0 without calling the base adapter, so no rows are updated or reported.
        /// </summary>
        public override int UpdateEntitiesDirectly(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entityWithNewValues, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filterBucket) { return default(int); }
        public override int DeleteEntitiesDirectly(string entityName, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filterBucket) { return default(int); }
        public override int DeleteEntitiesDirectly(System.Type typeOfEntity, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filterBucket) { return default(int); }
        /// <summary>
        /// Returns null rather than a transaction from the base adapter.
        /// </summary>
        protected override System.Data.Common.DbTransaction CreateNewPhysicalTransaction() { return default(System.Data.Common.DbTransaction); }
    }
}
