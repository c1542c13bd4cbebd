/*
 * Registers field metadata for two typed-view elements, "VwExportItemsTypedView" and
 * "VwExportOrdersTypedView", with the LLBLGen Pro model info provider base class. Each method
 * first ties a field-index enum type to the element name, then adds one ElementFieldInfo per
 * field. Each entry gives the field name, its .NET type, four flags, the enum slot it occupies, a
 * maximum length, a scale and a precision. The two methods touch no shared state apart from what
 * the base class stores, and neither calls the other. Both are private to ModelInfoProviderCore.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>General class which is used to provide info about .NET types related to elements inside the ORM model</summary>
	internal partial class ModelInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.ModelInfoProviderBase
	{
		/// <summary>Inits TypedViewInfo VwExportItemsTypedView's ElementFieldInfo objects</summary>
		private void InitVwExportItemsTypedViewInfo()
		{
			// Ties VwExportItemsFieldIndex to the element name. Every AddElementFieldInfo call
			// below repeats the same string literal. A call with a misspelt name would file its
			// field under some other element instead of this one.
			base.AddFieldIndexEnumForElementName(typeof(VwExportItemsFieldIndex), "VwExportItemsTypedView");
			// Arguments run: element name, field name, .NET type, four flags, field index, maximum
			// length, scale, precision. In LLBLGen's order the flags are primary key, foreign key,
			// read-only and nullable. In both methods every field passes false, false, true,
			// false, so every field here is marked read-only and none is marked as a key.
			base.AddElementFieldInfo("VwExportItemsTypedView", "ID", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.ID, 0, 0, 0);
			// Integer fields pass 0 for length, scale and precision. Their size is fixed by
			// System.Int32 itself, so only string, DateTime and Boolean fields carry a non-zero
			// length in this method.
			base.AddElementFieldInfo("VwExportItemsTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.EnvironmentID, 0, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "DbUserID", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.DbUserID, 0, 0, 0);
			// The index is taken from the enum member, not typed as a number. A field's slot
			// therefore follows the enum, and adding or removing a field means changing the enum
			// and this list together.
			base.AddElementFieldInfo("VwExportItemsTypedView", "DbItemStatus", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.DbItemStatus, 0, 0, 0);
			// For strings the length is a character count. ApplicationData is recorded with at
			// most 32 characters.
			base.AddElementFieldInfo("VwExportItemsTypedView", "ApplicationData", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.ApplicationData, 32, 0, 0);
			// Decimal money fields pass scale 4 and precision 18: 18 digits in total with 4 after
			// the point, leaving 14 before it. For example, 12345678901234.5678 fits that shape,
			// and a fifth fractional digit does not.
			base.AddElementFieldInfo("VwExportItemsTypedView", "BuyItNowPrice", typeof(System.Decimal), false, false, true, false,  (int)VwExportItemsFieldIndex.BuyItNowPrice, 0, 4, 18);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Country", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.Country, 16, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "CurrencyCode", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.CurrencyCode, 16, 0, 0);
			// 2147483647 is Int32.MaxValue. It records the field as unbounded text rather than
			// giving it a real character limit. Description, StoreURL, Notes and Pics_PictureURL
			// in this method all use it.
			base.AddElementFieldInfo("VwExportItemsTypedView", "Description", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.Description, 2147483647, 0, 0);
			// HitCounter is registered as System.String with length 20, not as a number. Code
			// reading it through this metadata gets text.
			base.AddElementFieldInfo("VwExportItemsTypedView", "HitCounter", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.HitCounter, 20, 0, 0);
			// ItemID is a 48-character string and is separate from the integer ID registered
			// above. The two must not be swapped when filtering or joining.
			base.AddElementFieldInfo("VwExportItemsTypedView", "ItemID", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.ItemID, 48, 0, 0);
			// ListingType and Duration are short strings of up to 16 characters. Country and
			// CurrencyCode share that same limit.
			base.AddElementFieldInfo("VwExportItemsTypedView", "ListingType", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.ListingType, 16, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Duration", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.Duration, 16, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "ListingEnhancements", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.ListingEnhancements, 0, 0, 0);
			// Location allows 45 characters. That sits between the 32-character and 55-character
			// limits used by nearby fields.
			base.AddElementFieldInfo("VwExportItemsTypedView", "Location", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.Location, 45, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "BuyerPaymentMethods", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.BuyerPaymentMethods, 0, 0, 0);
			// PayPalEmailAddress holds up to 128 characters, twice the 64 allowed for SellerUserID
			// further down.
			base.AddElementFieldInfo("VwExportItemsTypedView", "PayPalEmailAddress", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.PayPalEmailAddress, 128, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "PrimaryCategory", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.PrimaryCategory, 32, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "SecondaryCategory", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.SecondaryCategory, 32, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Quantity", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.Quantity, 0, 0, 0);
			// ReservePrice and StartPrice use the same 18/4 decimal shape as BuyItNowPrice. All
			// money fields in this method can therefore be compared without rescaling.
			base.AddElementFieldInfo("VwExportItemsTypedView", "ReservePrice", typeof(System.Decimal), false, false, true, false,  (int)VwExportItemsFieldIndex.ReservePrice, 0, 4, 18);
			base.AddElementFieldInfo("VwExportItemsTypedView", "StartPrice", typeof(System.Decimal), false, false, true, false,  (int)VwExportItemsFieldIndex.StartPrice, 0, 4, 18);
			// StoreCategoryID is System.Int64, not Int32. Readers must take it as long; an int
			// would not hold the full range.
			base.AddElementFieldInfo("VwExportItemsTypedView", "StoreCategoryID", typeof(System.Int64), false, false, true, false,  (int)VwExportItemsFieldIndex.StoreCategoryID, 0, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "StoreURL", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.StoreURL, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "SubTitle", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.SubTitle, 55, 0, 0);
			// ItemsTitle caps at 80 characters and SubTitle above at 55. StockItemTitle further
			// down allows 255.
			base.AddElementFieldInfo("VwExportItemsTypedView", "ItemsTitle", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.ItemsTitle, 80, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "UUID", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.UUID, 64, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "ListingFee", typeof(System.Decimal), false, false, true, false,  (int)VwExportItemsFieldIndex.ListingFee, 0, 4, 18);
			// For DateTime fields the length is 8, a storage size in bytes and not a character
			// count. ScheduleTime, LastModified, StartTime and EndTime all carry it.
			base.AddElementFieldInfo("VwExportItemsTypedView", "ScheduleTime", typeof(System.DateTime), false, false, true, false,  (int)VwExportItemsFieldIndex.ScheduleTime, 8, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "ApplyShippingDiscount", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.ApplyShippingDiscount, 0, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "LotSize", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.LotSize, 0, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "NowAndNew", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.NowAndNew, 0, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "PictureServiceType", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.PictureServiceType, 0, 0, 0);
			// Boolean fields carry length 1 with no scale or precision. The same is true for
			// Archived and ExpressListing.
			base.AddElementFieldInfo("VwExportItemsTypedView", "AlwaysUseEpsForFirstImage", typeof(System.Boolean), false, false, true, false,  (int)VwExportItemsFieldIndex.AlwaysUseEpsForFirstImage, 1, 0, 0);
			// Sku and RefCode allow 255 characters, the widest bounded string length in this
			// method.
			base.AddElementFieldInfo("VwExportItemsTypedView", "Sku", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.Sku, 255, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Notes", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.Notes, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "SellerUserID", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.SellerUserID, 64, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "StoreFrontItem", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.StoreFrontItem, 0, 0, 0);
			// AppOriginalItemID, RelistedItemDbId and OrgItemDbId are Int32 identifiers. Each of
			// them is paired with a separate string identifier field nearby.
			base.AddElementFieldInfo("VwExportItemsTypedView", "AppOriginalItemID", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.AppOriginalItemID, 0, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "RelistedItemDbId", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.RelistedItemDbId, 0, 0, 0);
			// ItemsRelistedItemID allows 50 characters, while ListingdetailsRelistedItemID at the
			// end allows only 32. They are distinct fields with different limits.
			base.AddElementFieldInfo("VwExportItemsTypedView", "ItemsRelistedItemID", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.ItemsRelistedItemID, 50, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "OrgItemDbId", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.OrgItemDbId, 0, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "OrgItemId", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.OrgItemId, 50, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "WatchCount", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.WatchCount, 0, 0, 0);
			// Archived and Flag are registered in both methods with the same types. Each entry is
			// still stored under its own element name, so the two views do not share an entry.
			base.AddElementFieldInfo("VwExportItemsTypedView", "Archived", typeof(System.Boolean), false, false, true, false,  (int)VwExportItemsFieldIndex.Archived, 1, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Flag", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.Flag, 0, 0, 0);
			// The underscore in Pics_PictureURL and the other Pics_ fields is part of the field
			// name and of the enum member. Lookups by name must use it exactly as written.
			base.AddElementFieldInfo("VwExportItemsTypedView", "Pics_PictureURL", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.Pics_PictureURL, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Pics_GalleryURL", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.Pics_GalleryURL, 255, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Pics_PhotoDisplay", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.Pics_PhotoDisplay, 0, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "Pics_GalleryType", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.Pics_GalleryType, 0, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "LastModified", typeof(System.DateTime), false, false, true, false,  (int)VwExportItemsFieldIndex.LastModified, 8, 0, 0);
			// Zip is a 10-character string. Postal codes in the orders method allow 32, so values
			// moved from one view to the other can exceed this limit.
			base.AddElementFieldInfo("VwExportItemsTypedView", "Zip", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.Zip, 10, 0, 0);
			// StoreCategory2ID is Int64, like StoreCategoryID.
			base.AddElementFieldInfo("VwExportItemsTypedView", "StoreCategory2ID", typeof(System.Int64), false, false, true, false,  (int)VwExportItemsFieldIndex.StoreCategory2ID, 0, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "RefCode", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.RefCode, 255, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "StockItemTitle", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.StockItemTitle, 255, 0, 0);
			// EAN allows 15 characters. ManufacturerItemRefCode and MatchCode below allow 100.
			base.AddElementFieldInfo("VwExportItemsTypedView", "EAN", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.EAN, 15, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "ManufacturerItemRefCode", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.ManufacturerItemRefCode, 100, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "MatchCode", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.MatchCode, 100, 0, 0);
			// BidCount and QuantitySold are Int32 counts. They sit next to CurrentPrice, which
			// again uses scale 4 and precision 18.
			base.AddElementFieldInfo("VwExportItemsTypedView", "BidCount", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.BidCount, 0, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "QuantitySold", typeof(System.Int32), false, false, true, false,  (int)VwExportItemsFieldIndex.QuantitySold, 0, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "CurrentPrice", typeof(System.Decimal), false, false, true, false,  (int)VwExportItemsFieldIndex.CurrentPrice, 0, 4, 18);
			base.AddElementFieldInfo("VwExportItemsTypedView", "ExpressListing", typeof(System.Boolean), false, false, true, false,  (int)VwExportItemsFieldIndex.ExpressListing, 1, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "StartTime", typeof(System.DateTime), false, false, true, false,  (int)VwExportItemsFieldIndex.StartTime, 8, 0, 0);
			base.AddElementFieldInfo("VwExportItemsTypedView", "EndTime", typeof(System.DateTime), false, false, true, false,  (int)VwExportItemsFieldIndex.EndTime, 8, 0, 0);
			// This is the last field added for the items element. The method returns nothing; its
			// only effect is what the base class has recorded.
			base.AddElementFieldInfo("VwExportItemsTypedView", "ListingdetailsRelistedItemID", typeof(System.String), false, false, true, false,  (int)VwExportItemsFieldIndex.ListingdetailsRelistedItemID, 32, 0, 0);
		}
		
		/// <summary>Inits TypedViewInfo VwExportOrdersTypedView's ElementFieldInfo objects</summary>
		private void InitVwExportOrdersTypedViewInfo()
		{
			// Ties VwExportOrdersFieldIndex to the orders element name. As in the items method,
			// every call below must repeat this exact literal.
			base.AddFieldIndexEnumForElementName(typeof(VwExportOrdersFieldIndex), "VwExportOrdersTypedView");
			// ID is Int32, while OrderId on the next line is a string of up to 64 characters.
			// OrderNr and InvoiceNr further down are separate 50-character strings.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ID", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.ID, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "OrderId", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.OrderId, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "OrderTime", typeof(System.DateTime), false, false, true, false,  (int)VwExportOrdersFieldIndex.OrderTime, 8, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "OrderStatus", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.OrderStatus, 0, 0, 0);
			// OrderCurrency is registered as Int32, while COD_Currency further down is a
			// 3-character string. The two currency fields hold values of different types.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "OrderCurrency", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.OrderCurrency, 0, 0, 0);
			// AdjustmentAmount through AmountPaid use scale 4 and precision 18. That allows up to
			// 14 digits before the point, for example 99999999999999.9999.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AdjustmentAmount", typeof(System.Decimal), false, false, true, false,  (int)VwExportOrdersFieldIndex.AdjustmentAmount, 0, 4, 18);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "SubTotal", typeof(System.Decimal), false, false, true, false,  (int)VwExportOrdersFieldIndex.SubTotal, 0, 4, 18);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "TotalCost", typeof(System.Decimal), false, false, true, false,  (int)VwExportOrdersFieldIndex.TotalCost, 0, 4, 18);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShippingCost", typeof(System.Decimal), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShippingCost, 0, 4, 18);
			// The field name TotalShippingHanldingCost is used exactly as spelt here. Lookups by
			// name must match it character for character.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "TotalShippingHanldingCost", typeof(System.Decimal), false, false, true, false,  (int)VwExportOrdersFieldIndex.TotalShippingHanldingCost, 0, 4, 18);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AmountPaid", typeof(System.Decimal), false, false, true, false,  (int)VwExportOrdersFieldIndex.AmountPaid, 0, 4, 18);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "BuyerDbID", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.BuyerDbID, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "BuyerUserId", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.BuyerUserId, 100, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppNotes", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.AppNotes, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppShippingDate", typeof(System.DateTime), false, false, true, false,  (int)VwExportOrdersFieldIndex.AppShippingDate, 8, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppShippingCarrier", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.AppShippingCarrier, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppShippingTrackingNumber", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.AppShippingTrackingNumber, 200, 0, 0);
			// This view names the environment field EnvID, while the items element uses
			// EnvironmentID. Code reading both views has to use each view's own name.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "DbUserID", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.DbUserID, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "EnvID", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.EnvID, 0, 0, 0);
			// The confirmation-sent, paid and shipped flags are Boolean with length 1, like the
			// other Boolean fields here.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppOrderConfirmationSent", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.AppOrderConfirmationSent, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppPaymentConfirmationSent", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.AppPaymentConfirmationSent, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppShippingConfirmationSent", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.AppShippingConfirmationSent, 1, 0, 0);
			// AppReminderLevel and AppOrderProcessingState are plain Int32 values. No range or
			// meaning for them is recorded in this metadata.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppReminderLevel", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.AppReminderLevel, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppPaid", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.AppPaid, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppShipped", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.AppShipped, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppPaymentReceived", typeof(System.DateTime), false, false, true, false,  (int)VwExportOrdersFieldIndex.AppPaymentReceived, 8, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppOrderProcessingState", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.AppOrderProcessingState, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "OrderNr", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.OrderNr, 50, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppLastRemind", typeof(System.DateTime), false, false, true, false,  (int)VwExportOrdersFieldIndex.AppLastRemind, 8, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppShippingDiscountOption", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.AppShippingDiscountOption, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "SiteId", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.SiteId, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Approved", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.Approved, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "PaymentMethodUsed", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.PaymentMethodUsed, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Email", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.Email, 64, 0, 0);
			// The shipping address block gives name, city, state and country name 64 characters
			// each, company 100, phone and postal code 32, streets 128 and country 16.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressName", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShipAddressName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressCompany", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShipAddressCompany, 100, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressPhone", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShipAddressPhone, 32, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressStreet1", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShipAddressStreet1, 128, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressStreet2", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShipAddressStreet2, 128, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressCityName", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShipAddressCityName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressStateOrProvince", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShipAddressStateOrProvince, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressCountry", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShipAddressCountry, 16, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressCountryName", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShipAddressCountryName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressPostalCode", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShipAddressPostalCode, 32, 0, 0);
			// The registration address block repeats the shipping address lengths field for field.
			// A value that fits one block fits the matching field of the other.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressName", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.RegAddressName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressCompany", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.RegAddressCompany, 100, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressPhone", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.RegAddressPhone, 32, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressStreet1", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.RegAddressStreet1, 128, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressStreet2", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.RegAddressStreet2, 128, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressCityName", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.RegAddressCityName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressStateOrProvince", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.RegAddressStateOrProvince, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressCountry", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.RegAddressCountry, 16, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressCountryName", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.RegAddressCountryName, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressPostalCode", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.RegAddressPostalCode, 32, 0, 0);
			// AddressID is a 32-character string, while ShippingAddressID, BillingAddressDBID and
			// PayPalAddressDBID further down are Int32. They cannot be compared without
			// conversion.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AddressID", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.AddressID, 32, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Archived", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.Archived, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Flag", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.Flag, 0, 0, 0);
			// FeedbackLeft and FeedbackReceived are Int32, while AppFeedbackReminderSent is
			// Boolean.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "FeedbackLeft", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.FeedbackLeft, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "FeedbackReceived", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.FeedbackReceived, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "AppFeedbackReminderSent", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.AppFeedbackReminderSent, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "InvoiceNr", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.InvoiceNr, 50, 0, 0);
			// Custom field limits differ: 1 and 2 allow 255 characters, 3 and 4 are unbounded
			// (Int32.MaxValue), and 5 to 8 allow 80.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "CustomField1", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.CustomField1, 255, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "CustomField2", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.CustomField2, 255, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "CustomField3", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.CustomField3, 2147483647, 0, 0);
			// VatAmount follows the 18/4 decimal shape. The VAT percentages at the next entries
			// are Double instead.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "VatAmount", typeof(System.Decimal), false, false, true, false,  (int)VwExportOrdersFieldIndex.VatAmount, 0, 4, 18);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Summary", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.Summary, 2147483647, 0, 0);
			// VatPercentShippingCosts is System.Double with length, scale and precision all 0. It
			// is binary floating point, so amounts derived from it may not come out to exact
			// decimal places.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "VatPercentShippingCosts", typeof(System.Double), false, false, true, false,  (int)VwExportOrdersFieldIndex.VatPercentShippingCosts, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShippingCarrierUsed", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShippingCarrierUsed, 50, 0, 0);
			// ShippingTypeUsed allows 35 characters, while ShippingCarrierUsed allows 50.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShippingTypeUsed", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShippingTypeUsed, 35, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "OrderType", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.OrderType, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "UsedPaymentType", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.UsedPaymentType, 0, 0, 0);
			// COD_Amount uses scale 2 and precision 12, narrower than the other money fields. That
			// leaves 10 digits before the point, so 9999999999.99 is the largest value it can
			// hold.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "COD_Amount", typeof(System.Decimal), false, false, true, false,  (int)VwExportOrdersFieldIndex.COD_Amount, 0, 2, 12);
			// COD_Currency is capped at 3 characters.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "COD_Currency", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.COD_Currency, 3, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressFirstname", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.RegAddressFirstname, 64, 0, 0);
			// Salutation allows 20 characters, while Firstname and RegAddressFirstname allow 64.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Salutation", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.Salutation, 20, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Firstname", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.Firstname, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "IsCanceled", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.IsCanceled, 1, 0, 0);
			// Weight is Double with no scale or precision recorded, like the VAT percentages.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Weight", typeof(System.Double), false, false, true, false,  (int)VwExportOrdersFieldIndex.Weight, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShippingAddressID", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShippingAddressID, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "BillingAddressDBID", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.BillingAddressDBID, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "PayPalAddressDBID", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.PayPalAddressDBID, 0, 0, 0);
			// BankCode and BankAccountNr allow 30 characters each, BankAccountOwner is unbounded
			// and Bankname allows 50.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "BankCode", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.BankCode, 30, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "BankAccountNr", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.BankAccountNr, 30, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "BankAccountOwner", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.BankAccountOwner, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "InvoiceDate", typeof(System.DateTime), false, false, true, false,  (int)VwExportOrdersFieldIndex.InvoiceDate, 8, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "VatPercentShippingCostsOptions", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.VatPercentShippingCostsOptions, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ExternalRefCode", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.ExternalRefCode, 255, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Email1", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.Email1, 100, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ActualShippingCosts", typeof(System.Decimal), false, false, true, false,  (int)VwExportOrdersFieldIndex.ActualShippingCosts, 0, 4, 18);
			// IsBackOrder is a String of length 1, not a Boolean. Readers get a one-character
			// string, and IsCreditNote below is mapped the same way.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "IsBackOrder", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.IsBackOrder, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Bankname", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.Bankname, 50, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "PaymentFees", typeof(System.Decimal), false, false, true, false,  (int)VwExportOrdersFieldIndex.PaymentFees, 0, 4, 18);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "CustomField4", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.CustomField4, 2147483647, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "CustomField5", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.CustomField5, 80, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "CustomField6", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.CustomField6, 80, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "CustomField7", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.CustomField7, 80, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "CustomField8", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.CustomField8, 80, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "IsCreditNote", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.IsCreditNote, 1, 0, 0);
			// CreditNoteNr and CustomerNr allow 25 characters, while ExternalCustomerNr allows 30.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "CreditNoteNr", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.CreditNoteNr, 25, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ExternalCustomerNr", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.ExternalCustomerNr, 30, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "CustomerNr", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.CustomerNr, 25, 0, 0);
			// ShippingPackageCount is Int32 and IsReadyForShipping is Boolean.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShippingPackageCount", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShippingPackageCount, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "IsReadyForShipping", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.IsReadyForShipping, 1, 0, 0);
			// InvoiceYear and InvoiceMonth are System.Int16 but InvoiceQuarter is Int32. Code
			// reading them by their registered types must use short for year and month and int for
			// quarter.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "InvoiceYear", typeof(System.Int16), false, false, true, false,  (int)VwExportOrdersFieldIndex.InvoiceYear, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "InvoiceQuarter", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.InvoiceQuarter, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "InvoiceMonth", typeof(System.Int16), false, false, true, false,  (int)VwExportOrdersFieldIndex.InvoiceMonth, 0, 0, 0);
			// The payment-received year, quarter and month follow the same Int16, Int32, Int16
			// pattern as the invoice fields.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "PaymentReceivedYear", typeof(System.Int16), false, false, true, false,  (int)VwExportOrdersFieldIndex.PaymentReceivedYear, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "PaymentReceivedQuarter", typeof(System.Int32), false, false, true, false,  (int)VwExportOrdersFieldIndex.PaymentReceivedQuarter, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "PaymentReceivedMonth", typeof(System.Int16), false, false, true, false,  (int)VwExportOrdersFieldIndex.PaymentReceivedMonth, 0, 0, 0);
			// VatPercentAdjustmentAmount is Double, like the other VAT percentage here.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "VatPercentAdjustmentAmount", typeof(System.Double), false, false, true, false,  (int)VwExportOrdersFieldIndex.VatPercentAdjustmentAmount, 0, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Username", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.Username, 64, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "OrderSourceText", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.OrderSourceText, 50, 0, 0);
			// The full-name fields allow 130 characters, wider than the 64 allowed for each single
			// name part.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "ShipAddressFullname", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.ShipAddressFullname, 130, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "RegAddressFullname", typeof(System.String), false, false, true, false,  (int)VwExportOrdersFieldIndex.RegAddressFullname, 130, 0, 0);
			// DateCanceled is a DateTime with byte size 8. It sits apart from the Boolean
			// IsCanceled registered above.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "DateCanceled", typeof(System.DateTime), false, false, true, false,  (int)VwExportOrdersFieldIndex.DateCanceled, 8, 0, 0);
			// Option1 to Option6 are six Boolean fields, each with length 1.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Option1", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.Option1, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Option2", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.Option2, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Option3", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.Option3, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Option4", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.Option4, 1, 0, 0);
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Option5", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.Option5, 1, 0, 0);
			// This is the last field of the orders element. As with the items method, nothing is
			// returned, and the registrations live only in the base class.
			base.AddElementFieldInfo("VwExportOrdersTypedView", "Option6", typeof(System.Boolean), false, false, true, false,  (int)VwExportOrdersFieldIndex.Option6, 1, 0, 0);
		}
	}
}
