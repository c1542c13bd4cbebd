namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MailInboxEntity</summary>
	public class MailInboxFields
	{
		/// <summary>Creates a new MailInboxEntity.MID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.MID); } }
		/// <summary>Creates a new MailInboxEntity.UID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.UID); } }
		/// <summary>Creates a new MailInboxEntity.MessageId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MessageId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.MessageId); } }
		/// <summary>Creates a new MailInboxEntity.MessageId2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MessageId2 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.MessageId2); } }
		/// <summary>Creates a new MailInboxEntity.MimeVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MimeVersion { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.MimeVersion); } }
		/// <summary>Creates a new MailInboxEntity.Importance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Importance { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.Importance); } }
		/// <summary>Creates a new MailInboxEntity.Status field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.Status); } }
		/// <summary>Creates a new MailInboxEntity.FromAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromAddress { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.FromAddress); } }
		/// <summary>Creates a new MailInboxEntity.ToAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToAddress { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.ToAddress); } }
		/// <summary>Creates a new MailInboxEntity.ReplyTo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReplyTo { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.ReplyTo); } }
		/// <summary>Creates a new MailInboxEntity.Subject field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Subject { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.Subject); } }
		/// <summary>Creates a new MailInboxEntity.Boundary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Boundary { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.Boundary); } }
		/// <summary>Creates a new MailInboxEntity.Body field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Body { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.Body); } }
		/// <summary>Creates a new MailInboxEntity.BodyHtml field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyHtml { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.BodyHtml); } }
		/// <summary>Creates a new MailInboxEntity.Timestamp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Timestamp { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.Timestamp); } }
		/// <summary>Creates a new MailInboxEntity.DateSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateSent { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.DateSent); } }
		/// <summary>Creates a new MailInboxEntity.DateReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateReceived { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.DateReceived); } }
		/// <summary>Creates a new MailInboxEntity.OwnerAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OwnerAddress { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.OwnerAddress); } }
		/// <summary>Creates a new MailInboxEntity.Priority field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Priority { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.Priority); } }
		/// <summary>Creates a new MailInboxEntity.FolderId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FolderId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.FolderId); } }
		/// <summary>Creates a new MailInboxEntity.Read field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Read { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.Read); } }
		/// <summary>Creates a new MailInboxEntity.Error field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Error { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.Error); } }
		/// <summary>Creates a new MailInboxEntity.Answered field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Answered { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.Answered); } }
		/// <summary>Creates a new MailInboxEntity.EbayUserDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayUserDBID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.EbayUserDBID); } }
		/// <summary>Creates a new MailInboxEntity.OrderDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDBID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.OrderDBID); } }
		/// <summary>Creates a new MailInboxEntity.DbUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbUserID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.DbUserID); } }
		/// <summary>Creates a new MailInboxEntity.Flag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Flag { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.Flag); } }
		/// <summary>Creates a new MailInboxEntity.InlineAttachments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InlineAttachments { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.InlineAttachments); } }
		/// <summary>Creates a new MailInboxEntity.EmlData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmlData { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.EmlData); } }
		/// <summary>Creates a new MailInboxEntity.SizeInMb field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SizeInMb { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.SizeInMb); } }
		/// <summary>Creates a new MailInboxEntity.AppUserDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppUserDBID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.AppUserDBID); } }
		/// <summary>Creates a new MailInboxEntity.DueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.DueDate); } }
		/// <summary>Creates a new MailInboxEntity.Notes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Notes { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.Notes); } }
		/// <summary>Creates a new MailInboxEntity.HasNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasNotes { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.HasNotes); } }
		/// <summary>Creates a new MailInboxEntity.Deleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Deleted { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailInboxFieldIndex.Deleted); } }
		/// <summary>Creates a new MailInboxEntity.MailCc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MailCc
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailInboxFieldIndex.MailCc); }
		}

		/// <summary>Creates a new MailInboxEntity.MailBcc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MailBcc
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailInboxFieldIndex.MailBcc); }
		}

		/// <summary>Creates a new MailInboxEntity.EbayItemid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayItemid
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MailInboxFieldIndex.EbayItemid); }
		}

	}
	/// <summary>Field Creation Class for entity MailOutboxEntity</summary>
	public class MailOutboxFields
	{
		/// <summary>Creates a new MailOutboxEntity.MOID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MOID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.MOID); } }
		/// <summary>Creates a new MailOutboxEntity.To field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 To { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.To); } }
		/// <summary>Creates a new MailOutboxEntity.CC field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CC { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.CC); } }
		/// <summary>Creates a new MailOutboxEntity.BCC field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BCC { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.BCC); } }
		/// <summary>Creates a new MailOutboxEntity.Subject field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Subject { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.Subject); } }
		/// <summary>Creates a new MailOutboxEntity.Body field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Body { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.Body); } }
		/// <summary>Creates a new MailOutboxEntity.BodyHtml field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyHtml { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.BodyHtml); } }
		/// <summary>Creates a new MailOutboxEntity.DateCreated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateCreated { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.DateCreated); } }
		/// <summary>Creates a new MailOutboxEntity.DateSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateSent { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.DateSent); } }
		/// <summary>Creates a new MailOutboxEntity.DateLastTry field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateLastTry { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.DateLastTry); } }
		/// <summary>Creates a new MailOutboxEntity.DateLocked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateLocked { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.DateLocked); } }
		/// <summary>Creates a new MailOutboxEntity.Tries field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Tries { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.Tries); } }
		/// <summary>Creates a new MailOutboxEntity.FolderId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FolderId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.FolderId); } }
		/// <summary>Creates a new MailOutboxEntity.Importance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Importance { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.Importance); } }
		/// <summary>Creates a new MailOutboxEntity.Sender field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sender { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.Sender); } }
		/// <summary>Creates a new MailOutboxEntity.Read field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Read { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.Read); } }
		/// <summary>Creates a new MailOutboxEntity.Error field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Error { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.Error); } }
		/// <summary>Creates a new MailOutboxEntity.DbUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbUserID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.DbUserID); } }
		/// <summary>Creates a new MailOutboxEntity.RelatedMID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelatedMID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.RelatedMID); } }
		/// <summary>Creates a new MailOutboxEntity.EbayUserDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayUserDBID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.EbayUserDBID); } }
		/// <summary>Creates a new MailOutboxEntity.OrderDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDBID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.OrderDBID); } }
		/// <summary>Creates a new MailOutboxEntity.InlineAttachments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InlineAttachments { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.InlineAttachments); } }
		/// <summary>Creates a new MailOutboxEntity.EmlData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmlData { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.EmlData); } }
		/// <summary>Creates a new MailOutboxEntity.SizeInMb field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SizeInMb { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.SizeInMb); } }
		/// <summary>Creates a new MailOutboxEntity.Flag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Flag { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.Flag); } }
		/// <summary>Creates a new MailOutboxEntity.AppUserDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppUserDBID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.AppUserDBID); } }
		/// <summary>Creates a new MailOutboxEntity.DueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.DueDate); } }
		/// <summary>Creates a new MailOutboxEntity.Notes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Notes { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.Notes); } }
		/// <summary>Creates a new MailOutboxEntity.HasNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasNotes { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.HasNotes); } }
		/// <summary>Creates a new MailOutboxEntity.Deleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Deleted { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.Deleted); } }
		/// <summary>Creates a new MailOutboxEntity.TicketDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TicketDBID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.MailOutboxFieldIndex.TicketDBID); } }
	}
	/// <summary>Field Creation Class for entity ManufacturerEntity</summary>
	public class ManufacturerFields
	{
		/// <summary>Creates a new ManufacturerEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.ManufacturerFieldIndex.ID); } }
		/// <summary>Creates a new ManufacturerEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.ManufacturerFieldIndex.Name); } }
		/// <summary>Creates a new ManufacturerEntity.Data field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Data { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.ManufacturerFieldIndex.Data); } }
		/// <summary>Creates a new ManufacturerEntity.AdditionalData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalData { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.ManufacturerFieldIndex.AdditionalData); } }
		/// <summary>Creates a new ManufacturerEntity.Descr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Descr { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.ManufacturerFieldIndex.Descr); } }
		/// <summary>Creates a new ManufacturerEntity.ImageDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImageDBID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ElviZa.DAL.ManufacturerFieldIndex.ImageDBID); } }
	}
}
