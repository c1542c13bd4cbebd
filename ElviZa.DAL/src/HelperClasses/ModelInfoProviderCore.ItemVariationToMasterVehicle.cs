/*
 * Registers LLBLGen Pro field meta-data for ten entities, one private Init method per entity, by
 * filling the lookup tables held by ModelInfoProviderBase. Each method first ties the entity's
 * field-index enum to an element name with AddFieldIndexEnumForElementName, then calls
 * AddElementFieldInfo once per field with that same name, the field's .NET type, four flags, the
 * enum position and three size values. Nothing is computed at run time: every argument is a
 * literal or an enum constant. The element name string is the only link between the enum
 * registration and the field entries, so it has to match exactly in every call of a method.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>ModelInfoProvider Core class which initializes the field meta-data of the entities.</summary>
	internal partial class ModelInfoProviderCore : ModelInfoProviderBase
	{
		/// <summary>Private method which initializes the meta-data for InitItemVariationEntityInfo</summary>
		private void InitItemVariationEntityInfo()
		{
			// The enum registered here is what the cast field indexes below are taken from, and
			// the string must be spelled the same in all of this method's calls, or the field
			// entries end up under a different element name than the enum.
			this.AddFieldIndexEnumForElementName(typeof(ItemVariationFieldIndex),"ItemVariationEntity");
			// The four booleans are, in order, primary key, foreign key, read-only and nullable,
			// followed by the field index, the maximum length, the scale and the precision. Here
			// ID is the primary key but, unlike most other ID fields in this class, it is not
			// flagged read-only and is not nullable.
			this.AddElementFieldInfo("ItemVariationEntity", "ID", typeof(System.Int32), true, false, false, false, (int)ItemVariationFieldIndex.ID, 0, 0, 0);
			// EnvironmentID is a foreign key that is not nullable, so an ItemVariation row is
			// described as always carrying this reference; the nullable DbUserID, ItemDBID and
			// StockItemDBID after it are foreign keys that may be left empty.
			this.AddElementFieldInfo("ItemVariationEntity", "EnvironmentID", typeof(System.Int32), false, true, false, false, (int)ItemVariationFieldIndex.EnvironmentID, 0, 0, 0);
			this.AddElementFieldInfo("ItemVariationEntity", "DbUserID", typeof(System.Int32), false, true, false, true, (int)ItemVariationFieldIndex.DbUserID, 0, 0, 0);
			this.AddElementFieldInfo("ItemVariationEntity", "ItemDBID", typeof(System.Int32), false, true, false, true, (int)ItemVariationFieldIndex.ItemDBID, 0, 0, 0);
			this.AddElementFieldInfo("ItemVariationEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true, (int)ItemVariationFieldIndex.StockItemDBID, 0, 0, 0);
			// For strings the ninth argument is the maximum length: Name allows 200 characters
			// while Sku, two lines down, allows 300.
			this.AddElementFieldInfo("ItemVariationEntity", "Name", typeof(System.String), false, false, false, true, (int)ItemVariationFieldIndex.Name, 200, 0, 0);
			this.AddElementFieldInfo("ItemVariationEntity", "Sku", typeof(System.String), false, false, false, true, (int)ItemVariationFieldIndex.Sku, 300, 0, 0);
			// A length of 2147483647 equals int.MaxValue, which is how this class marks text
			// fields without a fixed length; CustomItemSpecifics uses the same value.
			this.AddElementFieldInfo("ItemVariationEntity", "VariationSpecificsData", typeof(System.String), false, false, false, true, (int)ItemVariationFieldIndex.VariationSpecificsData, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemVariationEntity", "VariationSpecificsCount", typeof(System.Int32), false, false, false, true, (int)ItemVariationFieldIndex.VariationSpecificsCount, 0, 0, 0);
			this.AddElementFieldInfo("ItemVariationEntity", "Quantity", typeof(System.Int32), false, false, false, true, (int)ItemVariationFieldIndex.Quantity, 0, 0, 0);
			// For decimals the last two numbers are scale and precision, so Price holds 18 digits
			// with 4 of them after the decimal point, for example up to 99999999999999.9999.
			this.AddElementFieldInfo("ItemVariationEntity", "Price", typeof(System.Decimal), false, false, false, true, (int)ItemVariationFieldIndex.Price, 0, 4, 18);
			this.AddElementFieldInfo("ItemVariationEntity", "CustomItemSpecifics", typeof(System.String), false, false, false, true, (int)ItemVariationFieldIndex.CustomItemSpecifics, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemVariationEntity", "QuantitySold", typeof(System.Int32), false, false, false, true, (int)ItemVariationFieldIndex.QuantitySold, 0, 0, 0);
			this.AddElementFieldInfo("ItemVariationEntity", "Key", typeof(System.String), false, false, false, true, (int)ItemVariationFieldIndex.Key, 200, 0, 0);
			this.AddElementFieldInfo("ItemVariationEntity", "QuantityAvailable", typeof(System.Int32), false, false, false, true, (int)ItemVariationFieldIndex.QuantityAvailable, 0, 0, 0);
			// Status is declared with the ItemStatus type from TypeClasses rather than a
			// primitive, so values read and written through this field are of that type; the size
			// arguments are all zero like the other non-string fields.
			this.AddElementFieldInfo("ItemVariationEntity", "Status", typeof(ElviZa.DAL.TypeClasses.ItemStatus), false, false, false, true, (int)ItemVariationFieldIndex.Status, 0, 0, 0);
		}
		/// <summary>Private method which initializes the meta-data for InitItemVariationImagesMappingEntityInfo</summary>
		private void InitItemVariationImagesMappingEntityInfo()
		{
			// Registers the enum for the mapping entity, whose three fields are the key and two
			// references.
			this.AddFieldIndexEnumForElementName(typeof(ItemVariationImagesMappingFieldIndex),"ItemVariationImagesMappingEntity");
			// ID is the primary key and, as in ItemVariationEntity, is neither read-only nor
			// nullable.
			this.AddElementFieldInfo("ItemVariationImagesMappingEntity", "ID", typeof(System.Int32), true, false, false, false, (int)ItemVariationImagesMappingFieldIndex.ID, 0, 0, 0);
			// Both reference fields are foreign keys that are not nullable, so every mapping entry
			// is described as holding an ItemVariationDBID and an ImageDBID.
			this.AddElementFieldInfo("ItemVariationImagesMappingEntity", "ItemVariationDBID", typeof(System.Int32), false, true, false, false, (int)ItemVariationImagesMappingFieldIndex.ItemVariationDBID, 0, 0, 0);
			this.AddElementFieldInfo("ItemVariationImagesMappingEntity", "ImageDBID", typeof(System.Int32), false, true, false, false, (int)ItemVariationImagesMappingFieldIndex.ImageDBID, 0, 0, 0);
		}
		/// <summary>Private method which initializes the meta-data for InitListingdetailsEntityInfo</summary>
		private void InitListingdetailsEntityInfo()
		{
			// Registers the Listingdetails enum; the element name is written with a lowercase "d"
			// here and in every call below.
			this.AddFieldIndexEnumForElementName(typeof(ListingdetailsFieldIndex),"ListingdetailsEntity");
			// Unlike ItemVariationEntity, this primary key is flagged read-only (third flag true),
			// so the meta-data marks ID as not settable from entity code.
			this.AddElementFieldInfo("ListingdetailsEntity", "ID", typeof(System.Int32), true, false, true, false, (int)ListingdetailsFieldIndex.ID, 0, 0, 0);
			this.AddElementFieldInfo("ListingdetailsEntity", "EnvironmentID", typeof(System.Int32), false, true, false, false, (int)ListingdetailsFieldIndex.EnvironmentID, 0, 0, 0);
			// SiteID is neither a key nor nullable, so it is one of only three fields of this
			// entity described as always having a value, together with ID and EnvironmentID.
			this.AddElementFieldInfo("ListingdetailsEntity", "SiteID", typeof(System.Int32), false, false, false, false, (int)ListingdetailsFieldIndex.SiteID, 0, 0, 0);
			this.AddElementFieldInfo("ListingdetailsEntity", "ItemDBID", typeof(System.Int32), false, false, false, true, (int)ListingdetailsFieldIndex.ItemDBID, 0, 0, 0);
			// ItemID is a string of up to 48 characters, while ItemDBID on the line above is an
			// int that is not marked as a foreign key.
			this.AddElementFieldInfo("ListingdetailsEntity", "ItemID", typeof(System.String), false, false, false, true, (int)ListingdetailsFieldIndex.ItemID, 48, 0, 0);
			this.AddElementFieldInfo("ListingdetailsEntity", "AdultBasevalue", typeof(System.Int32), false, false, false, true, (int)ListingdetailsFieldIndex.AdultBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ListingdetailsEntity", "BindingAuctionBasevalue", typeof(System.Int32), false, false, false, true, (int)ListingdetailsFieldIndex.BindingAuctionBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ListingdetailsEntity", "CheckoutEnabledBasevalue", typeof(System.Int32), false, false, false, true, (int)ListingdetailsFieldIndex.CheckoutEnabledBasevalue, 0, 0, 0);
			// The three converted prices share scale 4 and precision 18, matching Price in
			// ItemVariationEntity.
			this.AddElementFieldInfo("ListingdetailsEntity", "ConvertedBuyItNowPrice", typeof(System.Decimal), false, false, false, true, (int)ListingdetailsFieldIndex.ConvertedBuyItNowPrice, 0, 4, 18);
			this.AddElementFieldInfo("ListingdetailsEntity", "ConvertedStartPrice", typeof(System.Decimal), false, false, false, true, (int)ListingdetailsFieldIndex.ConvertedStartPrice, 0, 4, 18);
			this.AddElementFieldInfo("ListingdetailsEntity", "ConvertedReservePrice", typeof(System.Decimal), false, false, false, true, (int)ListingdetailsFieldIndex.ConvertedReservePrice, 0, 4, 18);
			this.AddElementFieldInfo("ListingdetailsEntity", "HasReservePriceBasevalue", typeof(System.Int32), false, false, false, true, (int)ListingdetailsFieldIndex.HasReservePriceBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ListingdetailsEntity", "RegionName", typeof(System.String), false, false, false, true, (int)ListingdetailsFieldIndex.RegionName, 64, 0, 0);
			this.AddElementFieldInfo("ListingdetailsEntity", "RelistedItemID", typeof(System.String), false, false, false, true, (int)ListingdetailsFieldIndex.RelistedItemID, 32, 0, 0);
			this.AddElementFieldInfo("ListingdetailsEntity", "SecondChanceOriginalItemID", typeof(System.String), false, false, false, true, (int)ListingdetailsFieldIndex.SecondChanceOriginalItemID, 32, 0, 0);
			// DateTime fields in this class pass 8 as their length argument and zero scale and
			// precision; EndTime below uses the same values.
			this.AddElementFieldInfo("ListingdetailsEntity", "StartTime", typeof(System.DateTime), false, false, false, true, (int)ListingdetailsFieldIndex.StartTime, 8, 0, 0);
			this.AddElementFieldInfo("ListingdetailsEntity", "EndTime", typeof(System.DateTime), false, false, false, true, (int)ListingdetailsFieldIndex.EndTime, 8, 0, 0);
			this.AddElementFieldInfo("ListingdetailsEntity", "HasUnansweredQuestionsBasevalue", typeof(System.Int32), false, false, false, true, (int)ListingdetailsFieldIndex.HasUnansweredQuestionsBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ListingdetailsEntity", "HasPublicMessagesBasevalue", typeof(System.Int32), false, false, false, true, (int)ListingdetailsFieldIndex.HasPublicMessagesBasevalue, 0, 0, 0);
			// Boolean fields in this class pass 1 as their length argument.
			this.AddElementFieldInfo("ListingdetailsEntity", "ExpressListing", typeof(System.Boolean), false, false, false, true, (int)ListingdetailsFieldIndex.ExpressListing, 1, 0, 0);
			// Ts is a nullable Guid field with a length argument of 38, the same value used for
			// every Guid field in this class.
			this.AddElementFieldInfo("ListingdetailsEntity", "Ts", typeof(System.Guid), false, false, false, true, (int)ListingdetailsFieldIndex.Ts, 38, 0, 0);
			this.AddElementFieldInfo("ListingdetailsEntity", "MinBestOfferPrice", typeof(System.Decimal), false, false, false, true, (int)ListingdetailsFieldIndex.MinBestOfferPrice, 0, 4, 18);
			// BestOfferAutoAcceptPrice is declared with scale 2 and precision 12, unlike
			// MinBestOfferPrice above it with scale 4 and precision 18, so values of the two
			// fields are stored with different numbers of decimal places.
			this.AddElementFieldInfo("ListingdetailsEntity", "BestOfferAutoAcceptPrice", typeof(System.Decimal), false, false, false, true, (int)ListingdetailsFieldIndex.BestOfferAutoAcceptPrice, 0, 2, 12);
			this.AddElementFieldInfo("ListingdetailsEntity", "MinBestOfferMessage", typeof(System.String), false, false, false, true, (int)ListingdetailsFieldIndex.MinBestOfferMessage, 2147483647, 0, 0);
		}
		/// <summary>Private method which initializes the meta-data for InitLogActEntityInfo</summary>
		private void InitLogActEntityInfo()
		{
			// Registers the LogAct enum; apart from ID, every field of this entity is nullable and
			// none is a foreign key.
			this.AddFieldIndexEnumForElementName(typeof(LogActFieldIndex),"LogActEntity");
			// ID is the primary key and is not flagged read-only.
			this.AddElementFieldInfo("LogActEntity", "ID", typeof(System.Int32), true, false, false, false, (int)LogActFieldIndex.ID, 0, 0, 0);
			this.AddElementFieldInfo("LogActEntity", "Date", typeof(System.DateTime), false, false, false, true, (int)LogActFieldIndex.Date, 8, 0, 0);
			this.AddElementFieldInfo("LogActEntity", "EUID", typeof(System.String), false, false, false, true, (int)LogActFieldIndex.EUID, 64, 0, 0);
			this.AddElementFieldInfo("LogActEntity", "EAIST", typeof(System.String), false, false, false, true, (int)LogActFieldIndex.EAIST, 128, 0, 0);
			this.AddElementFieldInfo("LogActEntity", "EIID", typeof(System.String), false, false, false, true, (int)LogActFieldIndex.EIID, 48, 0, 0);
			this.AddElementFieldInfo("LogActEntity", "ETID", typeof(System.String), false, false, false, true, (int)LogActFieldIndex.ETID, 48, 0, 0);
			this.AddElementFieldInfo("LogActEntity", "Qty", typeof(System.Int32), false, false, false, true, (int)LogActFieldIndex.Qty, 0, 0, 0);
			this.AddElementFieldInfo("LogActEntity", "LogACode", typeof(System.Int32), false, false, false, true, (int)LogActFieldIndex.LogACode, 0, 0, 0);
			this.AddElementFieldInfo("LogActEntity", "LogASrc", typeof(System.Int32), false, false, false, true, (int)LogActFieldIndex.LogASrc, 0, 0, 0);
			this.AddElementFieldInfo("LogActEntity", "ESID", typeof(System.Int32), false, false, false, true, (int)LogActFieldIndex.ESID, 0, 0, 0);
			// Price here uses scale 2 and precision 14, unlike the 4 and 18 used for ItemVariation
			// prices, so two decimal places are kept.
			this.AddElementFieldInfo("LogActEntity", "Price", typeof(System.Decimal), false, false, false, true, (int)LogActFieldIndex.Price, 0, 2, 14);
		}
		/// <summary>Private method which initializes the meta-data for InitMailAttachmentsEntityInfo</summary>
		private void InitMailAttachmentsEntityInfo()
		{
			// Registers the MailAttachments enum; its key field is named AID rather than ID.
			this.AddFieldIndexEnumForElementName(typeof(MailAttachmentsFieldIndex),"MailAttachmentsEntity");
			// AID is the primary key and is flagged read-only.
			this.AddElementFieldInfo("MailAttachmentsEntity", "AID", typeof(System.Int32), true, false, true, false, (int)MailAttachmentsFieldIndex.AID, 0, 0, 0);
			// MessageId is a nullable Guid, while MOID below is a nullable int; neither is flagged
			// as a foreign key.
			this.AddElementFieldInfo("MailAttachmentsEntity", "MessageId", typeof(System.Guid), false, false, false, true, (int)MailAttachmentsFieldIndex.MessageId, 38, 0, 0);
			this.AddElementFieldInfo("MailAttachmentsEntity", "MOID", typeof(System.Int32), false, false, false, true, (int)MailAttachmentsFieldIndex.MOID, 0, 0, 0);
			// Filedata is a byte array with int.MaxValue as its length, the only binary field
			// described in this class.
			this.AddElementFieldInfo("MailAttachmentsEntity", "Filedata", typeof(System.Byte[]), false, false, false, true, (int)MailAttachmentsFieldIndex.Filedata, 2147483647, 0, 0);
			this.AddElementFieldInfo("MailAttachmentsEntity", "Filesize", typeof(System.Int32), false, false, false, true, (int)MailAttachmentsFieldIndex.Filesize, 0, 0, 0);
			this.AddElementFieldInfo("MailAttachmentsEntity", "Filename", typeof(System.String), false, false, false, true, (int)MailAttachmentsFieldIndex.Filename, 2147483647, 0, 0);
		}
		/// <summary>Private method which initializes the meta-data for InitMailFoldersEntityInfo</summary>
		private void InitMailFoldersEntityInfo()
		{
			// Registers the MailFolders enum; this entity's key is spelled Id, and the element
			// field names are case-sensitive strings.
			this.AddFieldIndexEnumForElementName(typeof(MailFoldersFieldIndex),"MailFoldersEntity");
			// Id is the primary key and is flagged read-only.
			this.AddElementFieldInfo("MailFoldersEntity", "Id", typeof(System.Int32), true, false, true, false, (int)MailFoldersFieldIndex.Id, 0, 0, 0);
			this.AddElementFieldInfo("MailFoldersEntity", "Folder", typeof(System.String), false, false, false, true, (int)MailFoldersFieldIndex.Folder, 50, 0, 0);
			// Editable and IsSystemFolder are nullable Booleans, so a folder may carry no value
			// for either.
			this.AddElementFieldInfo("MailFoldersEntity", "Editable", typeof(System.Boolean), false, false, false, true, (int)MailFoldersFieldIndex.Editable, 1, 0, 0);
			this.AddElementFieldInfo("MailFoldersEntity", "Icon", typeof(System.String), false, false, false, true, (int)MailFoldersFieldIndex.Icon, 50, 0, 0);
			// Parent and Position are plain nullable ints without a foreign key flag.
			this.AddElementFieldInfo("MailFoldersEntity", "Parent", typeof(System.Int32), false, false, false, true, (int)MailFoldersFieldIndex.Parent, 0, 0, 0);
			this.AddElementFieldInfo("MailFoldersEntity", "Position", typeof(System.Int32), false, false, false, true, (int)MailFoldersFieldIndex.Position, 0, 0, 0);
			this.AddElementFieldInfo("MailFoldersEntity", "IsSystemFolder", typeof(System.Boolean), false, false, false, true, (int)MailFoldersFieldIndex.IsSystemFolder, 1, 0, 0);
		}
		/// <summary>Private method which initializes the meta-data for InitMailInboxEntityInfo</summary>
		private void InitMailInboxEntityInfo()
		{
			// Registers the MailInbox enum; the calls below describe the largest entity in this
			// class.
			this.AddFieldIndexEnumForElementName(typeof(MailInboxFieldIndex),"MailInboxEntity");
			// The primary key MID is a Guid, not an int, and it is neither read-only nor nullable.
			this.AddElementFieldInfo("MailInboxEntity", "MID", typeof(System.Guid), true, false, false, false, (int)MailInboxFieldIndex.MID, 38, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "UID", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.UID, 100, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "MessageId", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.MessageId, 255, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "MessageId2", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.MessageId2, 255, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "MimeVersion", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.MimeVersion, 100, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "Importance", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.Importance, 100, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "Status", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.Status, 100, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "FromAddress", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.FromAddress, 400, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "ToAddress", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.ToAddress, 255, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "ReplyTo", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.ReplyTo, 255, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "Subject", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.Subject, 600, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "Boundary", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.Boundary, 255, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "Body", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.Body, 2147483647, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "BodyHtml", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.BodyHtml, 2147483647, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "Timestamp", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.Timestamp, 100, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "DateSent", typeof(System.DateTime), false, false, false, true, (int)MailInboxFieldIndex.DateSent, 8, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "DateReceived", typeof(System.DateTime), false, false, false, true, (int)MailInboxFieldIndex.DateReceived, 8, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "OwnerAddress", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.OwnerAddress, 255, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "Priority", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.Priority, 50, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "FolderId", typeof(System.Int32), false, false, false, true, (int)MailInboxFieldIndex.FolderId, 0, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "Read", typeof(System.Boolean), false, false, false, true, (int)MailInboxFieldIndex.Read, 1, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "Error", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.Error, 2147483647, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "Answered", typeof(System.Boolean), false, false, false, true, (int)MailInboxFieldIndex.Answered, 1, 0, 0);
			// EbayUserDBID, OrderDBID and DbUserID are the only foreign keys of this entity, and
			// all three are nullable; AppUserDBID further down is a nullable int without the
			// foreign key flag.
			this.AddElementFieldInfo("MailInboxEntity", "EbayUserDBID", typeof(System.Int32), false, true, false, true, (int)MailInboxFieldIndex.EbayUserDBID, 0, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "OrderDBID", typeof(System.Int32), false, true, false, true, (int)MailInboxFieldIndex.OrderDBID, 0, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "DbUserID", typeof(System.Int32), false, true, false, true, (int)MailInboxFieldIndex.DbUserID, 0, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "Flag", typeof(System.Int32), false, false, false, true, (int)MailInboxFieldIndex.Flag, 0, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "InlineAttachments", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.InlineAttachments, 2147483647, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "EmlData", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.EmlData, 2147483647, 0, 0);
			// SizeInMb keeps 2 decimal places within 10 digits, so the largest value it can
			// describe is 99999999.99.
			this.AddElementFieldInfo("MailInboxEntity", "SizeInMb", typeof(System.Decimal), false, false, false, true, (int)MailInboxFieldIndex.SizeInMb, 0, 2, 10);
			this.AddElementFieldInfo("MailInboxEntity", "AppUserDBID", typeof(System.Int32), false, false, false, true, (int)MailInboxFieldIndex.AppUserDBID, 0, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "DueDate", typeof(System.DateTime), false, false, false, true, (int)MailInboxFieldIndex.DueDate, 8, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "Notes", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.Notes, 2147483647, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "HasNotes", typeof(System.Boolean), false, false, false, true, (int)MailInboxFieldIndex.HasNotes, 1, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "Deleted", typeof(System.Boolean), false, false, false, true, (int)MailInboxFieldIndex.Deleted, 1, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "MailCc", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.MailCc, 1000, 0, 0);
			this.AddElementFieldInfo("MailInboxEntity", "MailBcc", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.MailBcc, 1000, 0, 0);
			// EbayItemid is the last field registered for this entity, a nullable string of up to
			// 50 characters.
			this.AddElementFieldInfo("MailInboxEntity", "EbayItemid", typeof(System.String), false, false, false, true, (int)MailInboxFieldIndex.EbayItemid, 50, 0, 0);
		}
		/// <summary>Private method which initializes the meta-data for InitMailOutboxEntityInfo</summary>
		private void InitMailOutboxEntityInfo()
		{
			// Registers the MailOutbox enum; several field names repeat those of MailInboxEntity
			// but are registered separately under this element name.
			this.AddFieldIndexEnumForElementName(typeof(MailOutboxFieldIndex),"MailOutboxEntity");
			// MOID is the primary key and is flagged read-only.
			this.AddElementFieldInfo("MailOutboxEntity", "MOID", typeof(System.Int32), true, false, true, false, (int)MailOutboxFieldIndex.MOID, 0, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "To", typeof(System.String), false, false, false, true, (int)MailOutboxFieldIndex.To, 500, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "CC", typeof(System.String), false, false, false, true, (int)MailOutboxFieldIndex.CC, 255, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "BCC", typeof(System.String), false, false, false, true, (int)MailOutboxFieldIndex.BCC, 255, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "Subject", typeof(System.String), false, false, false, true, (int)MailOutboxFieldIndex.Subject, 600, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "Body", typeof(System.String), false, false, false, true, (int)MailOutboxFieldIndex.Body, 2147483647, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "BodyHtml", typeof(System.String), false, false, false, true, (int)MailOutboxFieldIndex.BodyHtml, 2147483647, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "DateCreated", typeof(System.DateTime), false, false, false, true, (int)MailOutboxFieldIndex.DateCreated, 8, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "DateSent", typeof(System.DateTime), false, false, false, true, (int)MailOutboxFieldIndex.DateSent, 8, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "DateLastTry", typeof(System.DateTime), false, false, false, true, (int)MailOutboxFieldIndex.DateLastTry, 8, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "DateLocked", typeof(System.DateTime), false, false, false, true, (int)MailOutboxFieldIndex.DateLocked, 8, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "Tries", typeof(System.Int32), false, false, false, true, (int)MailOutboxFieldIndex.Tries, 0, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "FolderId", typeof(System.Int32), false, false, false, true, (int)MailOutboxFieldIndex.FolderId, 0, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "Importance", typeof(System.Boolean), false, false, false, true, (int)MailOutboxFieldIndex.Importance, 1, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "Sender", typeof(System.String), false, false, false, true, (int)MailOutboxFieldIndex.Sender, 255, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "Read", typeof(System.Boolean), false, false, false, true, (int)MailOutboxFieldIndex.Read, 1, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "Error", typeof(System.String), false, false, false, true, (int)MailOutboxFieldIndex.Error, 2147483647, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "DbUserID", typeof(System.Int32), false, true, false, true, (int)MailOutboxFieldIndex.DbUserID, 0, 0, 0);
			// RelatedMID is a nullable Guid foreign key, the same type as the MID key of
			// MailInboxEntity.
			this.AddElementFieldInfo("MailOutboxEntity", "RelatedMID", typeof(System.Guid), false, true, false, true, (int)MailOutboxFieldIndex.RelatedMID, 38, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "EbayUserDBID", typeof(System.Int32), false, true, false, true, (int)MailOutboxFieldIndex.EbayUserDBID, 0, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "OrderDBID", typeof(System.Int32), false, true, false, true, (int)MailOutboxFieldIndex.OrderDBID, 0, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "InlineAttachments", typeof(System.String), false, false, false, true, (int)MailOutboxFieldIndex.InlineAttachments, 2147483647, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "EmlData", typeof(System.String), false, false, false, true, (int)MailOutboxFieldIndex.EmlData, 2147483647, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "SizeInMb", typeof(System.Decimal), false, false, false, true, (int)MailOutboxFieldIndex.SizeInMb, 0, 2, 10);
			// Flag is declared as Int16 here, while the Flag field of MailInboxEntity is declared
			// as Int32, so code working with both entities handles different types for it.
			this.AddElementFieldInfo("MailOutboxEntity", "Flag", typeof(System.Int16), false, false, false, true, (int)MailOutboxFieldIndex.Flag, 0, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "AppUserDBID", typeof(System.Int32), false, false, false, true, (int)MailOutboxFieldIndex.AppUserDBID, 0, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "DueDate", typeof(System.DateTime), false, false, false, true, (int)MailOutboxFieldIndex.DueDate, 8, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "Notes", typeof(System.String), false, false, false, true, (int)MailOutboxFieldIndex.Notes, 2147483647, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "HasNotes", typeof(System.Boolean), false, false, false, true, (int)MailOutboxFieldIndex.HasNotes, 1, 0, 0);
			this.AddElementFieldInfo("MailOutboxEntity", "Deleted", typeof(System.Boolean), false, false, false, true, (int)MailOutboxFieldIndex.Deleted, 1, 0, 0);
			// TicketDBID is the only Int64 foreign key in this class and is nullable.
			this.AddElementFieldInfo("MailOutboxEntity", "TicketDBID", typeof(System.Int64), false, true, false, true, (int)MailOutboxFieldIndex.TicketDBID, 0, 0, 0);
		}
		
		/// <summary>Private method which initializes the meta-data for InitManufacturerEntityInfo</summary>
		private void InitManufacturerEntityInfo()
		{
			// Registers the Manufacturer enum for six fields.
			this.AddFieldIndexEnumForElementName(typeof(ManufacturerFieldIndex),"ManufacturerEntity");
			// ID is the primary key and is flagged read-only.
			this.AddElementFieldInfo("ManufacturerEntity", "ID", typeof(System.Int32), true, false, true, false, (int)ManufacturerFieldIndex.ID, 0, 0, 0);
			this.AddElementFieldInfo("ManufacturerEntity", "Name", typeof(System.String), false, false, false, true, (int)ManufacturerFieldIndex.Name, 50, 0, 0);
			this.AddElementFieldInfo("ManufacturerEntity", "Data", typeof(System.String), false, false, false, true, (int)ManufacturerFieldIndex.Data, 2147483647, 0, 0);
			this.AddElementFieldInfo("ManufacturerEntity", "AdditionalData", typeof(System.String), false, false, false, true, (int)ManufacturerFieldIndex.AdditionalData, 2147483647, 0, 0);
			this.AddElementFieldInfo("ManufacturerEntity", "Descr", typeof(System.String), false, false, false, true, (int)ManufacturerFieldIndex.Descr, 2147483647, 0, 0);
			// ImageDBID here is a nullable int without the foreign key flag, unlike the ImageDBID
			// of ItemVariationImagesMappingEntity, which is flagged as a foreign key.
			this.AddElementFieldInfo("ManufacturerEntity", "ImageDBID", typeof(System.Int32), false, false, false, true, (int)ManufacturerFieldIndex.ImageDBID, 0, 0, 0);
		}
		/// <summary>Private method which initializes the meta-data for InitMasterVehicleEntityInfo</summary>
		private void InitMasterVehicleEntityInfo()
		{
			// Registers the MasterVehicle enum for the last entity of this class.
			this.AddFieldIndexEnumForElementName(typeof(MasterVehicleFieldIndex),"MasterVehicleEntity");
			// ID is the primary key and is flagged read-only.
			this.AddElementFieldInfo("MasterVehicleEntity", "ID", typeof(System.Int32), true, false, true, false, (int)MasterVehicleFieldIndex.ID, 0, 0, 0);
			// EnvID is a foreign key that is nullable, unlike EnvironmentID in ItemVariationEntity
			// and ListingdetailsEntity, which is not nullable.
			this.AddElementFieldInfo("MasterVehicleEntity", "EnvID", typeof(System.Int32), false, true, false, true, (int)MasterVehicleFieldIndex.EnvID, 0, 0, 0);
			// EPID and KTypeNr are nullable Int64 fields, not Int32 like most numeric fields here.
			this.AddElementFieldInfo("MasterVehicleEntity", "EPID", typeof(System.Int64), false, false, false, true, (int)MasterVehicleFieldIndex.EPID, 0, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "KTypeNr", typeof(System.Int64), false, false, false, true, (int)MasterVehicleFieldIndex.KTypeNr, 0, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "ABENr", typeof(System.String), false, false, false, true, (int)MasterVehicleFieldIndex.ABENr, 30, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "HSNTSN", typeof(System.String), false, false, false, true, (int)MasterVehicleFieldIndex.HSNTSN, 25, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "Make", typeof(System.String), false, false, false, true, (int)MasterVehicleFieldIndex.Make, 30, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "Model", typeof(System.String), false, false, false, true, (int)MasterVehicleFieldIndex.Model, 30, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "Engine", typeof(System.String), false, false, false, true, (int)MasterVehicleFieldIndex.Engine, 35, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "Type", typeof(System.String), false, false, false, true, (int)MasterVehicleFieldIndex.Type, 30, 0, 0);
			// KW, Ccm and Cylinders are declared as Int16, so their values are limited to the
			// range -32768 to 32767.
			this.AddElementFieldInfo("MasterVehicleEntity", "KW", typeof(System.Int16), false, false, false, true, (int)MasterVehicleFieldIndex.KW, 0, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "ModelConstructionFrom", typeof(System.DateTime), false, false, false, true, (int)MasterVehicleFieldIndex.ModelConstructionFrom, 8, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "ModelConstructionTo", typeof(System.DateTime), false, false, false, true, (int)MasterVehicleFieldIndex.ModelConstructionTo, 8, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "ProductionFrom", typeof(System.DateTime), false, false, false, true, (int)MasterVehicleFieldIndex.ProductionFrom, 8, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "ProductionTo", typeof(System.DateTime), false, false, false, true, (int)MasterVehicleFieldIndex.ProductionTo, 8, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "Ccm", typeof(System.Int16), false, false, false, true, (int)MasterVehicleFieldIndex.Ccm, 0, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "Chassis", typeof(System.String), false, false, false, true, (int)MasterVehicleFieldIndex.Chassis, 15, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "ChassisModel", typeof(System.String), false, false, false, true, (int)MasterVehicleFieldIndex.ChassisModel, 15, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "DisplayName", typeof(System.String), false, false, false, true, (int)MasterVehicleFieldIndex.DisplayName, 25, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "Cylinders", typeof(System.Int16), false, false, false, true, (int)MasterVehicleFieldIndex.Cylinders, 0, 0, 0);
			// Facelift is a nullable Boolean with a length argument of 1, like the other Boolean
			// fields in this class.
			this.AddElementFieldInfo("MasterVehicleEntity", "Facelift", typeof(System.Boolean), false, false, false, true, (int)MasterVehicleFieldIndex.Facelift, 1, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "FuelType", typeof(System.String), false, false, false, true, (int)MasterVehicleFieldIndex.FuelType, 10, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "MotorNumbers", typeof(System.String), false, false, false, true, (int)MasterVehicleFieldIndex.MotorNumbers, 2147483647, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "NominalKbaTireSizes", typeof(System.String), false, false, false, true, (int)MasterVehicleFieldIndex.NominalKbaTireSizes, 2147483647, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "Platform", typeof(System.String), false, false, false, true, (int)MasterVehicleFieldIndex.Platform, 20, 0, 0);
			this.AddElementFieldInfo("MasterVehicleEntity", "Version", typeof(System.String), false, false, false, true, (int)MasterVehicleFieldIndex.Version, 15, 0, 0);
			// Notes is the final field registered for this entity, a nullable string with
			// int.MaxValue as its length.
			this.AddElementFieldInfo("MasterVehicleEntity", "Notes", typeof(System.String), false, false, false, true, (int)MasterVehicleFieldIndex.Notes, 2147483647, 0, 0);
		}
	}
}
