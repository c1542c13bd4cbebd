namespace ElviZa.DAL.RelationClasses
{
	using System;
	using ElviZa.DAL;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Implements the relations factory for the entity: StockItemPartsList. </summary>
	public class StockItemPartsListRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between StockItemPartsListEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemPartsList.EnvID - Environment.ID
		/// </summary>
		public virtual IEntityRelation EnvironmentEntityUsingEnvID
		{
			// An empty navigator name means no Environment property is mapped on
			// StockItemPartsList.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new[] { EnvironmentFields.ID, StockItemPartsListFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemPartsListEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemPartsList.ParentStockItemDBID - StockItem.ID
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingParentStockItemDBID
		{
			// The navigator "ParentStockItem" points at the owning item. "StockItem" below points
			// at the part item. Both target StockItem.ID.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "ParentStockItem", false, new[] { StockItemFields.ID, StockItemPartsListFields.ParentStockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemPartsListEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemPartsList.StockItemDBID - StockItem.ID
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItem", false, new[] { StockItemFields.ID, StockItemPartsListFields.StockItemDBID }); }
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticStockItemPartsListRelations
	{
		internal static readonly IEntityRelation EnvironmentEntityUsingEnvIDStatic = new StockItemPartsListRelations().EnvironmentEntityUsingEnvID;
		internal static readonly IEntityRelation StockItemEntityUsingParentStockItemDBIDStatic = new StockItemPartsListRelations().StockItemEntityUsingParentStockItemDBID;
		/// <summary>
		/// The two StockItem relations differ only in the foreign-key field, so swapping them would
		/// link parts to the wrong item.
		/// </summary>
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new StockItemPartsListRelations().StockItemEntityUsingStockItemDBID;

		/// <summary>CTor</summary>
		static StaticStockItemPartsListRelations()
		{
		}
	}
}
