using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApOrderSalesMappingEntity</summary>
	public class ApOrderSalesMappingFields
	{
		/// <summary>Creates a new ApOrderSalesMappingEntity.ApId field instance</summary>
		public static EntityField2 ApId { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrderSalesMappingFieldIndex.ApId); } }
		/// <summary>Creates a new ApOrderSalesMappingEntity.AppSaleId field instance</summary>
		public static EntityField2 AppSaleId { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrderSalesMappingFieldIndex.AppSaleId); } }
		/// <summary>Creates a new ApOrderSalesMappingEntity.ApAppOrderId field instance</summary>
		public static EntityField2 ApAppOrderId { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrderSalesMappingFieldIndex.ApAppOrderId); } }
	}
}
