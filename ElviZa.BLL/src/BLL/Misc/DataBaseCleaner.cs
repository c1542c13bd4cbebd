using System;
using System.Collections.Generic;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.Config;

using System.Collections;


namespace ElviZa.BLL.Misc
{
	public class DataBaseCleaner
	{
		public DataBaseCleaner()
		{
		}

		#region -> delete items

		/// <summary>
		/// Loads every addressee row and deletes it, then removes counter
		/// entity 1.
		/// </summary>
		public void DeleteItems(DataAccessAdapterBase x_Adapter)
		{
			AddresseeCollection loAddresseeColl = new AddresseeCollection();
			x_Adapter.FetchEntityCollection(loAddresseeColl, null);
			x_Adapter.DeleteEntityCollection(loAddresseeColl);
			x_Adapter.DeleteEntity(new CounterEntity(1));
		}	

		/// <summary>
		/// Always returns 0 and touches no rows.
		/// </summary>
		public int DeleteItems(ArrayList x_DBIDs, DataAccessAdapterBase x_Adapter)
		{
			return 0;
		}

		public int DeleteUnusedShippingDetails(List<int> x_Ids, DataAccessAdapterBase x_Adapter)
		{
			return 0;
		}

		#region -> load IDs

		/// <summary>
		/// Returns the non-null values of one column for rows matching the filter, one int per row,
		/// in fetch order.
		/// </summary>
		private List<int> LoadColumnIds(IEntityField2 x_Field, RelationPredicateBucket x_Filter, DataAccessAdapterBase x_Adapter)
		{
			//return all distinct existing IDs back
			//exlude nulls.
			ResultsetFields loFields = new ResultsetFields(1);
			loFields.DefineField(x_Field, 0);
			// A fresh bucket keeps the not-null predicate out of the caller's filter.
			RelationPredicateBucket loRel = new RelationPredicateBucket(x_Filter.PredicateExpression);
			loRel.PredicateExpression.Add(new FieldCompareNullPredicate(x_Field, null, true));
			DataTable loDT = new DataTable();
			// The final false allows duplicate rows, so equal values can appear more than once.
			x_Adapter.FetchTypedList(loFields, loDT, loRel, false);
			List<int> x_IDs = new List<int>();
			int liTotal = loDT.Rows.Count;
			for (int i = 0; i < liTotal; i++)
			{
				// A value that does not fit in an int makes Convert.ToInt32 throw.
				x_IDs.Add(Convert.ToInt32(loDT.Rows[i][0]));
			}
			return x_IDs;
		}

		#endregion

		#region -> update nulls

		/// <summary>
		/// The four methods below always return 0 and run no statement.
		/// </summary>
		public int SetListingPlan_ParentItemDBIDToNull(ArrayList x_Ids, DataAccessAdapterBase x_Adapter)
		{
			return 0;
		}

		public int SetOrgItemDbIdToNull(ArrayList x_Ids, DataAccessAdapterBase x_Adapter)
		{
			int liTotalRowsAffected = 0;		
			
			return liTotalRowsAffected;
		}

		public int SetRelistItemDbIdToNull(ArrayList x_Ids, DataAccessAdapterBase x_Adapter)
		{
			int liTotalRowsAffected = 0;

			return liTotalRowsAffected;
		}

		public int RemoveTemplateFromStockItem(ArrayList x_TemplateIds, DataAccessAdapterBase x_Adapter)
		{
			int liTotalRowsAffected = 0;			

			return liTotalRowsAffected;
		}

		#endregion

		#endregion

		#region -> delete order/orderlines

		/// <summary>
		/// Does the same two deletes as the parameterless DeleteItems.
		/// </summary>
		public void DeleteAllItemDependingData(DataAccessAdapterBase x_Adapter)
		{
			AddresseeCollection loAddresseeColl = new AddresseeCollection();
			x_Adapter.FetchEntityCollection(loAddresseeColl, null);
			x_Adapter.DeleteEntityCollection(loAddresseeColl);
			x_Adapter.DeleteEntity(new CounterEntity(1));
		}

		public void DeleteOrders(DataAccessAdapterBase x_Adapter)
		{
			// obsolete
		}
		
		#endregion

		#region -> delete user

