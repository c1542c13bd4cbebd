using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity StockItemImagesMappingEntity</summary>
	public class StockItemImagesMappingFields
	{
		/// <summary>Creates a new StockItemImagesMapping.ID field instance</summary>
		public static EntityField2 ID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemImagesMappingFieldIndex.ID);}}

		/// <summary>Creates a new StockItemImagesMapping.ApImageDBID field instance</summary>
		public static EntityField2 ApImageDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemImagesMappingFieldIndex.ApImageDBID);}}

		/// <summary>Creates a new StockItemImagesMapping.StockItemDBID field instance</summary>
		public static EntityField2 StockItemDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemImagesMappingFieldIndex.StockItemDBID);}}

		/// <summary>Creates a new StockItemImagesMapping.IsActive field instance</summary>
		public static EntityField2 IsActive { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemImagesMappingFieldIndex.IsActive);}}

		/// <summary>Creates a new StockItemImagesMapping.UseForEbay field instance</summary>
		public static EntityField2 UseForEbay { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemImagesMappingFieldIndex.UseForEbay);}}

		/// <summary>Creates a new StockItemImagesMapping.Descr field instance</summary>
		public static EntityField2 Descr { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemImagesMappingFieldIndex.Descr);}}
	}
}
