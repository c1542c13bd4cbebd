/*
 * Turns StockItemStockMappingFieldIndex values into static EntityField2 properties for LLBLGen Pro
 * query building. Each getter takes the singleton from ModelInfoProviderSingleton.GetInstance,
 * views it as IFieldInfoProvider and calls CreateField2 with its index cast to System.Enum. The
 * class has no fields and no cache, so the order in which properties are read does not matter and
 * every read makes its own provider call.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// Static-only; callers reference properties such as StockItemStockMappingFields.Stock
	/// directly.
	/// </summary>
	public class StockItemStockMappingFields
	{
		/// <summary>
		/// ID is resolved the same way as every other field here, with no special key handling in
		/// this class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemStockMappingFieldIndex.ID); }
		}
		/// <summary>
		/// EnvID is requested by index like any other field; this class adds no filtering by it.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemStockMappingFieldIndex.EnvID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockItemDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemStockMappingFieldIndex.StockItemDBID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockLocationDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemStockMappingFieldIndex.StockLocationDBID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemStockMappingFieldIndex.SortOrder); }
		}
		/// <summary>
		/// Stock and StockReserved are two separate fields; any arithmetic between them, such as a
		/// difference, must be written in the query expression that uses them.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Stock 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemStockMappingFieldIndex.Stock); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockReserved 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemStockMappingFieldIndex.StockReserved); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConditionID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemStockMappingFieldIndex.ConditionID); }
		}
		/// <summary>
		/// Field1 and Field2 are taken as they stand from the index enum and are not given any
		/// meaning here.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field1 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemStockMappingFieldIndex.Field1); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field2 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemStockMappingFieldIndex.Field2); }
		}
		/// <summary>
		/// InboundDate and BestBeforeDate are requested like any other index; this class does no
		/// date conversion or validation.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InboundDate 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemStockMappingFieldIndex.InboundDate); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BestBeforeDate 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemStockMappingFieldIndex.BestBeforeDate); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchNumber 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemStockMappingFieldIndex.BatchNumber); }
		}
		/// <summary>
		/// CostPriceNet here comes from StockItemStockMappingFieldIndex. It is distinct from the
		/// CostPriceNet field in StockItemSupplierMappingFields, which uses another index enum.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostPriceNet 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemStockMappingFieldIndex.CostPriceNet); }
		}
		/// <summary>
		/// The last getter follows the same pattern; a new index value needs its own property added
		/// in the same form.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalSku 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemStockMappingFieldIndex.ExternalSku); }
		}
	}
}
