/*
 * Registers the field metadata of three database export views (items, orders and stock items) with
 * the LLBLGen Pro field info provider base. Each private Init method makes one AddElementFieldInfo
 * call per view field, passing the element name, field name, .NET type, four flags, a zero-based
 * position, a maximum length and two numeric settings. The class is partial, so these methods join
 * the other parts of FieldInfoProviderCore. The methods share no state with each other; whatever
 * they produce is collected by the base class from the calls. Within each method the positions
 * start at zero and rise by one per call, in call order.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// FieldInfoProvider for the TypedView fields. It will return structural information about typed view fields.
	/// </summary>
	internal partial class FieldInfoProviderCore: FieldInfoProviderBase
	{
		/// <summary>Inits VwExportItemsTypedView's FieldInfo objects</summary>
		private void InitVwExportItemsTypedViewInfos()
		{
			// Arguments follow the LLBLGen base signature: element name, field name, .NET type,
			// then the primary-key, foreign-key, read-only and nullable flags, then field index,
			// maximum length and two numeric settings. In all three methods only the read-only
			// flag is true; no field is marked as key, foreign key or nullable. ID takes index 0
			// with length 4, the byte size of an Int32. Every Int32 field in this file repeats
			// that length 4 with zeros in the last two places.
			base.AddElementFieldInfo("VwExportItemsTypedView", "ID", typeof(System.Int32), false, false, true, false,  0, 4, 0, 0);
			// Each call in this method passes the same element name string,
			// "VwExportItemsTypedView", which groups these fields under one element. A field
			// registered with a differently spelled name would fall outside that group.
			base.AddElementFieldInfo("VwExportItemsTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false,  1, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "DbUserID", typeof(System.Int32), false, false, true, false,  2, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "DbItemStatus", typeof(System.Int32), false, false, true, false,  3, 4, 0, 0);
			// Length 32 here is a character limit for the string column, not a byte size. String
			// lengths vary per field across this method (16, 20, 32, 45, 48, 55, 64, 128 and 255
			// appear), so each value has to be read from its own call.
			base.AddElementFieldInfo("VwExportItemsTypedView", "ApplicationData", typeof(System.String), false, false, true, false,  4, 32, 0, 0);
			// Decimal fields carry 8 as their length and nonzero values in the last two places (4
			// and 8). BuyItNowPrice, ReservePrice, StartPrice, ListingFee and CurrentPrice all use
			// this same 8, 4, 8 pattern in this method.
			base.AddElementFieldInfo("VwExportItemsTypedView", "BuyItNowPrice", typeof(System.Decimal), false, false, true, false,  5, 8, 4, 8);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Country", typeof(System.String), false, false, true, false,  6, 16, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "CurrencyCode", typeof(System.String), false, false, true, false,  7, 16, 0, 0);
			// 2147483647 is Int32.MaxValue, the largest value the int length parameter can hold.
			// It is given here to the long text fields Description, Notes and Pics_PictureURL,
			// while other strings have small explicit limits.
			base.AddElementFieldInfo("VwExportItemsTypedView", "Description", typeof(System.String), false, false, true, false,  8, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "HitCounter", typeof(System.String), false, false, true, false,  9, 20, 0, 0);
			// ItemID is a string of length 48, unlike the Int32 ID at index 0. The view therefore
			// has two distinct identifiers with different types, and each must be read with its
			// own type.
			base.AddElementFieldInfo("VwExportItemsTypedView", "ItemID", typeof(System.String), false, false, true, false,  10, 48, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "ListingType", typeof(System.String), false, false, true, false,  11, 16, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Duration", typeof(System.String), false, false, true, false,  12, 16, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "ListingEnhancements", typeof(System.Int32), false, false, true, false,  13, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Location", typeof(System.String), false, false, true, false,  14, 45, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "BuyerPaymentMethods", typeof(System.Int32), false, false, true, false,  15, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "PayPalEmailAddress", typeof(System.String), false, false, true, false,  16, 128, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "PrimaryCategory", typeof(System.String), false, false, true, false,  17, 32, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "SecondaryCategory", typeof(System.String), false, false, true, false,  18, 32, 0, 0);
			// Quantity (index 19) and QuantitySold (index 59) are both Int32 with length 4. The
			// index, not the call's position relative to similar names, is what places each field
			// in the view's field list.
			base.AddElementFieldInfo("VwExportItemsTypedView", "Quantity", typeof(System.Int32), false, false, true, false,  19, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "ReservePrice", typeof(System.Decimal), false, false, true, false,  20, 8, 4, 8);
			base.AddElementFieldInfo("VwExportItemsTypedView", "StartPrice", typeof(System.Decimal), false, false, true, false,  21, 8, 4, 8);
			base.AddElementFieldInfo("VwExportItemsTypedView", "StoreCategoryID", typeof(System.Int32), false, false, true, false,  22, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "StoreURL", typeof(System.String), false, false, true, false,  23, 255, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "SubTitle", typeof(System.String), false, false, true, false,  24, 55, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "ItemsTitle", typeof(System.String), false, false, true, false,  25, 55, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "UUID", typeof(System.String), false, false, true, false,  26, 64, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "ListingFee", typeof(System.Decimal), false, false, true, false,  27, 8, 4, 8);
			// DateTime fields are registered with length 8 and zeros for the last two numbers.
			// ScheduleTime, LastModified, StartTime and EndTime in this method follow that same
			// form.
			base.AddElementFieldInfo("VwExportItemsTypedView", "ScheduleTime", typeof(System.DateTime), false, false, true, false,  28, 8, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "ApplyShippingDiscount", typeof(System.Int32), false, false, true, false,  29, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "LotSize", typeof(System.Int32), false, false, true, false,  30, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "NowAndNew", typeof(System.Int32), false, false, true, false,  31, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "PictureServiceType", typeof(System.Int32), false, false, true, false,  32, 4, 0, 0);
			// Boolean fields use length 1. AlwaysUseEpsForFirstImage, Archived and ExpressListing
			// are the three Boolean fields of this view.
			base.AddElementFieldInfo("VwExportItemsTypedView", "AlwaysUseEpsForFirstImage", typeof(System.Boolean), false, false, true, false,  33, 1, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Sku", typeof(System.String), false, false, true, false,  34, 255, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Notes", typeof(System.String), false, false, true, false,  35, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "SellerUserID", typeof(System.String), false, false, true, false,  36, 64, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "StoreFrontItem", typeof(System.Int32), false, false, true, false,  37, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "AppOriginalItemID", typeof(System.Int32), false, false, true, false,  38, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "RelistedItemDbId", typeof(System.Int32), false, false, true, false,  39, 4, 0, 0);
			// ItemsRelistedItemID (index 40) and ListingdetailsRelistedItemID (index 64) are
			// separate string fields with lengths 50 and 32. Both must keep their exact names,
			// since the name string is what identifies each field.
			base.AddElementFieldInfo("VwExportItemsTypedView", "ItemsRelistedItemID", typeof(System.String), false, false, true, false,  40, 50, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "OrgItemDbId", typeof(System.Int32), false, false, true, false,  41, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "OrgItemId", typeof(System.String), false, false, true, false,  42, 50, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "WatchCount", typeof(System.Int32), false, false, true, false,  43, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Archived", typeof(System.Boolean), false, false, true, false,  44, 1, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Flag", typeof(System.Int32), false, false, true, false,  45, 4, 0, 0);
			// Field names such as Pics_PictureURL keep the underscore exactly as written. The name
			// string passed here is the identifier stored for the field.
			base.AddElementFieldInfo("VwExportItemsTypedView", "Pics_PictureURL", typeof(System.String), false, false, true, false,  46, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Pics_GalleryURL", typeof(System.String), false, false, true, false,  47, 255, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Pics_PhotoDisplay", typeof(System.Int32), false, false, true, false,  48, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Pics_GalleryType", typeof(System.Int32), false, false, true, false,  49, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "LastModified", typeof(System.DateTime), false, false, true, false,  50, 8, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Zip", typeof(System.String), false, false, true, false,  51, 10, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "StoreCategory2ID", typeof(System.Int32), false, false, true, false,  52, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "RefCode", typeof(System.String), false, false, true, false,  53, 255, 0, 0);
			// RefCode, StockItemTitle, EAN, ManufacturerItemRefCode and MatchCode (indexes 53 to
			// 57) are also registered, with the same types and lengths, in the stock items view
			// further down. They are stored separately there because the element name differs.
			base.AddElementFieldInfo("VwExportItemsTypedView", "StockItemTitle", typeof(System.String), false, false, true, false,  54, 255, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "EAN", typeof(System.String), false, false, true, false,  55, 255, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "ManufacturerItemRefCode", typeof(System.String), false, false, true, false,  56, 255, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "MatchCode", typeof(System.String), false, false, true, false,  57, 100, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "BidCount", typeof(System.Int32), false, false, true, false,  58, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "QuantitySold", typeof(System.Int32), false, false, true, false,  59, 4, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "CurrentPrice", typeof(System.Decimal), false, false, true, false,  60, 8, 4, 8);
			base.AddElementFieldInfo("VwExportItemsTypedView", "ExpressListing", typeof(System.Boolean), false, false, true, false,  61, 1, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "StartTime", typeof(System.DateTime), false, false, true, false,  62, 8, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "EndTime", typeof(System.DateTime), false, false, true, false,  63, 8, 0, 0);
			// Index 64 is the last in this method, so the items view has 65 fields, numbered 0 to
			// 64. A field appended to this list would take index 65.
			base.AddElementFieldInfo("VwExportItemsTypedView", "ListingdetailsRelistedItemID", typeof(System.String), false, false, true, false,  64, 32, 0, 0);
		}
		
		/// <summary>Inits VwExportOrdersTypedView's FieldInfo objects</summary>
		private void InitVwExportOrdersTypedViewInfos()
		{
			// Orders view registration. It repeats the same argument pattern under the element
			// name "VwExportOrdersTypedView" and restarts the index at 0. Names that also occur in
			// the items view, such as ID, DbUserID, Archived and Flag, stay separate because the
			// element name differs.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ID", typeof(System.Int32), false, false, true, false,  0, 4, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "OrderId", typeof(System.String), false, false, true, false,  1, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "OrderTime", typeof(System.DateTime), false, false, true, false,  2, 8, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "OrderStatus", typeof(System.Int32), false, false, true, false,  3, 4, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "OrderCurrency", typeof(System.Int32), false, false, true, false,  4, 4, 0, 0);
			// AdjustmentAmount and the other money amounts in this method (SubTotal, TotalCost,
			// ShippingCost, TotalShippingHanldingCost, AmountPaid, VatAmount) use the 8, 4, 8
			// Decimal pattern seen in the items view.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AdjustmentAmount", typeof(System.Decimal), false, false, true, false,  5, 8, 4, 8);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "SubTotal", typeof(System.Decimal), false, false, true, false,  6, 8, 4, 8);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "TotalCost", typeof(System.Decimal), false, false, true, false,  7, 8, 4, 8);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShippingCost", typeof(System.Decimal), false, false, true, false,  8, 8, 4, 8);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "TotalShippingHanldingCost", typeof(System.Decimal), false, false, true, false,  9, 8, 4, 8);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AmountPaid", typeof(System.Decimal), false, false, true, false,  10, 8, 4, 8);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "BuyerDbID", typeof(System.Int32), false, false, true, false,  11, 4, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "BuyerUserId", typeof(System.String), false, false, true, false,  12, 255, 0, 0);
			// AppNotes gets the Int32.MaxValue length. CustomField3 (index 63) is the only other
			// field in this method that does; CustomField1 and CustomField2 are limited to 255.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppNotes", typeof(System.String), false, false, true, false,  13, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppShippingDate", typeof(System.DateTime), false, false, true, false,  14, 8, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppShippingCarrier", typeof(System.Int32), false, false, true, false,  15, 4, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppShippingTrackingNumber", typeof(System.String), false, false, true, false,  16, 50, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "DbUserID", typeof(System.Int32), false, false, true, false,  17, 4, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "EnvID", typeof(System.Int32), false, false, true, false,  18, 4, 0, 0);
			// The six App*Sent and App* status Booleans at indexes 19 to 24 and 59 are all length
			// 1 and non-nullable, the same as every other field in this view.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppOrderConfirmationSent", typeof(System.Boolean), false, false, true, false,  19, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppPaymentConfirmationSent", typeof(System.Boolean), false, false, true, false,  20, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppShippingConfirmationSent", typeof(System.Boolean), false, false, true, false,  21, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppReminderLevel", typeof(System.Int32), false, false, true, false,  22, 4, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppPaid", typeof(System.Boolean), false, false, true, false,  23, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppShipped", typeof(System.Boolean), false, false, true, false,  24, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppPaymentReceived", typeof(System.DateTime), false, false, true, false,  25, 8, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppOrderProcessingState", typeof(System.Int32), false, false, true, false,  26, 4, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "OrderNr", typeof(System.String), false, false, true, false,  27, 50, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppLastRemind", typeof(System.DateTime), false, false, true, false,  28, 8, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppShippingDiscountOption", typeof(System.Int32), false, false, true, false,  29, 4, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "SiteId", typeof(System.Int32), false, false, true, false,  30, 4, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Approved", typeof(System.Boolean), false, false, true, false,  31, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "PaymentMethodUsed", typeof(System.Int32), false, false, true, false,  32, 4, 0, 0);
			// The shipping address block runs from ShipAddressName (34) to ShipAddressPostalCode
			// (43), and the registered address block mirrors it from RegAddressName (44) to
			// RegAddressPostalCode (53). The two blocks use matching lengths: 64, 100, 32, 128,
			// 128, 64, 64, 16, 64, 32.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Email", typeof(System.String), false, false, true, false,  33, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressName", typeof(System.String), false, false, true, false,  34, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressCompany", typeof(System.String), false, false, true, false,  35, 100, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressPhone", typeof(System.String), false, false, true, false,  36, 32, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressStreet1", typeof(System.String), false, false, true, false,  37, 128, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressStreet2", typeof(System.String), false, false, true, false,  38, 128, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressCityName", typeof(System.String), false, false, true, false,  39, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressStateOrProvince", typeof(System.String), false, false, true, false,  40, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressCountry", typeof(System.String), false, false, true, false,  41, 16, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressCountryName", typeof(System.String), false, false, true, false,  42, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressPostalCode", typeof(System.String), false, false, true, false,  43, 32, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressName", typeof(System.String), false, false, true, false,  44, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressCompany", typeof(System.String), false, false, true, false,  45, 100, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressPhone", typeof(System.String), false, false, true, false,  46, 32, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressStreet1", typeof(System.String), false, false, true, false,  47, 128, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressStreet2", typeof(System.String), false, false, true, false,  48, 128, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressCityName", typeof(System.String), false, false, true, false,  49, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressStateOrProvince", typeof(System.String), false, false, true, false,  50, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressCountry", typeof(System.String), false, false, true, false,  51, 16, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressCountryName", typeof(System.String), false, false, true, false,  52, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressPostalCode", typeof(System.String), false, false, true, false,  53, 32, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AddressID", typeof(System.String), false, false, true, false,  54, 32, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Archived", typeof(System.Boolean), false, false, true, false,  55, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Flag", typeof(System.Int32), false, false, true, false,  56, 4, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "FeedbackLeft", typeof(System.Int32), false, false, true, false,  57, 4, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "FeedbackReceived", typeof(System.Int32), false, false, true, false,  58, 4, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppFeedbackReminderSent", typeof(System.Boolean), false, false, true, false,  59, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "InvoiceNr", typeof(System.String), false, false, true, false,  60, 50, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "CustomField1", typeof(System.String), false, false, true, false,  61, 255, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "CustomField2", typeof(System.String), false, false, true, false,  62, 255, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "CustomField3", typeof(System.String), false, false, true, false,  63, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "VatAmount", typeof(System.Decimal), false, false, true, false,  64, 8, 4, 8);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Summary", typeof(System.String), false, false, true, false,  65, 255, 0, 0);
			// Double fields use length 8 with zeros for the last two numbers, unlike Decimal
			// fields. VatPercentShippingCosts and Weight are the Double fields of this view.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "VatPercentShippingCosts", typeof(System.Double), false, false, true, false,  66, 8, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShippingCarrierUsed", typeof(System.String), false, false, true, false,  67, 50, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShippingTypeUsed", typeof(System.String), false, false, true, false,  68, 35, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "OrderType", typeof(System.Int32), false, false, true, false,  69, 4, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "UsedPaymentType", typeof(System.Int32), false, false, true, false,  70, 4, 0, 0);
			// COD_Amount is the only Decimal in this file whose first numeric setting is 2 rather
			// than 4. It is registered as 8, 2, 8, while every other Decimal uses 8, 4, 8.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "COD_Amount", typeof(System.Decimal), false, false, true, false,  71, 8, 2, 8);
			// COD_Currency has length 3. This is shorter than StockItemCurrencyCode and
			// DetailsCurrencyCode (length 5) in the stock items view and CurrencyCode (length 16)
			// in the items view, so currency fields do not share one limit.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "COD_Currency", typeof(System.String), false, false, true, false,  72, 3, 0, 0);
			// RegAddressFirstname (73) is placed after the main registered address block, which
			// ends at index 53. Position in the view is set only by the index value, so fields of
			// one kind need not be adjacent.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressFirstname", typeof(System.String), false, false, true, false,  73, 255, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Salutation", typeof(System.String), false, false, true, false,  74, 20, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Firstname", typeof(System.String), false, false, true, false,  75, 255, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "IsCanceled", typeof(System.Boolean), false, false, true, false,  76, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Weight", typeof(System.Double), false, false, true, false,  77, 8, 0, 0);
			// Index 78 is the last in this method, so the orders view has 79 fields, numbered 0 to
			// 78.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "InvoiceDate", typeof(System.DateTime), false, false, true, false,  78, 8, 0, 0);
		}
		
		/// <summary>Inits VwExportStockItemsTypedView's FieldInfo objects</summary>
		private void InitVwExportStockItemsTypedViewInfos()
		{
			// Stock items view registration. It uses the element name
			// "VwExportStockItemsTypedView" and again numbers its fields from 0. Its ID and EnvID
			// are both Int32 with length 4.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "ID", typeof(System.Int32), false, false, true, false,  0, 4, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "EnvID", typeof(System.Int32), false, false, true, false,  1, 4, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "RefCode", typeof(System.String), false, false, true, false,  2, 255, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockItemTitle", typeof(System.String), false, false, true, false,  3, 255, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Comment", typeof(System.String), false, false, true, false,  4, 2147483647, 0, 0);
			// CostPrice and MinSalePrice are Decimals in the 8, 4, 8 form. StartPrice,
			// BuyItNowPrice and ShopPrice at indexes 25 to 27 use it too.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "CostPrice", typeof(System.Decimal), false, false, true, false,  5, 8, 4, 8);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "MinSalePrice", typeof(System.Decimal), false, false, true, false,  6, 8, 4, 8);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Stock", typeof(System.Int32), false, false, true, false,  7, 4, 0, 0);
			// StockItemCurrencyCode (8) and DetailsCurrencyCode (24) are two distinct string
			// fields, each limited to length 5.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockItemCurrencyCode", typeof(System.String), false, false, true, false,  8, 5, 0, 0);
			// VatPercent is a Double, as are the measurements Weight, Width, Height and Depth at
			// indexes 16 to 19. All five use length 8 with zeros after it.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "VatPercent", typeof(System.Double), false, false, true, false,  9, 8, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "GroupDBID", typeof(System.Int32), false, false, true, false,  10, 4, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "DateCreated", typeof(System.DateTime), false, false, true, false,  11, 8, 0, 0);
			// LastModified_CostPrice (12) and LastModified_SalesPrice (28) are separate DateTime
			// fields with the usual length 8.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "LastModified_CostPrice", typeof(System.DateTime), false, false, true, false,  12, 8, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "EAN", typeof(System.String), false, false, true, false,  13, 255, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "ManufacturerItemRefCode", typeof(System.String), false, false, true, false,  14, 255, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "MatchCode", typeof(System.String), false, false, true, false,  15, 100, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Weight", typeof(System.Double), false, false, true, false,  16, 8, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Width", typeof(System.Double), false, false, true, false,  17, 8, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Height", typeof(System.Double), false, false, true, false,  18, 8, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Depth", typeof(System.Double), false, false, true, false,  19, 8, 0, 0);
			// ListOnEbay and Active are the only Boolean fields of this view, each with length 1.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "ListOnEbay", typeof(System.Boolean), false, false, true, false,  20, 1, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Active", typeof(System.Boolean), false, false, true, false,  21, 1, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Flag", typeof(System.Int32), false, false, true, false,  22, 4, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "SiteID", typeof(System.Int32), false, false, true, false,  23, 4, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "DetailsCurrencyCode", typeof(System.String), false, false, true, false,  24, 5, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StartPrice", typeof(System.Decimal), false, false, true, false,  25, 8, 4, 8);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "BuyItNowPrice", typeof(System.Decimal), false, false, true, false,  26, 8, 4, 8);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "ShopPrice", typeof(System.Decimal), false, false, true, false,  27, 8, 4, 8);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "LastModified_SalesPrice", typeof(System.DateTime), false, false, true, false,  28, 8, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "DetailsTitle", typeof(System.String), false, false, true, false,  29, 255, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Subtitle", typeof(System.String), false, false, true, false,  30, 255, 0, 0);
			// Headline, DescrLong, Field1 to Field4, Features and HtmlDescr all carry the
			// Int32.MaxValue length. Together with Comment, that gives nine such fields, more than
			// either of the other views.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Headline", typeof(System.String), false, false, true, false,  31, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "DescrLong", typeof(System.String), false, false, true, false,  32, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field1", typeof(System.String), false, false, true, false,  33, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field2", typeof(System.String), false, false, true, false,  34, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field3", typeof(System.String), false, false, true, false,  35, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field4", typeof(System.String), false, false, true, false,  36, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Features", typeof(System.String), false, false, true, false,  37, 2147483647, 0, 0);
			// EBayCategory1ID and EBayCategory2ID are strings of length 32, not Int32 values.
			// Reading them as numbers would not match the registered type.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "EBayCategory1ID", typeof(System.String), false, false, true, false,  38, 32, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "EBayCategory2ID", typeof(System.String), false, false, true, false,  39, 32, 0, 0);
			// Index 40 is the last in this method, so the stock items view has 41 fields, numbered
			// 0 to 40. A new field added at the end would take index 41.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "HtmlDescr", typeof(System.String), false, false, true, false,  40, 2147483647, 0, 0);
		}
	}
}
