/*
 * Maps the fields of five entities onto columns of tables in the dbo schema of one SQL Server
 * catalog for the LLBLGen Pro runtime. The five tables are a listing details table, mail
 * attachments, mail folders, an incoming mail table and an outgoing mail table. Each private
 * static method builds a new PersistenceInfoBucket and registers one FieldPersistenceInfo per
 * entity field, keyed by the entity field name, which does not always match the column name. Every
 * descriptor records the column's nullability, SqlDbType, length, scale, precision, identity flag,
 * .NET type and a null type converter. The methods share no state, so they can be called in any
 * order, and each call returns a fresh bucket.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>This class is the factory which produces the PersistenceInfoObjects</summary>
	internal partial class PersistenceInfoFactory
	{
		/// <summary>
		/// Builds the column map for the listing details entity: an identity key, two required
		/// integers and a set of nullable columns for listing data, prices, times and flags.
		/// </summary>
		private static PersistenceInfoBucket CreateListingdetailsEntityBucket()
		{
		    PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// Constructor arguments in order are catalog, schema, table, column, nullable flag,
			// SqlDbType cast to int, maximum length, scale, precision, identity flag, the name
			// used to read back a generated key, type converter and .NET type. ID is the only
			// identity column here, so inserts leave its value to the database and fetch the new
			// value through @@IDENTITY.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "ID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, true, "@@IDENTITY", null, typeof(System.Int32)));
			// EnvironmentID and SiteID are, besides ID, the only fields of this table passed false
			// for nullable, so a row cannot be stored without them.
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "EnvironmentID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "SiteID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// ItemDBID is a nullable int while ItemID on the next line is text, so the two are
			// separate columns of different types.
			toReturn.AddFieldPersistenceInfo("ItemDBID", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "ItemDBID", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// For string columns the length argument is the character limit, here 48, and scale
			// and precision stay 0.
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "ItemID", true, (int)SqlDbType.NVarChar, 48, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// The entity field name AdultBasevalue differs from the column name Adult, so queries
			// and lookups on this bucket must use the first string and SQL uses the fourth; the
			// same holds for the other fields ending in Basevalue below.
			toReturn.AddFieldPersistenceInfo("AdultBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "Adult", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// Nullable int stored in the BindingAuction column under the field name
			// BindingAuctionBasevalue.
			toReturn.AddFieldPersistenceInfo("BindingAuctionBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "BindingAuction", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("CheckoutEnabledBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "CheckoutEnabled", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// Money columns map to decimal with scale 4 and precision 19, so a value such as
			// 12.3456 keeps all four decimal places and anything finer is beyond the column's
			// scale.
			toReturn.AddFieldPersistenceInfo("ConvertedBuyItNowPrice", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "ConvertedBuyItNowPrice", true, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("ConvertedStartPrice", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "ConvertedStartPrice", true, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("ConvertedReservePrice", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "ConvertedReservePrice", true, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			// HasReservePriceBasevalue is an int, not a bool, so code reading it compares numbers
			// rather than testing a Boolean.
			toReturn.AddFieldPersistenceInfo("HasReservePriceBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "HasReservePrice", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// Region name text is limited to 64 characters.
			toReturn.AddFieldPersistenceInfo("RegionName", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "RegionName", true, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// RelistedItemID and SecondChanceOriginalItemID allow 32 characters, fewer than the 48
			// given to ItemID.
			toReturn.AddFieldPersistenceInfo("RelistedItemID", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "RelistedItemID", true, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("SecondChanceOriginalItemID", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "SecondChanceOriginalItemID", true, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// DateTime columns use scale 3 and precision 23, matching SQL Server datetime, and
			// both StartTime and EndTime may be null.
			toReturn.AddFieldPersistenceInfo("StartTime", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "StartTime", true, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("EndTime", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "EndTime", true, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			// The view URL is limited to 255 characters.
			toReturn.AddFieldPersistenceInfo("ViewItemUrl", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "ViewItemUrl", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// HasUnansweredQuestions and HasPublicMessages are nullable ints exposed under names
			// ending in Basevalue.
			toReturn.AddFieldPersistenceInfo("HasUnansweredQuestionsBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "HasUnansweredQuestions", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("HasPublicMessagesBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "listingdetails", "HasPublicMessages", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			return toReturn;
		}
		/// <summary>
		/// Builds the column map for mail attachments: an identity key, two nullable reference
		/// columns and the file name, contents and size.
		/// </summary>
		private static PersistenceInfoBucket CreateMailAttachmentsEntityBucket()
		{
		    PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// AID is the identity key, read back through @@IDENTITY after an insert.
			toReturn.AddFieldPersistenceInfo("AID", new FieldPersistenceInfo("auctionstudio", "dbo", "MailAttachments", "AID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, true, "@@IDENTITY", null, typeof(System.Int32)));
			// MessageId here is a nullable Guid, whereas the incoming mail table uses the same
			// column name for text.
			toReturn.AddFieldPersistenceInfo("MessageId", new FieldPersistenceInfo("auctionstudio", "dbo", "MailAttachments", "MessageId", true, (int)SqlDbType.UniqueIdentifier, 0, (byte)0, (byte)0, false, "", null, typeof(System.Guid)));
			// MOID has the same name and int type as the identity key of the outgoing mail table
			// below, and it is nullable here.
			toReturn.AddFieldPersistenceInfo("MOID", new FieldPersistenceInfo("auctionstudio", "dbo", "MailAttachments", "MOID", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Filename", new FieldPersistenceInfo("auctionstudio", "dbo", "MailAttachments", "Filename", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// Image column with length 2147483647, which is int.MaxValue, typed as a byte array,
			// so a fetched attachment's whole contents come back as one byte[].
			toReturn.AddFieldPersistenceInfo("Filedata", new FieldPersistenceInfo("auctionstudio", "dbo", "MailAttachments", "Filedata", true, (int)SqlDbType.Image, 2147483647, (byte)0, (byte)0, false, "", null, typeof(System.Byte[])));
			// Filesize is stored on its own as a nullable int, and nothing in this map ties it to
			// the length of Filedata.
			toReturn.AddFieldPersistenceInfo("Filesize", new FieldPersistenceInfo("auctionstudio", "dbo", "MailAttachments", "Filesize", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			return toReturn;
		}
		/// <summary>
		/// Builds the column map for mail folders: an identity key, name, icon, two nullable ints
		/// and two required flags.
		/// </summary>
		private static PersistenceInfoBucket CreateMailFoldersEntityBucket()
		{
		    PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// The entity field Id maps to the lower-case column id, and it is an identity column
			// read back through @@IDENTITY.
			toReturn.AddFieldPersistenceInfo("Id", new FieldPersistenceInfo("auctionstudio", "dbo", "MailFolders", "id", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, true, "@@IDENTITY", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Folder", new FieldPersistenceInfo("auctionstudio", "dbo", "MailFolders", "Folder", true, (int)SqlDbType.NVarChar, 50, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// Bit columns map to bool with precision 1, and Editable is not nullable, so every
			// folder row holds an explicit true or false.
			toReturn.AddFieldPersistenceInfo("Editable", new FieldPersistenceInfo("auctionstudio", "dbo", "MailFolders", "Editable", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("Icon", new FieldPersistenceInfo("auctionstudio", "dbo", "MailFolders", "Icon", true, (int)SqlDbType.NVarChar, 50, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// Parent and Position are nullable ints.
			toReturn.AddFieldPersistenceInfo("Parent", new FieldPersistenceInfo("auctionstudio", "dbo", "MailFolders", "Parent", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Position", new FieldPersistenceInfo("auctionstudio", "dbo", "MailFolders", "Position", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// IsSystemFolder, like Editable, is a required bool.
			toReturn.AddFieldPersistenceInfo("IsSystemFolder", new FieldPersistenceInfo("auctionstudio", "dbo", "MailFolders", "IsSystemFolder", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			return toReturn;
		}
		/// <summary>
		/// Builds the column map for incoming mail, keyed by a Guid, with mostly nullable text
		/// columns for headers, bodies and status plus dates, folder and read flag.
		/// </summary>
		private static PersistenceInfoBucket CreateMailInboxEntityBucket()
		{
		    PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// MID is a required Guid and not an identity column, and its sequence name is empty,
			// so no generated key is read back after an insert and the Guid set on the entity is
			// what is stored.
			toReturn.AddFieldPersistenceInfo("MID", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "MID", false, (int)SqlDbType.UniqueIdentifier, 0, (byte)0, (byte)0, false, "", null, typeof(System.Guid)));
			toReturn.AddFieldPersistenceInfo("UID", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "UID", true, (int)SqlDbType.NVarChar, 100, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// MessageId and MessageId2 are text up to 100 characters here, unlike the Guid
			// MessageId of the attachment table.
			toReturn.AddFieldPersistenceInfo("MessageId", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "MessageId", true, (int)SqlDbType.NVarChar, 100, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("MessageId2", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "MessageId2", true, (int)SqlDbType.NVarChar, 100, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("MimeVersion", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "MimeVersion", true, (int)SqlDbType.NVarChar, 100, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// Importance is text in this table but a required bool in the outgoing mail table, so
			// values cannot be copied between the two without conversion.
			toReturn.AddFieldPersistenceInfo("Importance", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "Importance", true, (int)SqlDbType.NVarChar, 100, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Status", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "Status", true, (int)SqlDbType.NVarChar, 100, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// Address columns FromAddress, ToAddress and ReplyTo each allow 255 characters.
			toReturn.AddFieldPersistenceInfo("FromAddress", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "FromAddress", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ToAddress", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "ToAddress", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ReplyTo", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "ReplyTo", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Subject", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "Subject", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// Boundary is held as plain nullable text of up to 255 characters.
			toReturn.AddFieldPersistenceInfo("Boundary", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "Boundary", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// NText columns use length 1073741823, the NText character limit, and map to string,
			// so Body and BodyHtml can hold far more than the 255-character columns.
			toReturn.AddFieldPersistenceInfo("Body", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "Body", true, (int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("BodyHtml", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "BodyHtml", true, (int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// Timestamp is stored as text of up to 100 characters, not as a date, so sorting or
			// comparing it works on strings, while DateSent and DateReceived below are real
			// datetime columns.
			toReturn.AddFieldPersistenceInfo("Timestamp", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "Timestamp", true, (int)SqlDbType.NVarChar, 100, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("DateSent", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "DateSent", true, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("DateReceived", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "DateReceived", true, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			// OwnerAddress allows 255 characters and Priority 50.
			toReturn.AddFieldPersistenceInfo("OwnerAddress", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "OwnerAddress", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Priority", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "Priority", true, (int)SqlDbType.NVarChar, 50, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// FolderId is a nullable int.
			toReturn.AddFieldPersistenceInfo("FolderId", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "FolderId", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// Read is a required bool, so every stored message has an explicit read state.
			toReturn.AddFieldPersistenceInfo("Read", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "Read", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			// Error is nullable NText.
			toReturn.AddFieldPersistenceInfo("Error", new FieldPersistenceInfo("auctionstudio", "dbo", "MailInbox", "Error", true, (int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			return toReturn;
		}
		/// <summary>
		/// Builds the column map for outgoing mail: an identity key, recipients, subject and
		/// bodies, four nullable timestamps, a try counter, folder, sender and two required flags.
		/// </summary>
		private static PersistenceInfoBucket CreateMailOutboxEntityBucket()
		{
		    PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// MOID is the identity key, read back through @@IDENTITY after an insert.
			toReturn.AddFieldPersistenceInfo("MOID", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "MOID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, true, "@@IDENTITY", null, typeof(System.Int32)));
			// To, CC and BCC are each one nullable text column of up to 255 characters, so all
			// recipients of one kind must fit in that single value.
			toReturn.AddFieldPersistenceInfo("To", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "To", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("CC", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "CC", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("BCC", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "BCC", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Subject", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "Subject", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// Body and BodyHtml are nullable NText like their incoming mail counterparts.
			toReturn.AddFieldPersistenceInfo("Body", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "Body", true, (int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("BodyHtml", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "BodyHtml", true, (int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// DateCreated, DateSent, DateLastTry and DateLocked are all nullable datetime columns
			// with scale 3 and precision 23.
			toReturn.AddFieldPersistenceInfo("DateCreated", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "DateCreated", true, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("DateSent", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "DateSent", true, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("DateLastTry", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "DateLastTry", true, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("DateLocked", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "DateLocked", true, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			// Tries is a nullable int, so code that counts attempts has to handle null as well as
			// 0.
			toReturn.AddFieldPersistenceInfo("Tries", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "Tries", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("FolderId", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "FolderId", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// Importance is a required bool here, in contrast to the text Importance column of
			// incoming mail.
			toReturn.AddFieldPersistenceInfo("Importance", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "Importance", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			// Sender allows 255 characters.
			toReturn.AddFieldPersistenceInfo("Sender", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "Sender", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// Read is a required bool, matching the Read column of incoming mail.
			toReturn.AddFieldPersistenceInfo("Read", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "Read", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			// Error is nullable NText, so a row may carry an error text or none at all.
			toReturn.AddFieldPersistenceInfo("Error", new FieldPersistenceInfo("auctionstudio", "dbo", "MailOutbox", "Error", true, (int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			return toReturn;
		}
	}
}
