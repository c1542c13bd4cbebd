/*
 * Builds the column-level mapping between each field of the items entity and a column of the
 * Access "items" table, which is read through OleDb. One private static method creates a
 * PersistenceInfoBucket and registers one FieldPersistenceInfo per field under that field's name.
 * It then returns the filled bucket, and nothing is cached or shared between calls. Each entry
 * records the column name, nullability, OleDb type, length, scale and precision. It also records
 * whether the column is the identity column, an optional type converter and the .NET type the
 * value is read as.
 */
using System.Data.OleDb;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.DatabaseSpecific {
    internal partial class PersistenceInfoFactory {
		#region PersistenceInfoBucket methods

		/// <summary>
		/// Creates a new bucket on every call, and its entries are fixed values rather than facts
		/// read from the database. Any change to the real items table therefore has to be copied
		/// here by hand. Every entry passes its arguments in the same order. These are "Default",
		/// the table name, the column name, a nullable flag, the OleDb type cast to int, the
		/// maximum length, scale and precision. Then come an identity flag, the statement that
		/// reads back an identity value, a type converter or null, and the .NET type of the value.
		/// </summary>
		private static PersistenceInfoBucket CreateItemsEntityBucket() {
			// The bucket starts empty, and each AddFieldPersistenceInfo call below adds one entry
			// keyed by its first argument. A field that is never added here gets no column mapping
			// from this bucket.
			var toReturn = new PersistenceInfoBucket();
			// ID is the one column flagged as identity, and it is not nullable. Its value comes
			// from the database on insert and is read back through "@@IDENTITY", which returns the
			// last auto-number Jet/Access generated on the connection. Integer columns here use
			// precision 10, which is the digit count of the largest Int32, 2147483647.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", @"items", @"ID", false, (int)OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32)));
			// EnvironmentID, SiteID and DbItemStatus are declared not nullable, so a saved item
			// row is expected to carry a value for each of them.
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default", @"items", @"EnvironmentID", false, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// Unlike the required integer columns around it, DbUserID accepts NULL, as do most
			// columns that follow.
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("Default", @"items", @"DbUserID", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default", @"items", @"SiteID", false, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("DbItemStatus", new FieldPersistenceInfo("Default", @"items", @"DbItemStatus", false, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// String columns use OleDbType.VarWChar, with the maximum length in characters as the
			// fifth value and zero scale and precision. ApplicationData, for example, allows at
			// most 32 characters.
			toReturn.AddFieldPersistenceInfo("ApplicationData", new FieldPersistenceInfo("Default", @"items", @"ApplicationData", true, (int)OleDbType.VarWChar, 32, 0, 0, false, @"", null, typeof(System.String)));
			// The first argument is the entity field name and the third is the column name, and
			// the two need not match. Here the field AutoPayBaseValue is stored in the column
			// AutoPay. Many later fields follow the same pattern, where the column name is the
			// field name without a "BaseValue" or "Basevalue" suffix. The suffix is cased
			// differently from field to field, so keys have to be copied exactly as written.
			toReturn.AddFieldPersistenceInfo("AutoPayBaseValue", new FieldPersistenceInfo("Default", @"items", @"AutoPay", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("BuyerProtectionBasevalue", new FieldPersistenceInfo("Default", @"items", @"BuyerProtection", true, (int)OleDbType.VarWChar, 32, 0, 0, false, @"", null, typeof(System.String)));
			// Money columns use OleDbType.Currency with precision 19 and are read as
			// System.Decimal. Amounts such as BuyItNowPrice therefore stay in decimal form instead
			// of passing through binary floating point.
			toReturn.AddFieldPersistenceInfo("BuyItNowPrice", new FieldPersistenceInfo("Default", @"items", @"BuyItNowPrice", true, (int)OleDbType.Currency, 0, 0, 19, false, @"", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("Charity_Name", new FieldPersistenceInfo("Default", @"items", @"Charity_Name", true, (int)OleDbType.VarWChar, 32, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Charity_Number", new FieldPersistenceInfo("Default", @"items", @"Charity_Number", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// Percentage columns use OleDbType.Double with precision 15 and map to System.Double,
			// and VAT_Percent further down uses the same settings.
			toReturn.AddFieldPersistenceInfo("Charity_DonationPercent", new FieldPersistenceInfo("Default", @"items", @"Charity_DonationPercent", true, (int)OleDbType.Double, 0, 0, 15, false, @"", null, typeof(System.Double)));
			// Field and column can differ by more than a suffix. CountryBaseValue maps to Country,
			// and CurrencyBasevalue two lines below maps to CurrencyCode. Anything written
			// directly against the table must use the third argument, not the field name.
			toReturn.AddFieldPersistenceInfo("CountryBaseValue", new FieldPersistenceInfo("Default", @"items", @"Country", true, (int)OleDbType.VarWChar, 16, 0, 0, false, @"", null, typeof(System.String)));
			// Long text columns use OleDbType.LongVarWChar with one fixed maximum length,
			// 536870911. Every such column in this method shares it, including Description,
			// TimeLeft, ErrorMessage, SellerVacationNote and ListingPlan.
			toReturn.AddFieldPersistenceInfo("CrossPromotionsBasevalue", new FieldPersistenceInfo("Default", @"items", @"CrossPromotions", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("CurrencyBasevalue", new FieldPersistenceInfo("Default", @"items", @"CurrencyCode", true, (int)OleDbType.VarWChar, 16, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Description", new FieldPersistenceInfo("Default", @"items", @"Description", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("EscrowBasevalue", new FieldPersistenceInfo("Default", @"items", @"Escrow", true, (int)OleDbType.VarWChar, 20, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("GiftIcon", new FieldPersistenceInfo("Default", @"items", @"GiftIcon", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("GiftServicesBasevalue", new FieldPersistenceInfo("Default", @"items", @"GiftServices", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("HitCounterBasevalue", new FieldPersistenceInfo("Default", @"items", @"HitCounter", true, (int)OleDbType.VarWChar, 20, 0, 0, false, @"", null, typeof(System.String)));
			// ItemID is a nullable 48-character string kept apart from the integer identity ID. A
			// row can therefore already have its ID while ItemID is still NULL.
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("Default", @"items", @"ItemID", true, (int)OleDbType.VarWChar, 48, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("LookupAttributesBasevalue", new FieldPersistenceInfo("Default", @"items", @"LookupAttributes", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ListingTypeBasevalue", new FieldPersistenceInfo("Default", @"items", @"ListingType", true, (int)OleDbType.VarWChar, 16, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ListingDetailsDBID", new FieldPersistenceInfo("Default", @"items", @"ListingDetailsDBID", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("DSN_LayoutID", new FieldPersistenceInfo("Default", @"items", @"DSN_LayoutID", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("DSN_OptimalPictureSize", new FieldPersistenceInfo("Default", @"items", @"DSN_OptimalPictureSize", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("DSN_ThemeID", new FieldPersistenceInfo("Default", @"items", @"DSN_ThemeID", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("DurationBasevalue", new FieldPersistenceInfo("Default", @"items", @"Duration", true, (int)OleDbType.VarWChar, 16, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ListingEnhancementsBasevalue", new FieldPersistenceInfo("Default", @"items", @"ListingEnhancements", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Location", new FieldPersistenceInfo("Default", @"items", @"Location", true, (int)OleDbType.VarWChar, 45, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("PartnerCode", new FieldPersistenceInfo("Default", @"items", @"PartnerCode", true, (int)OleDbType.VarWChar, 32, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("PartnerName", new FieldPersistenceInfo("Default", @"items", @"PartnerName", true, (int)OleDbType.VarWChar, 32, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("BuyerPaymentMethodsBasevalue", new FieldPersistenceInfo("Default", @"items", @"BuyerPaymentMethods", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("PayPalEmailAddress", new FieldPersistenceInfo("Default", @"items", @"PayPalEmailAddress", true, (int)OleDbType.VarWChar, 128, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("PrimaryCategory", new FieldPersistenceInfo("Default", @"items", @"PrimaryCategory", true, (int)OleDbType.VarWChar, 32, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("SecondaryCategory", new FieldPersistenceInfo("Default", @"items", @"SecondaryCategory", true, (int)OleDbType.VarWChar, 32, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("PrivateListingBasevalue", new FieldPersistenceInfo("Default", @"items", @"PrivateListing", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Quantity", new FieldPersistenceInfo("Default", @"items", @"Quantity", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("RegionID", new FieldPersistenceInfo("Default", @"items", @"RegionID", true, (int)OleDbType.VarWChar, 32, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RelistLinkBasevalue", new FieldPersistenceInfo("Default", @"items", @"RelistLink", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ReservePrice", new FieldPersistenceInfo("Default", @"items", @"ReservePrice", true, (int)OleDbType.Currency, 0, 0, 19, false, @"", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("ReviseStatusBasevalue", new FieldPersistenceInfo("Default", @"items", @"ReviseStatus", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SHP_PhotoDisplayBasevalue", new FieldPersistenceInfo("Default", @"items", @"SHP_PhotoDisplay", true, (int)OleDbType.VarWChar, 16, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("SHP_GalleryBasevalue", new FieldPersistenceInfo("Default", @"items", @"SHP_Gallery", true, (int)OleDbType.VarWChar, 16, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("SHP_PictureURLBasevalue", new FieldPersistenceInfo("Default", @"items", @"SHP_PictureURL", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("SellingStatusDBID", new FieldPersistenceInfo("Default", @"items", @"SellingStatusDBID", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// HighBidderUserID, and later SellerUserID and RecipientUserID, are 64-character
			// strings. Integer columns with names ending in DBID, such as ListingDetailsDBID and
			// SellerDBID, are stored separately. This mapping does not convert between the string
			// and integer kinds.
			toReturn.AddFieldPersistenceInfo("HighBidderUserID", new FieldPersistenceInfo("Default", @"items", @"HighBidderUserID", true, (int)OleDbType.VarWChar, 64, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShippingOptionBasevalue", new FieldPersistenceInfo("Default", @"items", @"ShippingOption", true, (int)OleDbType.VarWChar, 32, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShippingDetailsDBID", new FieldPersistenceInfo("Default", @"items", @"ShippingDetailsDBID", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ShippingRegionsBasevalue", new FieldPersistenceInfo("Default", @"items", @"ShippingRegions", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("StartPrice", new FieldPersistenceInfo("Default", @"items", @"StartPrice", true, (int)OleDbType.Currency, 0, 0, 19, false, @"", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("StoreCategoryID", new FieldPersistenceInfo("Default", @"items", @"StoreCategoryID", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// StoreURL uses 255 characters, the largest VarWChar length in this table, shared with
			// VHP_PictureURL, VHP_GalleryURL, ErrorType, PLD_StockPhotoURL and Sku. Text that can
			// be longer is mapped as LongVarWChar instead.
			toReturn.AddFieldPersistenceInfo("StoreURL", new FieldPersistenceInfo("Default", @"items", @"StoreURL", true, (int)OleDbType.VarWChar, 255, 0, 0, false, @"", null, typeof(System.String)));
			// SubTitle and Title, two lines below, are both limited to 55 characters.
			toReturn.AddFieldPersistenceInfo("SubTitle", new FieldPersistenceInfo("Default", @"items", @"SubTitle", true, (int)OleDbType.VarWChar, 55, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("TimeLeft", new FieldPersistenceInfo("Default", @"items", @"TimeLeft", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Title", new FieldPersistenceInfo("Default", @"items", @"Title", true, (int)OleDbType.VarWChar, 55, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("UUID", new FieldPersistenceInfo("Default", @"items", @"UUID", true, (int)OleDbType.VarWChar, 64, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("VAT_BusinessSellerBasevalue", new FieldPersistenceInfo("Default", @"items", @"VAT_BusinessSeller", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("VAT_RestrictedToBusinessBasevalue", new FieldPersistenceInfo("Default", @"items", @"VAT_RestrictedToBusiness", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("VAT_Percent", new FieldPersistenceInfo("Default", @"items", @"VAT_Percent", true, (int)OleDbType.Double, 0, 0, 15, false, @"", null, typeof(System.Double)));
			toReturn.AddFieldPersistenceInfo("VHP_PictureURL", new FieldPersistenceInfo("Default", @"items", @"VHP_PictureURL", true, (int)OleDbType.VarWChar, 255, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("VHP_GalleryURL", new FieldPersistenceInfo("Default", @"items", @"VHP_GalleryURL", true, (int)OleDbType.VarWChar, 255, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("VHP_Gallery", new FieldPersistenceInfo("Default", @"items", @"VHP_Gallery", true, (int)OleDbType.VarWChar, 32, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ListingFee", new FieldPersistenceInfo("Default", @"items", @"ListingFee", true, (int)OleDbType.Currency, 0, 0, 19, false, @"", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("ErrorType", new FieldPersistenceInfo("Default", @"items", @"ErrorType", true, (int)OleDbType.VarWChar, 255, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ErrorMessage", new FieldPersistenceInfo("Default", @"items", @"ErrorMessage", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			// Date columns use OleDbType.Date with zero length, scale and precision and map to
			// System.DateTime. ScheduleTime is nullable, so an item may have no schedule time, and
			// LastTry further down is mapped the same way.
			toReturn.AddFieldPersistenceInfo("ScheduleTime", new FieldPersistenceInfo("Default", @"items", @"ScheduleTime", true, (int)OleDbType.Date, 0, 0, 0, false, @"", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("ApplyShippingDiscountBasevalue", new FieldPersistenceInfo("Default", @"items", @"ApplyShippingDiscount", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("BD_ConvertedMaxBid", new FieldPersistenceInfo("Default", @"items", @"BD_ConvertedMaxBid", true, (int)OleDbType.Currency, 0, 0, 19, false, @"", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("BD_MaxBid", new FieldPersistenceInfo("Default", @"items", @"BD_MaxBid", true, (int)OleDbType.Currency, 0, 0, 19, false, @"", null, typeof(System.Decimal)));
			// BD_QuantityBid and BD_QuantityWon have the same Currency type and Decimal mapping as
			// the bid amounts around them. Code reading these two fields therefore gets a Decimal,
			// not an Int32.
			toReturn.AddFieldPersistenceInfo("BD_QuantityBid", new FieldPersistenceInfo("Default", @"items", @"BD_QuantityBid", true, (int)OleDbType.Currency, 0, 0, 19, false, @"", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("BD_QuantityWon", new FieldPersistenceInfo("Default", @"items", @"BD_QuantityWon", true, (int)OleDbType.Currency, 0, 0, 19, false, @"", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("BD_WinningBasevalue", new FieldPersistenceInfo("Default", @"items", @"BD_Winning", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("MotorsGermanySearchableBasevalue", new FieldPersistenceInfo("Default", @"items", @"MotorsGermanySearchable", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("CategoryMappingAllowedBasevalue", new FieldPersistenceInfo("Default", @"items", @"CategoryMappingAllowed", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// Distance_Measure holds an integer and Distance_Unit, on the next line, a
			// 16-character string, each in its own column.
			toReturn.AddFieldPersistenceInfo("Distance_Measure", new FieldPersistenceInfo("Default", @"items", @"Distance_Measure", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Distance_Unit", new FieldPersistenceInfo("Default", @"items", @"Distance_Unit", true, (int)OleDbType.VarWChar, 16, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("FinanceOfferID", new FieldPersistenceInfo("Default", @"items", @"FinanceOfferID", true, (int)OleDbType.VarWChar, 32, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("SellerVacationNote", new FieldPersistenceInfo("Default", @"items", @"SellerVacationNote", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShippingTermsBasevalue", new FieldPersistenceInfo("Default", @"items", @"ShippingTerms", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipToLocationsBasevalue", new FieldPersistenceInfo("Default", @"items", @"ShipToLocations", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("LotSize", new FieldPersistenceInfo("Default", @"items", @"LotSize", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("NowAndNewBasevalue", new FieldPersistenceInfo("Default", @"items", @"NowAndNew", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("PLD_ProductID", new FieldPersistenceInfo("Default", @"items", @"PLD_ProductID", true, (int)OleDbType.VarWChar, 48, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("PLD_IncludeStockPhotoURLBasevalue", new FieldPersistenceInfo("Default", @"items", @"PLD_IncludeStockPhotoURL", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("PLD_IncludePrefilledItemInformationBasevalue", new FieldPersistenceInfo("Default", @"items", @"PLD_IncludePrefilledItemInformation", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("PLD_UseStockPhotoURLAsGalleryBasevalue", new FieldPersistenceInfo("Default", @"items", @"PLD_UseStockPhotoURLAsGallery", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("PLD_StockPhotoURL", new FieldPersistenceInfo("Default", @"items", @"PLD_StockPhotoURL", true, (int)OleDbType.VarWChar, 255, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("PLD_CopyrightBasevalue", new FieldPersistenceInfo("Default", @"items", @"PLD_Copyright", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("PSD_IncludeInProximitySearchBasevalue", new FieldPersistenceInfo("Default", @"items", @"PSD_IncludeInProximitySearch", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("PSD_PostalCode", new FieldPersistenceInfo("Default", @"items", @"PSD_PostalCode", true, (int)OleDbType.VarWChar, 16, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("SellerDBID", new FieldPersistenceInfo("Default", @"items", @"SellerDBID", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// The field PictureService is stored in the integer column PictureServiceType, so the
			// field name and column name differ here as well.
			toReturn.AddFieldPersistenceInfo("PictureService", new FieldPersistenceInfo("Default", @"items", @"PictureServiceType", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// Boolean columns use OleDbType.Boolean with a maximum length of 2 and map to
			// System.Boolean. Like AlwaysUseEpsForFirstImage, the SelfListed, Archived and
			// ListingPlanEnabled entries are declared not nullable. A saved row is therefore
			// expected to hold true or false in each of these flags.
			toReturn.AddFieldPersistenceInfo("AlwaysUseEpsForFirstImage", new FieldPersistenceInfo("Default", @"items", @"AlwaysUseEpsForFirstImage", false, (int)OleDbType.Boolean, 2, 0, 0, false, @"", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("Sku", new FieldPersistenceInfo("Default", @"items", @"Sku", true, (int)OleDbType.VarWChar, 255, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Notes", new FieldPersistenceInfo("Default", @"items", @"Notes", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("SellerUserID", new FieldPersistenceInfo("Default", @"items", @"SellerUserID", true, (int)OleDbType.VarWChar, 64, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ThirdPartyCheckoutBasevalue", new FieldPersistenceInfo("Default", @"items", @"ThirdPartyCheckout", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("CopyEmailToSellerBasevalue", new FieldPersistenceInfo("Default", @"items", @"CopyEmailToSeller", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("StoreFrontItemBasevalue", new FieldPersistenceInfo("Default", @"items", @"StoreFrontItem", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// Here the column carries an "App" prefix that the field lacks. OriginalItemDBID is
			// stored in AppOriginalItemID, and RecipientUserDBID two lines below is stored in
			// AppRecipientUserID.
			toReturn.AddFieldPersistenceInfo("OriginalItemDBID", new FieldPersistenceInfo("Default", @"items", @"AppOriginalItemID", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("RecipientUserID", new FieldPersistenceInfo("Default", @"items", @"RecipientUserID", true, (int)OleDbType.VarWChar, 64, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RecipientUserDBID", new FieldPersistenceInfo("Default", @"items", @"AppRecipientUserID", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// RelistedItemDbId with RelistedItemId, and OrgItemDbId with OrgItemId, each pair an
			// integer column and a 50-character string column. Each is mapped under a column of
			// the same name with no "App" prefix.
			toReturn.AddFieldPersistenceInfo("RelistedItemDbId", new FieldPersistenceInfo("Default", @"items", @"RelistedItemDbId", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("RelistedItemId", new FieldPersistenceInfo("Default", @"items", @"RelistedItemId", true, (int)OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("OrgItemDbId", new FieldPersistenceInfo("Default", @"items", @"OrgItemDbId", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("OrgItemId", new FieldPersistenceInfo("Default", @"items", @"OrgItemId", true, (int)OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Bidderlist", new FieldPersistenceInfo("Default", @"items", @"Bidderlist", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("VerifyItemCount", new FieldPersistenceInfo("Default", @"items", @"VerifyItemCount", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("WatchCount", new FieldPersistenceInfo("Default", @"items", @"WatchCount", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SelfListed", new FieldPersistenceInfo("Default", @"items", @"SelfListed", false, (int)OleDbType.Boolean, 2, 0, 0, false, @"", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("Default", @"items", @"Archived", false, (int)OleDbType.Boolean, 2, 0, 0, false, @"", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("Flag", new FieldPersistenceInfo("Default", @"items", @"Flag", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("StockItemDBID", new FieldPersistenceInfo("Default", @"items", @"StockItemDBID", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32)));
			// ScheduleType is the only entry here that passes a type converter instead of null.
			// The column holds an Int32, and ItemScheduleTypeEnumNumericConverter translates
			// between that stored number and the value the entity field exposes. A change to this
			// column's type must stay consistent with what that converter accepts.
			toReturn.AddFieldPersistenceInfo("ScheduleType", new FieldPersistenceInfo("Default", @"items", @"ScheduleType", true, (int)OleDbType.Integer, 0, 0, 10, false, @"", new ElviZa.DAL.TypeClasses.TypeConverters.ItemScheduleTypeEnumNumericConverter(), typeof(System.Int32)));
			// AttributeSetsBasevalue follows the same suffix rule for a long text column and maps
			// to AttributeSets.
			toReturn.AddFieldPersistenceInfo("AttributeSetsBasevalue", new FieldPersistenceInfo("Default", @"items", @"AttributeSets", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("LastTry", new FieldPersistenceInfo("Default", @"items", @"LastTry", true, (int)OleDbType.Date, 0, 0, 0, false, @"", null, typeof(System.DateTime)));
			// ListingPlanEnabled is a required flag, while ListingPlan on the next line is
			// nullable long text. Nothing in this mapping ties the flag's value to whether
			// ListingPlan holds any text.
			toReturn.AddFieldPersistenceInfo("ListingPlanEnabled", new FieldPersistenceInfo("Default", @"items", @"ListingPlanEnabled", false, (int)OleDbType.Boolean, 2, 0, 0, false, @"", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("ListingPlan", new FieldPersistenceInfo("Default", @"items", @"ListingPlan", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String)));
			
			// The bucket is returned only after every entry above has been added. No other
			// reference to it is kept here, so each call's result is independent of earlier ones.
			return toReturn;
		}
		#endregion
	}
}
