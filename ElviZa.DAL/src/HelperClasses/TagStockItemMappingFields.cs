/*
 * Exposes the four TagStockItemMappingFieldIndex entries as static EntityField2 properties. Each
 * read casts the singleton from ModelInfoProviderSingleton to IFieldInfoProvider and calls
 * CreateField2 with the index cast to System.Enum.
 */
namespace ElviZa.DAL.HelperClasses
{
	public class TagStockItemMappingFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagStockItemMappingFieldIndex.ID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TagDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagStockItemMappingFieldIndex.TagDBID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Count 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagStockItemMappingFieldIndex.Count); }
		}
		/// <summary>
		/// StockItemDBID here belongs to TagStockItemMappingFieldIndex, so it is a different field
		/// from the StockItemDBID properties in the StockItem helper classes.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockItemDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagStockItemMappingFieldIndex.StockItemDBID); }
		}
	}
}
