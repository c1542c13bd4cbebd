/*
 * Registers field metadata for seven typed views with the LLBLGen model-information base class, so
 * that each view's columns can later be described by name and by position. Every private Init
 * method follows the same two-step pattern. First it binds the view's field-index enum to an
 * element name. Then it adds one field-info record per column, passing that same name, the column
 * name, its .NET type, four flags, its position taken from the enum, and a length, scale and
 * precision. The element name string is the only link between the enum lookup and the field
 * records. The methods share nothing except the base-class registries they write into.
 */
using System;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.Linq;


namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// Implementation of the ModelInfoProvider. This class should be used by code which requires model information.
	/// </summary>
	internal partial class ModelInfoProviderCore : ModelInfoProviderBase
	{
		/// <summary>Builds the object holding the type information for the elements of TypedViews</summary>
		private void InitVwExtOrderListTypedViewInfo()
		{
			// add enum index lookup in this.ElementEnumLookup
			AddFieldIndexEnumForElementName(typeof(VwExtOrderListFieldIndex), "VwExtOrderListTypedView");
			// add field info objects for all fields.
			AddElementFieldInfo("VwExtOrderListTypedView", "ID", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListFieldIndex.ID, 0, 0, 0);
			// The four boolean flags are identical (false, false, true, false) on every row of
			// every method here, so they never tell one field from another in these views.
			// BuyerUserId is a String with a maximum length of 100. Scale and precision stay 0, as
			// on every row whose type is not Decimal.
			AddElementFieldInfo("VwExtOrderListTypedView", "BuyerUserId", typeof(System.String), false, false, true, false, (int)VwExtOrderListFieldIndex.BuyerUserId, 100, 0, 0);
			// For Decimal columns the last three arguments are length 0, scale 4 and precision 18.
			// That allows 18 digits in total with 4 after the point, which leaves 14 before it:
			// the largest magnitude is 99,999,999,999,999.9999.
			AddElementFieldInfo("VwExtOrderListTypedView", "AmountPaid", typeof(System.Decimal), false, false, true, false, (int)VwExtOrderListFieldIndex.AmountPaid, 0, 4, 18);
			// ShippingCost, SubTotal and TotalCost use the same 18/4 decimal shape as AmountPaid,
			// so all four amounts share one range and one number of decimal places.
			AddElementFieldInfo("VwExtOrderListTypedView", "ShippingCost", typeof(System.Decimal), false, false, true, false, (int)VwExtOrderListFieldIndex.ShippingCost, 0, 4, 18);
			AddElementFieldInfo("VwExtOrderListTypedView", "SubTotal", typeof(System.Decimal), false, false, true, false, (int)VwExtOrderListFieldIndex.SubTotal, 0, 4, 18);
			AddElementFieldInfo("VwExtOrderListTypedView", "TotalCost", typeof(System.Decimal), false, false, true, false, (int)VwExtOrderListFieldIndex.TotalCost, 0, 4, 18);
			// DateTime columns are registered with length 8 and zero scale and precision. The same
			// triple appears on every DateTime row in this class.
			AddElementFieldInfo("VwExtOrderListTypedView", "OrderTime", typeof(System.DateTime), false, false, true, false, (int)VwExtOrderListFieldIndex.OrderTime, 8, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "AppShippingDate", typeof(System.DateTime), false, false, true, false, (int)VwExtOrderListFieldIndex.AppShippingDate, 8, 0, 0);
			// OrderCurrency is an Int32 code. VwItemsTypedView, by contrast, registers its
			// Currency column as a String of length 16.
			AddElementFieldInfo("VwExtOrderListTypedView", "OrderCurrency", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListFieldIndex.OrderCurrency, 0, 0, 0);
			// The index argument is the enum member cast to int, so a field's position comes from
			// VwExtOrderListFieldIndex and not from the order of these calls. Reordering the enum
			// moves the index with it.
			AddElementFieldInfo("VwExtOrderListTypedView", "OrderStatus", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListFieldIndex.OrderStatus, 0, 0, 0);
			// EnvID and DbUserID are plain Int32 columns. VwFeedbackTypedView registers its
			// comparable columns as AppEnvId and AppUserId, and each name is recorded exactly as
			// written.
			AddElementFieldInfo("VwExtOrderListTypedView", "EnvID", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListFieldIndex.EnvID, 0, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "DbUserID", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListFieldIndex.DbUserID, 0, 0, 0);
			// Boolean columns are registered with length 1 and zero scale and precision. The three
			// confirmation flags that start here all share that shape.
			AddElementFieldInfo("VwExtOrderListTypedView", "AppOrderConfirmationSent", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.AppOrderConfirmationSent, 1, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "AppPaymentConfirmationSent", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.AppPaymentConfirmationSent, 1, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "AppShippingConfirmationSent", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.AppShippingConfirmationSent, 1, 0, 0);
			// AppReminderLevel is an Int32, not a Boolean like the reminder and confirmation flags
			// around it.
			AddElementFieldInfo("VwExtOrderListTypedView", "AppReminderLevel", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListFieldIndex.AppReminderLevel, 0, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "AppPaid", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.AppPaid, 1, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "AppShipped", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.AppShipped, 1, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "SalesCount", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListFieldIndex.SalesCount, 0, 0, 0);
			// AppPaymentReceived is a DateTime column, while the AppPaid column just above is a
			// Boolean.
			AddElementFieldInfo("VwExtOrderListTypedView", "AppPaymentReceived", typeof(System.DateTime), false, false, true, false, (int)VwExtOrderListFieldIndex.AppPaymentReceived, 8, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "AppOrderProcessingState", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListFieldIndex.AppOrderProcessingState, 0, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "AppReview", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.AppReview, 1, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "Approved", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.Approved, 1, 0, 0);
			// OrderNr is a String limited to 50. InvoiceNr further down uses the same length,
			// while CreditNoteNr uses 25.
			AddElementFieldInfo("VwExtOrderListTypedView", "OrderNr", typeof(System.String), false, false, true, false, (int)VwExtOrderListFieldIndex.OrderNr, 50, 0, 0);
			// AppError has length 2147483647, which is Int32.MaxValue, the largest value the
			// length parameter can hold. The same value marks the other unbounded text columns
			// here (Summary, AppNotes) and the byte-array columns in the image views.
			AddElementFieldInfo("VwExtOrderListTypedView", "AppError", typeof(System.String), false, false, true, false, (int)VwExtOrderListFieldIndex.AppError, 2147483647, 0, 0);
			// Name allows 230 characters and Email 100. These lengths are recorded exactly as
			// given and are not derived from one another.
			AddElementFieldInfo("VwExtOrderListTypedView", "Name", typeof(System.String), false, false, true, false, (int)VwExtOrderListFieldIndex.Name, 230, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "Email", typeof(System.String), false, false, true, false, (int)VwExtOrderListFieldIndex.Email, 100, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "Summary", typeof(System.String), false, false, true, false, (int)VwExtOrderListFieldIndex.Summary, 2147483647, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "Archived", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.Archived, 1, 0, 0);
			// Flag is an Int32. VwItemsTypedView registers an Int32 column with the same name, but
			// each lives under its own element name.
			AddElementFieldInfo("VwExtOrderListTypedView", "Flag", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListFieldIndex.Flag, 0, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "AppFeedbackReminderSent", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.AppFeedbackReminderSent, 1, 0, 0);
			// FeedbackRatingStar is a String of length 32, not a numeric rating.
			AddElementFieldInfo("VwExtOrderListTypedView", "FeedbackRatingStar", typeof(System.String), false, false, true, false, (int)VwExtOrderListFieldIndex.FeedbackRatingStar, 32, 0, 0);
			// The field name is registered exactly as spelled, so any code that asks for this
			// field by name must use the identical spelling. It is an 18/4 decimal like the other
			// amounts.
			AddElementFieldInfo("VwExtOrderListTypedView", "TotalShippingHanldingCost", typeof(System.Decimal), false, false, true, false, (int)VwExtOrderListFieldIndex.TotalShippingHanldingCost, 0, 4, 18);
			// ApplyShippingDiscount is an Int32 here and also in VwItemsTypedView.
			// AppShippingDiscountOption below is a separate Int32.
			AddElementFieldInfo("VwExtOrderListTypedView", "ApplyShippingDiscount", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListFieldIndex.ApplyShippingDiscount, 0, 0, 0);
			// SalesTaxAmount and AdjustmentAmount follow the same 18/4 decimal shape as the other
			// monetary columns in this view.
			AddElementFieldInfo("VwExtOrderListTypedView", "SalesTaxAmount", typeof(System.Decimal), false, false, true, false, (int)VwExtOrderListFieldIndex.SalesTaxAmount, 0, 4, 18);
			AddElementFieldInfo("VwExtOrderListTypedView", "AdjustmentAmount", typeof(System.Decimal), false, false, true, false, (int)VwExtOrderListFieldIndex.AdjustmentAmount, 0, 4, 18);
			AddElementFieldInfo("VwExtOrderListTypedView", "AppLastRemind", typeof(System.DateTime), false, false, true, false, (int)VwExtOrderListFieldIndex.AppLastRemind, 8, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "AppShippingDiscountOption", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListFieldIndex.AppShippingDiscountOption, 0, 0, 0);
			// AppNoAutoUpdate is a Boolean with length 1, like the other App-prefixed flags.
			AddElementFieldInfo("VwExtOrderListTypedView", "AppNoAutoUpdate", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.AppNoAutoUpdate, 1, 0, 0);
			// AppNotes is unbounded text and carries the Int32.MaxValue length.
			AddElementFieldInfo("VwExtOrderListTypedView", "AppNotes", typeof(System.String), false, false, true, false, (int)VwExtOrderListFieldIndex.AppNotes, 2147483647, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "InvoiceNr", typeof(System.String), false, false, true, false, (int)VwExtOrderListFieldIndex.InvoiceNr, 50, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "UsedPaymentType", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListFieldIndex.UsedPaymentType, 0, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "LastModified", typeof(System.DateTime), false, false, true, false, (int)VwExtOrderListFieldIndex.LastModified, 8, 0, 0);
			// Country allows 16 characters, matching the Country column in VwItemsTypedView.
			AddElementFieldInfo("VwExtOrderListTypedView", "Country", typeof(System.String), false, false, true, false, (int)VwExtOrderListFieldIndex.Country, 16, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "IsCanceled", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.IsCanceled, 1, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "OrderType", typeof(System.Int32), false, false, true, false, (int)VwExtOrderListFieldIndex.OrderType, 0, 0, 0);
			// OrderSourceText is a String of length 50, alongside the Int32 OrderType above it.
			AddElementFieldInfo("VwExtOrderListTypedView", "OrderSourceText", typeof(System.String), false, false, true, false, (int)VwExtOrderListFieldIndex.OrderSourceText, 50, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "CreditNoteNr", typeof(System.String), false, false, true, false, (int)VwExtOrderListFieldIndex.CreditNoteNr, 25, 0, 0);
			// IsCreditNote and IsBackOrder are Boolean. The Is/Has flags down to
			// IsReadyForShipping and HasBuyerMessage all use length 1.
			AddElementFieldInfo("VwExtOrderListTypedView", "IsCreditNote", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.IsCreditNote, 1, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "IsBackOrder", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.IsBackOrder, 1, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "IsCustomerActionAwaiting", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.IsCustomerActionAwaiting, 1, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "IsReadyForShipping", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.IsReadyForShipping, 1, 0, 0);
			AddElementFieldInfo("VwExtOrderListTypedView", "HasBuyerMessage", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.HasBuyerMessage, 1, 0, 0);
			// NeedsApprovalBeforeShipping is registered as a one-character String, not as a
			// Boolean like the neighbouring Is/Has flags, so its metadata reports type String.
			AddElementFieldInfo("VwExtOrderListTypedView", "NeedsApprovalBeforeShipping", typeof(System.String), false, false, true, false, (int)VwExtOrderListFieldIndex.NeedsApprovalBeforeShipping, 1, 0, 0);
			// Volumen is an 18/4 decimal, the same shape as the monetary columns.
			AddElementFieldInfo("VwExtOrderListTypedView", "Volumen", typeof(System.Decimal), false, false, true, false, (int)VwExtOrderListFieldIndex.Volumen, 0, 4, 18);
			// IsPackingInitiated is the last column registered for this view.
			AddElementFieldInfo("VwExtOrderListTypedView", "IsPackingInitiated", typeof(System.Boolean), false, false, true, false, (int)VwExtOrderListFieldIndex.IsPackingInitiated, 1, 0, 0);
		}

		/// <summary>Builds the object holding the type information for the elements of TypedViews</summary>
		private void InitVwFeedbackTypedViewInfo()
		{
			// add enum index lookup in this.ElementEnumLookup
			AddFieldIndexEnumForElementName(typeof(VwFeedbackFieldIndex), "VwFeedbackTypedView");
			// add field info objects for all fields.
			AddElementFieldInfo("VwFeedbackTypedView", "AppFeedbackId", typeof(System.Int32), false, false, true, false, (int)VwFeedbackFieldIndex.AppFeedbackId, 0, 0, 0);
			// ItemId and TransactionId are both Strings limited to 20. VwItemsTypedView registers
			// its ItemID as length 48 under a different element name.
			AddElementFieldInfo("VwFeedbackTypedView", "ItemId", typeof(System.String), false, false, true, false, (int)VwFeedbackFieldIndex.ItemId, 20, 0, 0);
			AddElementFieldInfo("VwFeedbackTypedView", "TransactionId", typeof(System.String), false, false, true, false, (int)VwFeedbackFieldIndex.TransactionId, 20, 0, 0);
			// ItemTitle allows 255 characters. VwItemsTypedView registers its Title with length
			// 80.
			AddElementFieldInfo("VwFeedbackTypedView", "ItemTitle", typeof(System.String), false, false, true, false, (int)VwFeedbackFieldIndex.ItemTitle, 255, 0, 0);
			// FeedbackRole is an Int32 code, as are CommentType and OtherCommentType below.
			AddElementFieldInfo("VwFeedbackTypedView", "FeedbackRole", typeof(System.Int32), false, false, true, false, (int)VwFeedbackFieldIndex.FeedbackRole, 0, 0, 0);
			// CommentingUserId allows 64 characters and TargetUser 70. The limits are recorded as
			// given.
			AddElementFieldInfo("VwFeedbackTypedView", "CommentingUserId", typeof(System.String), false, false, true, false, (int)VwFeedbackFieldIndex.CommentingUserId, 64, 0, 0);
			AddElementFieldInfo("VwFeedbackTypedView", "TargetUser", typeof(System.String), false, false, true, false, (int)VwFeedbackFieldIndex.TargetUser, 70, 0, 0);
			// CommentText, Followup, Response and OtherComment all allow 255 characters. AppError
			// is the only unbounded text in this view.
			AddElementFieldInfo("VwFeedbackTypedView", "CommentText", typeof(System.String), false, false, true, false, (int)VwFeedbackFieldIndex.CommentText, 255, 0, 0);
			AddElementFieldInfo("VwFeedbackTypedView", "CommentType", typeof(System.Int32), false, false, true, false, (int)VwFeedbackFieldIndex.CommentType, 0, 0, 0);
			AddElementFieldInfo("VwFeedbackTypedView", "Followup", typeof(System.String), false, false, true, false, (int)VwFeedbackFieldIndex.Followup, 255, 0, 0);
			AddElementFieldInfo("VwFeedbackTypedView", "Response", typeof(System.String), false, false, true, false, (int)VwFeedbackFieldIndex.Response, 255, 0, 0);
			// AppError uses the Int32.MaxValue length, as in VwExtOrderListTypedView.
			AddElementFieldInfo("VwFeedbackTypedView", "AppError", typeof(System.String), false, false, true, false, (int)VwFeedbackFieldIndex.AppError, 2147483647, 0, 0);
			AddElementFieldInfo("VwFeedbackTypedView", "AppEnvId", typeof(System.Int32), false, false, true, false, (int)VwFeedbackFieldIndex.AppEnvId, 0, 0, 0);
			AddElementFieldInfo("VwFeedbackTypedView", "AppUserId", typeof(System.Int32), false, false, true, false, (int)VwFeedbackFieldIndex.AppUserId, 0, 0, 0);
			// SiteID is an Int32, matching the SiteID column in VwItemsTypedView.
			AddElementFieldInfo("VwFeedbackTypedView", "SiteID", typeof(System.Int32), false, false, true, false, (int)VwFeedbackFieldIndex.SiteID, 0, 0, 0);
			// AppPending is an Int32, not a Boolean.
			AddElementFieldInfo("VwFeedbackTypedView", "AppPending", typeof(System.Int32), false, false, true, false, (int)VwFeedbackFieldIndex.AppPending, 0, 0, 0);
			// TimeOfComment is a DateTime registered with length 8.
			AddElementFieldInfo("VwFeedbackTypedView", "TimeOfComment", typeof(System.DateTime), false, false, true, false, (int)VwFeedbackFieldIndex.TimeOfComment, 8, 0, 0);
			AddElementFieldInfo("VwFeedbackTypedView", "OtherComment", typeof(System.String), false, false, true, false, (int)VwFeedbackFieldIndex.OtherComment, 255, 0, 0);
			AddElementFieldInfo("VwFeedbackTypedView", "OtherCommentType", typeof(System.Int32), false, false, true, false, (int)VwFeedbackFieldIndex.OtherCommentType, 0, 0, 0);
			// Tries is an Int32 counter column.
			AddElementFieldInfo("VwFeedbackTypedView", "Tries", typeof(System.Int32), false, false, true, false, (int)VwFeedbackFieldIndex.Tries, 0, 0, 0);
			// OrderAppShippingDate is the last column of this view and uses the standard DateTime
			// shape.
			AddElementFieldInfo("VwFeedbackTypedView", "OrderAppShippingDate", typeof(System.DateTime), false, false, true, false, (int)VwFeedbackFieldIndex.OrderAppShippingDate, 8, 0, 0);
		}

		/// <summary>Builds the object holding the type information for the elements of TypedViews</summary>
		private void InitVwImageInfoTypedViewInfo()
		{
			// add enum index lookup in this.ElementEnumLookup
			AddFieldIndexEnumForElementName(typeof(VwImageInfoFieldIndex), "VwImageInfoTypedView");
			// add field info objects for all fields.
			AddElementFieldInfo("VwImageInfoTypedView", "ApImageId", typeof(System.Int32), false, false, true, false, (int)VwImageInfoFieldIndex.ApImageId, 0, 0, 0);
			// RelativePath and Filename are separate 255-character Strings.
			AddElementFieldInfo("VwImageInfoTypedView", "RelativePath", typeof(System.String), false, false, true, false, (int)VwImageInfoFieldIndex.RelativePath, 255, 0, 0);
			AddElementFieldInfo("VwImageInfoTypedView", "Filename", typeof(System.String), false, false, true, false, (int)VwImageInfoFieldIndex.Filename, 255, 0, 0);
			// Hash is a String of length 50. VwImagesForUploadTypedView pairs the same column with
			// a ParentHash of equal length.
			AddElementFieldInfo("VwImageInfoTypedView", "Hash", typeof(System.String), false, false, true, false, (int)VwImageInfoFieldIndex.Hash, 50, 0, 0);
			// Width, Height and Size are Int32 columns. Size therefore cannot exceed
			// 2,147,483,647.
			AddElementFieldInfo("VwImageInfoTypedView", "Width", typeof(System.Int32), false, false, true, false, (int)VwImageInfoFieldIndex.Width, 0, 0, 0);
			AddElementFieldInfo("VwImageInfoTypedView", "Height", typeof(System.Int32), false, false, true, false, (int)VwImageInfoFieldIndex.Height, 0, 0, 0);
			AddElementFieldInfo("VwImageInfoTypedView", "Size", typeof(System.Int32), false, false, true, false, (int)VwImageInfoFieldIndex.Size, 0, 0, 0);
			// Comment and Url are unbounded text and carry the Int32.MaxValue length.
			AddElementFieldInfo("VwImageInfoTypedView", "Comment", typeof(System.String), false, false, true, false, (int)VwImageInfoFieldIndex.Comment, 2147483647, 0, 0);
			AddElementFieldInfo("VwImageInfoTypedView", "Url", typeof(System.String), false, false, true, false, (int)VwImageInfoFieldIndex.Url, 2147483647, 0, 0);
			// ParentId and Type are Int32 columns.
			AddElementFieldInfo("VwImageInfoTypedView", "ParentId", typeof(System.Int32), false, false, true, false, (int)VwImageInfoFieldIndex.ParentId, 0, 0, 0);
			AddElementFieldInfo("VwImageInfoTypedView", "Type", typeof(System.Int32), false, false, true, false, (int)VwImageInfoFieldIndex.Type, 0, 0, 0);
			// ThumbnailData is registered as Byte[] with the Int32.MaxValue length. It is the only
			// binary column in this view.
			AddElementFieldInfo("VwImageInfoTypedView", "ThumbnailData", typeof(System.Byte[]), false, false, true, false, (int)VwImageInfoFieldIndex.ThumbnailData, 2147483647, 0, 0);
		}

		/// <summary>Builds the object holding the type information for the elements of TypedViews</summary>
		private void InitVwImageInfoWithThumbnailsTypedViewInfo()
		{
			// add enum index lookup in this.ElementEnumLookup
			AddFieldIndexEnumForElementName(typeof(VwImageInfoWithThumbnailsFieldIndex), "VwImageInfoWithThumbnailsTypedView");
			// add field info objects for all fields.
			AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "ApImageId", typeof(System.Int32), false, false, true, false, (int)VwImageInfoWithThumbnailsFieldIndex.ApImageId, 0, 0, 0);
			// This view registers the same twelve columns as VwImageInfoTypedView, in the same
			// order and with the same types and lengths. Only the element name and the enum
			// supplying the indices differ.
			AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "RelativePath", typeof(System.String), false, false, true, false, (int)VwImageInfoWithThumbnailsFieldIndex.RelativePath, 255, 0, 0);
			AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Filename", typeof(System.String), false, false, true, false, (int)VwImageInfoWithThumbnailsFieldIndex.Filename, 255, 0, 0);
			// Hash keeps the length of 50 used in the other image views.
			AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Hash", typeof(System.String), false, false, true, false, (int)VwImageInfoWithThumbnailsFieldIndex.Hash, 50, 0, 0);
			AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Width", typeof(System.Int32), false, false, true, false, (int)VwImageInfoWithThumbnailsFieldIndex.Width, 0, 0, 0);
			AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Height", typeof(System.Int32), false, false, true, false, (int)VwImageInfoWithThumbnailsFieldIndex.Height, 0, 0, 0);
			// Size is an Int32 here too, with the same upper bound of 2,147,483,647.
			AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Size", typeof(System.Int32), false, false, true, false, (int)VwImageInfoWithThumbnailsFieldIndex.Size, 0, 0, 0);
			AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Comment", typeof(System.String), false, false, true, false, (int)VwImageInfoWithThumbnailsFieldIndex.Comment, 2147483647, 0, 0);
			// Url is unbounded text, as in the other image views.
			AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Url", typeof(System.String), false, false, true, false, (int)VwImageInfoWithThumbnailsFieldIndex.Url, 2147483647, 0, 0);
			AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "ParentId", typeof(System.Int32), false, false, true, false, (int)VwImageInfoWithThumbnailsFieldIndex.ParentId, 0, 0, 0);
			AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "Type", typeof(System.Int32), false, false, true, false, (int)VwImageInfoWithThumbnailsFieldIndex.Type, 0, 0, 0);
			// ThumbnailData is present here as well, as a Byte[] with the Int32.MaxValue length.
			AddElementFieldInfo("VwImageInfoWithThumbnailsTypedView", "ThumbnailData", typeof(System.Byte[]), false, false, true, false, (int)VwImageInfoWithThumbnailsFieldIndex.ThumbnailData, 2147483647, 0, 0);
		}

		/// <summary>Builds the object holding the type information for the elements of TypedViews</summary>
		private void InitVwImagesForUploadTypedViewInfo()
		{
			// add enum index lookup in this.ElementEnumLookup
			AddFieldIndexEnumForElementName(typeof(VwImagesForUploadFieldIndex), "VwImagesForUploadTypedView");
			// add field info objects for all fields.
			AddElementFieldInfo("VwImagesForUploadTypedView", "ApImageId", typeof(System.Int32), false, false, true, false, (int)VwImagesForUploadFieldIndex.ApImageId, 0, 0, 0);
			// The first eleven columns match VwImageInfoTypedView in name, type and length. This
			// view then adds five columns of its own and has no ThumbnailData.
			AddElementFieldInfo("VwImagesForUploadTypedView", "RelativePath", typeof(System.String), false, false, true, false, (int)VwImagesForUploadFieldIndex.RelativePath, 255, 0, 0);
			AddElementFieldInfo("VwImagesForUploadTypedView", "Filename", typeof(System.String), false, false, true, false, (int)VwImagesForUploadFieldIndex.Filename, 255, 0, 0);
			AddElementFieldInfo("VwImagesForUploadTypedView", "Hash", typeof(System.String), false, false, true, false, (int)VwImagesForUploadFieldIndex.Hash, 50, 0, 0);
			// Width, Height and Size keep the Int32 type used in the other image views.
			AddElementFieldInfo("VwImagesForUploadTypedView", "Width", typeof(System.Int32), false, false, true, false, (int)VwImagesForUploadFieldIndex.Width, 0, 0, 0);
			AddElementFieldInfo("VwImagesForUploadTypedView", "Height", typeof(System.Int32), false, false, true, false, (int)VwImagesForUploadFieldIndex.Height, 0, 0, 0);
			AddElementFieldInfo("VwImagesForUploadTypedView", "Size", typeof(System.Int32), false, false, true, false, (int)VwImagesForUploadFieldIndex.Size, 0, 0, 0);
			// Comment and Url again carry the Int32.MaxValue length.
			AddElementFieldInfo("VwImagesForUploadTypedView", "Comment", typeof(System.String), false, false, true, false, (int)VwImagesForUploadFieldIndex.Comment, 2147483647, 0, 0);
			AddElementFieldInfo("VwImagesForUploadTypedView", "Url", typeof(System.String), false, false, true, false, (int)VwImagesForUploadFieldIndex.Url, 2147483647, 0, 0);
			AddElementFieldInfo("VwImagesForUploadTypedView", "ParentId", typeof(System.Int32), false, false, true, false, (int)VwImagesForUploadFieldIndex.ParentId, 0, 0, 0);
			AddElementFieldInfo("VwImagesForUploadTypedView", "Type", typeof(System.Int32), false, false, true, false, (int)VwImagesForUploadFieldIndex.Type, 0, 0, 0);
			// ParentHash has the same length of 50 as Hash.
			AddElementFieldInfo("VwImagesForUploadTypedView", "ParentHash", typeof(System.String), false, false, true, false, (int)VwImagesForUploadFieldIndex.ParentHash, 50, 0, 0);
			AddElementFieldInfo("VwImagesForUploadTypedView", "AutoGenerated", typeof(System.Boolean), false, false, true, false, (int)VwImagesForUploadFieldIndex.AutoGenerated, 1, 0, 0);
			// Modified is a DateTime with the standard length 8.
			AddElementFieldInfo("VwImagesForUploadTypedView", "Modified", typeof(System.DateTime), false, false, true, false, (int)VwImagesForUploadFieldIndex.Modified, 8, 0, 0);
			// ItemDbId and ItemDbIdParent are Int32 columns and the last two registered for this
			// view.
			AddElementFieldInfo("VwImagesForUploadTypedView", "ItemDbId", typeof(System.Int32), false, false, true, false, (int)VwImagesForUploadFieldIndex.ItemDbId, 0, 0, 0);
			AddElementFieldInfo("VwImagesForUploadTypedView", "ItemDbIdParent", typeof(System.Int32), false, false, true, false, (int)VwImagesForUploadFieldIndex.ItemDbIdParent, 0, 0, 0);
		}

		/// <summary>Builds the object holding the type information for the elements of TypedViews</summary>
		private void InitVwItemsTypedViewInfo()
		{
			// add enum index lookup in this.ElementEnumLookup
			AddFieldIndexEnumForElementName(typeof(VwItemsFieldIndex), "VwItemsTypedView");
			// add field info objects for all fields.
			AddElementFieldInfo("VwItemsTypedView", "ItemID", typeof(System.String), false, false, true, false, (int)VwItemsFieldIndex.ItemID, 48, 0, 0);
			// Title is a String of length 80, after ItemID at 48.
			AddElementFieldInfo("VwItemsTypedView", "Title", typeof(System.String), false, false, true, false, (int)VwItemsFieldIndex.Title, 80, 0, 0);
			// BuyItNowPrice and CurrentPrice use the 18/4 decimal shape, so up to 14 digits before
			// the point and 4 after it.
			AddElementFieldInfo("VwItemsTypedView", "BuyItNowPrice", typeof(System.Decimal), false, false, true, false, (int)VwItemsFieldIndex.BuyItNowPrice, 0, 4, 18);
			AddElementFieldInfo("VwItemsTypedView", "CurrentPrice", typeof(System.Decimal), false, false, true, false, (int)VwItemsFieldIndex.CurrentPrice, 0, 4, 18);
			AddElementFieldInfo("VwItemsTypedView", "EndTime", typeof(System.DateTime), false, false, true, false, (int)VwItemsFieldIndex.EndTime, 8, 0, 0);
			// Duration is a String of length 16, not a numeric or time type.
			AddElementFieldInfo("VwItemsTypedView", "Duration", typeof(System.String), false, false, true, false, (int)VwItemsFieldIndex.Duration, 16, 0, 0);
			// Quantity and QuantitySold are Int32 columns.
			AddElementFieldInfo("VwItemsTypedView", "Quantity", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.Quantity, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "QuantitySold", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.QuantitySold, 0, 0, 0);
			// AdditionalShippingCosts is registered as Int32, while the other cost and price
			// columns in this view are Decimal.
			AddElementFieldInfo("VwItemsTypedView", "AdditionalShippingCosts", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.AdditionalShippingCosts, 0, 0, 0);
			// ConvertedCurrentPrice is an 18/4 decimal like CurrentPrice.
			AddElementFieldInfo("VwItemsTypedView", "ConvertedCurrentPrice", typeof(System.Decimal), false, false, true, false, (int)VwItemsFieldIndex.ConvertedCurrentPrice, 0, 4, 18);
			AddElementFieldInfo("VwItemsTypedView", "Country", typeof(System.String), false, false, true, false, (int)VwItemsFieldIndex.Country, 16, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "StartTime", typeof(System.DateTime), false, false, true, false, (int)VwItemsFieldIndex.StartTime, 8, 0, 0);
			// ID appears in the middle of the calls. Its index still comes from
			// VwItemsFieldIndex.ID, so call order does not decide its position.
			AddElementFieldInfo("VwItemsTypedView", "ID", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.ID, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "DbItemStatus", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.DbItemStatus, 0, 0, 0);
			// ErrorMessage is unbounded text and carries the Int32.MaxValue length.
			AddElementFieldInfo("VwItemsTypedView", "ErrorMessage", typeof(System.String), false, false, true, false, (int)VwItemsFieldIndex.ErrorMessage, 2147483647, 0, 0);
			// ListingFee is an 18/4 decimal.
			AddElementFieldInfo("VwItemsTypedView", "ListingFee", typeof(System.Decimal), false, false, true, false, (int)VwItemsFieldIndex.ListingFee, 0, 4, 18);
			// Currency is a String of length 16 here, while VwExtOrderListTypedView stores
			// OrderCurrency as Int32.
			AddElementFieldInfo("VwItemsTypedView", "Currency", typeof(System.String), false, false, true, false, (int)VwItemsFieldIndex.Currency, 16, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.EnvironmentID, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "DbUserID", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.DbUserID, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "SiteID", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.SiteID, 0, 0, 0);
			// ListingType is a String of length 16.
			AddElementFieldInfo("VwItemsTypedView", "ListingType", typeof(System.String), false, false, true, false, (int)VwItemsFieldIndex.ListingType, 16, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "BidCount", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.BidCount, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "ApplyShippingDiscount", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.ApplyShippingDiscount, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "WatchCount", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.WatchCount, 0, 0, 0);
			// Archived is a Boolean with length 1, the same shape as Archived in
			// VwExtOrderListTypedView.
			AddElementFieldInfo("VwItemsTypedView", "Archived", typeof(System.Boolean), false, false, true, false, (int)VwItemsFieldIndex.Archived, 1, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "Flag", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.Flag, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "ScheduleType", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.ScheduleType, 0, 0, 0);
			// ScheduleTime is a DateTime paired with the Int32 ScheduleType above it.
			AddElementFieldInfo("VwItemsTypedView", "ScheduleTime", typeof(System.DateTime), false, false, true, false, (int)VwItemsFieldIndex.ScheduleTime, 8, 0, 0);
			// The group and relisting reference columns from here through TemplateGroupDBID are
			// all Int32.
			AddElementFieldInfo("VwItemsTypedView", "StockItemDBID", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.StockItemDBID, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "OrgItemDbId", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.OrgItemDbId, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "RelistedItemDbId", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.RelistedItemDbId, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "StockItemGroupDBID", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.StockItemGroupDBID, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "GroupID", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.GroupID, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "Group2ID", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.Group2ID, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "TemplateGroupDBID", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.TemplateGroupDBID, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "LastModified", typeof(System.DateTime), false, false, true, false, (int)VwItemsFieldIndex.LastModified, 8, 0, 0);
			// AutoRelistWhenSold, AutoRelistWhenUnsold and AutoRelisted are Int32, not Boolean.
			AddElementFieldInfo("VwItemsTypedView", "AutoRelistWhenSold", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.AutoRelistWhenSold, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "AutoRelistWhenUnsold", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.AutoRelistWhenUnsold, 0, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "AutoRelisted", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.AutoRelisted, 0, 0, 0);
			// AutoPersonalOfferMinPrice is an 18/4 decimal.
			AddElementFieldInfo("VwItemsTypedView", "AutoPersonalOfferMinPrice", typeof(System.Decimal), false, false, true, false, (int)VwItemsFieldIndex.AutoPersonalOfferMinPrice, 0, 4, 18);
			// Sku allows 255 characters.
			AddElementFieldInfo("VwItemsTypedView", "Sku", typeof(System.String), false, false, true, false, (int)VwItemsFieldIndex.Sku, 255, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "HitCount", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.HitCount, 0, 0, 0);
			// ShippingCostsMin uses scale 2 and precision 12, unlike the 18/4 columns. That gives
			// 10 digits before the point and 2 after, so the largest value is 9,999,999,999.99.
			AddElementFieldInfo("VwItemsTypedView", "ShippingCostsMin", typeof(System.Decimal), false, false, true, false, (int)VwItemsFieldIndex.ShippingCostsMin, 0, 2, 12);
			// Picture1RelPath allows 255 characters, the same as RelativePath in the image views.
			AddElementFieldInfo("VwItemsTypedView", "Picture1RelPath", typeof(System.String), false, false, true, false, (int)VwItemsFieldIndex.Picture1RelPath, 255, 0, 0);
			AddElementFieldInfo("VwItemsTypedView", "PromotionalSaleDBID", typeof(System.Int32), false, false, true, false, (int)VwItemsFieldIndex.PromotionalSaleDBID, 0, 0, 0);
			// BestMatchScore is a Double. Like every non-Decimal row, its scale and precision stay
			// 0.
			AddElementFieldInfo("VwItemsTypedView", "BestMatchScore", typeof(System.Double), false, false, true, false, (int)VwItemsFieldIndex.BestMatchScore, 0, 0, 0);
			// AutoSecondChanceOffer is registered as a one-character String.
			AddElementFieldInfo("VwItemsTypedView", "AutoSecondChanceOffer", typeof(System.String), false, false, true, false, (int)VwItemsFieldIndex.AutoSecondChanceOffer, 1, 0, 0);
			// ShippingCostCategoryID is the only Int16 in this class, so its range is -32,768 to
			// 32,767.
			AddElementFieldInfo("VwItemsTypedView", "ShippingCostCategoryID", typeof(System.Int16), false, false, true, false, (int)VwItemsFieldIndex.ShippingCostCategoryID, 0, 0, 0);
			// EbayCategory1 is a String of length 32 and the last column of this view.
			AddElementFieldInfo("VwItemsTypedView", "EbayCategory1", typeof(System.String), false, false, true, false, (int)VwItemsFieldIndex.EbayCategory1, 32, 0, 0);
		}

		/// <summary>Builds the object holding the type information for the elements of TypedViews</summary>
		private void InitVwMailAttachmentInfosTypedViewInfo()
		{
			// add enum index lookup in this.ElementEnumLookup
			AddFieldIndexEnumForElementName(typeof(VwMailAttachmentInfosFieldIndex), "VwMailAttachmentInfosTypedView");
			// add field info objects for all fields.
			AddElementFieldInfo("VwMailAttachmentInfosTypedView", "AID", typeof(System.Int32), false, false, true, false, (int)VwMailAttachmentInfosFieldIndex.AID, 0, 0, 0);
			// MessageId is a Guid registered with length 38 and zero scale and precision.
			AddElementFieldInfo("VwMailAttachmentInfosTypedView", "MessageId", typeof(System.Guid), false, false, true, false, (int)VwMailAttachmentInfosFieldIndex.MessageId, 38, 0, 0);
			// MOID is an Int32 column.
			AddElementFieldInfo("VwMailAttachmentInfosTypedView", "MOID", typeof(System.Int32), false, false, true, false, (int)VwMailAttachmentInfosFieldIndex.MOID, 0, 0, 0);
			// Filename is unbounded here, with the Int32.MaxValue length, while the image views
			// limit their Filename to 255.
			AddElementFieldInfo("VwMailAttachmentInfosTypedView", "Filename", typeof(System.String), false, false, true, false, (int)VwMailAttachmentInfosFieldIndex.Filename, 2147483647, 0, 0);
			// Filesize is an Int32, so it cannot exceed 2,147,483,647. It is the last column of
			// this view.
			AddElementFieldInfo("VwMailAttachmentInfosTypedView", "Filesize", typeof(System.Int32), false, false, true, false, (int)VwMailAttachmentInfosFieldIndex.Filesize, 0, 0, 0);
		}
	}
}
