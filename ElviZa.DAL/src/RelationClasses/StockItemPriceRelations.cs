namespace ElviZa.DAL.RelationClasses
{
	using ElviZa.DAL;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Implements the relations factory for the entity: StockItemPrice. </summary>
	public class StockItemPriceRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between StockItemPriceEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemPrice.StockItemDBID - StockItem.ID
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemDBID
		{
			// This is the m:1 counterpart of
			// StockItemRelations.StockItemPriceEntityUsingStockItemDBID.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItem", false, new[] { StockItemFields.ID, StockItemPriceFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemPriceEntity and StockItemPriceGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemPrice.PriceGroupDBID - StockItemPriceGroup.ID
		/// </summary>
		public virtual IEntityRelation StockItemPriceGroupEntityUsingPriceGroupDBID
		{
			// StockItemPriceGroup declares this same field pair as 1:1 from its side, so each
			// PriceGroupDBID value is expected on at most one price row.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItemPriceGroup", false, new[] { StockItemPriceGroupFields.ID, StockItemPriceFields.PriceGroupDBID }); }
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticStockItemPriceRelations
	{
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new StockItemPriceRelations().StockItemEntityUsingStockItemDBID;
		/// <summary>
		/// These shared instances are reused for syncing. They are created in written order on
		/// first access.
		/// </summary>
		internal static readonly IEntityRelation StockItemPriceGroupEntityUsingPriceGroupDBIDStatic = new StockItemPriceRelations().StockItemPriceGroupEntityUsingPriceGroupDBID;

		/// <summary>CTor</summary>
		static StaticStockItemPriceRelations()
		{
		}
	}
}
