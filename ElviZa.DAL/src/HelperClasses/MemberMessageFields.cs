namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MemberMessageEntity</summary>
	public class MemberMessageFields
	{
		/// <summary>Creates a new MemberMessageEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every access builds a new EntityField2 from the shared model info provider, so
			// changing one instance in a query leaves other uses of this property untouched.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.ID); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.DbUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbUserID
		{
			// The field is looked up by its MemberMessageFieldIndex value; the enum member and
			// this property must refer to the same field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.DbUserID); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.EnvID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.EnvID); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.ItemID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemID
		{
			// ItemID and ItemDBID are separate fields with separate indexes; a filter on one does
			// not match values held in the other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.ItemID); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.ItemDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.ItemDBID); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.MsgID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MsgID
		{
			// MsgID, ParentMsgID, BaseMsgID and MsgIdInternal are each created from their own
			// index, so a query on one never reads the others.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.MsgID); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.ParentMsgID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentMsgID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.ParentMsgID); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.ParentMsgDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentMsgDBID
		{
			// ParentMsgDBID and ParentMsgID are distinct fields; each has its own index and must
			// be chosen explicitly when building a filter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.ParentMsgDBID); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.RecipientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecipientID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.RecipientID); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.Type field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Type
		{
			// This Type belongs to MemberMessageFieldIndex, not to the folder or vehicle Type of
			// the same name; the enclosing class decides which entity the field targets.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.Type); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.QuestionType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuestionType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.QuestionType); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.Status field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.Status); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.SenderUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SenderUserID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.SenderUserID); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.SenderEmail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SenderEmail
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.SenderEmail); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.Subject field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Subject
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.Subject); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.Body field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Body
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.Body); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.DateCreated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateCreated
		{
			// DateCreated, LastModified, DateSent, ExpirationDate and DueDate are separate fields;
			// sorting or filtering on one leaves the others out of the query.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.DateCreated); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.LastModified field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastModified
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.LastModified); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.CopyToSender field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CopyToSender
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.CopyToSender); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.HideSenderEmailAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HideSenderEmailAddress
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.HideSenderEmailAddress); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.DisplayToPublic field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayToPublic
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.DisplayToPublic); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.DateSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateSent
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.DateSent); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.Error field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Error
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.Error); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.Archived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Archived
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.Archived); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.BaseMsgDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BaseMsgDBID
		{
			// BaseMsgDBID and BaseMsgID come from different index values, so swapping them here
			// would silently query the wrong column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.BaseMsgDBID); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.BaseMsgID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BaseMsgID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.BaseMsgID); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.MsgIdInternal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MsgIdInternal
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.MsgIdInternal); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.Data field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Data
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.Data); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.ResponseEnabled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponseEnabled
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.ResponseEnabled); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.ResponseUrl field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponseUrl
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.ResponseUrl); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.ExpirationDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpirationDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.ExpirationDate); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.FolderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FolderID
		{
			// FolderID here is the message's own field; comparing it with
			// MemberMessageFolderFields.FolderID needs both fields in the same query with a
			// suitable relation.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.FolderID); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.Read field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Read
		{
			// Read, Flagged, HighPriority, Replied, Deleted and HasError each have their own
			// index, so a combined status filter must name every field it needs.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.Read); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.Flagged field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Flagged
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.Flagged); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.HighPriority field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HighPriority
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.HighPriority); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.Replied field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Replied
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.Replied); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.SendToName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SendToName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.SendToName); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.Text field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Text
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.Text); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.Deleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Deleted
		{
			// The field only takes part in a query when a predicate uses it; creating it here does
			// not filter anything.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.Deleted); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.HasError field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasError
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.HasError); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.ExternalMessageID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalMessageID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.ExternalMessageID); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.Flag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Flag
		{
			// Flag and Flagged are separate fields with separate indexes; using one in place of
			// the other would change which rows match.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.Flag); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.AppUserDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppUserDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.AppUserDBID); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.DueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.DueDate); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.Notes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Notes
		{
			// Notes and HasNotes are independent fields; nothing in this class keeps them
			// consistent with each other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.Notes); }
		}
		
		/// <summary>Creates a new MemberMessageEntity.HasNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasNotes
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.HasNotes); }
		}
		/// <summary>Creates a new MemberMessageEntity.Folder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Folder
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFieldIndex.Folder); }
		}

	}
}
