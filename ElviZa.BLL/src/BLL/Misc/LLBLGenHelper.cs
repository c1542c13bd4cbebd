using System;
using System.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL
{
	/// <summary>
	/// Fetch and save shortcuts the managers use on ElviZa.DAL.DatabaseSpecific's adapter.
	/// </summary>
	public static class LLBLGenHelper
	{
		/// <summary>Fetches on an adapter of its own, which it closes again.</summary>
		public static EntityCollection<T> GetCollectionWithPredicates<T>(IRelationPredicateBucket x_Filter, bool x_KeepConnectionOpen) where T : EntityBase2, IEntity2
		{
			DataAccessAdapter i_Adapter;
			EntityCollection<T> i_Result = GetCollectionWithPredicates<T>(x_Filter, x_KeepConnectionOpen, out i_Adapter);
			i_Adapter.Dispose();
			return i_Result;
		}

		/// <summary>Fetches on a new adapter and hands it to the caller, who closes it.</summary>
		public static EntityCollection<T> GetCollectionWithPredicates<T>(IRelationPredicateBucket x_Filter, bool x_KeepConnectionOpen, out DataAccessAdapter x_Adapter) where T : EntityBase2, IEntity2
		{
			x_Adapter = new DataAccessAdapter(x_KeepConnectionOpen);
			return GetCollectionWithPredicates<T>(x_Adapter, x_Filter, x_KeepConnectionOpen);
		}

		public static EntityCollection<T> GetCollectionWithPredicates<T>(DataAccessAdapterBase x_Adapter, IRelationPredicateBucket x_Filter, bool x_KeepConnectionOpen) where T : EntityBase2, IEntity2
		{
			EntityCollection<T> i_Result = new EntityCollection<T>();
			x_Adapter.FetchEntityCollection(i_Result, x_Filter);
			return i_Result;
		}

		public static bool SaveEntity(DataAccessAdapterBase x_Adapter, IEntity2 x_Entity, bool x_Refetch)
		{
			return x_Adapter.SaveEntity(x_Entity, x_Refetch);
		}

		/// <summary>Saves inside the adapter's transaction, or in one of its own that it commits (rolled back on an error).</summary>
		public static bool SaveEntityTransactional(DataAccessAdapterBase x_Adapter, IEntity2 x_Entity, bool x_Refetch)
		{
			if (x_Adapter.IsTransactionInProgress)
				return x_Adapter.SaveEntity(x_Entity, x_Refetch);
			x_Adapter.StartTransaction(IsolationLevel.ReadCommitted, "SaveEntityTransactional");
			try
			{
				bool i_Result = x_Adapter.SaveEntity(x_Entity, x_Refetch);
				x_Adapter.Commit();
				return i_Result;
			}
			catch
			{
				x_Adapter.Rollback();
				throw;
			}
		}
	}

	/// <summary>
	/// Gives the business layer the program's database adapter.
	/// </summary>
	public static class BLHelper
	{
		/// <summary>A new adapter on the configured connection; the caller disposes it.</summary>
		public static DataAccessAdapter GetSqlDataAdapter()
		{
			return new DataAccessAdapter();
		}
	}
}
