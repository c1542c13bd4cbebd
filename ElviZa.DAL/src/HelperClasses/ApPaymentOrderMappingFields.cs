using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApPaymentOrderMappingEntity</summary>
	public class ApPaymentOrderMappingFields
	{
		/// <summary>Creates a new ApPaymentOrderMappingEntity.Id field instance</summary>
		public static EntityField2 Id { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentOrderMappingFieldIndex.Id); } }
		/// <summary>Creates a new ApPaymentOrderMappingEntity.ApPaymentId field instance</summary>
		public static EntityField2 ApPaymentId { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentOrderMappingFieldIndex.ApPaymentId); } }
		/// <summary>Creates a new ApPaymentOrderMappingEntity.ApOrderId field instance</summary>
		public static EntityField2 ApOrderId { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentOrderMappingFieldIndex.ApOrderId); } }
		/// <summary>Creates a new ApPaymentOrderMappingEntity.PaymentAmountUsed field instance</summary>
		public static EntityField2 PaymentAmountUsed { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentOrderMappingFieldIndex.PaymentAmountUsed); } }
	}
}
