/*
 * Exposes the four TagItemMappingFieldIndex entries as static EntityField2 properties. Each read
 * casts ModelInfoProviderSingleton.GetInstance() to IFieldInfoProvider and calls CreateField2 with
 * the index cast to System.Enum.
 */
namespace ElviZa.DAL.HelperClasses
{
	public class TagItemMappingFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagItemMappingFieldIndex.ID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TagDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagItemMappingFieldIndex.TagDBID); }
		}
		/// <summary>
		/// Count is an ordinary field here, not an aggregate; any summing happens in the caller's
		/// query.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Count 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagItemMappingFieldIndex.Count); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagItemMappingFieldIndex.ItemDBID); }
		}
	}
}
