namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ResourcetranslationtypesEntity</summary>
	public class ResourcetranslationtypesFields
	{
		/// <summary>Creates a new ResourcetranslationtypesEntity.ResourceTranslationTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResourceTranslationTypeId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ResourcetranslationtypesFieldIndex.ResourceTranslationTypeId); }
		}
		/// <summary>Creates a new ResourcetranslationtypesEntity.Translationtype field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Translationtype
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ResourcetranslationtypesFieldIndex.Translationtype); }
		}
	}
}
