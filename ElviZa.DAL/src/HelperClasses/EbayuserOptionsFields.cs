namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EbayuserOptionsEntity</summary>
	public class EbayuserOptionsFields
	{
		/// <summary>Creates a new EbayuserOptionsEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)EbayuserOptionsFieldIndex.ID); }
		}
		/// <summary>Creates a new EbayuserOptionsEntity.AutoSendOrderStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoSendOrderStatus
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)EbayuserOptionsFieldIndex.AutoSendOrderStatus); }
		}
	}
}
