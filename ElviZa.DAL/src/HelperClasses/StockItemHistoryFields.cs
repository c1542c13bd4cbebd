using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity StockItemHistoryEntity</summary>
	public class StockItemHistoryFields
	{
		/// <summary>Creates a new StockItemHistory.ID field instance</summary>
		public static EntityField2 ID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.ID);}}

		/// <summary>Creates a new StockItemHistory.EnvID field instance</summary>
		public static EntityField2 EnvID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.EnvID);}}

		/// <summary>Creates a new StockItemHistory.StockItemDBID field instance</summary>
		public static EntityField2 StockItemDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.StockItemDBID);}}

		/// <summary>Creates a new StockItemHistory.StockDBID field instance</summary>
		public static EntityField2 StockDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.StockDBID);}}

		/// <summary>Creates a new StockItemHistory.TransactionDBID field instance</summary>
		public static EntityField2 TransactionDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.TransactionDBID);}}

		/// <summary>Creates a new StockItemHistory.EbayUserDBID field instance</summary>
		public static EntityField2 EbayUserDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.EbayUserDBID);}}

		/// <summary>Creates a new StockItemHistory.SupplierEBayUserDBID field instance</summary>
		public static EntityField2 SupplierEBayUserDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.SupplierEBayUserDBID);}}

		/// <summary>Creates a new StockItemHistory.EntryType field instance</summary>
		public static EntityField2 EntryType { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.EntryType);}}

		/// <summary>Creates a new StockItemHistory.StockChange field instance</summary>
		public static EntityField2 StockChange { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.StockChange);}}

		/// <summary>Creates a new StockItemHistory.CostPriceGross field instance</summary>
		public static EntityField2 CostPriceGross { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.CostPriceGross);}}

		/// <summary>Creates a new StockItemHistory.CostPriceNet field instance</summary>
		public static EntityField2 CostPriceNet { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.CostPriceNet);}}

		/// <summary>Creates a new StockItemHistory.Date field instance</summary>
		public static EntityField2 Date { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.Date);}}

		/// <summary>Creates a new StockItemHistory.Notes field instance</summary>
		public static EntityField2 Notes { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.Notes);}}

		/// <summary>Creates a new StockItemHistory.Data field instance</summary>
		public static EntityField2 Data { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.Data);}}

		/// <summary>Creates a new StockItemHistory.StockSkipped field instance</summary>
		public static EntityField2 StockSkipped { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.StockSkipped);}}

		/// <summary>Creates a new StockItemHistory.Hint field instance</summary>
		public static EntityField2 Hint { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.Hint);}}

		/// <summary>Creates a new StockItemHistory.StockReserved field instance</summary>
		public static EntityField2 StockReserved { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.StockReserved);}}

		/// <summary>Creates a new StockItemHistory.StockLocationDBID field instance</summary>
		public static EntityField2 StockLocationDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.StockLocationDBID);}}

		/// <summary>Creates a new StockItemHistory.StockItemStock field instance</summary>
		public static EntityField2 StockItemStock { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.StockItemStock);}}

		/// <summary>Creates a new StockItemHistory.StockLocationStock field instance</summary>
		public static EntityField2 StockLocationStock { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemHistoryFieldIndex.StockLocationStock);}}
	}
}
