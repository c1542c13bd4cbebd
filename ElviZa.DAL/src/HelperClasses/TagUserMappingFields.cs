/*
 * Exposes the four TagUserMappingFieldIndex entries as static EntityField2 properties. Each read
 * casts ModelInfoProviderSingleton.GetInstance() to IFieldInfoProvider and calls CreateField2 with
 * the index cast to System.Enum.
 */
namespace ElviZa.DAL.HelperClasses
{
	public class TagUserMappingFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagUserMappingFieldIndex.ID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TagDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagUserMappingFieldIndex.TagDBID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Count 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagUserMappingFieldIndex.Count); }
		}
		/// <summary>
		/// EBayUserDBID is the field in this class that sets it apart from the other Tag mapping
		/// field classes.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EBayUserDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagUserMappingFieldIndex.EBayUserDBID); }
		}
	}
}
