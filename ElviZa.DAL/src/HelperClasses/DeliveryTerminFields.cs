namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DeliveryTerminEntity</summary>
	public class DeliveryTerminFields
	{
		/// <summary>Creates a new DeliveryTerminEntity.DBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DeliveryTerminFieldIndex.DBID); }
		}
		/// <summary>Creates a new DeliveryTerminEntity.PickListWorkflowDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PickListWorkflowDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DeliveryTerminFieldIndex.PickListWorkflowDBID); }
		}
		/// <summary>Creates a new DeliveryTerminEntity.TimeSlotDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TimeSlotDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DeliveryTerminFieldIndex.TimeSlotDBID); }
		}
	}
}
