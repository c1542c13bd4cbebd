namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EbaystorecategoryEntity</summary>
	public class EbaystorecategoryFields
	{
		/// <summary>Creates a new EbaystorecategoryEntity.StorecategoryId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StorecategoryId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)EbaystorecategoryFieldIndex.StorecategoryId); }
		}
		/// <summary>Creates a new EbaystorecategoryEntity.DbuserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbuserId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)EbaystorecategoryFieldIndex.DbuserId); }
		}
		/// <summary>Creates a new EbaystorecategoryEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)EbaystorecategoryFieldIndex.Name); }
		}
	}
}
