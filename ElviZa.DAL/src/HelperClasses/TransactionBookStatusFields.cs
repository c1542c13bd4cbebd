using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TransactionBookStatusEntity</summary>
	public class TransactionBookStatusFields
	{
		/// <summary>Creates a new TransactionBookStatusEntity.ID field instance</summary>
		public static EntityField2 ID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TransactionBookStatusFieldIndex.ID); }}
		/// <summary>Creates a new TransactionBookStatusEntity.TransactionDBID field instance</summary>
		public static EntityField2 TransactionDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TransactionBookStatusFieldIndex.TransactionDBID); }}
		/// <summary>Creates a new TransactionBookStatusEntity.StockItemStockMappingDBID field instance</summary>
		public static EntityField2 StockItemStockMappingDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TransactionBookStatusFieldIndex.StockItemStockMappingDBID); }}
		/// <summary>Creates a new TransactionBookStatusEntity.StockReserved field instance</summary>
		public static EntityField2 StockReserved { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TransactionBookStatusFieldIndex.StockReserved); }}
		/// <summary>Creates a new TransactionBookStatusEntity.StockBooked field instance</summary>
		public static EntityField2 StockBooked { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TransactionBookStatusFieldIndex.StockBooked); }}
		/// <summary>Creates a new TransactionBookStatusEntity.StockBacklog field instance</summary>
		public static EntityField2 StockBacklog { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TransactionBookStatusFieldIndex.StockBacklog); }}
		/// <summary>Creates a new TransactionBookStatusEntity.StockLocationDBID field instance</summary>
		public static EntityField2 StockLocationDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TransactionBookStatusFieldIndex.StockLocationDBID); }}
		/// <summary>Creates a new TransactionBookStatusEntity.StockItemDBID field instance</summary>
		public static EntityField2 StockItemDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TransactionBookStatusFieldIndex.StockItemDBID); }}
		/// <summary>Creates a new TransactionBookStatusEntity.PartsListQuantity field instance</summary>
		public static EntityField2 PartsListQuantity { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TransactionBookStatusFieldIndex.PartsListQuantity); }}
	}

}
