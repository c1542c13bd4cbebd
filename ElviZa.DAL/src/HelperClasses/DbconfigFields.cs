namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DbconfigEntity</summary>
	public class DbconfigFields
	{
		/// <summary>Creates a new DbconfigEntity.DbconfigId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbconfigId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DbconfigFieldIndex.DbconfigId); }
		}
		/// <summary>Creates a new DbconfigEntity.Sitename field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sitename
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DbconfigFieldIndex.Sitename); }
		}
		/// <summary>Creates a new DbconfigEntity.PrintTemplateId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrintTemplateId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DbconfigFieldIndex.PrintTemplateId); }
		}
		/// <summary>Creates a new DbconfigEntity.DbuserIdDefaultEnv field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbuserIdDefaultEnv
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DbconfigFieldIndex.DbuserIdDefaultEnv); }
		}
		/// <summary>Creates a new DbconfigEntity.DbuserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbuserId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DbconfigFieldIndex.DbuserId); }
		}
		/// <summary>Creates a new DbconfigEntity.UsingDefaultEnv field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsingDefaultEnv
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DbconfigFieldIndex.UsingDefaultEnv); }
		}
		/// <summary>Creates a new DbconfigEntity.CultureName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CultureName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DbconfigFieldIndex.CultureName); }
		}
		/// <summary>Creates a new DbconfigEntity.ExternalCartId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalCartId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)DbconfigFieldIndex.ExternalCartId); }
		}
	}
}
