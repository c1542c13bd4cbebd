namespace ElviZa.DAL.RelationClasses
{
	using System;
	using ElviZa.DAL;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Implements the relations factory for the entity: StockItemHistory. </summary>
	public class StockItemHistoryRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between StockItemHistoryEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemHistory.SupplierEBayUserDBID - Ebayuser.ID
		/// </summary>
		public virtual IEntityRelation EbayuserEntityUsingSupplierEBayUserDBID
		{
			// StockItemHistory refers to Ebayuser through two foreign keys. The underscore in
			// "Ebayuser_" keeps the EbayUserDBID navigator distinct from the supplier one.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Ebayuser", false, new[] { EbayuserFields.ID, StockItemHistoryFields.SupplierEBayUserDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemHistoryEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemHistory.EbayUserDBID - Ebayuser.ID
		/// </summary>
		public virtual IEntityRelation EbayuserEntityUsingEbayUserDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Ebayuser_", false, new[] { EbayuserFields.ID, StockItemHistoryFields.EbayUserDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemHistoryEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemHistory.EnvID - Environment.ID
		/// </summary>
		public virtual IEntityRelation EnvironmentEntityUsingEnvID
		{
			// An empty navigator name means no Environment property is mapped on StockItemHistory.
			// The relation is still usable for joins.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new[] { EnvironmentFields.ID, StockItemHistoryFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemHistoryEntity and StockEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemHistory.StockDBID - Stock.ID
		/// </summary>
		public virtual IEntityRelation StockEntityUsingStockDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Stock", false, new[] { StockFields.ID, StockItemHistoryFields.StockDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemHistoryEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemHistory.StockItemDBID - StockItem.ID
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemDBID
		{
			// This is the m:1 counterpart of
			// StockItemRelations.StockItemHistoryEntityUsingStockItemDBID, over the same field
			// pair seen from the foreign-key side.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItem", false, new[] { StockItemFields.ID, StockItemHistoryFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemHistoryEntity and StockLocationEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemHistory.StockLocationDBID - StockLocation.ID
		/// </summary>
		public virtual IEntityRelation StockLocationEntityUsingStockLocationDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockLocation", false, new[] { StockLocationFields.ID, StockItemHistoryFields.StockLocationDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemHistoryEntity and TransactionsEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemHistory.TransactionDBID - Transactions.ID
		/// </summary>
		public virtual IEntityRelation TransactionsEntityUsingTransactionDBID
		{
			// TransactionDBID must match Transactions.ID. A history row can therefore point both
			// at a stock item and at the transaction that touched it.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Transactions", false, new[] { TransactionsFields.ID, StockItemHistoryFields.TransactionDBID }); }
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticStockItemHistoryRelations
	{
		/// <summary>
		/// These are shared instances reused when syncing related entities. They are created on
		/// first access to the class.
		/// </summary>
		internal static readonly IEntityRelation EbayuserEntityUsingSupplierEBayUserDBIDStatic = new StockItemHistoryRelations().EbayuserEntityUsingSupplierEBayUserDBID;
		internal static readonly IEntityRelation EbayuserEntityUsingEbayUserDBIDStatic = new StockItemHistoryRelations().EbayuserEntityUsingEbayUserDBID;
		internal static readonly IEntityRelation EnvironmentEntityUsingEnvIDStatic = new StockItemHistoryRelations().EnvironmentEntityUsingEnvID;
		internal static readonly IEntityRelation StockEntityUsingStockDBIDStatic = new StockItemHistoryRelations().StockEntityUsingStockDBID;
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new StockItemHistoryRelations().StockItemEntityUsingStockItemDBID;
		internal static readonly IEntityRelation StockLocationEntityUsingStockLocationDBIDStatic = new StockItemHistoryRelations().StockLocationEntityUsingStockLocationDBID;
		internal static readonly IEntityRelation TransactionsEntityUsingTransactionDBIDStatic = new StockItemHistoryRelations().TransactionsEntityUsingTransactionDBID;

		/// <summary>CTor</summary>
		static StaticStockItemHistoryRelations()
		{
		}
	}
}