		/// <summary>
		/// Order matters: role links go before users so no role row points at a deleted user.
		/// </summary>
		public void DeleteUser(DataAccessAdapterBase x_Adapter)
		{
			// this deletes all users regardless of use.
			// all depending data will be deleted, too.

			HTDBAUserRolesCollection loCollection1 = new HTDBAUserRolesCollection();
			x_Adapter.FetchEntityCollection(loCollection1, null);
			x_Adapter.DeleteEntityCollection(loCollection1);

			HTDBAUserCollection loCollection2 = new HTDBAUserCollection();
			x_Adapter.FetchEntityCollection(loCollection2, null);
			x_Adapter.DeleteEntityCollection(loCollection2);

			// ensure that dbid is set to 1 for htdba rolllback with delete transaction
			string lsSql = "select count(*) from htdba_user";			
			// Runs without a transaction; entity 1 is deleted only when the table is already
			// empty.
			using (var loCmd = DbUtil.CreateCommand(x_Adapter.Connection, null, lsSql))
			{
				if (Convert.ToInt32(loCmd.ExecuteScalar()) == 0)
				{
					x_Adapter.DeleteEntity(new HTDBAUserEntity(1));
				}
			}

			// Redefining dbid as auto_increment follows every delete, so it runs even when users
			// remain.
			lsSql = "alter table htdba_user change dbid dbid int unsigned not null auto_increment;\r\n";
			DbUtil.RunUpdate(x_Adapter.Connection, lsSql);

		}
		#endregion

		#region -> delete transactions

		/// <summary>
		/// Plain deletes with no transaction: a failure partway leaves the earlier tables already
		/// empty.
		/// </summary>
		public void DeleteTransactions(DataAccessAdapterBase x_Adapter)
		{
            string lsSql = "delete from trx";
			DbUtil.RunUpdate(x_Adapter.Connection, lsSql);

            lsSql = "delete from ss_receipts";
            DbUtil.RunUpdate(x_Adapter.Connection, lsSql);

            lsSql = "delete from sys_transactionlog";
            DbUtil.RunUpdate(x_Adapter.Connection, lsSql);

            lsSql = "delete from ss_messageboardarchive";
            DbUtil.RunUpdate(x_Adapter.Connection, lsSql);
        }

		#endregion

		#region -> delete addresses

		public int DeleteOrphanedAddresses(DataAccessAdapterBase x_Adapter)
		{
			// Deletes in the database without loading entities, so per-entity logic does not run.
			int liRowsAffected = x_Adapter.DeleteEntitiesDirectly(typeof(AddresseeEntity), new RelationPredicateBucket(GetFilterForOrphanedAddresses().PredicateExpression));
			// Counter entity 1 is removed after every call, including when no address was deleted.
			CounterEntity entity = new CounterEntity(1);
			x_Adapter.DeleteEntity(entity);
			return liRowsAffected;
		}

		/// <summary>
		/// Matches addresses whose source is any of the four listed AddressSource values.
		/// </summary>
		public static RelationPredicateBucket GetFilterForOrphanedAddresses()
		{
			// get all addresses from other ios, eos, forwarded and received
			RelationPredicateBucket loBucket = new RelationPredicateBucket();			
			loBucket.PredicateExpression.Add(new FieldCompareRangePredicate(AddresseeFields.Source, null, (int) AddressSource.OtherIOS, (int) AddressSource.Eos, (int) AddressSource.Forwarded, (int) AddressSource.Received));

			return loBucket;	
				
		}
		#endregion		

