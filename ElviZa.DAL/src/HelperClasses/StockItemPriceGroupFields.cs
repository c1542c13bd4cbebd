/*
 * Provides the StockItemPriceGroupFieldIndex entries ID, Caption and Description as static
 * EntityField2 properties. Each getter asks the IFieldInfoProvider view of
 * ModelInfoProviderSingleton to create the field for its index on every read.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// Stateless holder; every property call goes through the provider anew.
	/// </summary>
	public class StockItemPriceGroupFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceGroupFieldIndex.ID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Caption 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceGroupFieldIndex.Caption); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceGroupFieldIndex.Description); }
		}
	}
}
