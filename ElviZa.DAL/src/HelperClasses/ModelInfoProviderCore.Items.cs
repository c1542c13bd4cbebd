/*
 * Registers the ORM metadata for the ItemsEntity element with the LLBLGen Pro model info base
 * class. InitItemsEntityInfo first binds the ItemsFieldIndex enum to the element name. It then
 * makes one AddElementFieldInfo call per column, passing the .NET type, the primary-key,
 * foreign-key, read-only and nullable flags, the enum index, and the max length, scale and
 * precision. The method has no branches or loops, so each run registers the same fields in the
 * same order. Each call passes the ItemsFieldIndex member named like its field string, and the
 * name and index must agree on every line.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Singleton implementation of the ModelInfoProviderCore. Will be initialized with all meta data information</summary>
	internal partial class ModelInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.ModelInfoProviderBase
	{
		/// <summary>initializes the ItemsEntity related data</summary>
		private void InitItemsEntityInfo()
		{
			// The field index enum is registered for "ItemsEntity" before any field, so the
			// ItemsFieldIndex values passed in each call below can be resolved against this
			// element name. Renaming the element string here without changing it in every call
			// below would split the entity into two unrelated registrations.
			this.AddFieldIndexEnumForElementName(typeof(ItemsFieldIndex), "ItemsEntity");
			// The flags after the type are, in order: primary key, foreign key, read-only,
			// nullable. The trailing three numbers are max length, scale and precision. ID is the
			// only primary key and the only read-only field here, so the runtime never writes a
			// value for it on insert. The value has to come from the database.
			this.AddElementFieldInfo("ItemsEntity", "ID", typeof(System.Int32), true, false, true, false, (int)ItemsFieldIndex.ID, 0, 0, 0);
			// EnvironmentID is a foreign key that is not nullable, so every saved item must point
			// at an existing environment row.
			this.AddElementFieldInfo("ItemsEntity", "EnvironmentID", typeof(System.Int32), false, true, false, false, (int)ItemsFieldIndex.EnvironmentID, 0, 0, 0);
			// DbUserID is a foreign key but nullable, so an item can be stored without an owning
			// user row.
			this.AddElementFieldInfo("ItemsEntity", "DbUserID", typeof(System.Int32), false, true, false, true, (int)ItemsFieldIndex.DbUserID, 0, 0, 0);
			// SiteID and DbItemStatus (below) are the only non-key fields registered as
			// non-nullable. Inserts that leave them unset reach the database without a value for a
			// column that rejects null.
			this.AddElementFieldInfo("ItemsEntity", "SiteID", typeof(System.Int32), false, false, false, false, (int)ItemsFieldIndex.SiteID, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "DbItemStatus", typeof(System.Int32), false, false, false, false, (int)ItemsFieldIndex.DbItemStatus, 0, 0, 0);
			// Strings carry their column length as max length. Values longer than 32 characters
			// exceed the registered size of this column.
			this.AddElementFieldInfo("ItemsEntity", "ApplicationData", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ApplicationData, 32, 0, 0);
			// AutoPayBaseValue is an Int32, while BuyerProtectionBasevalue on the next line is a
			// string of at most 32 characters. Fields with the base-value naming do not share a
			// type. Each field's registered type, not its name, decides what a caller may assign.
			this.AddElementFieldInfo("ItemsEntity", "AutoPayBaseValue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.AutoPayBaseValue, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "BuyerProtectionBasevalue", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.BuyerProtectionBasevalue, 32, 0, 0);
			// Money columns use scale 4 and precision 18. That leaves 14 digits before the decimal
			// point, so the largest value is 99999999999999.9999, and 12.34567 keeps only four
			// decimals.
			this.AddElementFieldInfo("ItemsEntity", "BuyItNowPrice", typeof(System.Decimal), false, false, false, true, (int)ItemsFieldIndex.BuyItNowPrice, 0, 4, 18);
			// Charity_Name, Charity_Number and Charity_DonationPercent are three independent
			// nullable fields with no key flags. Any of them may be set or left empty without the
			// others, because nothing in this metadata ties them together.
			this.AddElementFieldInfo("ItemsEntity", "Charity_Name", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Charity_Name, 32, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Charity_Number", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.Charity_Number, 0, 0, 0);
			// Charity_DonationPercent is a Double with scale and precision both 0, so no decimal
			// rounding rule is registered for it. A value such as 12.5 is kept as a binary
			// floating-point number, not cut to a fixed number of decimals.
			this.AddElementFieldInfo("ItemsEntity", "Charity_DonationPercent", typeof(System.Double), false, false, false, true, (int)ItemsFieldIndex.Charity_DonationPercent, 0, 0, 0);
			// CountryBaseValue holds at most 16 characters. A 16-character value fits exactly,
			// while one of 17 is longer than the registered column size.
			this.AddElementFieldInfo("ItemsEntity", "CountryBaseValue", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.CountryBaseValue, 16, 0, 0);
			// A max length of 2147483647 is Int32.MaxValue. It marks a column without a fixed
			// length limit, unlike the sized strings around it.
			this.AddElementFieldInfo("ItemsEntity", "CrossPromotionsBasevalue", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.CrossPromotionsBasevalue, 2147483647, 0, 0);
			// CurrencyBasevalue has the same 16-character limit as CountryBaseValue,
			// DurationBasevalue and ListingTypeBasevalue. These base values are kept as short
			// text, not as numbers.
			this.AddElementFieldInfo("ItemsEntity", "CurrencyBasevalue", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.CurrencyBasevalue, 16, 0, 0);
			// Description uses the Int32.MaxValue length, so the metadata sets no practical upper
			// bound for this text. Title and SubTitle, by contrast, are capped at 80 and 55
			// characters.
			this.AddElementFieldInfo("ItemsEntity", "Description", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Description, 2147483647, 0, 0);
			// EscrowBasevalue and HitCounterBasevalue on the next line both allow 20 characters.
			// That is a little more than the 16 used for the currency and country base values.
			this.AddElementFieldInfo("ItemsEntity", "EscrowBasevalue", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.EscrowBasevalue, 20, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "HitCounterBasevalue", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.HitCounterBasevalue, 20, 0, 0);
			// ItemID is a nullable 48-character string with no key flag, separate from the Int32
			// primary key ID. Nothing in this registration makes ItemID unique or required, so
			// code that looks an item up by ItemID cannot assume a single match.
			this.AddElementFieldInfo("ItemsEntity", "ItemID", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ItemID, 48, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "LookupAttributesBasevalue", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.LookupAttributesBasevalue, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "ListingTypeBasevalue", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ListingTypeBasevalue, 16, 0, 0);
			// ListingDetailsDBID is a nullable foreign key, so a listing may exist without a
			// linked listing-details row. The same applies to SellingStatusDBID,
			// ShippingDetailsDBID and SellerDBID below.
			this.AddElementFieldInfo("ItemsEntity", "ListingDetailsDBID", typeof(System.Int32), false, true, false, true, (int)ItemsFieldIndex.ListingDetailsDBID, 0, 0, 0);
			// DSN_LayoutID, DSN_OptimalPictureSize and DSN_ThemeID are plain nullable Int32 fields
			// without the foreign-key flag. This metadata does not tie their values to any related
			// row.
			this.AddElementFieldInfo("ItemsEntity", "DSN_LayoutID", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.DSN_LayoutID, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "DSN_OptimalPictureSize", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.DSN_OptimalPictureSize, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "DSN_ThemeID", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.DSN_ThemeID, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "DurationBasevalue", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.DurationBasevalue, 16, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "ListingEnhancementsBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.ListingEnhancementsBasevalue, 0, 0, 0);
			// Location is capped at 45 characters, so a 46-character location exceeds the
			// registered column size.
			this.AddElementFieldInfo("ItemsEntity", "Location", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Location, 45, 0, 0);
			// PartnerCode and PartnerName on the next line each take up to 32 characters and are
			// independent nullable strings.
			this.AddElementFieldInfo("ItemsEntity", "PartnerCode", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.PartnerCode, 32, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "PartnerName", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.PartnerName, 32, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "BuyerPaymentMethodsBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.BuyerPaymentMethodsBasevalue, 0, 0, 0);
			// PayPalEmailAddress allows 128 characters. An address of 128 characters fits, and one
			// of 129 is over the registered size.
			this.AddElementFieldInfo("ItemsEntity", "PayPalEmailAddress", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.PayPalEmailAddress, 128, 0, 0);
			// PrimaryCategory and SecondaryCategory are 32-character strings, not integers, so
			// category values are stored and compared as text. A numeric category must be
			// converted to a string before assignment.
			this.AddElementFieldInfo("ItemsEntity", "PrimaryCategory", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.PrimaryCategory, 32, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "SecondaryCategory", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.SecondaryCategory, 32, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "PrivateListingBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.PrivateListingBasevalue, 0, 0, 0);
			// Quantity is a nullable Int32, so an item may be saved with no quantity at all. Code
			// reading it cannot assume a number is present.
			this.AddElementFieldInfo("ItemsEntity", "Quantity", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.Quantity, 0, 0, 0);
			// RegionID is a 32-character string despite its ID suffix, and it carries no
			// foreign-key flag. This metadata does not link it to another table.
			this.AddElementFieldInfo("ItemsEntity", "RegionID", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.RegionID, 32, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "RelistLinkBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.RelistLinkBasevalue, 0, 0, 0);
			// ReservePrice uses the same decimal scale 4 and precision 18 as BuyItNowPrice and
			// StartPrice. All three round and overflow the same way, so values copied between them
			// need no conversion.
			this.AddElementFieldInfo("ItemsEntity", "ReservePrice", typeof(System.Decimal), false, false, false, true, (int)ItemsFieldIndex.ReservePrice, 0, 4, 18);
			this.AddElementFieldInfo("ItemsEntity", "ReviseStatusBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.ReviseStatusBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "SellingStatusDBID", typeof(System.Int32), false, true, false, true, (int)ItemsFieldIndex.SellingStatusDBID, 0, 0, 0);
			// HighBidderUserID is a 64-character string with no key flag. Unlike DbUserID, it
			// names a user as text and does not point at a stored user row.
			this.AddElementFieldInfo("ItemsEntity", "HighBidderUserID", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.HighBidderUserID, 64, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "ShippingOptionBasevalue", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ShippingOptionBasevalue, 32, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "ShippingDetailsDBID", typeof(System.Int32), false, true, false, true, (int)ItemsFieldIndex.ShippingDetailsDBID, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "ShippingRegionsOldBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.ShippingRegionsOldBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "StartPrice", typeof(System.Decimal), false, false, false, true, (int)ItemsFieldIndex.StartPrice, 0, 4, 18);
			// StoreCategoryID is registered as Int64 while most ids here are Int32. Values above
			// 2147483647 only fit because of this wider type, so narrowing it would overflow.
			this.AddElementFieldInfo("ItemsEntity", "StoreCategoryID", typeof(System.Int64), false, false, false, true, (int)ItemsFieldIndex.StoreCategoryID, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "SubTitle", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.SubTitle, 55, 0, 0);
			// TimeLeft is kept as unlimited text rather than as a DateTime or a number. Any
			// arithmetic on the remaining time therefore needs parsing first.
			this.AddElementFieldInfo("ItemsEntity", "TimeLeft", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.TimeLeft, 2147483647, 0, 0);
			// The 80-character length is the registered size of the title column.
			this.AddElementFieldInfo("ItemsEntity", "Title", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Title, 80, 0, 0);
			// UUID is stored as a nullable 64-character string, whereas Ts further down uses the
			// Guid type. This registration does not check values written to UUID as GUIDs.
			this.AddElementFieldInfo("ItemsEntity", "UUID", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.UUID, 64, 0, 0);
			// VAT_BusinessSellerBasevalue and VAT_RestrictedToBusinessBV on the next line are
			// Int32 fields, not Booleans. They can hold any integer, not just two states.
			this.AddElementFieldInfo("ItemsEntity", "VAT_BusinessSellerBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.VAT_BusinessSellerBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "VAT_RestrictedToBusinessBV", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.VAT_RestrictedToBusinessBV, 0, 0, 0);
			// VAT_Percent is registered as Nullable<double>, while most other nullable value
			// fields use the plain type. Code reading it has to handle a missing value itself.
			this.AddElementFieldInfo("ItemsEntity", "VAT_Percent", typeof(System.Nullable<System.Double>), false, false, false, true, (int)ItemsFieldIndex.VAT_Percent, 0, 0, 0);
			// ListingFee uses the same money format as the prices: scale 4 and precision 18. A fee
			// of 0.12345 cannot keep its fifth decimal.
			this.AddElementFieldInfo("ItemsEntity", "ListingFee", typeof(System.Decimal), false, false, false, true, (int)ItemsFieldIndex.ListingFee, 0, 4, 18);
			// ErrorMessage and ErrorType further down are both unlimited text. Full error output
			// can be stored without being cut to a fixed length.
			this.AddElementFieldInfo("ItemsEntity", "ErrorMessage", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ErrorMessage, 2147483647, 0, 0);
			// DateTime fields are registered with a length of 8, the storage size given for date
			// columns here. ScheduleTime, LastTry and LastModified all follow this.
			this.AddElementFieldInfo("ItemsEntity", "ScheduleTime", typeof(System.DateTime), false, false, false, true, (int)ItemsFieldIndex.ScheduleTime, 8, 0, 0);
			// ApplyShippingDiscountBasevalue is an Int32, while PromotionalShippingDiscount and
			// IntlPromotionalShippingDiscount further down are Booleans. The shipping discount
			// settings are read with different types.
			this.AddElementFieldInfo("ItemsEntity", "ApplyShippingDiscountBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.ApplyShippingDiscountBasevalue, 0, 0, 0);
			// BD_ConvertedMaxBid and BD_MaxBid share scale 4 and precision 18. Copying a value
			// from one to the other never loses digits or needs a wider type.
			this.AddElementFieldInfo("ItemsEntity", "BD_ConvertedMaxBid", typeof(System.Decimal), false, false, false, true, (int)ItemsFieldIndex.BD_ConvertedMaxBid, 0, 4, 18);
			this.AddElementFieldInfo("ItemsEntity", "BD_MaxBid", typeof(System.Decimal), false, false, false, true, (int)ItemsFieldIndex.BD_MaxBid, 0, 4, 18);
			// BD_QuantityBid and BD_QuantityWon are counts, but they are stored as decimals with
			// scale 4. Reading them as integers needs an explicit conversion.
			this.AddElementFieldInfo("ItemsEntity", "BD_QuantityBid", typeof(System.Decimal), false, false, false, true, (int)ItemsFieldIndex.BD_QuantityBid, 0, 4, 18);
			this.AddElementFieldInfo("ItemsEntity", "BD_QuantityWon", typeof(System.Decimal), false, false, false, true, (int)ItemsFieldIndex.BD_QuantityWon, 0, 4, 18);
			// BD_WinningBasevalue is an Int32 kept beside the decimal BD_ fields. This metadata
			// does not tie its value to BD_QuantityWon.
			this.AddElementFieldInfo("ItemsEntity", "BD_WinningBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.BD_WinningBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "MotorsGermanySearchableBV", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.MotorsGermanySearchableBV, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "CategoryMappingAllowedBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.CategoryMappingAllowedBasevalue, 0, 0, 0);
			// Distance_Measure is an Int32, so only whole numbers fit; a value of 2.5 cannot be
			// stored. Distance_Unit on the next line is a separate 16-character string.
			this.AddElementFieldInfo("ItemsEntity", "Distance_Measure", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.Distance_Measure, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Distance_Unit", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Distance_Unit, 16, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "FinanceOfferID", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.FinanceOfferID, 32, 0, 0);
			// SellerVacationNote, ShippingTermsBasevalue and ShipToLocationsBasevalue are all
			// unlimited text. Lists of locations or terms of any length fit in a single field.
			this.AddElementFieldInfo("ItemsEntity", "SellerVacationNote", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.SellerVacationNote, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "ShippingTermsBasevalue", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ShippingTermsBasevalue, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "ShipToLocationsBasevalue", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ShipToLocationsBasevalue, 2147483647, 0, 0);
			// LotSize is a plain nullable Int32, so null and 0 are different stored states.
			// NowAndNewBasevalue on the next line uses the same type.
			this.AddElementFieldInfo("ItemsEntity", "LotSize", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.LotSize, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "NowAndNewBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.NowAndNewBasevalue, 0, 0, 0);
			// PLD_IncludeStockPhotoURLBV and PLD_UseStockImgURLAsGalleryBV are Int32 fields, while
			// other two-state fields such as SelfListed are Booleans. Assigning true or false to
			// these fields needs a conversion to an integer first.
			this.AddElementFieldInfo("ItemsEntity", "PLD_IncludeStockPhotoURLBV", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.PLD_IncludeStockPhotoURLBV, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "PLD_UseStockImgURLAsGalleryBV", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.PLD_UseStockImgURLAsGalleryBV, 0, 0, 0);
			// PLD_Copyright is unlimited text, unlike PLD_Title and PLD_ProductID further down,
			// which are capped at 255 and 200 characters.
			this.AddElementFieldInfo("ItemsEntity", "PLD_Copyright", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.PLD_Copyright, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "PSD_InclInProximitySearchBV", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.PSD_InclInProximitySearchBV, 0, 0, 0);
			// PSD_PostalCode allows 16 characters, while the separate Zip field further down
			// allows only 10. A 12-character postal code fits here but not in Zip.
			this.AddElementFieldInfo("ItemsEntity", "PSD_PostalCode", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.PSD_PostalCode, 16, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "SellerDBID", typeof(System.Int32), false, true, false, true, (int)ItemsFieldIndex.SellerDBID, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "PictureService", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.PictureService, 0, 0, 0);
			// Boolean fields carry a length of 1, matching a single-bit column.
			this.AddElementFieldInfo("ItemsEntity", "AlwaysUseEpsForFirstImage", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.AlwaysUseEpsForFirstImage, 1, 0, 0);
			// Sku is capped at 255 characters, so a 256-character stock keeping code exceeds the
			// registered column size.
			this.AddElementFieldInfo("ItemsEntity", "Sku", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Sku, 255, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Notes", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Notes, 2147483647, 0, 0);
			// SellerUserID is a 64-character string with no key flag, while SellerDBID above is
			// the foreign key. The two are registered independently, so nothing in this metadata
			// keeps them in agreement.
			this.AddElementFieldInfo("ItemsEntity", "SellerUserID", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.SellerUserID, 64, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "ThirdPartyCheckoutBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.ThirdPartyCheckoutBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "CopyEmailToSellerBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.CopyEmailToSellerBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "StoreFrontItemBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.StoreFrontItemBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "OriginalItemDBID", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.OriginalItemDBID, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "RecipientUserID", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.RecipientUserID, 64, 0, 0);
			// RecipientUserDBID is a plain nullable Int32, not a foreign key. RecipientUserID on
			// the previous line is a separate 64-character string with no link to it.
			this.AddElementFieldInfo("ItemsEntity", "RecipientUserDBID", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.RecipientUserDBID, 0, 0, 0);
			// RelistedItemDbId and OrgItemDbId are nullable foreign keys. RelistedItemId and
			// OrgItemId beside them are plain strings with no relation, limited to 50 characters.
			// OriginalItemDBID above is not registered as a foreign key at all.
			this.AddElementFieldInfo("ItemsEntity", "RelistedItemDbId", typeof(System.Int32), false, true, false, true, (int)ItemsFieldIndex.RelistedItemDbId, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "RelistedItemId", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.RelistedItemId, 50, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "OrgItemDbId", typeof(System.Int32), false, true, false, true, (int)ItemsFieldIndex.OrgItemDbId, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "OrgItemId", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.OrgItemId, 50, 0, 0);
			// Bidderlist is unlimited text, so a list of any length fits in one value. BiddingNum
			// further down is a separate Int32 and is not derived from this text.
			this.AddElementFieldInfo("ItemsEntity", "Bidderlist", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Bidderlist, 2147483647, 0, 0);
			// VerifyItemCount and WatchCount on the next line are nullable Int32 counters. Null
			// and 0 are distinct stored states for both.
			this.AddElementFieldInfo("ItemsEntity", "VerifyItemCount", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.VerifyItemCount, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "WatchCount", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.WatchCount, 0, 0, 0);
			// SelfListed and Archived are registered as nullable but with the plain System.Boolean
			// type. A missing value is therefore not expressed through Nullable<bool> in this
			// registration.
			this.AddElementFieldInfo("ItemsEntity", "SelfListed", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.SelfListed, 1, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Archived", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.Archived, 1, 0, 0);
			// Flag is an Int32, not a Boolean, so it can hold more than two values.
			this.AddElementFieldInfo("ItemsEntity", "Flag", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.Flag, 0, 0, 0);
			// StockItemDBID carries the foreign-key flag and is nullable. An item may be saved
			// without a related stock item, and when the field is set it points at a related row.
			this.AddElementFieldInfo("ItemsEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true, (int)ItemsFieldIndex.StockItemDBID, 0, 0, 0);
			// ScheduleType is registered with the ItemScheduleType type rather than a primitive.
			// Reads and writes go through that type, so its definition must stay in step with the
			// stored values.
			this.AddElementFieldInfo("ItemsEntity", "ScheduleType", typeof(global::ElviZa.DAL.TypeClasses.ItemScheduleType), false, false, false, true, (int)ItemsFieldIndex.ScheduleType, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "LastTry", typeof(System.DateTime), false, false, false, true, (int)ItemsFieldIndex.LastTry, 8, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "ListingPlanEnabled", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.ListingPlanEnabled, 1, 0, 0);
			// ListingPlan is unlimited text, stored separately from the ListingPlanEnabled Boolean
			// above. The flag and the plan text are not coupled by this metadata.
			this.AddElementFieldInfo("ItemsEntity", "ListingPlan", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ListingPlan, 2147483647, 0, 0);
			// ExpressOptOut and DispatchTimeMax (below) are registered as Nullable<int>. Their
			// entity properties can therefore hold null directly.
			this.AddElementFieldInfo("ItemsEntity", "ExpressOptOut", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ItemsFieldIndex.ExpressOptOut, 0, 0, 0);
			// ExpressOnly is a Boolean, while ExpressOptOut above is a Nullable<int>. The two
			// express settings are read with different types.
			this.AddElementFieldInfo("ItemsEntity", "ExpressOnly", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.ExpressOnly, 1, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Pics_PictureURLBasevalue", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Pics_PictureURLBasevalue, 2147483647, 0, 0);
			// Pics_GalleryURL is capped at 255 characters, while Pics_PictureURLBasevalue above is
			// unlimited text. A 256-character gallery URL exceeds its registered size.
			this.AddElementFieldInfo("ItemsEntity", "Pics_GalleryURL", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Pics_GalleryURL, 255, 0, 0);
			// Pics_PhotoDisplayBasevalue and Pics_GalleryTypeBasevalue are Int32 fields, whereas
			// Pics_GalleryDuration further down is a 32-character string.
			this.AddElementFieldInfo("ItemsEntity", "Pics_PhotoDisplayBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.Pics_PhotoDisplayBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Pics_GalleryTypeBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.Pics_GalleryTypeBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "PLD_InclPrefilledItemInfoBV", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.PLD_InclPrefilledItemInfoBV, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "ExpressRequirements", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ExpressRequirements, 2147483647, 0, 0);
			// Ts is a Guid with a length of 38. It is not marked read-only, so the runtime treats
			// it as an ordinary writable column.
			this.AddElementFieldInfo("ItemsEntity", "Ts", typeof(System.Guid), false, false, false, true, (int)ItemsFieldIndex.Ts, 38, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "LastModified", typeof(System.DateTime), false, false, false, true, (int)ItemsFieldIndex.LastModified, 8, 0, 0);
			// Zip takes at most 10 characters. A value such as 12345-6789 fits exactly at 10
			// characters, while anything longer exceeds the registered size.
			this.AddElementFieldInfo("ItemsEntity", "Zip", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Zip, 10, 0, 0);
			// StoreCategory2ID is an Int64 like StoreCategoryID, so a value copied between the two
			// never needs narrowing.
			this.AddElementFieldInfo("ItemsEntity", "StoreCategory2ID", typeof(System.Int64), false, false, false, true, (int)ItemsFieldIndex.StoreCategory2ID, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "SIT_UseBINForAuctions", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.SIT_UseBINForAuctions, 1, 0, 0);
			// StockItemTemplate_GroupID, GroupID, Group2ID and TemplateGroupDBID are all nullable
			// foreign keys. An item can belong to any, none or several of these groups.
			this.AddElementFieldInfo("ItemsEntity", "StockItemTemplate_GroupID", typeof(System.Int32), false, true, false, true, (int)ItemsFieldIndex.StockItemTemplate_GroupID, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "GroupID", typeof(System.Int32), false, true, false, true, (int)ItemsFieldIndex.GroupID, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Group2ID", typeof(System.Int32), false, true, false, true, (int)ItemsFieldIndex.Group2ID, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "TemplateGroupDBID", typeof(System.Int32), false, true, false, true, (int)ItemsFieldIndex.TemplateGroupDBID, 0, 0, 0);
			// AutoRelistWhenSoldBasevalue and AutoRelistWhenUnsoldBasevalue are Int32 fields,
			// while AutoRelisted below is a Boolean.
			this.AddElementFieldInfo("ItemsEntity", "AutoRelistWhenSoldBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.AutoRelistWhenSoldBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "AutoRelistWhenUnsoldBasevalue", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.AutoRelistWhenUnsoldBasevalue, 0, 0, 0);
			// AutoRelisted is a Boolean registered with a length of 0, where the other Boolean
			// fields use 1.
			this.AddElementFieldInfo("ItemsEntity", "AutoRelisted", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.AutoRelisted, 0, 0, 0);
			// ListingErrorCount is a nullable Int32 counter, kept separately from the ErrorMessage
			// text.
			this.AddElementFieldInfo("ItemsEntity", "ListingErrorCount", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.ListingErrorCount, 0, 0, 0);
			// ListingPlan_ParentItemDBID refers to another item by id but is not registered as a
			// foreign key. No relation is enforced through this registration.
			this.AddElementFieldInfo("ItemsEntity", "ListingPlan_ParentItemDBID", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.ListingPlan_ParentItemDBID, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "BestOfferEnabled", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.BestOfferEnabled, 1, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "GetItFast", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.GetItFast, 1, 0, 0);
			// AutoPersonalOfferMinPrice uses the money format of scale 4 and precision 18.
			// AutoPersonalOffersCount on the next line is an Int32 count.
			this.AddElementFieldInfo("ItemsEntity", "AutoPersonalOfferMinPrice", typeof(System.Decimal), false, false, false, true, (int)ItemsFieldIndex.AutoPersonalOfferMinPrice, 0, 4, 18);
			this.AddElementFieldInfo("ItemsEntity", "AutoPersonalOffersCount", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.AutoPersonalOffersCount, 0, 0, 0);
			// Placeholder_Descr and the two Placeholder_Field entries are unlimited text, so this
			// metadata applies no length check to them.
			this.AddElementFieldInfo("ItemsEntity", "Placeholder_Descr", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Placeholder_Descr, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Placeholder_Field1", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Placeholder_Field1, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Placeholder_Field2", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Placeholder_Field2, 2147483647, 0, 0);
			// ExternalProductId is a 50-character string and ExternalProductIdType on the next
			// line is an Int32. They are registered as two independent nullable fields.
			this.AddElementFieldInfo("ItemsEntity", "ExternalProductId", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ExternalProductId, 50, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "ExternalProductIdType", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.ExternalProductIdType, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "HitCount", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.HitCount, 0, 0, 0);
			// SkypeID allows 75 characters, so a 76-character value exceeds the registered size.
			// SkypeContactOptions on the next line is an Int32.
			this.AddElementFieldInfo("ItemsEntity", "SkypeID", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.SkypeID, 75, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "SkypeContactOptions", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.SkypeContactOptions, 0, 0, 0);
			// SkypeEnabled is a one-character string, not a Boolean. The same holds for
			// AutoSecondChanceOffer, CategoryBasedAttrPrefill, PLD_ListIfNoProduct,
			// DontAutoApproveOrders, ShippingCostCategoryAutoUpdate and IsCarPartsItem. Values
			// must be written as single characters, and anything longer exceeds the column size.
			this.AddElementFieldInfo("ItemsEntity", "SkypeEnabled", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.SkypeEnabled, 1, 0, 0);
			// DetailedFees is unlimited text, kept apart from the ListingFee decimal above. This
			// registration does not keep the two consistent.
			this.AddElementFieldInfo("ItemsEntity", "DetailedFees", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.DetailedFees, 2147483647, 0, 0);
			// StockReserved is a nullable Int32, so null and zero reserved stock are different
			// stored values.
			this.AddElementFieldInfo("ItemsEntity", "StockReserved", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.StockReserved, 0, 0, 0);
			// Pics_GalleryDuration is a 32-character string, not a number or a time span. Any
			// duration arithmetic needs parsing first.
			this.AddElementFieldInfo("ItemsEntity", "Pics_GalleryDuration", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Pics_GalleryDuration, 32, 0, 0);
			// Picture1RelPath allows 255 characters, so a longer relative path exceeds the
			// registered size.
			this.AddElementFieldInfo("ItemsEntity", "Picture1RelPath", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Picture1RelPath, 255, 0, 0);
			// PromotionalSaleDBID is a nullable foreign key, so items without a promotional sale
			// keep it empty.
			this.AddElementFieldInfo("ItemsEntity", "PromotionalSaleDBID", typeof(System.Int32), false, true, false, true, (int)ItemsFieldIndex.PromotionalSaleDBID, 0, 0, 0);
			// ShippingCostsMin and UnitQuantity (below) use scale 2 and precision 12. That allows
			// at most 10 digits before the decimal point, so the largest value is 9999999999.99,
			// and 4.999 keeps only two decimals. This is narrower than the scale 4 used for the
			// prices.
			this.AddElementFieldInfo("ItemsEntity", "ShippingCostsMin", typeof(System.Decimal), false, false, false, true, (int)ItemsFieldIndex.ShippingCostsMin, 0, 2, 12);
			this.AddElementFieldInfo("ItemsEntity", "ReturnPolicy", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ReturnPolicy, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "DispatchTimeMax", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ItemsFieldIndex.DispatchTimeMax, 0, 0, 0);
			// PLD_Title allows 255 characters, PLD_DetailsURL on the next line is unlimited, and
			// PLD_ProductID allows 200. Each product-detail value has its own length limit.
			this.AddElementFieldInfo("ItemsEntity", "PLD_Title", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.PLD_Title, 255, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "PLD_DetailsURL", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.PLD_DetailsURL, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "PLD_ProductID", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.PLD_ProductID, 200, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "CustomItemSpecifics", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.CustomItemSpecifics, 2147483647, 0, 0);
			// Condition is a nullable Int32, while ConditionDescription further down is a separate
			// unlimited string.
			this.AddElementFieldInfo("ItemsEntity", "Condition", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.Condition, 0, 0, 0);
			// VariationsCount is an Int32 count and VariationSpecs on the next line is unlimited
			// text. This registration does not derive the count from the text.
			this.AddElementFieldInfo("ItemsEntity", "VariationsCount", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.VariationsCount, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "VariationSpecs", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.VariationSpecs, 2147483647, 0, 0);
			// AutoSecondChanceOfferMinPrice uses scale 4 and precision 18, while
			// AutoSecondChanceOffer on the next line is a one-character string. The price and the
			// setting are read with different types.
			this.AddElementFieldInfo("ItemsEntity", "AutoSecondChanceOfferMinPrice", typeof(System.Decimal), false, false, false, true, (int)ItemsFieldIndex.AutoSecondChanceOfferMinPrice, 0, 4, 18);
			this.AddElementFieldInfo("ItemsEntity", "AutoSecondChanceOffer", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.AutoSecondChanceOffer, 1, 0, 0);
			// BestMatchScore is a Double with scale and precision 0. It is stored as floating
			// point without a fixed number of decimals.
			this.AddElementFieldInfo("ItemsEntity", "BestMatchScore", typeof(System.Double), false, false, false, true, (int)ItemsFieldIndex.BestMatchScore, 0, 0, 0);
			// EAN and ISBN are stored as strings up to 30 characters, so codes with leading zeros
			// keep them.
			this.AddElementFieldInfo("ItemsEntity", "EAN", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.EAN, 30, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "ISBN", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ISBN, 30, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "CategoryBasedAttrPrefill", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.CategoryBasedAttrPrefill, 1, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "PLD_ListIfNoProduct", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.PLD_ListIfNoProduct, 1, 0, 0);
			// PLD_Brand, PLD_ManufacturerPartNumber and the separate Manufacturer field below each
			// allow 50 characters.
			this.AddElementFieldInfo("ItemsEntity", "PLD_Brand", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.PLD_Brand, 50, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "PLD_ManufacturerPartNumber", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.PLD_ManufacturerPartNumber, 50, 0, 0);
			// SmartCategoryID is an Int32, narrower than the Int64 StoreCategoryID and
			// StoreCategory2ID. A value above 2147483647 fits in those fields but not here.
			this.AddElementFieldInfo("ItemsEntity", "SmartCategoryID", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.SmartCategoryID, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Manufacturer", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Manufacturer, 50, 0, 0);
			// StockItemTemplate_UseBestOffer, StockItemTemplate_UseBoMinPirce and
			// StockItemTemplate_UseBoAutoAcce are three nullable Booleans with length 1. They are
			// registered independently of each other.
			this.AddElementFieldInfo("ItemsEntity", "StockItemTemplate_UseBestOffer", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.StockItemTemplate_UseBestOffer, 1, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "StockItemTemplate_UseBoMinPirce", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.StockItemTemplate_UseBoMinPirce, 1, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "StockItemTemplate_UseBoAutoAcce", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.StockItemTemplate_UseBoAutoAcce, 1, 0, 0);
			// StockItemTemplate_ShippingCosts is unlimited text, unlike ShippingCostsMin above,
			// which is a decimal with scale 2.
			this.AddElementFieldInfo("ItemsEntity", "StockItemTemplate_ShippingCosts", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.StockItemTemplate_ShippingCosts, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "ErrorType", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ErrorType, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "PLD_StockPhotoURL", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.PLD_StockPhotoURL, 2147483647, 0, 0);
			// CarPartCompatibilityCount is an Int32, registered separately from the unlimited text
			// fields CompatibilityList and CarPartsCompatibilityList further down.
			this.AddElementFieldInfo("ItemsEntity", "CarPartCompatibilityCount", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.CarPartCompatibilityCount, 0, 0, 0);
			// ShippingCostCategoryID is Int16. Values outside -32768 to 32767 do not fit.
			this.AddElementFieldInfo("ItemsEntity", "ShippingCostCategoryID", typeof(System.Int16), false, false, false, true, (int)ItemsFieldIndex.ShippingCostCategoryID, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "DontAutoApproveOrders", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.DontAutoApproveOrders, 1, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "CompatibilityList", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.CompatibilityList, 2147483647, 0, 0);
			// StockItemTemplateDBID is a nullable foreign key, so items created without a stock
			// item template leave it empty.
			this.AddElementFieldInfo("ItemsEntity", "StockItemTemplateDBID", typeof(System.Int32), false, true, false, true, (int)ItemsFieldIndex.StockItemTemplateDBID, 0, 0, 0);
			// Feld1 through Feld6 are six unlimited nullable strings with identical registrations.
			// They differ only in name and index.
			this.AddElementFieldInfo("ItemsEntity", "Feld1", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Feld1, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Feld2", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Feld2, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Feld3", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Feld3, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Feld4", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Feld4, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Feld5", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Feld5, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Feld6", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.Feld6, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "ShippingCostCategoryAutoUpdate", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ShippingCostCategoryAutoUpdate, 1, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "IsCarPartsItem", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.IsCarPartsItem, 1, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "CarPartsCompatibilityList", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.CarPartsCompatibilityList, 2147483647, 0, 0);
			// EPID is Int64, so product ids beyond the Int32 range are kept intact.
			this.AddElementFieldInfo("ItemsEntity", "EPID", typeof(System.Int64), false, false, false, true, (int)ItemsFieldIndex.EPID, 0, 0, 0);
			// StockItemTemplateOptions is unlimited text, as is StockItemTemplateData further
			// down.
			this.AddElementFieldInfo("ItemsEntity", "StockItemTemplateOptions", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.StockItemTemplateOptions, 2147483647, 0, 0);
			// EBayGalleryOverlayPictureDBID refers to a picture by id but is not registered as a
			// foreign key.
			this.AddElementFieldInfo("ItemsEntity", "EBayGalleryOverlayPictureDBID", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.EBayGalleryOverlayPictureDBID, 0, 0, 0);
			// EBayGalleryOverlayPictureData is unlimited text, so overlay data of any length fits.
			// It is separate from the Int32 picture id on the previous line.
			this.AddElementFieldInfo("ItemsEntity", "EBayGalleryOverlayPictureData", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.EBayGalleryOverlayPictureData, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "ExcludeShipToLocation", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ExcludeShipToLocation, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "StockItemTemplate_BestOfferData", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.StockItemTemplate_BestOfferData, 2147483647, 0, 0);
			// IntlPromotionalShippingDiscount and PromotionalShippingDiscount are separate
			// nullable Booleans, so one can be set without the other.
			this.AddElementFieldInfo("ItemsEntity", "IntlPromotionalShippingDiscount", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.IntlPromotionalShippingDiscount, 1, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "PromotionalShippingDiscount", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.PromotionalShippingDiscount, 1, 0, 0);
			// OwnerAppUserDBID is a plain nullable integer, not a foreign key. DbUserID above is
			// the only user reference registered as a relation.
			this.AddElementFieldInfo("ItemsEntity", "OwnerAppUserDBID", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.OwnerAppUserDBID, 0, 0, 0);
			// UnitType allows 25 characters and sits beside UnitQuantity on the next line. A
			// 26-character unit name exceeds the registered size.
			this.AddElementFieldInfo("ItemsEntity", "UnitType", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.UnitType, 25, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "UnitQuantity", typeof(System.Decimal), false, false, false, true, (int)ItemsFieldIndex.UnitQuantity, 0, 2, 12);
			this.AddElementFieldInfo("ItemsEntity", "ConditionDescription", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ConditionDescription, 2147483647, 0, 0);
			// EbayBorderConditionsUsed is Int64. A 64-bit value can serve as a set of up to 64
			// independent markers.
			this.AddElementFieldInfo("ItemsEntity", "EbayBorderConditionsUsed", typeof(System.Int64), false, false, false, true, (int)ItemsFieldIndex.EbayBorderConditionsUsed, 0, 0, 0);
			// ShippingCostList is unlimited text, so any number of shipping cost entries fits in
			// one value.
			this.AddElementFieldInfo("ItemsEntity", "ShippingCostList", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.ShippingCostList, 2147483647, 0, 0);
			// UVP follows the same scale 4 and precision 18 as the other prices, so up to 14
			// digits before the decimal point are kept.
			this.AddElementFieldInfo("ItemsEntity", "UVP", typeof(System.Decimal), false, false, false, true, (int)ItemsFieldIndex.UVP, 0, 4, 18);
			// SIT_OverlayImageSettings is unlimited text, while SIT_TransferProductCode and
			// SIT_TransferUVP on the next lines are Booleans.
			this.AddElementFieldInfo("ItemsEntity", "SIT_OverlayImageSettings", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.SIT_OverlayImageSettings, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "SIT_TransferProductCode", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.SIT_TransferProductCode, 1, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "SIT_TransferUVP", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.SIT_TransferUVP, 1, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "IsEbayPlus", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.IsEbayPlus, 1, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "MobileShortDescr", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.MobileShortDescr, 2147483647, 0, 0);
			// State and Folder on the next line are nullable Int32 fields with no foreign-key
			// flag.
			this.AddElementFieldInfo("ItemsEntity", "State", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.State, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "Folder", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.Folder, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "AmazonItemTypeECIN", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.AmazonItemTypeECIN, 1, 0, 0);
			// ListinFormat is a nullable Int32, separate from ListingTypeBasevalue above, which is
			// a 16-character string.
			this.AddElementFieldInfo("ItemsEntity", "ListinFormat", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.ListinFormat, 0, 0, 0);
			// NumberAutoStarts, NumberStarts, AutoStartNow and BiddingNum are nullable Int32
			// fields. Each holds a whole number from -2147483648 to 2147483647.
			this.AddElementFieldInfo("ItemsEntity", "NumberAutoStarts", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.NumberAutoStarts, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "NumberStarts", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.NumberStarts, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "AutoStartNow", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.AutoStartNow, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "BiddingNum", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.BiddingNum, 0, 0, 0);
			// DateStart and the date fields after it through AuthorizedStart are registered with a
			// length of 0, while ScheduleTime, LastTry and LastModified use 8. The length is the
			// only difference in how these DateTime fields are registered.
			this.AddElementFieldInfo("ItemsEntity", "DateStart", typeof(System.DateTime), false, false, false, true, (int)ItemsFieldIndex.DateStart, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "DateBidStart", typeof(System.DateTime), false, false, false, true, (int)ItemsFieldIndex.DateBidStart, 0, 0, 0);
			// DateStartLocal and DateEndLocal are separate DateTime fields beside DateStart and
			// DateEnd. Nothing in this metadata converts one into the other.
			this.AddElementFieldInfo("ItemsEntity", "DateStartLocal", typeof(System.DateTime), false, false, false, true, (int)ItemsFieldIndex.DateStartLocal, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "DateEnd", typeof(System.DateTime), false, false, false, true, (int)ItemsFieldIndex.DateEnd, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "DateEndLocal", typeof(System.DateTime), false, false, false, true, (int)ItemsFieldIndex.DateEndLocal, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "DateClassfiedBooking", typeof(System.DateTime), false, false, false, true, (int)ItemsFieldIndex.DateClassfiedBooking, 0, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "AuthorizedStart", typeof(System.DateTime), false, false, false, true, (int)ItemsFieldIndex.AuthorizedStart, 0, 0, 0);
			// AuthorizeSendingResult has a fixed limit of 4000 characters rather than the
			// Int32.MaxValue length of other free text. A 4001-character result exceeds the
			// registered size.
			this.AddElementFieldInfo("ItemsEntity", "AuthorizeSendingResult", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.AuthorizeSendingResult, 4000, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "IsAlreadyCreated", typeof(System.Boolean), false, false, false, true, (int)ItemsFieldIndex.IsAlreadyCreated, 1, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "IntervalStartCheck", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.IntervalStartCheck, 0, 0, 0);
			// OrgItemDBID differs from OrgItemDbId above only in letter case, yet each is
			// registered with its own index value. OrgItemDbId carries the foreign-key flag and
			// this one does not, so the enum member chosen decides which column a value goes to.
			this.AddElementFieldInfo("ItemsEntity", "OrgItemDBID", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.OrgItemDBID, 0, 0, 0);
			// SoldAmountAgainstBuyingPrice is a Decimal registered with scale 0 and precision 0.
			// Unlike the prices with scale 4 and precision 18, no decimal size is given for it
			// here.
			this.AddElementFieldInfo("ItemsEntity", "SoldAmountAgainstBuyingPrice", typeof(System.Decimal), false, false, false, true, (int)ItemsFieldIndex.SoldAmountAgainstBuyingPrice, 0, 0, 0);
			// CarPartsComptibilityData is unlimited text, registered apart from
			// CarPartsCompatibilityList above.
			this.AddElementFieldInfo("ItemsEntity", "CarPartsComptibilityData", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.CarPartsComptibilityData, 2147483647, 0, 0);
			this.AddElementFieldInfo("ItemsEntity", "StockItemTemplateData", typeof(System.String), false, false, false, true, (int)ItemsFieldIndex.StockItemTemplateData, 2147483647, 0, 0);
			// EbsImageOption is a nullable Int32 and the last field registered for ItemsEntity.
			this.AddElementFieldInfo("ItemsEntity", "EbsImageOption", typeof(System.Int32), false, false, false, true, (int)ItemsFieldIndex.EbsImageOption, 0, 0, 0);
		}
	}
}