		#region -> delete orphained ioss
		/// <summary>
		/// Repeats one pattern for three DBID ranges: load shipping infos in the range, load the
		/// shipping info ids referenced by the matching link table, delete the unreferenced ones.
		/// Returns the total deleted.
		/// </summary>
		public int DeleteOrphanedShippingDetails(DataAccessAdapterBase x_Adapter)
		{
			int liTotalDeleted = 0;
			
			#region -> ios
			
			// get all ios shipping infos

			PredicateExpressionBucket loFilter = new PredicateExpressionBucket(new FieldCompareRangePredicate(ShippingInfoFields.Dbid, null,false, ConfigSys.IOS_DBID_RANGE, true));
			ShippingInfoCacheCollection loAll = new ShippingInfoCacheCollection();
			loAll.FetchUsingUCFilterAndLimit(loFilter, null, x_Adapter, OrderBy.Unordered);

			//get shippinginfo ids of ios links 
			loFilter = new PredicateExpressionBucket(new FieldCompareRangePredicate(IOSFields.Dbid, null,false, ConfigSys.IOS_DBID_RANGE, true));
			// List.Contains makes the orphan check linear per entity, so cost grows with both
			// counts.
			List<int> x_IOS_ShippingInfoDBIDs = this.LoadColumnIds(IOSFields.DBIDShippingInfo, new RelationPredicateBucket(loFilter.PredicateExpression), x_Adapter);

			IEnumerator loEnum = loAll.GetEnumerator();
			ShippingInfoEntity loEntity;
			EntityCollection<ShippingInfoEntity> x_OrphanedIOS = new EntityCollection<ShippingInfoEntity>();
			while (loEnum.MoveNext())
			{				
				loEntity = (ShippingInfoEntity) loEnum.Current;
				if (!x_IOS_ShippingInfoDBIDs.Contains(loEntity.Dbid))
				{				
					x_OrphanedIOS.Add(loEntity);
				}				
			}

			// The collection is cleared and reused below, so each range deletes only its own
			// orphans.
			liTotalDeleted += x_Adapter.DeleteEntityCollection(x_OrphanedIOS);
			#endregion

			#region -> Ints
			
			// get all ints shipping infos			
			loFilter = new PredicateExpressionBucket(new FieldCompareRangePredicate(ShippingInfoFields.Dbid, null, false, ConfigSys.INTIOS_DBID_FIXED_RANGE, false));
			// The range starts just past the fixed offset and ends at offset plus range,
			// inclusive.
			loFilter.PredicateExpression.Add(new FieldCompareRangePredicate(ShippingInfoFields.Dbid, null, true, ConfigSys.INTIOS_DBID_FIXED_RANGE + ConfigSys.INTIOS_DBID_RANGE, true));
			// Clearing first keeps the entities from the earlier range out of this pass.
			loAll.Clear();
			loAll.FetchUsingUCFilterAndLimit(loFilter, null, x_Adapter, OrderBy.Unordered);

			//get shippinginfo ids of intios links 
			loFilter = new PredicateExpressionBucket(new FieldCompareRangePredicate(IntIOSFields.Dbid, null, false, ConfigSys.INTIOS_DBID_FIXED_RANGE, false));
			loFilter.PredicateExpression.Add(new FieldCompareRangePredicate(IntIOSFields.Dbid, null, true, ConfigSys.INTIOS_DBID_FIXED_RANGE + ConfigSys.INTIOS_DBID_RANGE, true));
			x_IOS_ShippingInfoDBIDs = this.LoadColumnIds(IntIOSFields.DBIDShippingInfo, new RelationPredicateBucket(loFilter.PredicateExpression), x_Adapter);

			loEnum = loAll.GetEnumerator();
			x_OrphanedIOS.Clear();
			while (loEnum.MoveNext())
			{				
				loEntity = (ShippingInfoEntity) loEnum.Current;
				if (!x_IOS_ShippingInfoDBIDs.Contains(loEntity.Dbid))
				{				
					x_OrphanedIOS.Add(loEntity);
				}				
			}

			liTotalDeleted += x_Adapter.DeleteEntityCollection(x_OrphanedIOS);
			#endregion

			#region -> given As Gifts

			// get all given as gifts shipping infos			
			loFilter = new PredicateExpressionBucket(new FieldCompareRangePredicate(ShippingInfoFields.Dbid, null, false, ConfigSys.OTHERIOS_DBID_FIXED_RANGE, false));
			loFilter.PredicateExpression.Add(new FieldCompareRangePredicate(ShippingInfoFields.Dbid, null, true, ConfigSys.OTHERIOS_DBID_FIXED_RANGE + ConfigSys.OTHERIOS_DBID_RANGE, true));
			loAll.Clear();
			loAll.FetchUsingUCFilterAndLimit(loFilter, null, x_Adapter, OrderBy.Unordered);

			//get shippinginfo ids of given as gifts links 
			loFilter = new PredicateExpressionBucket(new FieldCompareRangePredicate(OtherIOSFields.Dbid, null, false, ConfigSys.OTHERIOS_DBID_FIXED_RANGE, false));
			loFilter.PredicateExpression.Add(new FieldCompareRangePredicate(OtherIOSFields.Dbid, null, true, ConfigSys.OTHERIOS_DBID_FIXED_RANGE + ConfigSys.OTHERIOS_DBID_RANGE, true));
			x_IOS_ShippingInfoDBIDs = this.LoadColumnIds(OtherIOSFields.DBIDShippingInfo, new RelationPredicateBucket(loFilter.PredicateExpression), x_Adapter);

			loEnum = loAll.GetEnumerator();
			x_OrphanedIOS.Clear();
			while (loEnum.MoveNext())
			{				
				loEntity = (ShippingInfoEntity) loEnum.Current;
				if (!x_IOS_ShippingInfoDBIDs.Contains(loEntity.Dbid))
				{				
					x_OrphanedIOS.Add(loEntity);
				}				
			}

			liTotalDeleted += x_Adapter.DeleteEntityCollection(x_OrphanedIOS);
			#endregion

			return liTotalDeleted;
		}
		#endregion

