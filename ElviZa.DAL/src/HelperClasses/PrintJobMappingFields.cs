namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrintJobMappingEntity</summary>
	public class PrintJobMappingFields
	{
		/// <summary>Creates a new PrintJobMappingFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each property returns a new field bound to PrintJobMappingFieldIndex, so callers can
			// reuse it freely within a single query.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PrintJobMappingFieldIndex.ID); }
		}

		/// <summary>Creates a new PrintJobMappingFields.PrintJobDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrintJobDBID
		{
			// PrintJobDBID points to PrintJobFields.ID. DBID holds the mapped record's database
			// ID, and this class does not fix which entity that record belongs to.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PrintJobMappingFieldIndex.PrintJobDBID); }
		}

		/// <summary>Creates a new PrintJobMappingFields.DBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PrintJobMappingFieldIndex.DBID); }
		}



	
		/// <summary>CTor</summary>
		public PrintJobMappingFields()
		{
		}
	}
}
