/*
 * Exposes StockItemPartsListFieldIndex values as static EntityField2 properties that LLBLGen Pro
 * queries can use for filters, sorting and projections. Every getter fetches the shared provider
 * from ModelInfoProviderSingleton, casts it to IFieldInfoProvider and asks it for the field that
 * matches one index value. The class keeps no state, so each read calls the provider again.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// Has only static members, so an instance of this class adds nothing.
	/// </summary>
	public class StockItemPartsListFields
	{
		/// <summary>
		/// The explicit cast to IFieldInfoProvider throws InvalidCastException at run time if the
		/// singleton's type ever stops implementing that interface; every getter in this file
		/// depends on it.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPartsListFieldIndex.ID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPartsListFieldIndex.EnvID); }
		}
		/// <summary>
		/// ParentStockItemDBID and StockItemDBID are separate index values, so they give two
		/// different fields.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentStockItemDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPartsListFieldIndex.ParentStockItemDBID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockItemDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPartsListFieldIndex.StockItemDBID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPartsListFieldIndex.Quantity); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Notes 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPartsListFieldIndex.Notes); }
		}
		/// <summary>
		/// Changes a caller makes to a returned field are not kept here; the next read asks the
		/// provider again.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Data 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemPartsListFieldIndex.Data); }
		}
	}
}
