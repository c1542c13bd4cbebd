namespace ElviZa.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: StockLocation. 
	/// </summary>
	public class StockLocationRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>
		/// Returns a new IEntityRelation object, between StockLocationEntity and PickItemEntity over the 1:n relation they have, using the relation between the fields: StockLocation.ID - PickItem.StockLocationFromDBID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PickItemEntityUsingStockLocationFromDBID
		{
			// PickItem points at StockLocation twice, through the From and To columns. The
			// navigator names "PickItemFrom" and "PickItemTo" keep the two collections apart, so
			// they must stay different.
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PickItemFrom", true, new[] { ElviZa.DAL.HelperClasses.StockLocationFields.ID, ElviZa.DAL.HelperClasses.PickItemFields.StockLocationFromDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between StockLocationEntity and PickItemEntity over the 1:n relation they have, using the relation between the fields: StockLocation.ID - PickItem.StockLocationToDBID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PickItemEntityUsingStockLocationToDBID
		{
			// This is the second PickItem relation and uses the To column. If you pick the wrong
			// one of the pair, the join goes to the other end of the move.
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PickItemTo", true, new[] { ElviZa.DAL.HelperClasses.StockLocationFields.ID, ElviZa.DAL.HelperClasses.PickItemFields.StockLocationToDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between StockLocationEntity and StockItemHistoryEntity over the 1:n relation they have, using the relation between the fields: StockLocation.ID - StockItemHistory.StockLocationDBID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemHistoryEntityUsingStockLocationDBID
		{
			// Each StockItemHistory row refers to at most one location through StockLocationDBID.
			// This relation fetches every history row for a location.
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StockItemHistory", true, new[] { ElviZa.DAL.HelperClasses.StockLocationFields.ID, ElviZa.DAL.HelperClasses.StockItemHistoryFields.StockLocationDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between StockLocationEntity and StockItemStockMappingEntity over the 1:n relation they have, using the relation between the fields: StockLocation.ID - StockItemStockMapping.StockLocationDBID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemStockMappingEntityUsingStockLocationDBID
		{
			// This is the reverse of
			// StockItemStockMappingRelations.StockLocationEntityUsingStockLocationDBID. The
			// navigator names on the two sides, "StockItemStockMapping" and "StockLocation", pair
			// the two relations.
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "StockItemStockMapping", true, new[] { ElviZa.DAL.HelperClasses.StockLocationFields.ID, ElviZa.DAL.HelperClasses.StockItemStockMappingFields.StockLocationDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between StockLocationEntity and TransactionBookStatusEntity over the 1:n relation they have, using the relation between the fields: StockLocation.ID - TransactionBookStatus.StockLocationDBID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionBookStatusEntityUsingStockLocationDBID
		{
			// This is the reverse of
			// TransactionBookStatusRelations.StockLocationEntityUsingStockLocationDBID.
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TransactionBookStatus", true, new[] { ElviZa.DAL.HelperClasses.StockLocationFields.ID, ElviZa.DAL.HelperClasses.TransactionBookStatusFields.StockLocationDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between StockLocationEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields: StockLocation.EnvID - Environment.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvID
		{
			// The navigator name is empty, so there is no Environment property to prefetch from
			// StockLocation. The relation can only be used to join or filter.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { ElviZa.DAL.HelperClasses.EnvironmentFields.ID, ElviZa.DAL.HelperClasses.StockLocationFields.EnvID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between StockLocationEntity and StockEntity over the m:1 relation they have, using the relation between the fields: StockLocation.StockDBID - Stock.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockEntityUsingStockDBID
		{
			// Each location belongs to one Stock through StockDBID. The "Stock" navigator gives
			// access to the owning stock from a location.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Stock", false, new[] { ElviZa.DAL.HelperClasses.StockFields.ID, ElviZa.DAL.HelperClasses.StockLocationFields.StockDBID }); }
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticStockLocationRelations
	{
		/// <summary>
		/// The From and To relations get separate static instances. Code that uses the shared
		/// relations has to pick the field that matches the column it means.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PickItemEntityUsingStockLocationFromDBIDStatic = new StockLocationRelations().PickItemEntityUsingStockLocationFromDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PickItemEntityUsingStockLocationToDBIDStatic = new StockLocationRelations().PickItemEntityUsingStockLocationToDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemHistoryEntityUsingStockLocationDBIDStatic = new StockLocationRelations().StockItemHistoryEntityUsingStockLocationDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemStockMappingEntityUsingStockLocationDBIDStatic = new StockLocationRelations().StockItemStockMappingEntityUsingStockLocationDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionBookStatusEntityUsingStockLocationDBIDStatic = new StockLocationRelations().TransactionBookStatusEntityUsingStockLocationDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvIDStatic = new StockLocationRelations().EnvironmentEntityUsingEnvID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockEntityUsingStockDBIDStatic = new StockLocationRelations().StockEntityUsingStockDBID;
	}
}
