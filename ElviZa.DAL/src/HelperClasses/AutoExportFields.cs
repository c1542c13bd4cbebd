namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AutoExportEntity</summary>
	public class AutoExportFields
	{
		/// <summary>Creates a new AutoExportEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)AutoExportFieldIndex.ID); }
		}
		/// <summary>Creates a new AutoExportEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)AutoExportFieldIndex.Name); }
		}
		/// <summary>Creates a new AutoExportEntity.IsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)AutoExportFieldIndex.IsActive); }
		}
		/// <summary>Creates a new AutoExportEntity.ExecuteAfterEvent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExecuteAfterEvent
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)AutoExportFieldIndex.ExecuteAfterEvent); }
		}
	}
}
