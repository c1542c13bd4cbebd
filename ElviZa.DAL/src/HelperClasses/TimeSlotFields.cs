namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TimeSlotEntity</summary>
	public class TimeSlotFields
	{
		/// <summary>Creates a new TimeSlotEntity.DBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TimeSlotFieldIndex.DBID); }
		}
		/// <summary>Creates a new TimeSlotEntity.Caption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Caption
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TimeSlotFieldIndex.Caption); }
		}
	}
}
