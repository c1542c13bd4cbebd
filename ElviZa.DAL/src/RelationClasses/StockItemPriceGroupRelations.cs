namespace ElviZa.DAL.RelationClasses
{
	using ElviZa.DAL;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Implements the relations factory for the entity: StockItemPriceGroup. </summary>
	public class StockItemPriceGroupRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between StockItemPriceGroupEntity and StockItemPriceEntity over the 1:1 relation they have, using the relation between the fields:
		/// StockItemPriceGroup.ID - StockItemPrice.PriceGroupDBID
		/// </summary>
		public virtual IEntityRelation StockItemPriceEntityUsingPriceGroupDBID
		{
			// This is 1:1 rather than 1:n, and the true flag marks the group as the primary-key
			// side. The field pair is the same as the m:1 relation in StockItemPriceRelations.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToOne, "StockItemPrice", true, new[] { StockItemPriceGroupFields.ID, StockItemPriceFields.PriceGroupDBID }); }
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticStockItemPriceGroupRelations
	{
		/// <summary>
		/// This is the only cached relation for the group, used when syncing it with its price.
		/// </summary>
		internal static readonly IEntityRelation StockItemPriceEntityUsingPriceGroupDBIDStatic = new StockItemPriceGroupRelations().StockItemPriceEntityUsingPriceGroupDBID;

		/// <summary>CTor</summary>
		static StaticStockItemPriceGroupRelations()
		{
		}
	}
}
