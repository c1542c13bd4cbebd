namespace ElviZa.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: StockItemSupplierMapping. 
	/// </summary>
	public class StockItemSupplierMappingRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>
		/// Returns a new IEntityRelation object, between StockItemSupplierMappingEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields: StockItemSupplierMapping.SupplierEBayUserDBID - Ebayuser.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingSupplierEBayUserDBID
		{
			// The foreign key is named SupplierEBayUserDBID, not EBayUserDBID. A supplier is
			// stored as an Ebayuser row, and the navigator on this entity is "Ebayuser".
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Ebayuser", false, new[] { ElviZa.DAL.HelperClasses.EbayuserFields.ID, ElviZa.DAL.HelperClasses.StockItemSupplierMappingFields.SupplierEBayUserDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between StockItemSupplierMappingEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields: StockItemSupplierMapping.StockItemDBID - StockItem.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingStockItemDBID
		{
			// The StockItem navigator is on the mapping side. Each mapping row points to exactly
			// one stock item through StockItemDBID.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "StockItem", false, new[] { ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.StockItemSupplierMappingFields.StockItemDBID }); }
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticStockItemSupplierMappingRelations
	{
		/// <summary>
		/// These shared instances are built once per AppDomain on first use of this class. Each one
		/// is a snapshot of what the property returns at that moment.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingSupplierEBayUserDBIDStatic = new StockItemSupplierMappingRelations().EbayuserEntityUsingSupplierEBayUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new StockItemSupplierMappingRelations().StockItemEntityUsingStockItemDBID;
	}
}
