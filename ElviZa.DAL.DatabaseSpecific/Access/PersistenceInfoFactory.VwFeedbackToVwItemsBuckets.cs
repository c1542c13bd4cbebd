/*
 * Builds column metadata for five database views, returning one PersistenceInfoBucket per view
 * that maps each typed-view field name to a column of that view. Each method creates a new bucket,
 * adds one FieldPersistenceInfo per field and returns it. No state is kept between calls, so the
 * methods can run in any order and any number of times. Every entry gives the same first source
 * string, then the view, the column, a numeric type code, a length, a scale and a precision, then
 * identical trailing values and the .NET type the field is read into. The methods are private
 * static members of the partial PersistenceInfoFactory, so only code in that class can call them.
 */
using System;
using System.Data.Common;

using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;

using ElviZa.DAL.HelperClasses;

using ElviZa.DAL.TypedViewClasses;


namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>Factory to create persistence info objects</summary>
	internal partial class PersistenceInfoFactory
	{
		/// <summary>Creates the persistence info bucket for the typed view: VwFeedback.</summary>
		private static PersistenceInfoBucket CreateVwFeedbackTypedViewBucket()
		{
			// A fresh bucket is created on each call; nothing here is cached, so two calls return
			// two independent buckets.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// The first argument to AddFieldPersistenceInfo is the name the field is registered
			// under, and the third string inside FieldPersistenceInfo is the view column it reads.
			// Int32 fields such as this one pass type code 3 with length 0, scale 0 and precision
			// 10, and every Int32 field in the file uses that same shape.
			toReturn.AddFieldPersistenceInfo("AppFeedbackId", new FieldPersistenceInfo("Default", "Vw_Feedback", "AppFeedbackId", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// String fields put their width in the length slot and leave precision at 0. ItemId
			// and TransactionId allow 20, ItemTitle 255, CommentingUserId 64 and TargetUser 70.
			// Changing a column's width in the view means changing the matching number here.
			toReturn.AddFieldPersistenceInfo("ItemId", new FieldPersistenceInfo("Default", "Vw_Feedback", "ItemId", false, 202, 20, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("TransactionId", new FieldPersistenceInfo("Default", "Vw_Feedback", "TransactionId", false, 202, 20, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ItemTitle", new FieldPersistenceInfo("Default", "Vw_Feedback", "ItemTitle", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("FeedbackRole", new FieldPersistenceInfo("Default", "Vw_Feedback", "FeedbackRole", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("CommentingUserId", new FieldPersistenceInfo("Default", "Vw_Feedback", "CommentingUserId", false, 202, 64, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("TargetUser", new FieldPersistenceInfo("Default", "Vw_Feedback", "TargetUser", false, 202, 70, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("CommentText", new FieldPersistenceInfo("Default", "Vw_Feedback", "CommentText", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("CommentType", new FieldPersistenceInfo("Default", "Vw_Feedback", "CommentType", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Followup", new FieldPersistenceInfo("Default", "Vw_Feedback", "Followup", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Response", new FieldPersistenceInfo("Default", "Vw_Feedback", "Response", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			// AppError uses type code 203 with a very large length, unlike the 202 code with a
			// bounded length used by the other string fields in this view. ErrorMessage in
			// Vw_Items follows the same 203 pattern.
			toReturn.AddFieldPersistenceInfo("AppError", new FieldPersistenceInfo("Default", "Vw_Feedback", "AppError", false, 203, 536870911, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("AppEnvId", new FieldPersistenceInfo("Default", "Vw_Feedback", "AppEnvId", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppUserId", new FieldPersistenceInfo("Default", "Vw_Feedback", "AppUserId", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default", "Vw_Feedback", "SiteID", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppPending", new FieldPersistenceInfo("Default", "Vw_Feedback", "AppPending", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// DateTime fields use code 7 with zero length, scale and precision. The same values
			// appear for EndTime, StartTime, ScheduleTime and Modified elsewhere in the file.
			toReturn.AddFieldPersistenceInfo("TimeOfComment", new FieldPersistenceInfo("Default", "Vw_Feedback", "TimeOfComment", false, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("OtherComment", new FieldPersistenceInfo("Default", "Vw_Feedback", "OtherComment", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("OtherCommentType", new FieldPersistenceInfo("Default", "Vw_Feedback", "OtherCommentType", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Tries", new FieldPersistenceInfo("Default", "Vw_Feedback", "Tries", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// Returns the bucket holding the twenty Vw_Feedback fields added above.
			return toReturn;
		}

		/// <summary>Creates the persistence info bucket for the typed view: VwImageInfo.</summary>
		private static PersistenceInfoBucket CreateVwImageInfoTypedViewBucket()
		{
			// Follows the same build pattern as the feedback bucket, with every entry pointing at
			// the Vw_ImageInfo view.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo("ApImageId", new FieldPersistenceInfo("Default", "Vw_ImageInfo", "ApImageId", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("RelativePath", new FieldPersistenceInfo("Default", "Vw_ImageInfo", "RelativePath", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Filename", new FieldPersistenceInfo("Default", "Vw_ImageInfo", "Filename", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			// Hash is limited to length 50, shorter than the 255 used by the path, file name,
			// comment and URL columns. ParentHash in Vw_ImagesForUpload uses the same 50.
			toReturn.AddFieldPersistenceInfo("Hash", new FieldPersistenceInfo("Default", "Vw_ImageInfo", "Hash", false, 202, 50, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Width", new FieldPersistenceInfo("Default", "Vw_ImageInfo", "Width", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Height", new FieldPersistenceInfo("Default", "Vw_ImageInfo", "Height", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Size", new FieldPersistenceInfo("Default", "Vw_ImageInfo", "Size", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Comment", new FieldPersistenceInfo("Default", "Vw_ImageInfo", "Comment", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Url", new FieldPersistenceInfo("Default", "Vw_ImageInfo", "Url", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ParentId", new FieldPersistenceInfo("Default", "Vw_ImageInfo", "ParentId", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Type", new FieldPersistenceInfo("Default", "Vw_ImageInfo", "Type", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// ThumbnailData is the only binary field in this method. It is read as byte[] with
			// type code 205 and a very large length rather than a string width.
			toReturn.AddFieldPersistenceInfo("ThumbnailData", new FieldPersistenceInfo("Default", "Vw_ImageInfo", "ThumbnailData", false, 205, 1073741823, 0, 0, false, "", null, typeof(System.Byte[])));
			// Returns the twelve-field bucket for Vw_ImageInfo.
			return toReturn;
		}

		/// <summary>Creates the persistence info bucket for the typed view: VwImageInfoWithThumbnails.</summary>
		private static PersistenceInfoBucket CreateVwImageInfoWithThumbnailsTypedViewBucket()
		{
			// Registers exactly the same twelve field names, type codes and lengths as
			// CreateVwImageInfoTypedViewBucket, and only the view name differs. Keeping the two
			// views' mappings in step therefore means editing both lists the same way.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo("ApImageId", new FieldPersistenceInfo("Default", "Vw_ImageInfoWithThumbnails", "ApImageId", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("RelativePath", new FieldPersistenceInfo("Default", "Vw_ImageInfoWithThumbnails", "RelativePath", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Filename", new FieldPersistenceInfo("Default", "Vw_ImageInfoWithThumbnails", "Filename", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Hash", new FieldPersistenceInfo("Default", "Vw_ImageInfoWithThumbnails", "Hash", false, 202, 50, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Width", new FieldPersistenceInfo("Default", "Vw_ImageInfoWithThumbnails", "Width", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Height", new FieldPersistenceInfo("Default", "Vw_ImageInfoWithThumbnails", "Height", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Size", new FieldPersistenceInfo("Default", "Vw_ImageInfoWithThumbnails", "Size", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Comment", new FieldPersistenceInfo("Default", "Vw_ImageInfoWithThumbnails", "Comment", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Url", new FieldPersistenceInfo("Default", "Vw_ImageInfoWithThumbnails", "Url", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ParentId", new FieldPersistenceInfo("Default", "Vw_ImageInfoWithThumbnails", "ParentId", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Type", new FieldPersistenceInfo("Default", "Vw_ImageInfoWithThumbnails", "Type", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// As in the other image view, the thumbnail bytes are the only non-scalar field, so
			// this is the entry to adjust if the view's binary column changes type or size.
			toReturn.AddFieldPersistenceInfo("ThumbnailData", new FieldPersistenceInfo("Default", "Vw_ImageInfoWithThumbnails", "ThumbnailData", false, 205, 1073741823, 0, 0, false, "", null, typeof(System.Byte[])));
			return toReturn;
		}

		/// <summary>Creates the persistence info bucket for the typed view: VwImagesForUpload.</summary>
		private static PersistenceInfoBucket CreateVwImagesForUploadTypedViewBucket()
		{
			// Vw_ImagesForUpload shares the first eleven image fields with the two image views
			// above, with matching codes and lengths. It has no ThumbnailData, and it adds five
			// fields after Type.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo("ApImageId", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "ApImageId", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("RelativePath", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "RelativePath", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Filename", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "Filename", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Hash", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "Hash", false, 202, 50, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Width", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "Width", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Height", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "Height", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Size", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "Size", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Comment", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "Comment", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Url", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "Url", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ParentId", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "ParentId", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Type", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "Type", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ParentHash", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "ParentHash", false, 202, 50, 0, 0, false, "", null, typeof(System.String)));
			// Boolean fields use code 11 with length 2, the same pair used for Archived in
			// Vw_Items.
			toReturn.AddFieldPersistenceInfo("AutoGenerated", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "AutoGenerated", false, 11, 2, 0, 0, false, "", null, typeof(System.Boolean)));
			// Modified uses the DateTime shape, code 7 with zeros, like TimeOfComment in the
			// feedback view.
			toReturn.AddFieldPersistenceInfo("Modified", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "Modified", false, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("ItemDbId", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "ItemDbId", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ItemDbIdParent", new FieldPersistenceInfo("Default", "Vw_ImagesForUpload", "ItemDbIdParent", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// Returns the sixteen-field bucket: eleven shared image fields plus five
			// upload-specific ones.
			return toReturn;
		}

		/// <summary>Creates the persistence info bucket for the typed view: VwItems.</summary>
		private static PersistenceInfoBucket CreateVwItemsTypedViewBucket()
		{
			// Vw_Items produces the largest bucket in the file, with thirty-one fields, all built
			// in the same way as the other views.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// ItemID is a string column of width 48, separate from the Int32 field ID registered
			// further down. Code that needs the numeric key has to use ID, not this field.
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("Default", "Vw_Items", "ItemID", false, 202, 48, 0, 0, false, "", null, typeof(System.String)));
			// Title allows 55 characters, unlike the 255 used by ItemTitle in Vw_Feedback.
			toReturn.AddFieldPersistenceInfo("Title", new FieldPersistenceInfo("Default", "Vw_Items", "Title", false, 202, 55, 0, 0, false, "", null, typeof(System.String)));
			// Decimal fields use code 6 with length 0, scale 0 and precision 19. BuyItNowPrice,
			// CurrentPrice, ConvertedCurrentPrice and ListingFee all share this shape.
			toReturn.AddFieldPersistenceInfo("BuyItNowPrice", new FieldPersistenceInfo("Default", "Vw_Items", "BuyItNowPrice", false, 6, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("CurrentPrice", new FieldPersistenceInfo("Default", "Vw_Items", "CurrentPrice", false, 6, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("EndTime", new FieldPersistenceInfo("Default", "Vw_Items", "EndTime", false, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("Duration", new FieldPersistenceInfo("Default", "Vw_Items", "Duration", false, 202, 16, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Quantity", new FieldPersistenceInfo("Default", "Vw_Items", "Quantity", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("QuantitySold", new FieldPersistenceInfo("Default", "Vw_Items", "QuantitySold", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// AdditionalShippingCosts is registered with the Int32 shape, code 3 and precision 10,
			// not the decimal shape used by the price fields around it. Values read through it
			// arrive as whole numbers.
			toReturn.AddFieldPersistenceInfo("AdditionalShippingCosts", new FieldPersistenceInfo("Default", "Vw_Items", "AdditionalShippingCosts", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ConvertedCurrentPrice", new FieldPersistenceInfo("Default", "Vw_Items", "ConvertedCurrentPrice", false, 6, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("Country", new FieldPersistenceInfo("Default", "Vw_Items", "Country", false, 202, 16, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("StartTime", new FieldPersistenceInfo("Default", "Vw_Items", "StartTime", false, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", "Vw_Items", "ID", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("DbItemStatus", new FieldPersistenceInfo("Default", "Vw_Items", "DbItemStatus", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// ErrorMessage uses the same 203 code and large length as AppError in the feedback
			// view, so long text is not held to a 255 width here.
			toReturn.AddFieldPersistenceInfo("ErrorMessage", new FieldPersistenceInfo("Default", "Vw_Items", "ErrorMessage", false, 203, 536870911, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ListingFee", new FieldPersistenceInfo("Default", "Vw_Items", "ListingFee", false, 6, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			// This is the only entry in the file whose registered name differs from its column:
			// the field Currency reads the view column CurrencyCode. Renaming either side requires
			// checking both strings.
			toReturn.AddFieldPersistenceInfo("Currency", new FieldPersistenceInfo("Default", "Vw_Items", "CurrencyCode", false, 202, 16, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default", "Vw_Items", "EnvironmentID", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("Default", "Vw_Items", "DbUserID", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default", "Vw_Items", "SiteID", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// ListingType and Duration are width-16 strings, the same width as Country and
			// CurrencyCode.
			toReturn.AddFieldPersistenceInfo("ListingType", new FieldPersistenceInfo("Default", "Vw_Items", "ListingType", false, 202, 16, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("BidCount", new FieldPersistenceInfo("Default", "Vw_Items", "BidCount", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ApplyShippingDiscount", new FieldPersistenceInfo("Default", "Vw_Items", "ApplyShippingDiscount", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("WatchCount", new FieldPersistenceInfo("Default", "Vw_Items", "WatchCount", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("Default", "Vw_Items", "Archived", false, 11, 2, 0, 0, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("Flag", new FieldPersistenceInfo("Default", "Vw_Items", "Flag", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ScheduleType", new FieldPersistenceInfo("Default", "Vw_Items", "ScheduleType", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// ScheduleTime uses the DateTime shape, and it sits next to the Int32 ScheduleType
			// above it.
			toReturn.AddFieldPersistenceInfo("ScheduleTime", new FieldPersistenceInfo("Default", "Vw_Items", "ScheduleTime", false, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			// The last three fields, StockItemDBID, OrgItemDbId and RelistedItemDbId, are Int32
			// references using the same code 3, precision 10 pattern as ID.
			toReturn.AddFieldPersistenceInfo("StockItemDBID", new FieldPersistenceInfo("Default", "Vw_Items", "StockItemDBID", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("OrgItemDbId", new FieldPersistenceInfo("Default", "Vw_Items", "OrgItemDbId", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("RelistedItemDbId", new FieldPersistenceInfo("Default", "Vw_Items", "RelistedItemDbId", false, 3, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// Returns the thirty-one-field bucket for Vw_Items. As with every method here, the
			// caller gets a new object that no other call shares.
			return toReturn;
		}
	}
}
