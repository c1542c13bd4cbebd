/*
 * Registers, with the LLBLGen Pro persistence info provider, how six database views in the
 * AUCTIONSTUDIO catalog map to typed views. Each private Init method first calls AddElementMapping
 * for one view with its expected field count, then calls AddElementFieldMapping once per column.
 * Each column call gives its name, database type, length, precision, scale, a type converter or
 * null, the .NET type, and the field's index. The methods share no state except the mappings they
 * add to the base class, and they do not depend on one another, so they can run in any order.
 * Within each method, however, the view must be registered before its fields.
 */
namespace ElviZa.DAL.DatabaseSpecific
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL;


	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Initializes the Typed View TypedViewDB1.Vw_Feedback's FieldInfo objects</summary>
		private void InitVwFeedbackTypedViewMappings()
		{
			// Registers the view element before its fields. The final 21 is the field count, so
			// the field calls below must use indexes 0 through 20 with no gaps or repeats. Adding
			// or removing a column means changing this number and renumbering the indexes to
			// match.
			this.AddElementMapping("VwFeedbackTypedView", @"AUCTIONSTUDIO", @"Default", "Vw_Feedback", 21);
			// The arguments after the column name follow the library's order: nullable flag,
			// database type, maximum length, precision, scale, identity flag, sequence name, type
			// converter, .NET type, and field index. Every field in this file is declared
			// non-nullable and non-identity, with an empty sequence name.
			this.AddElementFieldMapping("VwFeedbackTypedView", "AppFeedbackId", "AppFeedbackId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("VwFeedbackTypedView", "ItemId", "ItemId", false, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("VwFeedbackTypedView", "TransactionId", "TransactionId", false, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("VwFeedbackTypedView", "ItemTitle", "ItemTitle", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("VwFeedbackTypedView", "FeedbackRole", "FeedbackRole", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("VwFeedbackTypedView", "CommentingUserId", "CommentingUserId", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("VwFeedbackTypedView", "TargetUser", "TargetUser", false, "VarChar", 70, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("VwFeedbackTypedView", "CommentText", "CommentText", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("VwFeedbackTypedView", "CommentType", "CommentType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 8);
			this.AddElementFieldMapping("VwFeedbackTypedView", "Followup", "Followup", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("VwFeedbackTypedView", "Response", "Response", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 10);
			// 2147483647 is the largest Int32 value. In this file it is the length given for every
			// Text and Binary column, while VarChar columns carry their declared sizes, such as
			// 255.
			this.AddElementFieldMapping("VwFeedbackTypedView", "AppError", "AppError", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 11);
			this.AddElementFieldMapping("VwFeedbackTypedView", "AppEnvId", "AppEnvId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 12);
			this.AddElementFieldMapping("VwFeedbackTypedView", "AppUserId", "AppUserId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 13);
			this.AddElementFieldMapping("VwFeedbackTypedView", "SiteID", "SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 14);
			this.AddElementFieldMapping("VwFeedbackTypedView", "AppPending", "AppPending", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 15);
			// TimeStamp columns are declared with length 8 and surface as System.DateTime. Integer
			// columns pass length 0 because their size comes from the type, not from this
			// argument.
			this.AddElementFieldMapping("VwFeedbackTypedView", "TimeOfComment", "TimeOfComment", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 16);
			this.AddElementFieldMapping("VwFeedbackTypedView", "OtherComment", "OtherComment", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 17);
			this.AddElementFieldMapping("VwFeedbackTypedView", "OtherCommentType", "OtherCommentType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 18);
			this.AddElementFieldMapping("VwFeedbackTypedView", "Tries", "Tries", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 19);
			// This is the last field, index 20, which matches the field count of 21 given when the
			// view was registered.
			this.AddElementFieldMapping("VwFeedbackTypedView", "OrderAppShippingDate", "OrderAppShippingDate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 20);
		}
		/// <summary>Initializes the Typed View TypedViewDB1.Vw_ImageInfo's FieldInfo objects</summary>
		private void InitVwImageInfoTypedViewMappings()
		{
			// Registers the image info view with 12 fields, indexes 0 through 11. Its column list
			// is identical, field by field, to that of Vw_ImageInfoWithThumbnails below, so a
			// change to one view's columns needs the same edit in the other method.
			this.AddElementMapping("VwImageInfoTypedView", @"AUCTIONSTUDIO", @"Default", "Vw_ImageInfo", 12);
			this.AddElementFieldMapping("VwImageInfoTypedView", "ApImageId", "ApImageId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("VwImageInfoTypedView", "RelativePath", "RelativePath", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("VwImageInfoTypedView", "Filename", "Filename", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("VwImageInfoTypedView", "Hash", "Hash", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("VwImageInfoTypedView", "Width", "Width", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("VwImageInfoTypedView", "Height", "Height", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("VwImageInfoTypedView", "Size", "Size", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			this.AddElementFieldMapping("VwImageInfoTypedView", "Comment", "Comment", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("VwImageInfoTypedView", "Url", "Url", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping("VwImageInfoTypedView", "ParentId", "ParentId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 9);
			this.AddElementFieldMapping("VwImageInfoTypedView", "Type", "Type", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 10);
			// Binary columns surface as a System.Byte array, with the same Int32.MaxValue length
			// used for Text columns.
			this.AddElementFieldMapping("VwImageInfoTypedView", "ThumbnailData", "ThumbnailData", false, "Binary", 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 11);
		}
		/// <summary>Initializes the Typed View TypedViewDB1.Vw_ImageInfoWithThumbnails's FieldInfo objects</summary>
		private void InitVwImageInfoWithThumbnailsTypedViewMappings()
		{
			// Same 12 columns, types and indexes as the Vw_ImageInfo mapping above. Only the
			// element name and source view name differ, so a query against either typed view reads
			// the same field layout.
			this.AddElementMapping("VwImageInfoWithThumbnailsTypedView", @"AUCTIONSTUDIO", @"Default", "Vw_ImageInfoWithThumbnails", 12);
			this.AddElementFieldMapping("VwImageInfoWithThumbnailsTypedView", "ApImageId", "ApImageId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("VwImageInfoWithThumbnailsTypedView", "RelativePath", "RelativePath", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("VwImageInfoWithThumbnailsTypedView", "Filename", "Filename", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("VwImageInfoWithThumbnailsTypedView", "Hash", "Hash", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("VwImageInfoWithThumbnailsTypedView", "Width", "Width", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("VwImageInfoWithThumbnailsTypedView", "Height", "Height", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("VwImageInfoWithThumbnailsTypedView", "Size", "Size", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			this.AddElementFieldMapping("VwImageInfoWithThumbnailsTypedView", "Comment", "Comment", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("VwImageInfoWithThumbnailsTypedView", "Url", "Url", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping("VwImageInfoWithThumbnailsTypedView", "ParentId", "ParentId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 9);
			this.AddElementFieldMapping("VwImageInfoWithThumbnailsTypedView", "Type", "Type", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 10);
			this.AddElementFieldMapping("VwImageInfoWithThumbnailsTypedView", "ThumbnailData", "ThumbnailData", false, "Binary", 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 11);
		}
		/// <summary>Initializes the Typed View TypedViewDB1.Vw_ImagesForUpload's FieldInfo objects</summary>
		private void InitVwImagesForUploadTypedViewMappings()
		{
			// Shares its first 11 fields (indexes 0 to 10) with the two image info views. It then
			// replaces ThumbnailData with five columns of its own, giving the count of 16.
			this.AddElementMapping("VwImagesForUploadTypedView", @"AUCTIONSTUDIO", @"Default", "Vw_ImagesForUpload", 16);
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "ApImageId", "ApImageId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "RelativePath", "RelativePath", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "Filename", "Filename", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "Hash", "Hash", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "Width", "Width", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "Height", "Height", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "Size", "Size", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "Comment", "Comment", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "Url", "Url", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "ParentId", "ParentId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 9);
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "Type", "Type", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 10);
			// At index 11 this view has ParentHash, a VarChar(50) matching the size of Hash, where
			// the other image views have ThumbnailData. Index 11 therefore means a different
			// column depending on which view is read.
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "ParentHash", "ParentHash", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 11);
			// The column is a Char(1) declared as System.String, but a BooleanStringConverter
			// instance is passed. Values for this field therefore go through that converter
			// instead of being exposed as the raw one-character string.
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "AutoGenerated", "AutoGenerated", false, "Char", 1, 0, 0, false, "", new DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 12);
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "Modified", "Modified", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 13);
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "ItemDbId", "ItemDbId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 14);
			this.AddElementFieldMapping("VwImagesForUploadTypedView", "ItemDbIdParent", "ItemDbIdParent", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 15);
		}
		/// <summary>Initializes the Typed View TypedViewDB1.Vw_Items's FieldInfo objects</summary>
		private void InitVwItemsTypedViewMappings()
		{
			// Registers the widest view here, with 49 fields at indexes 0 through 48. Any column
			// inserted in the middle of the list shifts every later index, so all following calls
			// and this count must be updated together.
			this.AddElementMapping("VwItemsTypedView", @"AUCTIONSTUDIO", @"Default", "Vw_Items", 49);
			this.AddElementFieldMapping("VwItemsTypedView", "ItemID", "ItemID", false, "VarChar", 48, 0, 0, false, "", null, typeof(System.String), 0);
			this.AddElementFieldMapping("VwItemsTypedView", "Title", "Title", false, "VarChar", 80, 0, 0, false, "", null, typeof(System.String), 1);
			// Decimal columns pass length 0 and carry precision and scale instead. With precision
			// 18 and scale 4, a value has at most 18 digits, 4 of them after the decimal point,
			// leaving 14 before it; 12345.6789 fits.
			this.AddElementFieldMapping("VwItemsTypedView", "BuyItNowPrice", "BuyItNowPrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 2);
			this.AddElementFieldMapping("VwItemsTypedView", "CurrentPrice", "CurrentPrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 3);
			this.AddElementFieldMapping("VwItemsTypedView", "EndTime", "EndTime", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 4);
			this.AddElementFieldMapping("VwItemsTypedView", "Duration", "Duration", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("VwItemsTypedView", "Quantity", "Quantity", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			this.AddElementFieldMapping("VwItemsTypedView", "QuantitySold", "QuantitySold", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 7);
			// AdditionalShippingCosts is mapped as Integer/Int32, not Decimal like the price
			// columns, so it holds whole numbers only.
			this.AddElementFieldMapping("VwItemsTypedView", "AdditionalShippingCosts", "AdditionalShippingCosts", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 8);
			this.AddElementFieldMapping("VwItemsTypedView", "ConvertedCurrentPrice", "ConvertedCurrentPrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 9);
			this.AddElementFieldMapping("VwItemsTypedView", "Country", "Country", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping("VwItemsTypedView", "StartTime", "StartTime", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 11);
			this.AddElementFieldMapping("VwItemsTypedView", "ID", "ID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 12);
			this.AddElementFieldMapping("VwItemsTypedView", "DbItemStatus", "DbItemStatus", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 13);
			this.AddElementFieldMapping("VwItemsTypedView", "ErrorMessage", "ErrorMessage", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping("VwItemsTypedView", "ListingFee", "ListingFee", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 15);
			// This is the only mapping in the file whose field name differs from its column name.
			// The typed view exposes Currency, but the value is read from the view's CurrencyCode
			// column; renaming either string breaks the link.
			this.AddElementFieldMapping("VwItemsTypedView", "Currency", "CurrencyCode", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 16);
			this.AddElementFieldMapping("VwItemsTypedView", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 17);
			this.AddElementFieldMapping("VwItemsTypedView", "DbUserID", "DbUserID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 18);
			this.AddElementFieldMapping("VwItemsTypedView", "SiteID", "SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 19);
			this.AddElementFieldMapping("VwItemsTypedView", "ListingType", "ListingType", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 20);
			this.AddElementFieldMapping("VwItemsTypedView", "BidCount", "BidCount", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 21);
			this.AddElementFieldMapping("VwItemsTypedView", "ApplyShippingDiscount", "ApplyShippingDiscount", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 22);
			this.AddElementFieldMapping("VwItemsTypedView", "WatchCount", "WatchCount", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 23);
			this.AddElementFieldMapping("VwItemsTypedView", "Archived", "Archived", false, "Char", 1, 0, 0, false, "", new DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 24);
			this.AddElementFieldMapping("VwItemsTypedView", "Flag", "Flag", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 25);
			this.AddElementFieldMapping("VwItemsTypedView", "ScheduleType", "ScheduleType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 26);
			this.AddElementFieldMapping("VwItemsTypedView", "ScheduleTime", "ScheduleTime", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 27);
			this.AddElementFieldMapping("VwItemsTypedView", "StockItemDBID", "StockItemDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 28);
			this.AddElementFieldMapping("VwItemsTypedView", "OrgItemDbId", "OrgItemDbId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 29);
			this.AddElementFieldMapping("VwItemsTypedView", "RelistedItemDbId", "RelistedItemDbId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 30);
			this.AddElementFieldMapping("VwItemsTypedView", "StockItemGroupDBID", "StockItemGroupDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 31);
			this.AddElementFieldMapping("VwItemsTypedView", "GroupID", "GroupID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 32);
			this.AddElementFieldMapping("VwItemsTypedView", "Group2ID", "Group2ID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 33);
			this.AddElementFieldMapping("VwItemsTypedView", "TemplateGroupDBID", "TemplateGroupDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 34);
			this.AddElementFieldMapping("VwItemsTypedView", "LastModified", "LastModified", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 35);
			this.AddElementFieldMapping("VwItemsTypedView", "AutoRelistWhenSold", "AutoRelistWhenSold", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 36);
			this.AddElementFieldMapping("VwItemsTypedView", "AutoRelistWhenUnsold", "AutoRelistWhenUnsold", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 37);
			this.AddElementFieldMapping("VwItemsTypedView", "AutoRelisted", "AutoRelisted", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 38);
			this.AddElementFieldMapping("VwItemsTypedView", "AutoPersonalOfferMinPrice", "AutoPersonalOfferMinPrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 39);
			this.AddElementFieldMapping("VwItemsTypedView", "Sku", "Sku", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 40);
			this.AddElementFieldMapping("VwItemsTypedView", "HitCount", "HitCount", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 41);
			// ShippingCostsMin uses precision 12 and scale 2, unlike the 18/4 of the other
			// decimals. That allows 10 digits before the point and 2 after; for example,
			// 9999999999.99 is the largest positive value.
			this.AddElementFieldMapping("VwItemsTypedView", "ShippingCostsMin", "ShippingCostsMin", false, "Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 42);
			this.AddElementFieldMapping("VwItemsTypedView", "Picture1RelPath", "Picture1RelPath", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 43);
			this.AddElementFieldMapping("VwItemsTypedView", "PromotionalSaleDBID", "PromotionalSaleDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 44);
			// BestMatchScore is the only Double column in the file and, like the Integer columns,
			// passes zero for length, precision and scale.
			this.AddElementFieldMapping("VwItemsTypedView", "BestMatchScore", "BestMatchScore", false, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 45);
			// Although this is a Char(1) column like Archived, no converter is passed (null), so
			// the field stays a plain one-character string.
			this.AddElementFieldMapping("VwItemsTypedView", "AutoSecondChanceOffer", "AutoSecondChanceOffer", false, "Char", 1, 0, 0, false, "", null, typeof(System.String), 46);
			// SmallInt maps to System.Int16, the only 16-bit field in the file, so values outside
			// -32768 to 32767 cannot be held by this field.
			this.AddElementFieldMapping("VwItemsTypedView", "ShippingCostCategoryID", "ShippingCostCategoryID", false, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 47);
			this.AddElementFieldMapping("VwItemsTypedView", "EbayCategory1", "EbayCategory1", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 48);
		}
		/// <summary>Initializes the Typed View TypedViewDB1.Vw_MailAttachmentInfos's FieldInfo objects</summary>
		private void InitVwMailAttachmentInfosTypedViewMappings()
		{
			// Registers the mail attachment view with 5 fields, indexes 0 through 4.
			this.AddElementMapping("VwMailAttachmentInfosTypedView", @"AUCTIONSTUDIO", @"Default", "Vw_MailAttachmentInfos", 5);
			this.AddElementFieldMapping("VwMailAttachmentInfosTypedView", "AID", "AID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			// MessageId is a Char(38) column declared as String, with a GuidStringConverter
			// passed, so values for this field go through that converter rather than being exposed
			// as the 38-character text.
			this.AddElementFieldMapping("VwMailAttachmentInfosTypedView", "MessageId", "MessageId", false, "Char", 38, 0, 0, false, "", new DAL.TypeClasses.TypeConverters.GuidStringConverter(), typeof(System.String), 1);
			this.AddElementFieldMapping("VwMailAttachmentInfosTypedView", "MOID", "MOID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			// Filename here is Text with the Int32.MaxValue length, whereas the image views map
			// their Filename columns as VarChar(255).
			this.AddElementFieldMapping("VwMailAttachmentInfosTypedView", "Filename", "Filename", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 3);
			// Filesize is an Int32, so it can hold values only up to 2147483647.
			this.AddElementFieldMapping("VwMailAttachmentInfosTypedView", "Filesize", "Filesize", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
		}
	}
}
