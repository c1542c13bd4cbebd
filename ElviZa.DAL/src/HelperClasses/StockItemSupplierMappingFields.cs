/*
 * Presents StockItemSupplierMappingFieldIndex values as static EntityField2 properties. Each
 * getter casts ModelInfoProviderSingleton.GetInstance() to IFieldInfoProvider and has it create
 * the field for one index value cast to System.Enum. Nothing is stored between reads.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// Contains only static getters and no constructor logic.
	/// </summary>
	public class StockItemSupplierMappingFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemSupplierMappingFieldIndex.ID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockItemDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemSupplierMappingFieldIndex.StockItemDBID); }
		}
		/// <summary>
		/// SupplierEBayUserDBID is requested by its own index value and is not linked here to any
		/// other entity's fields.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierEBayUserDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemSupplierMappingFieldIndex.SupplierEBayUserDBID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierItemSku 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemSupplierMappingFieldIndex.SupplierItemSku); }
		}
		/// <summary>
		/// CostPriceNet and CostPriceDate are separate fields; pairing them in a query is up to the
		/// caller.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostPriceNet 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemSupplierMappingFieldIndex.CostPriceNet); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostPriceDate 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemSupplierMappingFieldIndex.CostPriceDate); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliveryDays 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemSupplierMappingFieldIndex.DeliveryDays); }
		}
		/// <summary>
		/// AutoOrderState is returned as a plain field; this class does not map any state values.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoOrderState 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemSupplierMappingFieldIndex.AutoOrderState); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Notes 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemSupplierMappingFieldIndex.Notes); }
		}
	}
}
