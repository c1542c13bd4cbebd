namespace ElviZa.DAL.RelationClasses
{
	using ElviZa.DAL;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Implements the relations factory for the entity: StockItemIdentifier. </summary>
	public class StockItemIdentifierRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between StockItemIdentifierEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemIdentifier.StockItemDBID - StockItem.ID
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemDBID
		{
			// This is the only relation of StockItemIdentifier. The false flag marks the
			// identifier as the side that holds the foreign key.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItem", false, new[] { StockItemFields.ID, StockItemIdentifierFields.StockItemDBID }); }
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticStockItemIdentifierRelations
	{
		/// <summary>
		/// This is a single cached instance, shared by all syncing code that uses it.
		/// </summary>
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new StockItemIdentifierRelations().StockItemEntityUsingStockItemDBID;

		/// <summary>CTor</summary>
		static StaticStockItemIdentifierRelations()
		{
		}
	}
}
