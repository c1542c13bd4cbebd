using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity VwOrphanedTransactionsEntity</summary>
	public class VwOrphanedTransactionsFields	{
		/// <summary>Creates a new VwOrphanedTransactionsEntity.ID field instance</summary>
		public static EntityField2 ID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrphanedTransactionsFieldIndex.ID);}}
		/// <summary>Creates a new VwOrphanedTransactionsEntity.ST_CompleteStatus field instance</summary>
		public static EntityField2 ST_CompleteStatus { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrphanedTransactionsFieldIndex.ST_CompleteStatus);}}
		/// <summary>Creates a new VwOrphanedTransactionsEntity.BuyerDBID field instance</summary>
		public static EntityField2 BuyerDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrphanedTransactionsFieldIndex.BuyerDBID);}}
		/// <summary>Creates a new VwOrphanedTransactionsEntity.EnvironmentID field instance</summary>
		public static EntityField2 EnvironmentID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrphanedTransactionsFieldIndex.EnvironmentID);}}
		/// <summary>Creates a new VwOrphanedTransactionsEntity.Archived field instance</summary>
		public static EntityField2 Archived { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrphanedTransactionsFieldIndex.Archived);}}
		/// <summary>Creates a new VwOrphanedTransactionsEntity.SourceType field instance</summary>
		public static EntityField2 SourceType { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrphanedTransactionsFieldIndex.SourceType);}}
		/// <summary>Creates a new VwOrphanedTransactionsEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrphanedTransactionsFieldIndex.CreatedDate);}}
		/// <summary>Creates a new VwOrphanedTransactionsEntity.DbUserID field instance</summary>
		public static EntityField2 DbUserID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrphanedTransactionsFieldIndex.DbUserID);}}
	}
}
