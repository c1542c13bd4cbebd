using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity VwMemberMessagesEntity</summary>
	public class VwMemberMessagesFields	{
		/// <summary>Creates a new VwMemberMessagesEntity.ID field instance</summary>
		public static EntityField2 ID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.ID);}}
		/// <summary>Creates a new VwMemberMessagesEntity.ItemID field instance</summary>
		public static EntityField2 ItemID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.ItemID);}}
		/// <summary>Creates a new VwMemberMessagesEntity.ItemDBID field instance</summary>
		public static EntityField2 ItemDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.ItemDBID);}}
		/// <summary>Creates a new VwMemberMessagesEntity.ParentMsgDBID field instance</summary>
		public static EntityField2 ParentMsgDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.ParentMsgDBID);}}
		/// <summary>Creates a new VwMemberMessagesEntity.Type field instance</summary>
		public static EntityField2 Type { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.Type);}}
		/// <summary>Creates a new VwMemberMessagesEntity.QuestionType field instance</summary>
		public static EntityField2 QuestionType { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.QuestionType);}}
		/// <summary>Creates a new VwMemberMessagesEntity.Status field instance</summary>
		public static EntityField2 Status { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.Status);}}
		/// <summary>Creates a new VwMemberMessagesEntity.SenderUserID field instance</summary>
		public static EntityField2 SenderUserID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.SenderUserID);}}
		/// <summary>Creates a new VwMemberMessagesEntity.SenderEmail field instance</summary>
		public static EntityField2 SenderEmail { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.SenderEmail);}}
		/// <summary>Creates a new VwMemberMessagesEntity.Subject field instance</summary>
		public static EntityField2 Subject { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.Subject);}}
		/// <summary>Creates a new VwMemberMessagesEntity.DateCreated field instance</summary>
		public static EntityField2 DateCreated { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.DateCreated);}}
		/// <summary>Creates a new VwMemberMessagesEntity.LastModified field instance</summary>
		public static EntityField2 LastModified { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.LastModified);}}
		/// <summary>Creates a new VwMemberMessagesEntity.Title field instance</summary>
		public static EntityField2 Title { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.Title);}}
		/// <summary>Creates a new VwMemberMessagesEntity.EndTime field instance</summary>
		public static EntityField2 EndTime { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.EndTime);}}
		/// <summary>Creates a new VwMemberMessagesEntity.DbUserID field instance</summary>
		public static EntityField2 DbUserID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.DbUserID);}}
		/// <summary>Creates a new VwMemberMessagesEntity.EnvID field instance</summary>
		public static EntityField2 EnvID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.EnvID);}}
		/// <summary>Creates a new VwMemberMessagesEntity.DateSent field instance</summary>
		public static EntityField2 DateSent { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.DateSent);}}
		/// <summary>Creates a new VwMemberMessagesEntity.FolderID field instance</summary>
		public static EntityField2 FolderID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.FolderID);}}
		/// <summary>Creates a new VwMemberMessagesEntity.Read field instance</summary>
		public static EntityField2 Read { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.Read);}}
		/// <summary>Creates a new VwMemberMessagesEntity.Replied field instance</summary>
		public static EntityField2 Replied { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.Replied);}}
		/// <summary>Creates a new VwMemberMessagesEntity.HighPriority field instance</summary>
		public static EntityField2 HighPriority { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.HighPriority);}}
		/// <summary>Creates a new VwMemberMessagesEntity.Flagged field instance</summary>
		public static EntityField2 Flagged { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.Flagged);}}
		/// <summary>Creates a new VwMemberMessagesEntity.ExpirationDate field instance</summary>
		public static EntityField2 ExpirationDate { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMemberMessagesFieldIndex.ExpirationDate);}}
	}
}
