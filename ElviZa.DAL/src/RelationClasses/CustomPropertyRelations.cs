namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CustomProperty.</summary>
	public class CustomPropertyRelations : SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
	
		/// <summary>Returns a new IEntityRelation object, between CustomPropertyEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields: CustomProperty.StockItemDBID - StockItem.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingStockItemDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "StockItem", false, new[] { ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.CustomPropertyFields.StockItemDBID }); }
		}
}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticCustomPropertyRelations
	{
			internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new CustomPropertyRelations().StockItemEntityUsingStockItemDBID;
}
}
