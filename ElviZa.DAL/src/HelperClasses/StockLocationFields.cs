/*
 * Offers StockLocationFieldIndex values as static EntityField2 properties. ID through Key cast the
 * index to System.Enum before calling CreateField2 on the IFieldInfoProvider view of
 * ModelInfoProviderSingleton; Prefix, IsDefault and ShowSerialNumberInStockingDialog pass the enum
 * value without that cast. The class keeps no state, so each read goes back to the provider.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// Static members only; reading a property needs no prior setup beyond the singleton being
	/// available.
	/// </summary>
	public class StockLocationFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockLocationFieldIndex.ID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockLocationFieldIndex.EnvID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockLocationFieldIndex.StockDBID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Caption 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockLocationFieldIndex.Caption); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockLocationFieldIndex.SortOrder); }
		}
		/// <summary>
		/// Key is the last getter here that uses the explicit System.Enum cast.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Key 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockLocationFieldIndex.Key); }
		}
		/// <summary>Creates a new StockLocationEntity.Prefix field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Prefix
		{
			// The enum value is passed uncast; C# boxes it to System.Enum implicitly if that is
			// the parameter type, otherwise an overload taking StockLocationFieldIndex would be
			// used.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockLocationFieldIndex.Prefix); }
		}

		/// <summary>Creates a new StockLocationEntity.IsDefault field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDefault
		{
			// IsDefault is exposed as a field only; this class enforces nothing about how many
			// rows carry it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockLocationFieldIndex.IsDefault); }
		}

		/// <summary>Creates a new StockLocationEntity.ShowSerialNumberInStockingDialog field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShowSerialNumberInStockingDialog
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockLocationFieldIndex.ShowSerialNumberInStockingDialog); }
		}

	}
}