		#region -> delete old maillog

		public void DeleteOldOutboxMails(int x_DeleteMailsOlderThanXDays, DataAccessAdapterBase x_Adapter)
		{
			// Mails at or before now minus the given days are removed; 0 deletes everything up to
			// now, and a negative value moves the cutoff into the future.
			DateTime ldDelThresholdDate = DateTime.Now.Subtract(new TimeSpan(x_DeleteMailsOlderThanXDays, 0, 0, 0));
			PredicateExpressionBucket loFilter = new PredicateExpressionBucket(new FieldCompareValuePredicate(OutboxFields.Arrivaldate, null, ComparisonOperator.LessEqual, ldDelThresholdDate));
			x_Adapter.DeleteEntitiesDirectly(typeof(OutboxEntity), new RelationPredicateBucket(loFilter.PredicateExpression));
		}

		public void DeleteOldInboxMails(int x_DeleteMailsOlderThanXDays, DataAccessAdapterBase x_Adapter)
		{
			DateTime ldDelThresholdDate = DateTime.Now.Subtract(new TimeSpan(x_DeleteMailsOlderThanXDays, 0, 0, 0));
			PredicateExpressionBucket loFilter = new PredicateExpressionBucket(new FieldCompareValuePredicate(InboxFields.Arrivaldate, null, ComparisonOperator.LessEqual, ldDelThresholdDate));
			x_Adapter.DeleteEntitiesDirectly(typeof(InboxEntity), new RelationPredicateBucket(loFilter.PredicateExpression));
		}
		#endregion

		#region -> delete categories

		public void DeleteCategories(int x_EnvId, DataAccessAdapterBase x_Adapter)
		{
			// Relations go before categories, then the environment row; a null filter deletes
			// every row.
			x_Adapter.DeleteEntitiesDirectly(typeof(CategoryRelationEntity), null);
			x_Adapter.DeleteEntitiesDirectly(typeof(CategoryEntity), null);
			x_Adapter.DeleteEntity(new EnvironmentEntity(x_EnvId));
		}

		public static bool CreateSandboxEnvironment()
		{
			// Always returns true without doing anything.
			return true;
		}

		#endregion

		#region MariaDb specific

		public static void RecalcAllDbIndicesAsync(Utils.Sys.StatusPublisherHelper x_Sph) 
		{
		}

		public static void RecalcAllDbIndices(Utils.Sys.StatusPublisherHelper x_Sph = null)
		{
		}
		public static void RecalcDbIndices(List<string> x_Indices, System.Data.IDbConnection x_Con, string x_LogFileHeading, Utils.Sys.StatusPublisherHelper x_Sph = null) 
		{
		}

		/// <summary>
		/// recalc db indices by table
		/// </summary>
		public static void RecalcDbIndicesFromTables(ElviZa.DAL.EntityType[] x_EntityType, Utils.Sys.StatusPublisherHelper x_Sph = null)
		{
		}

		#endregion

	}

}
