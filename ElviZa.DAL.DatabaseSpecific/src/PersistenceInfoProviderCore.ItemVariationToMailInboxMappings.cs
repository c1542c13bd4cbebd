/*
 * Registers with the LLBLGen Pro persistence layer how seven entities map onto tables of the
 * AUCTIONSTUDIO catalog under the Default schema. Each Init method first declares its entity,
 * target table and field count through AddElementMapping. It then adds one AddElementFieldMapping
 * per field, in index order. Each field mapping gives the entity field name, source column,
 * nullability, database type, length, precision, scale, identity flag, sequence name, optional
 * type converter, .NET type and field index. The methods share no state other than the mapping
 * store inherited from PersistenceInfoProviderBase, and no method depends on another having run.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;

		

namespace ElviZa.DAL.DatabaseSpecific
{
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		#region Methods
		/// <summary>
		/// Maps ItemVariationEntity to the ItemVariation table. Only ID and EnvironmentID are
		/// declared non-nullable; every other column may hold null, so code reading these fields
		/// must allow for missing values.
		/// </summary>
		private void InitItemVariationEntityMappings()
		{
			// The field count of 16 must equal the number of field mappings below, and their
			// indexes must run 0 to 15 without gaps, or field lookups by index will not line up.
			this.AddElementMapping("ItemVariationEntity", @"AUCTIONSTUDIO", @"Default", "ItemVariation", 16, 0);
			// ID is not flagged as identity, but the sequence name ItemVariation_ID_GEN is passed,
			// so the key value comes from that sequence rather than from the caller; every other
			// field here passes an empty sequence name.
			this.AddElementFieldMapping("ItemVariationEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "ItemVariation_ID_GEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ItemVariationEntity", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("ItemVariationEntity", "DbUserID", "DbUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("ItemVariationEntity", "ItemDBID", "ItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("ItemVariationEntity", "StockItemDBID", "StockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			// VarChar lengths are the column limits: 200 for Name, 300 for Sku and 200 for Key.
			// Integer columns pass 0 because length does not apply to them.
			this.AddElementFieldMapping("ItemVariationEntity", "Name", "Name", true, "VarChar", 200, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("ItemVariationEntity", "Sku", "Sku", true, "VarChar", 300, 0, 0, false, "", null, typeof(System.String), 6);
			// Text columns pass 2147483647, which is int.MaxValue, as their length, so no
			// practical limit is declared for VariationSpecificsData or CustomItemSpecifics.
			this.AddElementFieldMapping("ItemVariationEntity", "VariationSpecificsData", "VariationSpecificsData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("ItemVariationEntity", "VariationSpecificsCount", "VariationSpecificsCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 8);
			this.AddElementFieldMapping("ItemVariationEntity", "Quantity", "Quantity", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 9);
			// Decimal with precision 18 and scale 4 allows up to 14 digits before the point and 4
			// after, e.g. 12345678901234.5678.
			this.AddElementFieldMapping("ItemVariationEntity", "Price", "Price", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 10);
			this.AddElementFieldMapping("ItemVariationEntity", "CustomItemSpecifics", "CustomItemSpecifics", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 11);
			this.AddElementFieldMapping("ItemVariationEntity", "QuantitySold", "QuantitySold", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 12);
			this.AddElementFieldMapping("ItemVariationEntity", "Key", "Key", true, "VarChar", 200, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping("ItemVariationEntity", "QuantityAvailable", "QuantityAvailable", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 14);
			// Status has no type converter, so the entity sees the raw Int32 column value.
			this.AddElementFieldMapping("ItemVariationEntity", "Status", "Status", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 15);

		}
		
		/// <summary>Inits ItemVariationImagesMappingEntity's mappings</summary>
		private void InitItemVariationImagesMappingEntityMappings()
		{
			// A three-field table whose rows pair an ItemVariationDBID with an ImageDBID, keyed by
			// an ID taken from the ITEMVARIMGMAP_ID_GEN sequence.
			this.AddElementMapping("ItemVariationImagesMappingEntity", @"AUCTIONSTUDIO", @"Default", "ItemVariationImagesMapping", 3, 0);
			this.AddElementFieldMapping("ItemVariationImagesMappingEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "ITEMVARIMGMAP_ID_GEN", null, typeof(System.Int32), 0);
			// Unlike the id columns of ItemVariationEntity, both ItemVariationDBID and ImageDBID
			// are declared non-nullable, so every row is expected to carry both values.
			this.AddElementFieldMapping("ItemVariationImagesMappingEntity", "ItemVariationDBID", "ItemVariationDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("ItemVariationImagesMappingEntity", "ImageDBID", "ImageDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
		}
		
		/// <summary>Inits ListingdetailsEntity's mappings</summary>
		private void InitListingdetailsEntityMappings()
		{
			// Maps ListingdetailsEntity onto the lowercase table name listingdetails with 24
			// fields, indexes 0 to 23.
			this.AddElementMapping("ListingdetailsEntity", @"AUCTIONSTUDIO", @"Default", @"listingdetails", 24, 0);
			this.AddElementFieldMapping("ListingdetailsEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_LISTINGDETAILSIDGEN22", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ListingdetailsEntity", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("ListingdetailsEntity", "SiteID", "SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("ListingdetailsEntity", "ItemDBID", "ItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("ListingdetailsEntity", "ItemID", "ItemID", true, "VarChar", 48, 0, 0, false, "", null, typeof(System.String), 4);
			// Several entity fields carry a Basevalue suffix that their column lacks; for example,
			// AdultBasevalue reads and writes the Adult column. Renaming either side means
			// changing only the matching argument here.
			this.AddElementFieldMapping("ListingdetailsEntity", "AdultBasevalue", "Adult", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("ListingdetailsEntity", "BindingAuctionBasevalue", "BindingAuction", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			this.AddElementFieldMapping("ListingdetailsEntity", "CheckoutEnabledBasevalue", "CheckoutEnabled", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 7);
			// The three Converted*Price columns use precision 18 and scale 4, the same shape as
			// Price on ItemVariationEntity.
			this.AddElementFieldMapping("ListingdetailsEntity", "ConvertedBuyItNowPrice", "ConvertedBuyItNowPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 8);
			this.AddElementFieldMapping("ListingdetailsEntity", "ConvertedStartPrice", "ConvertedStartPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 9);
			this.AddElementFieldMapping("ListingdetailsEntity", "ConvertedReservePrice", "ConvertedReservePrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 10);
			this.AddElementFieldMapping("ListingdetailsEntity", "HasReservePriceBasevalue", "HasReservePrice", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 11);
			this.AddElementFieldMapping("ListingdetailsEntity", "RegionName", "RegionName", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("ListingdetailsEntity", "RelistedItemID", "RelistedItemID", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping("ListingdetailsEntity", "SecondChanceOriginalItemID", "SecondChanceOriginalItemID", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 14);
			// TimeStamp columns are given length 8 and surface as System.DateTime.
			this.AddElementFieldMapping("ListingdetailsEntity", "StartTime", "StartTime", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 15);
			this.AddElementFieldMapping("ListingdetailsEntity", "EndTime", "EndTime", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 16);
			this.AddElementFieldMapping("ListingdetailsEntity", "HasUnansweredQuestionsBasevalue", "HasUnansweredQuestions", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 17);
			this.AddElementFieldMapping("ListingdetailsEntity", "HasPublicMessagesBasevalue", "HasPublicMessages", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 18);
			// ExpressListing is a one-character column typed as String but routed through a
			// BooleanStringConverter. Values therefore pass through that converter on each read
			// and write. Each mapping line creates its own converter instance.
			this.AddElementFieldMapping("ListingdetailsEntity", "ExpressListing", "ExpressListing", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 19);
			// The entity field Ts maps to the lowercase column ts. It is a Char(38) column routed
			// through GuidStringConverter, the same pairing used for MailAttachments.MessageId and
			// MailInbox.MID.
			this.AddElementFieldMapping("ListingdetailsEntity", "Ts", "ts", true, "Char", 38, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.GuidStringConverter(), typeof(System.String), 20);
			this.AddElementFieldMapping("ListingdetailsEntity", "MinBestOfferPrice", "MinBestOfferPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 21);
			// BestOfferAutoAcceptPrice uses precision 12 and scale 2, narrower than
			// MinBestOfferPrice on the line above. It allows at most 10 integer digits and 2
			// decimals, e.g. 9999999999.99.
			this.AddElementFieldMapping("ListingdetailsEntity", "BestOfferAutoAcceptPrice", "BestOfferAutoAcceptPrice", true, "Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 22);
			this.AddElementFieldMapping("ListingdetailsEntity", "MinBestOfferMessage", "MinBestOfferMessage", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 23);
		}
		
		/// <summary>Inits LogActEntity's mappings</summary>
		private void InitLogActEntityMappings()
		{
			// LogActEntity has 11 fields, indexes 0 to 10, and every field except ID is nullable.
			this.AddElementMapping("LogActEntity", @"AUCTIONSTUDIO", @"Default", "LogAct", 11, 0);
			// ID takes its value from the generator G_LOGACTIDGEN on insert.
			this.AddElementFieldMapping("LogActEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_LOGACTIDGEN", null, typeof(System.Int32), 0);
			// Date is a nullable TimeStamp, so a log row may be stored without a date.
			this.AddElementFieldMapping("LogActEntity", "Date", "Date", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 1);
			this.AddElementFieldMapping("LogActEntity", "EUID", "EUID", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("LogActEntity", "EAIST", "EAIST", true, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("LogActEntity", "EIID", "EIID", true, "VarChar", 48, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("LogActEntity", "ETID", "ETID", true, "VarChar", 48, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("LogActEntity", "Qty", "Qty", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			this.AddElementFieldMapping("LogActEntity", "LogACode", "LogACode", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 7);
			this.AddElementFieldMapping("LogActEntity", "LogASrc", "LogASrc", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 8);
			this.AddElementFieldMapping("LogActEntity", "ESID", "ESID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 9);
			// Price here is Decimal(14,2), allowing up to 12 integer digits and two decimals,
			// unlike the scale-4 prices of the item and listing tables.
			this.AddElementFieldMapping("LogActEntity", "Price", "Price", true, "Decimal", 0, 14, 2, false, "", null, typeof(System.Decimal), 10);
		}
		
		/// <summary>Inits MailAttachmentsEntity's mappings</summary>
		private void InitMailAttachmentsEntityMappings()
		{
			// MailAttachments is keyed by AID rather than ID, and its value comes from the
			// G_MAILATTACHMENTSAIDGEN23 sequence.
			this.AddElementMapping("MailAttachmentsEntity", @"AUCTIONSTUDIO", @"Default", @"MailAttachments", 6, 0);
			this.AddElementFieldMapping("MailAttachmentsEntity", "AID", "AID", false, "Integer", 0, 0, 0, false, "G_MAILATTACHMENTSAIDGEN23", null, typeof(System.Int32), 0);
			// MessageId here is a Char(38) column with GuidStringConverter, not the converter-free
			// VarChar(255) that MailInbox.MessageId uses. The two same-named fields therefore hold
			// differently typed values.
			this.AddElementFieldMapping("MailAttachmentsEntity", "MessageId", "MessageId", true, "Char", 38, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.GuidStringConverter(), typeof(System.String), 1);
			this.AddElementFieldMapping("MailAttachmentsEntity", "MOID", "MOID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			// Filedata is a Binary column of length int.MaxValue mapped to byte[]. Filesize is a
			// separate nullable Integer column, and nothing in this mapping keeps it in step with
			// Filedata's length.
			this.AddElementFieldMapping("MailAttachmentsEntity", "Filedata", "Filedata", true, "Binary", 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 3);
			this.AddElementFieldMapping("MailAttachmentsEntity", "Filesize", "Filesize", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("MailAttachmentsEntity", "Filename", "Filename", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 5);
		}
		
		/// <summary>Inits MailFoldersEntity's mappings</summary>
		private void InitMailFoldersEntityMappings()
		{
			// The key field is named Id and its column id, unlike the upper-case ID used by the
			// other sequence-keyed entities in this file.
			this.AddElementMapping("MailFoldersEntity", @"AUCTIONSTUDIO", @"Default", @"MailFolders", 7, 0);
			this.AddElementFieldMapping("MailFoldersEntity", "Id", "id", false, "Integer", 0, 0, 0, false, "G_MAILFOLDERSIDGEN24", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("MailFoldersEntity", "Folder", "Folder", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 1);
			// Editable, like IsSystemFolder below, is a Char(1) column handled by a
			// BooleanStringConverter, as with ExpressListing.
			this.AddElementFieldMapping("MailFoldersEntity", "Editable", "Editable", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 2);
			this.AddElementFieldMapping("MailFoldersEntity", "Icon", "Icon", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 3);
			// Parent and Position are nullable integers, so a folder row may carry neither value.
			this.AddElementFieldMapping("MailFoldersEntity", "Parent", "Parent", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("MailFoldersEntity", "Position", "Position", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("MailFoldersEntity", "IsSystemFolder", "IsSystemFolder", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 6);
		}
		
		/// <summary>Inits MailInboxEntity's mappings</summary>
		private void InitMailInboxEntityMappings()
		{
			// 38 fields, indexes 0 to 37. Adding a column means raising this count and appending
			// the next index.
			this.AddElementMapping("MailInboxEntity", @"AUCTIONSTUDIO", @"Default", @"MailInbox", 38, 0);
			// MID is the key: it is non-nullable and has an empty sequence name, so no sequence
			// fills it and the value must be set before insert. This differs from every integer
			// key above.
			this.AddElementFieldMapping("MailInboxEntity", "MID", "MID", false, "Char", 38, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.GuidStringConverter(), typeof(System.String), 0);
			this.AddElementFieldMapping("MailInboxEntity", "UID", "UID", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("MailInboxEntity", "MessageId", "MessageId", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("MailInboxEntity", "MessageId2", "MessageId2", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("MailInboxEntity", "MimeVersion", "MimeVersion", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("MailInboxEntity", "Importance", "Importance", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("MailInboxEntity", "Status", "Status", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 6);
			// Address columns differ in width: FromAddress allows 400 characters and ToAddress and
			// ReplyTo allow 255, while MailCc and MailBcc at the end allow 1000.
			this.AddElementFieldMapping("MailInboxEntity", "FromAddress", "FromAddress", true, "VarChar", 400, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("MailInboxEntity", "ToAddress", "ToAddress", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping("MailInboxEntity", "ReplyTo", "ReplyTo", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 9);
			// Subject allows 600 characters, the widest VarChar in this entity apart from MailCc
			// and MailBcc.
			this.AddElementFieldMapping("MailInboxEntity", "Subject", "Subject", true, "VarChar", 600, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping("MailInboxEntity", "Boundary", "Boundary", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 11);
			this.AddElementFieldMapping("MailInboxEntity", "Body", "Body", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("MailInboxEntity", "BodyHtml", "BodyHtml", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 13);
			// Timestamp is stored as VarChar(100) and surfaces as a string, not a DateTime;
			// DateSent and DateReceived below are the DateTime columns.
			this.AddElementFieldMapping("MailInboxEntity", "Timestamp", "Timestamp", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping("MailInboxEntity", "DateSent", "DateSent", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 15);
			this.AddElementFieldMapping("MailInboxEntity", "DateReceived", "DateReceived", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 16);
			this.AddElementFieldMapping("MailInboxEntity", "OwnerAddress", "OwnerAddress", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 17);
			this.AddElementFieldMapping("MailInboxEntity", "Priority", "Priority", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 18);
			this.AddElementFieldMapping("MailInboxEntity", "FolderId", "FolderId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 19);
			// Read, Answered, HasNotes and Deleted are all Char(1) columns passed through
			// BooleanStringConverter.
			this.AddElementFieldMapping("MailInboxEntity", "Read", "Read", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 20);
			this.AddElementFieldMapping("MailInboxEntity", "Error", "Error", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 21);
			this.AddElementFieldMapping("MailInboxEntity", "Answered", "Answered", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 22);
			this.AddElementFieldMapping("MailInboxEntity", "EbayUserDBID", "EbayUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 23);
			this.AddElementFieldMapping("MailInboxEntity", "OrderDBID", "OrderDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 24);
			this.AddElementFieldMapping("MailInboxEntity", "DbUserID", "DbUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 25);
			this.AddElementFieldMapping("MailInboxEntity", "Flag", "Flag", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 26);
			this.AddElementFieldMapping("MailInboxEntity", "InlineAttachments", "InlineAttachments", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 27);
			this.AddElementFieldMapping("MailInboxEntity", "EmlData", "EmlData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 28);
			// SizeInMb is Decimal(10,2), allowing up to 8 integer digits and 2 decimals, e.g.
			// 99999999.99.
			this.AddElementFieldMapping("MailInboxEntity", "SizeInMb", "SizeInMb", true, "Decimal", 0, 10, 2, false, "", null, typeof(System.Decimal), 29);
			this.AddElementFieldMapping("MailInboxEntity", "AppUserDBID", "AppUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 30);
			this.AddElementFieldMapping("MailInboxEntity", "DueDate", "DueDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 31);
			this.AddElementFieldMapping("MailInboxEntity", "Notes", "Notes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 32);
			this.AddElementFieldMapping("MailInboxEntity", "HasNotes", "HasNotes", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 33);
			this.AddElementFieldMapping("MailInboxEntity", "Deleted", "Deleted", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 34);
			this.AddElementFieldMapping("MailInboxEntity", "MailCc", "MailCc", true, "VarChar", 1000, 0, 0, false, "", null, typeof(System.String), 35);
			this.AddElementFieldMapping("MailInboxEntity", "MailBcc", "MailBcc", true, "VarChar", 1000, 0, 0, false, "", null, typeof(System.String), 36);
			// This is the final field, at index 37. Its VarChar(50) is wider than the VarChar(48)
			// ItemID column of ListingdetailsEntity, so values moved from here into that column
			// can exceed its limit.
			this.AddElementFieldMapping("MailInboxEntity", "EbayItemid", "EbayItemid", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 37);
		}

		#endregion
	}
}
