/*
 * Exposes the four TagOrderMappingFieldIndex entries as static EntityField2 properties. Each
 * getter obtains its field from the IFieldInfoProvider view of ModelInfoProviderSingleton on every
 * read.
 */
namespace ElviZa.DAL.HelperClasses
{
	public class TagOrderMappingFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagOrderMappingFieldIndex.ID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TagDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagOrderMappingFieldIndex.TagDBID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Count 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagOrderMappingFieldIndex.Count); }
		}
		/// <summary>
		/// OrderDBID is the only getter in this class that differs from the other Tag mapping
		/// classes, which use an index enum of their own.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagOrderMappingFieldIndex.OrderDBID); }
		}
	}
}
