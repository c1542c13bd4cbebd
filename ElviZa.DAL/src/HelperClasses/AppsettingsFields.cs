using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AppsettingsEntity</summary>
	public class AppsettingsFields
	{
		/// <summary>Creates a new AppsettingsEntity.ID field instance</summary>
		public static EntityField2 ID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppsettingsFieldIndex.ID); } }
		/// <summary>Creates a new AppsettingsEntity.EnvironmentID field instance</summary>
		public static EntityField2 EnvironmentID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppsettingsFieldIndex.EnvironmentID); } }
		/// <summary>Creates a new AppsettingsEntity.DbUserID field instance</summary>
		public static EntityField2 DbUserID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppsettingsFieldIndex.DbUserID); } }
		/// <summary>Creates a new AppsettingsEntity.SiteID field instance</summary>
		public static EntityField2 SiteID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppsettingsFieldIndex.SiteID); } }
		/// <summary>Creates a new AppsettingsEntity.DataKey field instance</summary>
		public static EntityField2 DataKey { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppsettingsFieldIndex.DataKey); } }
		/// <summary>Creates a new AppsettingsEntity.DataValue field instance</summary>
		public static EntityField2 DataValue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppsettingsFieldIndex.DataValue); } }
		/// <summary>Creates a new AppsettingsEntity.Ts field instance</summary>
		public static EntityField2 Ts { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppsettingsFieldIndex.Ts); } }
	}
}
