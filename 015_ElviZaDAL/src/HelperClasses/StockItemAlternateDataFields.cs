using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity StockItemAlternateDataEntity</summary>
	public class StockItemAlternateDataFields
	{
		/// <summary>Creates a new StockItemAlternateData.ID field instance</summary>
		public static EntityField2 ID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemAlternateDataFieldIndex.ID);}}

		/// <summary>Creates a new StockItemAlternateData.StockItemDBID field instance</summary>
		public static EntityField2 StockItemDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemAlternateDataFieldIndex.StockItemDBID);}}

		/// <summary>Creates a new StockItemAlternateData.Sku field instance</summary>
		public static EntityField2 Sku { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemAlternateDataFieldIndex.Sku);}}

		/// <summary>Creates a new StockItemAlternateData.ASIN field instance</summary>
		public static EntityField2 ASIN { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemAlternateDataFieldIndex.ASIN);}}

		/// <summary>Creates a new StockItemAlternateData.Title field instance</summary>
		public static EntityField2 Title { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemAlternateDataFieldIndex.Title);}}

		/// <summary>Creates a new StockItemAlternateData.Type field instance</summary>
		public static EntityField2 Type { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemAlternateDataFieldIndex.Type);}}
	}
}
