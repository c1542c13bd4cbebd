namespace ElviZa.DAL.RelationClasses
{
	using ElviZa.DAL;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Factory class for StockItemCommodityGroupMapping relations.
	/// </summary>
	public class StockItemCommodityGroupMappingRelations : RelationFactory
	{
		/// <summary>
		/// Returns an IEntityRelation object, which represents the m:1 relation between the StockItemCommodityGroupMapping and the CommodityGroup entity.
		/// </summary>
		public virtual IEntityRelation CommodityGroupEntityUsingGroupDBID
		{
			get
			{
				// Together with the StockItem relation below, this mapping works as a link row
				// between CommodityGroup and StockItem. GroupDBID holds the CommodityGroup key.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "CommodityGroup", false, HelperClasses.CommodityGroupFields.ID, HelperClasses.StockItemCommodityGroupMappingFields.GroupDBID);

			}
		}
		/// <summary>
		/// Returns an IEntityRelation object, which represents the m:1 relation between the StockItemCommodityGroupMapping and the StockItem entity.
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemDBID
		{
			get
			{
				// The second side of the link row. Each mapping row refers to exactly one
				// StockItem through StockItemDBID.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItem", false, HelperClasses.StockItemFields.ID, HelperClasses.StockItemCommodityGroupMappingFields.StockItemDBID);

			}
		}

	}

	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class StaticStockItemCommodityGroupMappingRelations
	{
		/// <summary>
		/// These shared instances are used when a mapping's CommodityGroup or StockItem navigator
		/// is synced.
		/// </summary>
		internal static readonly IEntityRelation CommodityGroupEntityUsingGroupDBIDStatic = new StockItemCommodityGroupMappingRelations().CommodityGroupEntityUsingGroupDBID;
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new StockItemCommodityGroupMappingRelations().StockItemEntityUsingStockItemDBID;

		/// <summary>CTor</summary>
		static StaticStockItemCommodityGroupMappingRelations()
		{
		}
	}
}
