namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SiteEntity</summary>
	public class SiteFields
	{
		/// <summary>Creates a new SiteEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)SiteFieldIndex.ID); }
		}
		/// <summary>Creates a new SiteEntity.EnvironmentID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvironmentID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)SiteFieldIndex.EnvironmentID); }
		}
		/// <summary>Creates a new SiteEntity.SiteId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)SiteFieldIndex.SiteId); }
		}
		/// <summary>Creates a new SiteEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)SiteFieldIndex.Name); }
		}
		/// <summary>Creates a new SiteEntity.EnvironmentsiteDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvironmentsiteDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)SiteFieldIndex.EnvironmentsiteDBID); }
		}
	}
}
