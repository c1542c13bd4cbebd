using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity StockItemCommodityGroupMappingEntity</summary>
	public class StockItemCommodityGroupMappingFields
	{
		/// <summary>Creates a new StockItemCommodityGroupMapping.ID field instance</summary>
		public static EntityField2 ID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemCommodityGroupMappingFieldIndex.ID);}}

		/// <summary>Creates a new StockItemCommodityGroupMapping.StockItemDBID field instance</summary>
		public static EntityField2 StockItemDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemCommodityGroupMappingFieldIndex.StockItemDBID);}}

		/// <summary>Creates a new StockItemCommodityGroupMapping.GroupDBID field instance</summary>
		public static EntityField2 GroupDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemCommodityGroupMappingFieldIndex.GroupDBID);}}
	}
}
