namespace ElviZa.DAL.RelationClasses
{
	using System;
	using ElviZa.DAL;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Implements the relations factory for the entity: StockItemRelation. </summary>
	public class StockItemRelationRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between StockItemRelationEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemRelation.EnvID - Environment.ID
		/// </summary>
		public virtual IEntityRelation EnvironmentEntityUsingEnvID
		{
			// An empty navigator name means no Environment property is mapped on
			// StockItemRelation.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new[] { EnvironmentFields.ID, StockItemRelationFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemRelationEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemRelation.StockItemDBID - StockItem.ID
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemDBID
		{
			// This relation also has an empty navigator name, so the owning stock item is
			// reachable only through joins. The related item does have the navigator
			// "RelatedStockItems".
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new[] { StockItemFields.ID, StockItemRelationFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemRelationEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemRelation.RelatedStockItemDBID - StockItem.ID
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingRelatedStockItemDBID
		{
			// This joins the second foreign key to StockItem.ID. It matches
			// StockItemRelations.StockItemRelationEntityUsingRelatedStockItemDBID from the other
			// side.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "RelatedStockItems", false, new[] { StockItemFields.ID, StockItemRelationFields.RelatedStockItemDBID }); }
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticStockItemRelationRelations
	{
		internal static readonly IEntityRelation EnvironmentEntityUsingEnvIDStatic = new StockItemRelationRelations().EnvironmentEntityUsingEnvID;
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new StockItemRelationRelations().StockItemEntityUsingStockItemDBID;
		/// <summary>
		/// The two StockItem relations share a target and differ only in the foreign-key field.
		/// Keep each static bound to the getter of the same name.
		/// </summary>
		internal static readonly IEntityRelation StockItemEntityUsingRelatedStockItemDBIDStatic = new StockItemRelationRelations().StockItemEntityUsingRelatedStockItemDBID;

		/// <summary>CTor</summary>
		static StaticStockItemRelationRelations()
		{
		}
	}
}
