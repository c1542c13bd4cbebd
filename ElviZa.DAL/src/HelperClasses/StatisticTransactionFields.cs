namespace ElviZa.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity StatisticTransactionEntity</summary>
	public class StatisticTransactionFields
	{
		/// <summary>Creates a new StatisticTransactionEntity.Title field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Title { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.Title); }}
		/// <summary>Creates a new StatisticTransactionEntity.Sku field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sku { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.Sku); }}
		/// <summary>Creates a new StatisticTransactionEntity.QuantityPurchased field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuantityPurchased { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.QuantityPurchased); }}
		/// <summary>Creates a new StatisticTransactionEntity.TransactionPrice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionPrice { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.TransactionPrice); }}
		/// <summary>Creates a new StatisticTransactionEntity.Hour field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Hour { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.Hour); }}
		/// <summary>Creates a new StatisticTransactionEntity.Month field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Month { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.Month); }}
		/// <summary>Creates a new StatisticTransactionEntity.Year field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Year { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.Year); }}
		/// <summary>Creates a new StatisticTransactionEntity.YearMonth field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 YearMonth { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.YearMonth); }}
		/// <summary>Creates a new StatisticTransactionEntity.KW field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 KW { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.KW); }}
		/// <summary>Creates a new StatisticTransactionEntity.YearKW field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 YearKW { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.YearKW); }}
		/// <summary>Creates a new StatisticTransactionEntity.DayOfWeek field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DayOfWeek { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.DayOfWeek); }}
		/// <summary>Creates a new StatisticTransactionEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.CreatedDate); }}
		/// <summary>Creates a new StatisticTransactionEntity.ListingType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListingType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.ListingType); }}
		/// <summary>Creates a new StatisticTransactionEntity.Fee field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fee { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.Fee); }}
		/// <summary>Creates a new StatisticTransactionEntity.ListingFee field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListingFee { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.ListingFee); }}
		/// <summary>Creates a new StatisticTransactionEntity.EBayTotalFees field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EBayTotalFees { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.EBayTotalFees); }}
		/// <summary>Creates a new StatisticTransactionEntity.CostPrice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostPrice { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.CostPrice); }}
		/// <summary>Creates a new StatisticTransactionEntity.Profit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Profit { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.Profit); }}
		/// <summary>Creates a new StatisticTransactionEntity.ProfitShippingCosts field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProfitShippingCosts { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.ProfitShippingCosts); }}
		/// <summary>Creates a new StatisticTransactionEntity.StockItemRefCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockItemRefCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.StockItemRefCode); }}
		/// <summary>Creates a new StatisticTransactionEntity.StockItemTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockItemTitle { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.StockItemTitle); }}
		/// <summary>Creates a new StatisticTransactionEntity.BidCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidCount { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.BidCount); }}
		/// <summary>Creates a new StatisticTransactionEntity.WatchCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WatchCount { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.WatchCount); }}
		/// <summary>Creates a new StatisticTransactionEntity.CurrencyCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.CurrencyCode); }}
		/// <summary>Creates a new StatisticTransactionEntity.TransactionDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionDBID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.TransactionDBID); }}
		/// <summary>Creates a new StatisticTransactionEntity.Dummy1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dummy1 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.Dummy1); }}
		/// <summary>Creates a new StatisticTransactionEntity.Dummy2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dummy2 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.Dummy2); }}
		/// <summary>Creates a new StatisticTransactionEntity.Dummy3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dummy3 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.Dummy3); }}
		/// <summary>Creates a new StatisticTransactionEntity.EnvironmentID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvironmentID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.EnvironmentID); }}
		/// <summary>Creates a new StatisticTransactionEntity.DbUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbUserID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.DbUserID); }}
		/// <summary>Creates a new StatisticTransactionEntity.ListingFeeUnsoldItem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListingFeeUnsoldItem { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.ListingFeeUnsoldItem); }}
		/// <summary>Creates a new StatisticTransactionEntity.ListingFeeOfCanceledItems field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListingFeeOfCanceledItems { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatisticTransactionFieldIndex.ListingFeeOfCanceledItems); }}
	}
}
