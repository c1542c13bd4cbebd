namespace ElviZa.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: TagStockItemMapping. 
	/// </summary>
	public class TagStockItemMappingRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>
		/// Returns a new IEntityRelation object, between TagStockItemMappingEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields: TagStockItemMapping.StockItemDBID - StockItem.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingStockItemDBID
		{
			// There is no StockItem navigator here, unlike the stock and supplier mappings, which
			// do have one. Tagged stock items are reached by joining on StockItemDBID.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.TagStockItemMappingFields.StockItemDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between TagStockItemMappingEntity and TagEntity over the m:1 relation they have, using the relation between the fields: TagStockItemMapping.TagDBID - Tag.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagEntityUsingTagDBID
		{
			// This is the reverse of TagRelations.TagStockItemMappingEntityUsingTagDBID. Only the
			// Tag side carries a navigator.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { ElviZa.DAL.HelperClasses.TagFields.ID, ElviZa.DAL.HelperClasses.TagStockItemMappingFields.TagDBID }); }
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticTagStockItemMappingRelations
	{
		/// <summary>
		/// These are shared, build-once relation instances for internal reuse. Each field calls the
		/// property once.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new TagStockItemMappingRelations().StockItemEntityUsingStockItemDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagEntityUsingTagDBIDStatic = new TagStockItemMappingRelations().TagEntityUsingTagDBID;
	}
}
