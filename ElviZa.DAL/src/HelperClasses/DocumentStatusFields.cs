namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DocumentStatusEntity</summary>
	public class DocumentStatusFields
	{
		/// <summary>Creates a new DocumentStatusEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DocumentStatusFieldIndex.ID); }
		}
		/// <summary>Creates a new DocumentStatusEntity.DocumentDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DocumentStatusFieldIndex.DocumentDBID); }
		}
		/// <summary>Creates a new DocumentStatusEntity.DocumentStatusTypeID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentStatusTypeID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DocumentStatusFieldIndex.DocumentStatusTypeID); }
		}
		/// <summary>Creates a new DocumentStatusEntity.RefCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RefCode
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DocumentStatusFieldIndex.RefCode); }
		}
		/// <summary>Creates a new DocumentStatusEntity.DocStatTxtField2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocStatTxtField2
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DocumentStatusFieldIndex.DocStatTxtField2); }
		}
		/// <summary>Creates a new DocumentStatusEntity.DocStatDateField2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocStatDateField2
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DocumentStatusFieldIndex.DocStatDateField2); }
		}
	}
}
