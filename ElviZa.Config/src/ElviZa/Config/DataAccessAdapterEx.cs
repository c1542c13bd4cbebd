/*
 * Subclasses the LLBLGen Pro adapter and replaces direct updates, direct deletes, physical
 * transaction creation and long-running query logging with bodies that return fixed values and
 * never call the base adapter.
 */
using System;
using System.Data.Common;

using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;

namespace ElviZa.Config
{
    public class DataAccessAdapterEx : DataAccessAdapter
    {
        /// <summary>
        /// Returns null for every entity type, because the argument is never read.
        /// </summary>
        public string GetTableNameFromEntity(EntityType x_EntityType)
        {
            return null;
        }

        protected override void LogLongRunningQueries(string query)
        {
            
        }

        private IRelationPredicateBucket GetEntityInheritanceResolvedFilter(Type x_EntityType, IRelationPredicateBucket x_Filter)
        {
            return null;
        }

        /// <summary>
        /// Zero is returned as the affected-row count whatever the arguments are, as in both
        /// DeleteEntitiesDirectly overloads below.
        /// </summary>
        public override int UpdateEntitiesDirectly(IEntity2 entityWithNewValues, IRelationPredicateBucket filterBucket)
        {
            
            return 0;
        }

        public override int DeleteEntitiesDirectly(string entityName, IRelationPredicateBucket filterBucket)
        {
            
            return 0;
        }

        
        public override int DeleteEntitiesDirectly (Type typeOfEntity, IRelationPredicateBucket filterBucket)
        {
            
            return 0;
        }

        
        protected override DbTransaction CreateNewPhysicalTransaction()
        {
            return null;
        }
    }
}
