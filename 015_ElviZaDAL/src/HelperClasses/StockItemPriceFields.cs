namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// Field accessors for the StockItemPrice entity. As in every class here, each read builds the
	/// field through the model info provider singleton.
	/// </summary>
	public class StockItemPriceFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceFieldIndex.ID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockItemDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceFieldIndex.StockItemDBID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriceGroupDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceFieldIndex.PriceGroupDBID); }
		}
		/// <summary>
		/// MinQuantity and MaxQuantity are two separate columns. Nothing here enforces any ordering
		/// between them, so any range check belongs to the caller's predicate.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinQuantity 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceFieldIndex.MinQuantity); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxQuantity 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceFieldIndex.MaxQuantity); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Price 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceFieldIndex.Price); }
		}
		/// <summary>
		/// CurrencyCode sits beside Price. A query that compares or sums Price should also select
		/// or filter this column.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyCode 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPriceFieldIndex.CurrencyCode); }
		}
	}
}
