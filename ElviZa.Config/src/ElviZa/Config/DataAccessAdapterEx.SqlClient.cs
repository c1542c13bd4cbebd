/*
 * Subclasses the generated LLBLGen Pro adapter so that every member here returns a fixed result
 * without touching the database: lookups and the transaction factory give null, the direct update
 * and delete overloads report zero rows, and query logging does nothing.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;

namespace ElviZa.Config
{
	public class DataAccessAdapterEx : DataAccessAdapter
	{
		#region Class Member Declarations
		#endregion

		public String GetTableNameFromEntity(EntityType x_EntityType)
		{
			return null;
		}

		protected override void LogLongRunningQueries(string query)
		{
			return;
		}

		private IRelationPredicateBucket GetEntityInheritanceResolvedFilter(Type x_EntityType, IRelationPredicateBucket x_Filter)
		{
			return null;
		}


		/// <summary>
		/// Yields zero for any entity and filter, null included, so callers read it as no rows
		/// affected.
		/// </summary>
		public override int UpdateEntitiesDirectly(IEntity2 entityWithNewValues, IRelationPredicateBucket filterBucket)
		{
			return 0;
		}


		public override int DeleteEntitiesDirectly(string entityName, IRelationPredicateBucket filterBucket)
		{
			return 0;
		}


		public override int DeleteEntitiesDirectly(Type typeOfEntity, IRelationPredicateBucket filterBucket)
		{
			return 0;
		}

		/// <summary>
		/// Returns null, and no connection is opened or used here.
		/// </summary>
		protected override DbTransaction CreateNewPhysicalTransaction ()
		{
			return null;
		}
	}
}
