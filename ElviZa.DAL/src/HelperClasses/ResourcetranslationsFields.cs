namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ResourcetranslationsEntity</summary>
	public class ResourcetranslationsFields
	{
		/// <summary>Creates a new ResourcetranslationsEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ResourcetranslationsFieldIndex.ID); }
		}
		/// <summary>Creates a new ResourcetranslationsEntity.ResourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResourceId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ResourcetranslationsFieldIndex.ResourceId); }
		}
		/// <summary>Creates a new ResourcetranslationsEntity.SiteId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ResourcetranslationsFieldIndex.SiteId); }
		}
		/// <summary>Creates a new ResourcetranslationsEntity.EnvironmentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvironmentId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ResourcetranslationsFieldIndex.EnvironmentId); }
		}
		/// <summary>Creates a new ResourcetranslationsEntity.ResourceTranslationTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResourceTranslationTypeId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ResourcetranslationsFieldIndex.ResourceTranslationTypeId); }
		}
		/// <summary>Creates a new ResourcetranslationsEntity.Value field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Value
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ResourcetranslationsFieldIndex.Value); }
		}
	}
}
