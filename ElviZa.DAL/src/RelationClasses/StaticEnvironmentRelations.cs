/*
 * Holds one reusable relation object for each Environment one-to-many link in static readonly
 * fields, filled once when the class is first touched. Every EnvironmentRelations getter calls
 * ModelInfoProviderSingleton.GetInstance().CreateRelation each time it is read. Storing the result
 * here lets internal callers share one object per relation instead of repeating that call. The
 * explicit static constructor makes initialization happen just before first member access, with
 * the initializers running top to bottom before its empty body.
 */
namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEnvironmentRelations
	{
		/// <summary>
		/// Copies the getter's relation: one-to-many, empty name, flag true, and a field array with
		/// Environment.ID first and Dbuser.EnvironmentID second. A later change to that getter
		/// reaches this field only in a new application domain, since the getter is read once.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingEnvironmentIDStatic = new EnvironmentRelations().DbuserEntityUsingEnvironmentID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingEnvironmentIDStatic = new EnvironmentRelations().EbayuserEntityUsingEnvironmentID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterEntityUsingEnvIDStatic = new EnvironmentRelations().FilterEntityUsingEnvID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HistoryEntityUsingEnvIDStatic = new EnvironmentRelations().HistoryEntityUsingEnvID;
		/// <summary>
		/// Foreign-key names differ by child: Dbuser, Ebayuser, Items, ItemVariation,
		/// Listingdetails, ShopConnectorStockItemMappings and Transactions use EnvironmentID, and
		/// the rest use EnvID. Each field name repeats its getter's name, so renaming a getter
		/// means renaming its field here too, or compilation fails.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingEnvironmentIDStatic = new EnvironmentRelations().ItemsEntityUsingEnvironmentID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemVariationEntityUsingEnvironmentIDStatic = new EnvironmentRelations().ItemVariationEntityUsingEnvironmentID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ListingdetailsEntityUsingEnvironmentIDStatic = new EnvironmentRelations().ListingdetailsEntityUsingEnvironmentID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MasterVehicleEntityUsingEnvIDStatic = new EnvironmentRelations().MasterVehicleEntityUsingEnvID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MemberMessageFolderEntityUsingEnvIDStatic = new EnvironmentRelations().MemberMessageFolderEntityUsingEnvID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShopConnectorStockItemMappingsEntityUsingEnvironmentIDStatic = new EnvironmentRelations().ShopConnectorStockItemMappingsEntityUsingEnvironmentID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockEntityUsingEnvIDStatic = new EnvironmentRelations().StockEntityUsingEnvID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingEnvIDStatic = new EnvironmentRelations().StockItemEntityUsingEnvID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemDetailEntityUsingEnvIDStatic = new EnvironmentRelations().StockItemDetailEntityUsingEnvID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemHistoryEntityUsingEnvIDStatic = new EnvironmentRelations().StockItemHistoryEntityUsingEnvID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemPartsListEntityUsingEnvIDStatic = new EnvironmentRelations().StockItemPartsListEntityUsingEnvID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemRelationEntityUsingEnvIDStatic = new EnvironmentRelations().StockItemRelationEntityUsingEnvID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemStockMappingEntityUsingEnvIDStatic = new EnvironmentRelations().StockItemStockMappingEntityUsingEnvID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockLocationEntityUsingEnvIDStatic = new EnvironmentRelations().StockLocationEntityUsingEnvID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagEntityUsingEnvIDStatic = new EnvironmentRelations().TagEntityUsingEnvID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionsEntityUsingEnvironmentIDStatic = new EnvironmentRelations().TransactionsEntityUsingEnvironmentID;


		/// <summary>CTor</summary>
		static StaticEnvironmentRelations()
		{
		}
	}
}
