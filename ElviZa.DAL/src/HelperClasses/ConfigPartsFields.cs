namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ConfigPartsEntity</summary>
	public class ConfigPartsFields
	{
		/// <summary>Creates a new ConfigPartsEntity.DBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ConfigPartsFieldIndex.DBID); }
		}
	}
}
