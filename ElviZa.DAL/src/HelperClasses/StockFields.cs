namespace ElviZa.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity StockEntity</summary>
	public class StockFields
	{
		/// <summary>Creates a new StockEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.ID); }}
		/// <summary>Creates a new StockEntity.EnvID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.EnvID); }}
		/// <summary>Creates a new StockEntity.AddressDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressDBID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.AddressDBID); }}
		/// <summary>Creates a new StockEntity.IsSystemStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSystemStock { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.IsSystemStock); }}
		/// <summary>Creates a new StockEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.Name); }}
		/// <summary>Creates a new StockEntity.Email field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.Email); }}
		/// <summary>Creates a new StockEntity.DontAutoApprove field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DontAutoApprove { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.DontAutoApprove); }}
		/// <summary>Creates a new StockEntity.SortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.SortOrder); }}
		/// <summary>Creates a new StockEntity.Notes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Notes { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.Notes); }}
		/// <summary>Creates a new StockEntity.Data field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Data { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.Data); }}
		/// <summary>Creates a new StockEntity.FullfillmentData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FullfillmentData { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.FullfillmentData); }}
		/// <summary>Creates a new StockEntity.SendMail_IsReadyForShipping field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SendMail_IsReadyForShipping { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.SendMail_IsReadyForShipping); }}
		/// <summary>Creates a new StockEntity.StockType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.StockType); }}
		/// <summary>Creates a new StockEntity.StockIsNotAvailableForSale field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockIsNotAvailableForSale { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.StockIsNotAvailableForSale); }}
		/// <summary>Creates a new StockEntity.SupplierDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierDBID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.SupplierDBID); }}
		/// <summary>Creates a new StockEntity.ConnectorSettings field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConnectorSettings { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.ConnectorSettings); }}
		/// <summary>Creates a new StockEntity.MinShippingPriorityClass field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinShippingPriorityClass { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockFieldIndex.MinShippingPriorityClass); }}
	}
}
