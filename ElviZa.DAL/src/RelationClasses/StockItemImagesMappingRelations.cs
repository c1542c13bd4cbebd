namespace ElviZa.DAL.RelationClasses
{
	using ElviZa.DAL;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Implements the relations factory for the entity: StockItemImagesMapping. </summary>
	public class StockItemImagesMappingRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between StockItemImagesMappingEntity and ApImagesEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemImagesMapping.ApImageDBID - ApImages.ApImageId
		/// </summary>
		public virtual IEntityRelation ApImagesEntityUsingApImageDBID
		{
			// The primary-key field here is ApImages.ApImageId, not ID, so ApImageDBID must hold
			// ApImageId values.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "ApImages", false, new[] { ApImagesFields.ApImageId, StockItemImagesMappingFields.ApImageDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemImagesMappingEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItemImagesMapping.StockItemDBID - StockItem.ID
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemDBID
		{
			// This is the m:1 counterpart of
			// StockItemRelations.StockItemImagesMappingEntityUsingStockItemDBID. The mapping row
			// holds the foreign keys to both the image and the stock item.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItem", false, new[] { StockItemFields.ID, StockItemImagesMappingFields.StockItemDBID }); }
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticStockItemImagesMappingRelations
	{
		/// <summary>
		/// These shared instances are created in written order on first access and reused for
		/// syncing.
		/// </summary>
		internal static readonly IEntityRelation ApImagesEntityUsingApImageDBIDStatic = new StockItemImagesMappingRelations().ApImagesEntityUsingApImageDBID;
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new StockItemImagesMappingRelations().StockItemEntityUsingStockItemDBID;

		/// <summary>CTor</summary>
		static StaticStockItemImagesMappingRelations()
		{
		}
	}
}
