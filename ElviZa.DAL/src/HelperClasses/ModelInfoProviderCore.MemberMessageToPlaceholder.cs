/*
 * Registers field metadata for twelve entities with the LLBLGen Pro model information base class,
 * one private Init method per entity. Each method first ties the entity's field index enum type to
 * its element name, then calls AddElementFieldInfo once per field. Each call passes the element
 * name, the field name and its .NET type, then the primary key, foreign key, read-only and
 * nullable flags, the field's index, its maximum length, and its scale and precision. Each index
 * is the field's position in the entity's enum, given as a literal or as a cast of the enum
 * member, so literal positions must stay in step with the enum's member order. The methods keep no
 * state of their own beyond what the base class records, and none calls another.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Reflection;
using ElviZa.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// Class which holds all the meta-data of elements in the model, like fields, types, elements, referential constraints, label element names and xml element names.
	/// </summary>
	internal partial class ModelInfoProviderCore : ModelInfoProviderBase
	{
		/// <summary>
		/// Inits MemberMessageEntity's FieldInfo objects
		/// </summary>
		private void InitMemberMessageEntityInfo() 
		{
			// Links MemberMessageFieldIndex to the element name before any field is added. Every
			// field call below repeats the same name string, so a misspelt name would file that
			// field under a different element.
			AddFieldIndexEnumForElementName(typeof(MemberMessageFieldIndex), "MemberMessageEntity");

			// ID is the only field of this entity flagged as primary key and read-only, and one of
			// only two fields here not flagged nullable. The length, scale and precision are 0
			// because none applies to an Int32.
			AddElementFieldInfo("MemberMessageEntity", "ID", typeof(System.Int32), true, false, true, false,  0, 0, 0, 0);
			// From here on every field is flagged nullable. The columns after the flags run as
			// index, maximum length, scale and precision.
			AddElementFieldInfo("MemberMessageEntity", "DbUserID", typeof(System.Int32), false, false, false, true,  1, 0, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "EnvID", typeof(System.Int32), false, false, false, true,  2, 0, 0, 0);
			// For string fields the maximum length is set, here 50 characters. Integer fields
			// leave it at 0.
			AddElementFieldInfo("MemberMessageEntity", "ItemID", typeof(System.String), false, false, false, true,  3, 50, 0, 0);
			// ItemDBID is one of only two fields in this entity flagged as foreign key. The other
			// is BaseMsgDBID.
			AddElementFieldInfo("MemberMessageEntity", "ItemDBID", typeof(System.Int32), false, true, false, true,  4, 0, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "MsgID", typeof(System.String), false, false, false, true,  5, 50, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "ParentMsgID", typeof(System.String), false, false, false, true,  6, 50, 0, 0);
			// ParentMsgDBID is not flagged as a foreign key, unlike ItemDBID and BaseMsgDBID, so
			// the metadata treats it as a plain integer.
			AddElementFieldInfo("MemberMessageEntity", "ParentMsgDBID", typeof(System.Int32), false, false, false, true,  7, 0, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "RecipientID", typeof(System.String), false, false, false, true,  8, 50, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "Type", typeof(System.Int32), false, false, false, true,  9, 0, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "QuestionType", typeof(System.Int32), false, false, false, true,  10, 0, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "Status", typeof(System.Int32), false, false, false, true,  11, 0, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "SenderUserID", typeof(System.String), false, false, false, true,  12, 50, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "SenderEmail", typeof(System.String), false, false, false, true,  13, 255, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "Subject", typeof(System.String), false, false, false, true,  14, 255, 0, 0);
			// 2147483647 equals Int32.MaxValue, so a length check against this value can never
			// reject a string. The same value recurs for every long text field in this file.
			AddElementFieldInfo("MemberMessageEntity", "Body", typeof(System.String), false, false, false, true,  15, 2147483647, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "DateCreated", typeof(System.DateTime), false, false, false, true,  16, 8, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "LastModified", typeof(System.DateTime), false, false, false, true,  17, 8, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "CopyToSender", typeof(System.Boolean), false, false, false, true,  18, 1, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "HideSenderEmailAddress", typeof(System.Boolean), false, false, false, true,  19, 1, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "DisplayToPublic", typeof(System.Boolean), false, false, false, true,  20, 1, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "DateSent", typeof(System.DateTime), false, false, false, true,  21, 8, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "Error", typeof(System.String), false, false, false, true,  22, 2147483647, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "Archived", typeof(System.Boolean), false, false, false, true,  23, 1, 0, 0);
			// BaseMsgDBID is the second foreign key of this entity, placed at position 24 between
			// Archived and BaseMsgID.
			AddElementFieldInfo("MemberMessageEntity", "BaseMsgDBID", typeof(System.Int32), false, true, false, true,  24, 0, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "BaseMsgID", typeof(System.String), false, false, false, true,  25, 50, 0, 0);
			// MsgIdInternal allows 400 characters, longer than the 50 allowed for MsgID and
			// BaseMsgID.
			AddElementFieldInfo("MemberMessageEntity", "MsgIdInternal", typeof(System.String), false, false, false, true,  26, 400, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "Data", typeof(System.String), false, false, false, true,  27, 2147483647, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "ResponseEnabled", typeof(System.Boolean), false, false, false, true,  28, 1, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "ResponseUrl", typeof(System.String), false, false, false, true,  29, 400, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "ExpirationDate", typeof(System.DateTime), false, false, false, true,  30, 8, 0, 0);
			// FolderID is declared as Int64, matching the Int64 FolderID registered for
			// MemberMessageFolderEntity below.
			AddElementFieldInfo("MemberMessageEntity", "FolderID", typeof(System.Int64), false, false, false, true,  31, 0, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "Read", typeof(System.Boolean), false, false, false, true,  32, 1, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "Flagged", typeof(System.Boolean), false, false, false, true,  33, 1, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "HighPriority", typeof(System.Boolean), false, false, false, true,  34, 1, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "Replied", typeof(System.Boolean), false, false, false, true,  35, 1, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "SendToName", typeof(System.String), false, false, false, true,  36, 30, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "Text", typeof(System.String), false, false, false, true,  37, 2147483647, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "Deleted", typeof(System.Boolean), false, false, false, true,  38, 1, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "HasError", typeof(System.Boolean), false, false, false, true,  39, 1, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "ExternalMessageID", typeof(System.String), false, false, false, true,  40, 255, 0, 0);
			// Flag is an Int16. Any value assigned to it must fit that type's range, -32768 to
			// 32767.
			AddElementFieldInfo("MemberMessageEntity", "Flag", typeof(System.Int16), false, false, false, true,  41, 0, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "AppUserDBID", typeof(System.Int32), false, false, false, true,  42, 0, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "DueDate", typeof(System.DateTime), false, false, false, true,  43, 8, 0, 0);
			AddElementFieldInfo("MemberMessageEntity", "Notes", typeof(System.String), false, false, false, true,  44, 2147483647, 0, 0);
			// HasNotes is at position 45 and Folder, the last field, at 46. The field index enum
			// therefore needs exactly 47 members, numbered 0 through 46.
			AddElementFieldInfo("MemberMessageEntity", "HasNotes", typeof(System.Boolean), false, false, false, true,  45, 1, 0, 0);
			// Unlike the literal positions above, this index is read from the enum member, so it
			// follows the enum even if members are inserted before it. Literal positions 0 to 45
			// would not move in the same way.
			AddElementFieldInfo("MemberMessageEntity", "Folder", typeof(System.Int32), false, false, false, true, (int)MemberMessageFieldIndex.Folder, 0, 0, 0);
		}

		/// <summary>
		/// Inits MemberMessageFolderEntity's FieldInfo objects
		/// </summary>
		private void InitMemberMessageFolderEntityInfo() 
		{
			// Registers MemberMessageFolderFieldIndex for this entity's seven fields, positions 0
			// through 6.
			AddFieldIndexEnumForElementName(typeof(MemberMessageFolderFieldIndex), "MemberMessageFolderEntity");

			// ID is the primary key and is not nullable, but its read-only flag is false, unlike
			// MemberMessageEntity.ID.
			AddElementFieldInfo("MemberMessageFolderEntity", "ID", typeof(System.Int32), true, false, false, false,  0, 0, 0, 0);
			// EnvID is flagged as a foreign key and, unlike the remaining fields, not nullable, so
			// it must hold a value.
			AddElementFieldInfo("MemberMessageFolderEntity", "EnvID", typeof(System.Int32), false, true, false, false,  1, 0, 0, 0);
			// DBUserID is a foreign key like EnvID, but nullable.
			AddElementFieldInfo("MemberMessageFolderEntity", "DBUserID", typeof(System.Int32), false, true, false, true,  2, 0, 0, 0);
			AddElementFieldInfo("MemberMessageFolderEntity", "FolderID", typeof(System.Int64), false, false, false, true,  3, 0, 0, 0);
			AddElementFieldInfo("MemberMessageFolderEntity", "FolderName", typeof(System.String), false, false, false, true,  4, 60, 0, 0);
			AddElementFieldInfo("MemberMessageFolderEntity", "Type", typeof(System.Int16), false, false, false, true,  5, 0, 0, 0);
			// ParentID is a nullable foreign key, so a folder row may leave it empty.
			AddElementFieldInfo("MemberMessageFolderEntity", "ParentID", typeof(System.Int32), false, true, false, true,  6, 0, 0, 0);
		}

		/// <summary>
		/// Inits NewsletterBlockEntity's FieldInfo objects
		/// </summary>
		private void InitNewsletterBlockEntityInfo() 
		{
			// Registers NewsletterBlockFieldIndex for this entity's four fields.
			AddFieldIndexEnumForElementName(typeof(NewsletterBlockFieldIndex), "NewsletterBlockEntity");

			// Every Newsletter entity in this file uses an Int64 primary key, unlike the Int32
			// keys of the message entities.
			AddElementFieldInfo("NewsletterBlockEntity", "ID", typeof(System.Int64), true, false, false, false,  0, 0, 0, 0);
			// Both ID references of this entity are flagged as nullable foreign keys of type
			// Int64.
			AddElementFieldInfo("NewsletterBlockEntity", "NewsletterProjectID", typeof(System.Int64), false, true, false, true,  1, 0, 0, 0);
			AddElementFieldInfo("NewsletterBlockEntity", "NewsletterGroupID", typeof(System.Int64), false, true, false, true,  2, 0, 0, 0);
			// Email is limited to 64 characters.
			AddElementFieldInfo("NewsletterBlockEntity", "Email", typeof(System.String), false, false, false, true,  3, 64, 0, 0);
		}

		/// <summary>
		/// Inits NewsletterGroupEntity's FieldInfo objects
		/// </summary>
		private void InitNewsletterGroupEntityInfo() 
		{
			// Registers NewsletterGroupFieldIndex for this entity's eight fields.
			AddFieldIndexEnumForElementName(typeof(NewsletterGroupFieldIndex), "NewsletterGroupEntity");

			AddElementFieldInfo("NewsletterGroupEntity", "ID", typeof(System.Int64), true, false, false, false,  0, 0, 0, 0);
			// Name allows 200 characters, while the text fields after it use the Int32.MaxValue
			// length.
			AddElementFieldInfo("NewsletterGroupEntity", "Name", typeof(System.String), false, false, false, true,  1, 200, 0, 0);
			AddElementFieldInfo("NewsletterGroupEntity", "Descr", typeof(System.String), false, false, false, true,  2, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterGroupEntity", "Comment", typeof(System.String), false, false, false, true,  3, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterGroupEntity", "DateCreated", typeof(System.DateTime), false, false, false, true,  4, 8, 0, 0);
			AddElementFieldInfo("NewsletterGroupEntity", "DateLastModified", typeof(System.DateTime), false, false, false, true,  5, 8, 0, 0);
			// RecipientFilter and ProductFilter are stored as unbounded strings, as are Descr and
			// Comment.
			AddElementFieldInfo("NewsletterGroupEntity", "RecipientFilter", typeof(System.String), false, false, false, true,  6, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterGroupEntity", "ProductFilter", typeof(System.String), false, false, false, true,  7, 2147483647, 0, 0);
		}

		/// <summary>
		/// Inits NewsletterProjectEntity's FieldInfo objects
		/// </summary>
		private void InitNewsletterProjectEntityInfo() 
		{
			// Registers NewsletterProjectFieldIndex for this entity's eighteen fields, positions 0
			// through 17.
			AddFieldIndexEnumForElementName(typeof(NewsletterProjectFieldIndex), "NewsletterProjectEntity");

			AddElementFieldInfo("NewsletterProjectEntity", "ID", typeof(System.Int64), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("NewsletterProjectEntity", "Title", typeof(System.String), false, false, false, true,  1, 200, 0, 0);
			AddElementFieldInfo("NewsletterProjectEntity", "Descr", typeof(System.String), false, false, false, true,  2, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterProjectEntity", "Comment", typeof(System.String), false, false, false, true,  3, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterProjectEntity", "DateCreated", typeof(System.DateTime), false, false, false, true,  4, 8, 0, 0);
			AddElementFieldInfo("NewsletterProjectEntity", "DateLastModified", typeof(System.DateTime), false, false, false, true,  5, 8, 0, 0);
			AddElementFieldInfo("NewsletterProjectEntity", "Status", typeof(System.Int16), false, false, false, true,  6, 0, 0, 0);
			// EnvID is a nullable Int32 without the foreign key flag. The next two user ID fields
			// carry that flag.
			AddElementFieldInfo("NewsletterProjectEntity", "EnvID", typeof(System.Int32), false, false, false, true,  7, 0, 0, 0);
			// DBUserID and AppUserID are both flagged as nullable foreign keys of type Int32.
			AddElementFieldInfo("NewsletterProjectEntity", "DBUserID", typeof(System.Int32), false, true, false, true,  8, 0, 0, 0);
			AddElementFieldInfo("NewsletterProjectEntity", "AppUserID", typeof(System.Int32), false, true, false, true,  9, 0, 0, 0);
			// Subject allows 600 characters. The body, data and filter fields after it use the
			// Int32.MaxValue length.
			AddElementFieldInfo("NewsletterProjectEntity", "Subject", typeof(System.String), false, false, false, true,  10, 600, 0, 0);
			AddElementFieldInfo("NewsletterProjectEntity", "BodyPlain", typeof(System.String), false, false, false, true,  11, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterProjectEntity", "BodyHtml", typeof(System.String), false, false, false, true,  12, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterProjectEntity", "Data", typeof(System.String), false, false, false, true,  13, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterProjectEntity", "RecipientFilter", typeof(System.String), false, false, false, true,  14, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterProjectEntity", "EmailAccountSender", typeof(System.String), false, false, false, true,  15, 2147483647, 0, 0);
			// Flag is an Int16, as in MemberMessageEntity.
			AddElementFieldInfo("NewsletterProjectEntity", "Flag", typeof(System.Int16), false, false, false, true,  16, 0, 0, 0);
			// NewsletterGroupID, the last field, is a nullable Int64 foreign key, the same type as
			// the group entity's key.
			AddElementFieldInfo("NewsletterProjectEntity", "NewsletterGroupID", typeof(System.Int64), false, true, false, true,  17, 0, 0, 0);
		}

		/// <summary>
		/// Inits NewsletterRecipientEntity's FieldInfo objects
		/// </summary>
		private void InitNewsletterRecipientEntityInfo() 
		{
			// Registers NewsletterRecipientFieldIndex for this entity's forty-two fields,
			// positions 0 through 41.
			AddFieldIndexEnumForElementName(typeof(NewsletterRecipientFieldIndex), "NewsletterRecipientEntity");

			AddElementFieldInfo("NewsletterRecipientEntity", "ID", typeof(System.Int64), true, false, false, false,  0, 0, 0, 0);
			// CustomerID is an Int32 foreign key, while NewsletterProjectID at position 7 is an
			// Int64 foreign key.
			AddElementFieldInfo("NewsletterRecipientEntity", "CustomerID", typeof(System.Int32), false, true, false, true,  1, 0, 0, 0);
			// Salutation is limited to 20 characters. The name fields after it have no practical
			// limit.
			AddElementFieldInfo("NewsletterRecipientEntity", "Salutation", typeof(System.String), false, false, false, true,  2, 20, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Firstname", typeof(System.String), false, false, false, true,  3, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Name", typeof(System.String), false, false, false, true,  4, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Company", typeof(System.String), false, false, false, true,  5, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Fullname", typeof(System.String), false, false, false, true,  6, 2147483647, 0, 0);
			// NewsletterProjectID sits between the name fields and the numbered fields, which
			// shifts every numbered field's index.
			AddElementFieldInfo("NewsletterRecipientEntity", "NewsletterProjectID", typeof(System.Int64), false, true, false, true,  7, 0, 0, 0);
			// The thirty numbered fields take consecutive positions, with FieldN at position N +
			// 7. For example, Field1 is at 8, Field10 at 17 and Field30 at 37.
			AddElementFieldInfo("NewsletterRecipientEntity", "Field1", typeof(System.String), false, false, false, true,  8, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field2", typeof(System.String), false, false, false, true,  9, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field3", typeof(System.String), false, false, false, true,  10, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field4", typeof(System.String), false, false, false, true,  11, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field5", typeof(System.String), false, false, false, true,  12, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field6", typeof(System.String), false, false, false, true,  13, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field7", typeof(System.String), false, false, false, true,  14, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field8", typeof(System.String), false, false, false, true,  15, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field9", typeof(System.String), false, false, false, true,  16, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field10", typeof(System.String), false, false, false, true,  17, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field11", typeof(System.String), false, false, false, true,  18, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field12", typeof(System.String), false, false, false, true,  19, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field13", typeof(System.String), false, false, false, true,  20, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field14", typeof(System.String), false, false, false, true,  21, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field15", typeof(System.String), false, false, false, true,  22, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field16", typeof(System.String), false, false, false, true,  23, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field17", typeof(System.String), false, false, false, true,  24, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field18", typeof(System.String), false, false, false, true,  25, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field19", typeof(System.String), false, false, false, true,  26, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field20", typeof(System.String), false, false, false, true,  27, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field21", typeof(System.String), false, false, false, true,  28, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field22", typeof(System.String), false, false, false, true,  29, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field23", typeof(System.String), false, false, false, true,  30, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field24", typeof(System.String), false, false, false, true,  31, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field25", typeof(System.String), false, false, false, true,  32, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field26", typeof(System.String), false, false, false, true,  33, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field27", typeof(System.String), false, false, false, true,  34, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field28", typeof(System.String), false, false, false, true,  35, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field29", typeof(System.String), false, false, false, true,  36, 2147483647, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "Field30", typeof(System.String), false, false, false, true,  37, 2147483647, 0, 0);
			// SendErrors is an Int16 field, followed by two DateTime fields and the Error text.
			AddElementFieldInfo("NewsletterRecipientEntity", "SendErrors", typeof(System.Int16), false, false, false, true,  38, 0, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "DateLastSendError", typeof(System.DateTime), false, false, false, true,  39, 8, 0, 0);
			AddElementFieldInfo("NewsletterRecipientEntity", "DateSent", typeof(System.DateTime), false, false, false, true,  40, 8, 0, 0);
			// Error is the last field, at position 41, and is stored as an unbounded string.
			AddElementFieldInfo("NewsletterRecipientEntity", "Error", typeof(System.String), false, false, false, true,  41, 2147483647, 0, 0);
		}

		/// <summary>
		/// Inits ParcelEntity's FieldInfo objects
		/// </summary>
		private void InitParcelEntityInfo() 
		{
			// Positions 0 through 17 must match ParcelFieldIndex.
			AddFieldIndexEnumForElementName(typeof(ParcelFieldIndex), "ParcelEntity");

			// ID is an Int32 primary key, not read-only and not nullable.
			AddElementFieldInfo("ParcelEntity", "ID", typeof(System.Int32), true, false, false, false,  0, 0, 0, 0);
			// ShippingNoteDBID is the only field of this entity flagged as a foreign key.
			AddElementFieldInfo("ParcelEntity", "ShippingNoteDBID", typeof(System.Int32), false, true, false, true,  1, 0, 0, 0);
			AddElementFieldInfo("ParcelEntity", "ConnectorID", typeof(System.String), false, false, false, true,  2, 50, 0, 0);
			AddElementFieldInfo("ParcelEntity", "ExternalRefCode", typeof(System.String), false, false, false, true,  3, 150, 0, 0);
			AddElementFieldInfo("ParcelEntity", "DateCreated", typeof(System.DateTime), false, false, false, true,  4, 8, 0, 0);
			AddElementFieldInfo("ParcelEntity", "TrackingNumber", typeof(System.String), false, false, false, true,  5, 100, 0, 0);
			AddElementFieldInfo("ParcelEntity", "CarrierRefCode", typeof(System.String), false, false, false, true,  6, 150, 0, 0);
			AddElementFieldInfo("ParcelEntity", "Carrier", typeof(System.String), false, false, false, true,  7, 50, 0, 0);
			// State is an Int16 field with no length, scale or precision.
			AddElementFieldInfo("ParcelEntity", "State", typeof(System.Int16), false, false, false, true,  8, 0, 0, 0);
			AddElementFieldInfo("ParcelEntity", "Product", typeof(System.String), false, false, false, true,  9, 50, 0, 0);
			// For Weight the scale is 4 and the precision 18. A decimal with these settings holds
			// up to 14 digits before the point and 4 after it, since 18 - 4 = 14.
			AddElementFieldInfo("ParcelEntity", "Weight", typeof(System.Decimal), false, false, false, true,  10, 0, 4, 18);
			AddElementFieldInfo("ParcelEntity", "BulkFreightCode", typeof(System.String), false, false, false, true,  11, 10, 0, 0);
			// From here the index is taken by casting the enum member, so these six fields follow
			// ParcelFieldIndex if members are reordered.
			AddElementFieldInfo("ParcelEntity", "ProcessorCalc", typeof(System.Int32), false, false, false, true, (int)ParcelFieldIndex.ProcessorCalc, 0, 0, 0);
			// ShippingDate declares System.Nullable<DateTime> as its type, so the value type
			// itself admits null. The DateTime fields elsewhere in this file only set the nullable
			// flag.
			AddElementFieldInfo("ParcelEntity", "ShippingDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ParcelFieldIndex.ShippingDate, 0, 0, 0);
			// Height, Length and Width pass 0 for scale and precision, unlike Weight's 4 and 18.
			AddElementFieldInfo("ParcelEntity", "Height", typeof(System.Decimal), false, false, false, true, (int)ParcelFieldIndex.Height, 0, 0, 0);
			AddElementFieldInfo("ParcelEntity", "Length", typeof(System.Decimal), false, false, false, true, (int)ParcelFieldIndex.Length, 0, 0, 0);
			AddElementFieldInfo("ParcelEntity", "Width", typeof(System.Decimal), false, false, false, true, (int)ParcelFieldIndex.Width, 0, 0, 0);
			// AppError, the last field, is an unbounded string indexed through the enum.
			AddElementFieldInfo("ParcelEntity", "AppError", typeof(System.String), false, false, false, true, (int)ParcelFieldIndex.AppError, 2147483647, 0, 0);
		}

		/// <summary>
		/// Inits ParcelSNTransMappingEntity's FieldInfo objects
		/// </summary>
		private void InitParcelSNTransMappingEntityInfo() 
		{
			// Registers ParcelSNTransMappingFieldIndex for this entity's four fields.
			AddFieldIndexEnumForElementName(typeof(ParcelSNTransMappingFieldIndex), "ParcelSNTransMappingEntity");

			AddElementFieldInfo("ParcelSNTransMappingEntity", "ID", typeof(System.Int32), true, false, false, false,  0, 0, 0, 0);
			// TransactionDBID and ParcelDBID are the two foreign keys, with Quantity between them
			// at position 2.
			AddElementFieldInfo("ParcelSNTransMappingEntity", "TransactionDBID", typeof(System.Int32), false, true, false, true,  1, 0, 0, 0);
			AddElementFieldInfo("ParcelSNTransMappingEntity", "Quantity", typeof(System.Int32), false, false, false, true,  2, 0, 0, 0);
			AddElementFieldInfo("ParcelSNTransMappingEntity", "ParcelDBID", typeof(System.Int32), false, true, false, true,  3, 0, 0, 0);
		}

		/// <summary>
		/// Inits PickItemEntity's FieldInfo objects
		/// </summary>
		private void InitPickItemEntityInfo() 
		{
			// Positions 0 through 17 must match PickItemFieldIndex.
			AddFieldIndexEnumForElementName(typeof(PickItemFieldIndex), "PickItemEntity");

			// ID is an Int64 primary key, and PickListID below uses the same type.
			AddElementFieldInfo("PickItemEntity", "ID", typeof(System.Int64), true, false, false, false,  0, 0, 0, 0);
			// PickListID is a nullable Int64 foreign key. The other foreign keys of this entity
			// are Int32.
			AddElementFieldInfo("PickItemEntity", "PickListID", typeof(System.Int64), false, true, false, true,  1, 0, 0, 0);
			AddElementFieldInfo("PickItemEntity", "StatusID", typeof(System.Int16), false, false, false, true,  2, 0, 0, 0);
			// TransactionDBID, StockItemDBID and both stock location IDs are each flagged as
			// nullable foreign keys.
			AddElementFieldInfo("PickItemEntity", "TransactionDBID", typeof(System.Int32), false, true, false, true,  3, 0, 0, 0);
			AddElementFieldInfo("PickItemEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true,  4, 0, 0, 0);
			AddElementFieldInfo("PickItemEntity", "StockLocationFromDBID", typeof(System.Int32), false, true, false, true,  5, 0, 0, 0);
			AddElementFieldInfo("PickItemEntity", "StockLocationToDBID", typeof(System.Int32), false, true, false, true,  6, 0, 0, 0);
			AddElementFieldInfo("PickItemEntity", "Quantity", typeof(System.Int32), false, false, false, true,  7, 0, 0, 0);
			// Comment allows 255 characters.
			AddElementFieldInfo("PickItemEntity", "Comment", typeof(System.String), false, false, false, true,  8, 255, 0, 0);
			// From QuantityPreset onward the index is taken from PickItemFieldIndex, while
			// positions 0 to 8 above are literals.
			AddElementFieldInfo("PickItemEntity", "QuantityPreset", typeof(System.Int32), false, false, false, true, (int)PickItemFieldIndex.QuantityPreset, 0, 0, 0);
			AddElementFieldInfo("PickItemEntity", "QuantityPicked", typeof(System.Int32), false, false, false, true, (int)PickItemFieldIndex.QuantityPicked, 0, 0, 0);
			AddElementFieldInfo("PickItemEntity", "CompletedDate", typeof(System.DateTime), false, false, false, true, (int)PickItemFieldIndex.CompletedDate, 8, 0, 0);
			AddElementFieldInfo("PickItemEntity", "Created", typeof(System.DateTime), false, false, false, true, (int)PickItemFieldIndex.Created, 8, 0, 0);
			// CreatedBy and ModifiedBy each allow 100 characters.
			AddElementFieldInfo("PickItemEntity", "CreatedBy", typeof(System.String), false, false, false, true, (int)PickItemFieldIndex.CreatedBy, 100, 0, 0);
			AddElementFieldInfo("PickItemEntity", "LastModified", typeof(System.DateTime), false, false, false, true, (int)PickItemFieldIndex.LastModified, 8, 0, 0);
			AddElementFieldInfo("PickItemEntity", "ModifiedBy", typeof(System.String), false, false, false, true, (int)PickItemFieldIndex.ModifiedBy, 100, 0, 0);
			AddElementFieldInfo("PickItemEntity", "SequenceValue", typeof(System.Int32), false, false, false, true, (int)PickItemFieldIndex.SequenceValue, 0, 0, 0);
			// OrderDBID is a plain nullable Int32 without the foreign key flag.
			AddElementFieldInfo("PickItemEntity", "OrderDBID", typeof(System.Int32), false, false, false, true, (int)PickItemFieldIndex.OrderDBID, 0, 0, 0);
		}

		/// <summary>
		/// Inits PickListEntity's FieldInfo objects
		/// </summary>
		private void InitPickListEntityInfo() 
		{
			// Positions 0 through 11 must match PickListFieldIndex.
			AddFieldIndexEnumForElementName(typeof(PickListFieldIndex), "PickListEntity");

			// ID is an Int64 primary key, and the status and type fields after it are Int16.
			AddElementFieldInfo("PickListEntity", "ID", typeof(System.Int64), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PickListEntity", "TypeID", typeof(System.Int16), false, false, false, true,  1, 0, 0, 0);
			AddElementFieldInfo("PickListEntity", "StatusID", typeof(System.Int16), false, false, false, true,  2, 0, 0, 0);
			// Title allows 255 characters, and AgentName at position 8 allows 150.
			AddElementFieldInfo("PickListEntity", "Title", typeof(System.String), false, false, false, true,  3, 255, 0, 0);
			AddElementFieldInfo("PickListEntity", "CreatedDate", typeof(System.DateTime), false, false, false, true,  4, 8, 0, 0);
			AddElementFieldInfo("PickListEntity", "FinishedDate", typeof(System.DateTime), false, false, false, true,  5, 8, 0, 0);
			AddElementFieldInfo("PickListEntity", "OrdersCount", typeof(System.Int32), false, false, false, true,  6, 0, 0, 0);
			AddElementFieldInfo("PickListEntity", "ItemQuantityTotalCount", typeof(System.Int32), false, false, false, true,  7, 0, 0, 0);
			AddElementFieldInfo("PickListEntity", "AgentName", typeof(System.String), false, false, false, true,  8, 150, 0, 0);
			// WorkflowDBID and StockFromDBID are the only fields of this entity flagged as foreign
			// keys.
			AddElementFieldInfo("PickListEntity", "WorkflowDBID", typeof(System.Int32), false, true, false, true,  9, 0, 0, 0);
			AddElementFieldInfo("PickListEntity", "StockFromDBID", typeof(System.Int32), false, true, false, true,  10, 0, 0, 0);
			// StockLocationDBID is indexed through the enum and carries no foreign key flag.
			AddElementFieldInfo("PickListEntity", "StockLocationDBID", typeof(System.Int32), false, false, false, true, (int)PickListFieldIndex.StockLocationDBID, 0, 0, 0);
		}

		/// <summary>
		/// Inits PickListWorkflowEntity's FieldInfo objects
		/// </summary>
		private void InitPickListWorkflowEntityInfo() 
		{
			// Positions 0 through 19 must match PickListWorkflowFieldIndex.
			AddFieldIndexEnumForElementName(typeof(PickListWorkflowFieldIndex), "PickListWorkflowEntity");

			// ID is an Int32 primary key, not read-only.
			AddElementFieldInfo("PickListWorkflowEntity", "ID", typeof(System.Int32), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PickListWorkflowEntity", "TypeID", typeof(System.Int16), false, false, false, true,  1, 0, 0, 0);
			AddElementFieldInfo("PickListWorkflowEntity", "Caption", typeof(System.String), false, false, false, true,  2, 100, 0, 0);
			AddElementFieldInfo("PickListWorkflowEntity", "MaxOrdersCount", typeof(System.Int32), false, false, false, true,  3, 0, 0, 0);
			AddElementFieldInfo("PickListWorkflowEntity", "MaxItemsCount", typeof(System.Int32), false, false, false, true,  4, 0, 0, 0);
			// FilterData and AdditionalInformationsTemplate are unbounded strings.
			AddElementFieldInfo("PickListWorkflowEntity", "FilterData", typeof(System.String), false, false, false, true,  5, 2147483647, 0, 0);
			AddElementFieldInfo("PickListWorkflowEntity", "IsLabelPrintRequired", typeof(System.Boolean), false, false, false, true,  6, 1, 0, 0);
			// LabelPrintTemplatePath allows 260 characters.
			AddElementFieldInfo("PickListWorkflowEntity", "LabelPrintTemplatePath", typeof(System.String), false, false, false, true,  7, 260, 0, 0);
			AddElementFieldInfo("PickListWorkflowEntity", "AdditionalInformationsTemplate", typeof(System.String), false, false, false, true,  8, 2147483647, 0, 0);
			// From Algorithm onward the index is taken from PickListWorkflowFieldIndex, covering
			// the last eleven fields.
			AddElementFieldInfo("PickListWorkflowEntity", "Algorithm", typeof(System.Int32), false, false, false, true, (int)PickListWorkflowFieldIndex.Algorithm, 0, 0, 0);
			AddElementFieldInfo("PickListWorkflowEntity", "OrderOption", typeof(System.Int32), false, false, false, true, (int)PickListWorkflowFieldIndex.OrderOption, 0, 0, 0);
			AddElementFieldInfo("PickListWorkflowEntity", "OrderSorting", typeof(System.Int32), false, false, false, true, (int)PickListWorkflowFieldIndex.OrderSorting, 0, 0, 0);
			AddElementFieldInfo("PickListWorkflowEntity", "ParcelOption", typeof(System.Int32), false, false, false, true, (int)PickListWorkflowFieldIndex.ParcelOption, 0, 0, 0);
			AddElementFieldInfo("PickListWorkflowEntity", "PickingStyle", typeof(System.Int32), false, false, false, true, (int)PickListWorkflowFieldIndex.PickingStyle, 0, 0, 0);
			AddElementFieldInfo("PickListWorkflowEntity", "IgnoredCarriers", typeof(System.Int32), false, false, false, true, (int)PickListWorkflowFieldIndex.IgnoredCarriers, 0, 0, 0);
			// IncludeParts and UsedForAutomation are Boolean fields with a length of 1.
			AddElementFieldInfo("PickListWorkflowEntity", "IncludeParts", typeof(System.Boolean), false, false, false, true, (int)PickListWorkflowFieldIndex.IncludeParts, 1, 0, 0);
			AddElementFieldInfo("PickListWorkflowEntity", "PartDBID", typeof(System.Int32), false, false, false, true, (int)PickListWorkflowFieldIndex.PartDBID, 0, 0, 0);
			AddElementFieldInfo("PickListWorkflowEntity", "UsedForAutomation", typeof(System.Boolean), false, false, false, true, (int)PickListWorkflowFieldIndex.UsedForAutomation, 1, 0, 0);
			// Both Guid fields are registered with a length of 38 and, like the other fields, are
			// flagged nullable.
			AddElementFieldInfo("PickListWorkflowEntity", "PickListWorkflowUid", typeof(System.Guid), false, false, false, true, (int)PickListWorkflowFieldIndex.PickListWorkflowUid, 38, 0, 0);
			AddElementFieldInfo("PickListWorkflowEntity", "WorkflowStateControlUid", typeof(System.Guid), false, false, false, true, (int)PickListWorkflowFieldIndex.WorkflowStateControlUid, 38, 0, 0);
		}

		/// <summary>
		/// Inits PlaceholderEntity's FieldInfo objects
		/// </summary>
		private void InitPlaceholderEntityInfo() 
		{
			// Registers PlaceholderFieldIndex for this entity's nine fields, positions 0 through
			// 8.
			AddFieldIndexEnumForElementName(typeof(PlaceholderFieldIndex), "PlaceholderEntity");

			// As with MemberMessageEntity.ID, this primary key is flagged read-only and not
			// nullable.
			AddElementFieldInfo("PlaceholderEntity", "ID", typeof(System.Int32), true, false, true, false,  0, 0, 0, 0);
			// EnvID is not nullable but has no foreign key flag, so it must be set yet is not
			// treated as a reference.
			AddElementFieldInfo("PlaceholderEntity", "EnvID", typeof(System.Int32), false, false, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("PlaceholderEntity", "SiteID", typeof(System.Int32), false, false, false, true,  2, 0, 0, 0);
			AddElementFieldInfo("PlaceholderEntity", "Title", typeof(System.String), false, false, false, true,  3, 255, 0, 0);
			AddElementFieldInfo("PlaceholderEntity", "Text", typeof(System.String), false, false, false, true,  4, 2147483647, 0, 0);
			AddElementFieldInfo("PlaceholderEntity", "Comment", typeof(System.String), false, false, false, true,  5, 2147483647, 0, 0);
			// ParentID is a nullable Int32 without the foreign key flag, unlike
			// MemberMessageFolderEntity.ParentID.
			AddElementFieldInfo("PlaceholderEntity", "ParentID", typeof(System.Int32), false, false, false, true,  6, 0, 0, 0);
			AddElementFieldInfo("PlaceholderEntity", "SortOrder", typeof(System.Int32), false, false, false, true,  7, 0, 0, 0);
			// IsBuiltIn, the last field, is a nullable Boolean at position 8.
			AddElementFieldInfo("PlaceholderEntity", "IsBuiltIn", typeof(System.Boolean), false, false, false, true,  8, 1, 0, 0);
		}
	}
}
