/*
 * Describes, for an Access database used through the LLBLGen Pro Access query engine, how the
 * fields of six entities map onto columns of the listingdetails, MailAttachments, MailFolders,
 * MailInbox, MailOutbox and MemberMessage tables. Each private static method creates a new
 * PersistenceInfoBucket, adds one FieldPersistenceInfo per entity field keyed by the entity field
 * name, and returns the filled bucket. The methods share no state, need no call order, and build a
 * fresh bucket on every call. Each FieldPersistenceInfo records the table and column, a
 * nullability flag, a numeric type code with a length and two numeric slots, an identity flag with
 * its value source, and the .NET type of the field.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.Access;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.FieldIndex;
using ElviZa.DAL;

namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>
	/// Factory to create persistence info objects based on the perspective. Create per perspective a partial class PersistenceInfoFactory with everything it needs to
	/// create it's persistence infos.
	/// </summary>
	internal partial class PersistenceInfoFactory
	{
		/// <summary> Creates the persistence info object for ListingdetailsEntity for the active perspective.</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateListingdetailsEntityBucket()
		{
			// Builds the listingdetails mapping. The string given to AddFieldPersistenceInfo is
			// the entity field name, while the third FieldPersistenceInfo argument is the column
			// name. The two are equal for most fields and differ only for the Basevalue fields
			// below.
			PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();
			// ID is the only identity field in this table: isIdentity is true with @@IDENTITY as
			// the value source, and it is declared non-nullable.
			bucket.AddFieldPersistenceInfo(@"ID", new FieldPersistenceInfo(@"Default", @"listingdetails", @"ID", false, 3, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32)));
			// EnvironmentID and SiteID are the only non-identity fields here passed false for
			// nullability; every field from ItemDBID on passes true.
			bucket.AddFieldPersistenceInfo(@"EnvironmentID", new FieldPersistenceInfo(@"Default", @"listingdetails", @"EnvironmentID", false, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"SiteID", new FieldPersistenceInfo(@"Default", @"listingdetails", @"SiteID", false, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"ItemDBID", new FieldPersistenceInfo(@"Default", @"listingdetails", @"ItemDBID", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// String fields carry their maximum length in the sixth argument. ItemID allows 48
			// characters, RegionName 64, RelistedItemID and SecondChanceOriginalItemID 32, and
			// ViewItemUrl 255.
			bucket.AddFieldPersistenceInfo(@"ItemID", new FieldPersistenceInfo(@"Default", @"listingdetails", @"ItemID", true, 202, 48, 0, 0, false, @"", null, typeof(System.String)));
			// Field AdultBasevalue maps to column Adult. The Basevalue suffix is likewise dropped
			// for BindingAuction, CheckoutEnabled, HasReservePrice, HasUnansweredQuestions and
			// HasPublicMessages, and all six are stored as nullable Int32 with type code 3 rather
			// than as Boolean.
			bucket.AddFieldPersistenceInfo(@"AdultBasevalue", new FieldPersistenceInfo(@"Default", @"listingdetails", @"Adult", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"BindingAuctionBasevalue", new FieldPersistenceInfo(@"Default", @"listingdetails", @"BindingAuction", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"CheckoutEnabledBasevalue", new FieldPersistenceInfo(@"Default", @"listingdetails", @"CheckoutEnabled", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// The three converted prices are Decimal with type code 6 and 19 in the last numeric
			// slot, where Int32 fields carry 10. The length slot stays 0 for every non-string,
			// non-binary field in this file.
			bucket.AddFieldPersistenceInfo(@"ConvertedBuyItNowPrice", new FieldPersistenceInfo(@"Default", @"listingdetails", @"ConvertedBuyItNowPrice", true, 6, 0, 0, 19, false, @"", null, typeof(System.Decimal)));
			bucket.AddFieldPersistenceInfo(@"ConvertedStartPrice", new FieldPersistenceInfo(@"Default", @"listingdetails", @"ConvertedStartPrice", true, 6, 0, 0, 19, false, @"", null, typeof(System.Decimal)));
			bucket.AddFieldPersistenceInfo(@"ConvertedReservePrice", new FieldPersistenceInfo(@"Default", @"listingdetails", @"ConvertedReservePrice", true, 6, 0, 0, 19, false, @"", null, typeof(System.Decimal)));
			bucket.AddFieldPersistenceInfo(@"HasReservePriceBasevalue", new FieldPersistenceInfo(@"Default", @"listingdetails", @"HasReservePrice", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"RegionName", new FieldPersistenceInfo(@"Default", @"listingdetails", @"RegionName", true, 202, 64, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"RelistedItemID", new FieldPersistenceInfo(@"Default", @"listingdetails", @"RelistedItemID", true, 202, 32, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"SecondChanceOriginalItemID", new FieldPersistenceInfo(@"Default", @"listingdetails", @"SecondChanceOriginalItemID", true, 202, 32, 0, 0, false, @"", null, typeof(System.String)));
			// StartTime and EndTime use type code 7 with all size slots 0, the same shape as every
			// DateTime field in this file.
			bucket.AddFieldPersistenceInfo(@"StartTime", new FieldPersistenceInfo(@"Default", @"listingdetails", @"StartTime", true, 7, 0, 0, 0, false, @"", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo(@"EndTime", new FieldPersistenceInfo(@"Default", @"listingdetails", @"EndTime", true, 7, 0, 0, 0, false, @"", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo(@"ViewItemUrl", new FieldPersistenceInfo(@"Default", @"listingdetails", @"ViewItemUrl", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"HasUnansweredQuestionsBasevalue", new FieldPersistenceInfo(@"Default", @"listingdetails", @"HasUnansweredQuestions", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"HasPublicMessagesBasevalue", new FieldPersistenceInfo(@"Default", @"listingdetails", @"HasPublicMessages", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			return bucket;
		}



		/// <summary> Creates the persistence info object for MailAttachmentsEntity for the active perspective.</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateMailAttachmentsEntityBucket()
		{
			// MailAttachments is keyed on AID, an identity field. Its MessageId is a Guid with
			// type code 72, while MailInbox maps a same-named column as a 255-character String, so
			// the two columns do not share a type.
			PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();
			bucket.AddFieldPersistenceInfo(@"AID", new FieldPersistenceInfo(@"Default", @"MailAttachments", @"AID", false, 3, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"MessageId", new FieldPersistenceInfo(@"Default", @"MailAttachments", @"MessageId", true, 72, 0, 0, 0, false, @"", null, typeof(System.Guid)));
			// MOID shares its name with the MailOutbox identity field; here it is a plain nullable
			// Int32.
			bucket.AddFieldPersistenceInfo(@"MOID", new FieldPersistenceInfo(@"Default", @"MailAttachments", @"MOID", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"Filename", new FieldPersistenceInfo(@"Default", @"MailAttachments", @"Filename", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			// Filedata is the only binary field in this file: Byte[] with type code 205 and a
			// declared length of 1073741823, larger than the 536870911 used for the long-text
			// fields.
			bucket.AddFieldPersistenceInfo(@"Filedata", new FieldPersistenceInfo(@"Default", @"MailAttachments", @"Filedata", true, 205, 1073741823, 0, 0, false, @"", null, typeof(System.Byte[])));
			// Filesize is mapped as a separate nullable Int32; nothing in this mapping ties it to
			// the length of Filedata.
			bucket.AddFieldPersistenceInfo(@"Filesize", new FieldPersistenceInfo(@"Default", @"MailAttachments", @"Filesize", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			return bucket;
		}



		/// <summary> Creates the persistence info object for MailFoldersEntity for the active perspective.</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateMailFoldersEntityBucket()
		{
			PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();
			// Field Id maps to the lower-case column id. It is a non-nullable identity using
			// @@IDENTITY.
			bucket.AddFieldPersistenceInfo(@"Id", new FieldPersistenceInfo(@"Default", @"MailFolders", @"id", false, 3, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"Folder", new FieldPersistenceInfo(@"Default", @"MailFolders", @"Folder", true, 202, 50, 0, 0, false, @"", null, typeof(System.String)));
			// Boolean fields use type code 11 with 2 in the length slot and are declared
			// non-nullable, in this table and in every other one in this file.
			bucket.AddFieldPersistenceInfo(@"Editable", new FieldPersistenceInfo(@"Default", @"MailFolders", @"Editable", false, 11, 2, 0, 0, false, @"", null, typeof(System.Boolean)));
			bucket.AddFieldPersistenceInfo(@"Icon", new FieldPersistenceInfo(@"Default", @"MailFolders", @"Icon", true, 202, 50, 0, 0, false, @"", null, typeof(System.String)));
			// Parent and Position are nullable Int32, so a folder row may leave both empty.
			bucket.AddFieldPersistenceInfo(@"Parent", new FieldPersistenceInfo(@"Default", @"MailFolders", @"Parent", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"Position", new FieldPersistenceInfo(@"Default", @"MailFolders", @"Position", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"IsSystemFolder", new FieldPersistenceInfo(@"Default", @"MailFolders", @"IsSystemFolder", false, 11, 2, 0, 0, false, @"", null, typeof(System.Boolean)));
			return bucket;
		}



		/// <summary> Creates the persistence info object for MailInboxEntity for the active perspective.</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateMailInboxEntityBucket()
		{
			// MailInbox has no identity field: no entry here passes true for isIdentity, so MID, a
			// nullable Guid, gets no @@IDENTITY source from this mapping.
			PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();
			bucket.AddFieldPersistenceInfo(@"MID", new FieldPersistenceInfo(@"Default", @"MailInbox", @"MID", true, 72, 0, 0, 0, false, @"", null, typeof(System.Guid)));
			bucket.AddFieldPersistenceInfo(@"UID", new FieldPersistenceInfo(@"Default", @"MailInbox", @"UID", true, 202, 100, 0, 0, false, @"", null, typeof(System.String)));
			// MessageId and MessageId2 are both type code 202 strings capped at 255 characters.
			// MimeVersion, Importance and Status below are capped at 100.
			bucket.AddFieldPersistenceInfo(@"MessageId", new FieldPersistenceInfo(@"Default", @"MailInbox", @"MessageId", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"MessageId2", new FieldPersistenceInfo(@"Default", @"MailInbox", @"MessageId2", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"MimeVersion", new FieldPersistenceInfo(@"Default", @"MailInbox", @"MimeVersion", true, 202, 100, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"Importance", new FieldPersistenceInfo(@"Default", @"MailInbox", @"Importance", true, 202, 100, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"Status", new FieldPersistenceInfo(@"Default", @"MailInbox", @"Status", true, 202, 100, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"FromAddress", new FieldPersistenceInfo(@"Default", @"MailInbox", @"FromAddress", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"ToAddress", new FieldPersistenceInfo(@"Default", @"MailInbox", @"ToAddress", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"ReplyTo", new FieldPersistenceInfo(@"Default", @"MailInbox", @"ReplyTo", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"Subject", new FieldPersistenceInfo(@"Default", @"MailInbox", @"Subject", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"Boundary", new FieldPersistenceInfo(@"Default", @"MailInbox", @"Boundary", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			// Body, BodyHtml and the later Error field use type code 203 with length 536870911
			// instead of 202. This is the form used for every long-text field in this file.
			bucket.AddFieldPersistenceInfo(@"Body", new FieldPersistenceInfo(@"Default", @"MailInbox", @"Body", true, 203, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"BodyHtml", new FieldPersistenceInfo(@"Default", @"MailInbox", @"BodyHtml", true, 203, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			// Timestamp is a 100-character String, not a DateTime. DateSent and DateReceived, just
			// below, are the DateTime fields with type code 7.
			bucket.AddFieldPersistenceInfo(@"Timestamp", new FieldPersistenceInfo(@"Default", @"MailInbox", @"Timestamp", true, 202, 100, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"DateSent", new FieldPersistenceInfo(@"Default", @"MailInbox", @"DateSent", true, 7, 0, 0, 0, false, @"", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo(@"DateReceived", new FieldPersistenceInfo(@"Default", @"MailInbox", @"DateReceived", true, 7, 0, 0, 0, false, @"", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo(@"OwnerAddress", new FieldPersistenceInfo(@"Default", @"MailInbox", @"OwnerAddress", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"Priority", new FieldPersistenceInfo(@"Default", @"MailInbox", @"Priority", true, 202, 50, 0, 0, false, @"", null, typeof(System.String)));
			// FolderId is a nullable Int32, the same type as the identity id in MailFolders,
			// though no link between them is declared in this bucket.
			bucket.AddFieldPersistenceInfo(@"FolderId", new FieldPersistenceInfo(@"Default", @"MailInbox", @"FolderId", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// Read is the only non-nullable field of MailInbox and follows the Boolean pattern of
			// type code 11 and length 2.
			bucket.AddFieldPersistenceInfo(@"Read", new FieldPersistenceInfo(@"Default", @"MailInbox", @"Read", false, 11, 2, 0, 0, false, @"", null, typeof(System.Boolean)));
			bucket.AddFieldPersistenceInfo(@"Error", new FieldPersistenceInfo(@"Default", @"MailInbox", @"Error", true, 203, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			return bucket;
		}



		/// <summary> Creates the persistence info object for MailOutboxEntity for the active perspective.</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateMailOutboxEntityBucket()
		{
			// MOID is the identity field of MailOutbox. To, CC and BCC are each single
			// 255-character strings, so all recipients of one kind must fit in one value.
			PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();
			bucket.AddFieldPersistenceInfo(@"MOID", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"MOID", false, 3, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"To", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"To", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"CC", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"CC", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"BCC", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"BCC", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"Subject", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"Subject", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"Body", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"Body", true, 203, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"BodyHtml", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"BodyHtml", true, 203, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			// DateCreated, DateSent, DateLastTry and DateLocked are nullable DateTime fields, so
			// each can stay empty until the row is updated.
			bucket.AddFieldPersistenceInfo(@"DateCreated", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"DateCreated", true, 7, 0, 0, 0, false, @"", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo(@"DateSent", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"DateSent", true, 7, 0, 0, 0, false, @"", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo(@"DateLastTry", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"DateLastTry", true, 7, 0, 0, 0, false, @"", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo(@"DateLocked", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"DateLocked", true, 7, 0, 0, 0, false, @"", null, typeof(System.DateTime)));
			// Tries is a nullable Int32, so the mapping itself does not make a missing count 0.
			bucket.AddFieldPersistenceInfo(@"Tries", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"Tries", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"FolderId", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"FolderId", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// Importance is a non-nullable Boolean here but a nullable 100-character String in
			// MailInbox. Copying it between the two entities therefore needs a conversion.
			bucket.AddFieldPersistenceInfo(@"Importance", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"Importance", false, 11, 2, 0, 0, false, @"", null, typeof(System.Boolean)));
			bucket.AddFieldPersistenceInfo(@"Sender", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"Sender", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"Read", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"Read", false, 11, 2, 0, 0, false, @"", null, typeof(System.Boolean)));
			bucket.AddFieldPersistenceInfo(@"Error", new FieldPersistenceInfo(@"Default", @"MailOutbox", @"Error", true, 203, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			return bucket;
		}



		/// <summary> Creates the persistence info object for MemberMessageEntity for the active perspective.</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateMemberMessageEntityBucket()
		{
			// MemberMessage is keyed on the identity field ID. ItemID with ItemDBID, and
			// ParentMsgID with ParentMsgDBID, each pair a 50-character String with an Int32 for
			// the same reference.
			PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();
			bucket.AddFieldPersistenceInfo(@"ID", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"ID", false, 3, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"DbUserID", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"DbUserID", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// EnvID is nullable here, unlike the non-nullable EnvironmentID field of
			// listingdetails.
			bucket.AddFieldPersistenceInfo(@"EnvID", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"EnvID", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"ItemID", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"ItemID", true, 202, 50, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"ItemDBID", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"ItemDBID", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"MsgID", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"MsgID", true, 202, 50, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"ParentMsgID", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"ParentMsgID", true, 202, 50, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"ParentMsgDBID", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"ParentMsgDBID", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"RecipientID", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"RecipientID", true, 202, 50, 0, 0, false, @"", null, typeof(System.String)));
			// Type, QuestionType and Status are plain nullable Int32 fields; the mapping places no
			// range on their values.
			bucket.AddFieldPersistenceInfo(@"Type", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"Type", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"QuestionType", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"QuestionType", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo(@"Status", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"Status", true, 3, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// SenderUserID allows 50 characters, while SenderEmail and Subject allow 255.
			bucket.AddFieldPersistenceInfo(@"SenderUserID", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"SenderUserID", true, 202, 50, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"SenderEmail", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"SenderEmail", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"Subject", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"Subject", true, 202, 255, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"Body", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"Body", true, 203, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"DateCreated", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"DateCreated", true, 7, 0, 0, 0, false, @"", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo(@"LastModified", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"LastModified", true, 7, 0, 0, 0, false, @"", null, typeof(System.DateTime)));
			// CopyToSender, HideSenderEmailAddress, DisplayToPublic and Archived are the only
			// non-nullable fields here apart from ID. Each is a Boolean with type code 11.
			bucket.AddFieldPersistenceInfo(@"CopyToSender", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"CopyToSender", false, 11, 2, 0, 0, false, @"", null, typeof(System.Boolean)));
			bucket.AddFieldPersistenceInfo(@"HideSenderEmailAddress", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"HideSenderEmailAddress", false, 11, 2, 0, 0, false, @"", null, typeof(System.Boolean)));
			bucket.AddFieldPersistenceInfo(@"DisplayToPublic", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"DisplayToPublic", false, 11, 2, 0, 0, false, @"", null, typeof(System.Boolean)));
			bucket.AddFieldPersistenceInfo(@"DateSent", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"DateSent", true, 7, 0, 0, 0, false, @"", null, typeof(System.DateTime)));
			// Error uses the long-text type code 203, like Body, so it is not held to the
			// 255-character cap of Subject.
			bucket.AddFieldPersistenceInfo(@"Error", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"Error", true, 203, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo(@"Archived", new FieldPersistenceInfo(@"Default", @"MemberMessage", @"Archived", false, 11, 2, 0, 0, false, @"", null, typeof(System.Boolean)));
			// Returns the bucket just built; the next call builds another, since nothing is kept
			// between calls.
			return bucket;
		}



	}
}
