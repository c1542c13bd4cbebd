using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>
	/// Used to resolve relations at runtime, especially useful for DataBinding. Runtime equivalent of the RelationCollection subclasses available in code.</summary>
	internal static class StaticItemVariationRelations
	{
		/// <summary>CTor.</summary>
		static StaticItemVariationRelations()
		{
		}
		
		/// <summary>Returns the IEntityRelation object for the 1:n relation to ItemVariationImagesMapping Entity</summary>
		internal static readonly IEntityRelation ItemVariationImagesMappingEntityUsingItemVariationDBIDStatic = new ItemVariationRelations().ItemVariationImagesMappingEntityUsingItemVariationDBID;
		
		/// <summary>Returns the IEntityRelation object for the m:1 relation to Dbuser Entity</summary>
		internal static readonly IEntityRelation DbuserEntityUsingDbUserIDStatic = new ItemVariationRelations().DbuserEntityUsingDbUserID;
		
		/// <summary>Returns the IEntityRelation object for the m:1 relation to Environment Entity</summary>
		internal static readonly IEntityRelation EnvironmentEntityUsingEnvironmentIDStatic = new ItemVariationRelations().EnvironmentEntityUsingEnvironmentID;
		
		/// <summary>Returns the IEntityRelation object for the m:1 relation to Items Entity</summary>
		internal static readonly IEntityRelation ItemsEntityUsingItemDBIDStatic = new ItemVariationRelations().ItemsEntityUsingItemDBID;
		
		/// <summary>Returns the IEntityRelation object for the m:1 relation to StockItem Entity</summary>
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new ItemVariationRelations().StockItemEntityUsingStockItemDBID;
	}
}
