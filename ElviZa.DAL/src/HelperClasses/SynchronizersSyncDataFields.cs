namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SynchronizersSyncDataEntity</summary>
	public class SynchronizersSyncDataFields
	{
		/// <summary>Creates a new SynchronizersSyncDataEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)SynchronizersSyncDataFieldIndex.ID); }
		}
		/// <summary>Creates a new SynchronizersSyncDataEntity.SynchronizerId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SynchronizerId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)SynchronizersSyncDataFieldIndex.SynchronizerId); }
		}
		/// <summary>Creates a new SynchronizersSyncDataEntity.LastRetrievedOrderNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastRetrievedOrderNr
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)SynchronizersSyncDataFieldIndex.LastRetrievedOrderNr); }
		}
		/// <summary>Creates a new SynchronizersSyncDataEntity.LastSyncDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastSyncDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)SynchronizersSyncDataFieldIndex.LastSyncDate); }
		}
		/// <summary>Creates a new SynchronizersSyncDataEntity.Data field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Data
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)SynchronizersSyncDataFieldIndex.Data); }
		}
	}
}
