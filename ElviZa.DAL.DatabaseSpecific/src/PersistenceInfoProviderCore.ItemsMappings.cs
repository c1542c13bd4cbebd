/*
 * Registers the ItemsEntity element and how it maps onto the "items" table with the LLBLGen Pro
 * persistence info base class. One element registration comes first, and then one field mapping
 * for each column. Each field mapping gives the entity field name, the column name, a nullable
 * flag, the database type name, a length, two numeric size values, an identity flag, a sequence
 * name, an optional type converter, a .NET type and the field index. The calls only record
 * metadata. Every field call names the same "ItemsEntity" string as the element registration, and
 * the calls are listed in field-index order.
 */
namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>Class which holds the persistence meta information for the entities and their relations.</summary>
	internal partial class PersistenceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase  
	{
		/// <summary>
		/// Builds the whole ItemsEntity mapping as a straight run of base-class calls with literal
		/// arguments. It has no branches and reads no state, so the mapping is fixed at compile
		/// time. Renaming, retyping or adding a column means editing the matching call here by
		/// hand.
		/// </summary>
		private void InitItemsEntityMappings()
		{
			// The field count of 229 must equal the number of field mappings below, whose indexes
			// run from 0 to 228. Adding or removing a column means changing this count together
			// with the mappings. The two names before the table name are the catalog and schema
			// the runtime resolves the table under.
			base.AddElementMapping("ItemsEntity", @"AUCTIONSTUDIO", @"Default", "items", 229, 0);
			// The arguments are, in order: entity field name, column name, nullable flag, database
			// type name, maximum length, two numeric size values, identity flag, sequence name,
			// type converter, .NET type and field index. ID is the only mapping that names a
			// sequence, G_ITEMSIDGEN21. Every other call passes an empty string there. The
			// identity flag is false here, as it is in every call in this method.
			base.AddElementFieldMapping("ItemsEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_ITEMSIDGEN21", null, typeof(System.Int32), 0);
			// EnvironmentID is declared non-nullable, like ID, SiteID and DbItemStatus. These four
			// are the only mappings whose nullable flag is false. Every later field is registered
			// as nullable, so code reading those fields must be ready for a null value.
			base.AddElementFieldMapping("ItemsEntity", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			// DbUserID sits among the non-nullable key columns but is registered as nullable. A
			// row may carry no user reference even though it always carries an environment and a
			// site.
			base.AddElementFieldMapping("ItemsEntity", "DbUserID", "DbUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			base.AddElementFieldMapping("ItemsEntity", "SiteID", "SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			base.AddElementFieldMapping("ItemsEntity", "DbItemStatus", "DbItemStatus", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			// For VarChar columns the fifth argument is the declared character length, here 32.
			// Integer, Double and BigInt columns pass 0 for the length and 0, 0 for the two size
			// values. Only the text, char and early timestamp columns carry a nonzero length.
			base.AddElementFieldMapping("ItemsEntity", "ApplicationData", "ApplicationData", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 5);
			// This is the first mapping where the entity field name differs from the column name.
			// AutoPayBaseValue is stored in the column AutoPay. Code uses the entity name, while
			// the generated SQL uses the column name. Many fields ending in BaseValue, Basevalue
			// or BV follow this pattern and drop the suffix in the column.
			base.AddElementFieldMapping("ItemsEntity", "AutoPayBaseValue", "AutoPay", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			base.AddElementFieldMapping("ItemsEntity", "BuyerProtectionBasevalue", "BuyerProtection", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 7);
			// Decimal mappings are the only ones whose two size values are nonzero. Most use 18
			// and 4, as here. ShippingCostsMin and UnitQuantity use 12 and 2. Changing a Decimal
			// column's size in the table means changing this pair to match.
			base.AddElementFieldMapping("ItemsEntity", "BuyItNowPrice", "BuyItNowPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 8);
			base.AddElementFieldMapping("ItemsEntity", "Charity_Name", "Charity_Name", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 9);
			base.AddElementFieldMapping("ItemsEntity", "Charity_Number", "Charity_Number", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 10);
			// Double columns map to System.Double with zero length and zero size values. Only
			// Charity_DonationPercent, VAT_Percent and BestMatchScore use this type.
			base.AddElementFieldMapping("ItemsEntity", "Charity_DonationPercent", "Charity_DonationPercent", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 11);
			base.AddElementFieldMapping("ItemsEntity", "CountryBaseValue", "Country", true, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 12);
			// Text columns pass 2147483647, which is Int32.MaxValue, as their length. Every Text
			// mapping in this method uses that same value and maps to System.String.
			base.AddElementFieldMapping("ItemsEntity", "CrossPromotionsBasevalue", "CrossPromotions", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 13);
			// The column name is not always the entity name minus its suffix. CurrencyBasevalue is
			// stored in CurrencyCode, so the column cannot be derived from the field name by
			// stripping "Basevalue".
			base.AddElementFieldMapping("ItemsEntity", "CurrencyBasevalue", "CurrencyCode", true, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 14);
			base.AddElementFieldMapping("ItemsEntity", "Description", "Description", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 15);
			base.AddElementFieldMapping("ItemsEntity", "EscrowBasevalue", "Escrow", true, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 16);
			base.AddElementFieldMapping("ItemsEntity", "HitCounterBasevalue", "HitCounter", true, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 17);
			base.AddElementFieldMapping("ItemsEntity", "ItemID", "ItemID", true, "VarChar", 48, 0, 0, false, "", null, typeof(System.String), 18);
			base.AddElementFieldMapping("ItemsEntity", "LookupAttributesBasevalue", "LookupAttributes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 19);
			base.AddElementFieldMapping("ItemsEntity", "ListingTypeBasevalue", "ListingType", true, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 20);
			base.AddElementFieldMapping("ItemsEntity", "ListingDetailsDBID", "ListingDetailsDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 21);
			base.AddElementFieldMapping("ItemsEntity", "DSN_LayoutID", "DSN_LayoutID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 22);
			base.AddElementFieldMapping("ItemsEntity", "DSN_OptimalPictureSize", "DSN_OptimalPictureSize", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 23);
			base.AddElementFieldMapping("ItemsEntity", "DSN_ThemeID", "DSN_ThemeID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 24);
			base.AddElementFieldMapping("ItemsEntity", "DurationBasevalue", "Duration", true, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 25);
			base.AddElementFieldMapping("ItemsEntity", "ListingEnhancementsBasevalue", "ListingEnhancements", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 26);
			base.AddElementFieldMapping("ItemsEntity", "Location", "Location", true, "VarChar", 45, 0, 0, false, "", null, typeof(System.String), 27);
			base.AddElementFieldMapping("ItemsEntity", "PartnerCode", "PartnerCode", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 28);
			base.AddElementFieldMapping("ItemsEntity", "PartnerName", "PartnerName", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 29);
			base.AddElementFieldMapping("ItemsEntity", "BuyerPaymentMethodsBasevalue", "BuyerPaymentMethods", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 30);
			base.AddElementFieldMapping("ItemsEntity", "PayPalEmailAddress", "PayPalEmailAddress", true, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 31);
			base.AddElementFieldMapping("ItemsEntity", "PrimaryCategory", "PrimaryCategory", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 32);
			base.AddElementFieldMapping("ItemsEntity", "SecondaryCategory", "SecondaryCategory", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 33);
			base.AddElementFieldMapping("ItemsEntity", "PrivateListingBasevalue", "PrivateListing", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 34);
			base.AddElementFieldMapping("ItemsEntity", "Quantity", "Quantity", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 35);
			base.AddElementFieldMapping("ItemsEntity", "RegionID", "RegionID", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 36);
			base.AddElementFieldMapping("ItemsEntity", "RelistLinkBasevalue", "RelistLink", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 37);
			base.AddElementFieldMapping("ItemsEntity", "ReservePrice", "ReservePrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 38);
			base.AddElementFieldMapping("ItemsEntity", "ReviseStatusBasevalue", "ReviseStatus", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 39);
			base.AddElementFieldMapping("ItemsEntity", "SellingStatusDBID", "SellingStatusDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 40);
			base.AddElementFieldMapping("ItemsEntity", "HighBidderUserID", "HighBidderUserID", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 41);
			base.AddElementFieldMapping("ItemsEntity", "ShippingOptionBasevalue", "ShippingOption", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 42);
			base.AddElementFieldMapping("ItemsEntity", "ShippingDetailsDBID", "ShippingDetailsDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 43);
			// ShippingRegionsOldBasevalue is stored in the column ShippingRegions. The entity name
			// carries an extra "Old" that the column name lacks.
			base.AddElementFieldMapping("ItemsEntity", "ShippingRegionsOldBasevalue", "ShippingRegions", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 44);
			base.AddElementFieldMapping("ItemsEntity", "StartPrice", "StartPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 45);
			// BigInt columns map to System.Int64. StoreCategoryID, StoreCategory2ID, EPID and
			// EbayBorderConditionsUsed are the BigInt mappings here.
			base.AddElementFieldMapping("ItemsEntity", "StoreCategoryID", "StoreCategoryID", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), 46);
			base.AddElementFieldMapping("ItemsEntity", "SubTitle", "SubTitle", true, "VarChar", 55, 0, 0, false, "", null, typeof(System.String), 47);
			base.AddElementFieldMapping("ItemsEntity", "TimeLeft", "TimeLeft", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 48);
			base.AddElementFieldMapping("ItemsEntity", "Title", "Title", true, "VarChar", 80, 0, 0, false, "", null, typeof(System.String), 49);
			base.AddElementFieldMapping("ItemsEntity", "UUID", "UUID", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 50);
			base.AddElementFieldMapping("ItemsEntity", "VAT_BusinessSellerBasevalue", "VAT_BusinessSeller", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 51);
			// Here the suffix is the short form BV rather than Basevalue.
			// VAT_RestrictedToBusinessBV is stored in VAT_RestrictedToBusiness.
			// MotorsGermanySearchableBV and the PLD_ and PSD_ fields ending in BV drop the suffix
			// in the same way.
			base.AddElementFieldMapping("ItemsEntity", "VAT_RestrictedToBusinessBV", "VAT_RestrictedToBusiness", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 52);
			base.AddElementFieldMapping("ItemsEntity", "VAT_Percent", "VAT_Percent", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 53);
			base.AddElementFieldMapping("ItemsEntity", "ListingFee", "ListingFee", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 54);
			base.AddElementFieldMapping("ItemsEntity", "ErrorMessage", "ErrorMessage", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 55);
			// TimeStamp columns map to System.DateTime. ScheduleTime, LastTry and LastModified
			// register a length of 8. The date columns from DateStart onward register 0 for the
			// same database type.
			base.AddElementFieldMapping("ItemsEntity", "ScheduleTime", "ScheduleTime", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 56);
			base.AddElementFieldMapping("ItemsEntity", "ApplyShippingDiscountBasevalue", "ApplyShippingDiscount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 57);
			base.AddElementFieldMapping("ItemsEntity", "BD_ConvertedMaxBid", "BD_ConvertedMaxBid", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 58);
			base.AddElementFieldMapping("ItemsEntity", "BD_MaxBid", "BD_MaxBid", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 59);
			base.AddElementFieldMapping("ItemsEntity", "BD_QuantityBid", "BD_QuantityBid", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 60);
			base.AddElementFieldMapping("ItemsEntity", "BD_QuantityWon", "BD_QuantityWon", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 61);
			base.AddElementFieldMapping("ItemsEntity", "BD_WinningBasevalue", "BD_Winning", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 62);
			base.AddElementFieldMapping("ItemsEntity", "MotorsGermanySearchableBV", "MotorsGermanySearchable", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 63);
			base.AddElementFieldMapping("ItemsEntity", "CategoryMappingAllowedBasevalue", "CategoryMappingAllowed", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 64);
			base.AddElementFieldMapping("ItemsEntity", "Distance_Measure", "Distance_Measure", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 65);
			base.AddElementFieldMapping("ItemsEntity", "Distance_Unit", "Distance_Unit", true, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 66);
			base.AddElementFieldMapping("ItemsEntity", "FinanceOfferID", "FinanceOfferID", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 67);
			base.AddElementFieldMapping("ItemsEntity", "SellerVacationNote", "SellerVacationNote", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 68);
			base.AddElementFieldMapping("ItemsEntity", "ShippingTermsBasevalue", "ShippingTerms", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 69);
			base.AddElementFieldMapping("ItemsEntity", "ShipToLocationsBasevalue", "ShipToLocations", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 70);
			base.AddElementFieldMapping("ItemsEntity", "LotSize", "LotSize", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 71);
			base.AddElementFieldMapping("ItemsEntity", "NowAndNewBasevalue", "NowAndNew", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 72);
			base.AddElementFieldMapping("ItemsEntity", "PLD_IncludeStockPhotoURLBV", "PLD_IncludeStockPhotoURL", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 73);
			// The entity name differs from the column name beyond the BV suffix.
			// PLD_UseStockImgURLAsGalleryBV is stored in PLD_UseStockPhotoURLAsGallery, so "Img"
			// in the field name corresponds to "Photo" in the column.
			base.AddElementFieldMapping("ItemsEntity", "PLD_UseStockImgURLAsGalleryBV", "PLD_UseStockPhotoURLAsGallery", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 74);
			base.AddElementFieldMapping("ItemsEntity", "PLD_Copyright", "PLD_Copyright", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 75);
			// PSD_InclInProximitySearchBV is stored in PSD_IncludeInProximitySearch. The entity
			// name is shorter than the column name, so a search by column name will not find the
			// field name.
			base.AddElementFieldMapping("ItemsEntity", "PSD_InclInProximitySearchBV", "PSD_IncludeInProximitySearch", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 76);
			base.AddElementFieldMapping("ItemsEntity", "PSD_PostalCode", "PSD_PostalCode", true, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 77);
			base.AddElementFieldMapping("ItemsEntity", "SellerDBID", "SellerDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 78);
			// PictureService is stored in the column PictureServiceType. It is an Integer column
			// mapped to System.Int32 with no converter.
			base.AddElementFieldMapping("ItemsEntity", "PictureService", "PictureServiceType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 79);
			// This is the first mapping that passes a type converter. A new BooleanStringConverter
			// is created for this field. The System.String type given afterwards matches the
			// one-character Char column, and the converter translates between the column's string
			// value and the entity field. Every Char(1) mapping that names BooleanStringConverter
			// follows this same shape.
			base.AddElementFieldMapping("ItemsEntity", "AlwaysUseEpsForFirstImage", "AlwaysUseEpsForFirstImage", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 80);
			base.AddElementFieldMapping("ItemsEntity", "Sku", "Sku", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 81);
			base.AddElementFieldMapping("ItemsEntity", "Notes", "Notes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 82);
			base.AddElementFieldMapping("ItemsEntity", "SellerUserID", "SellerUserID", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 83);
			base.AddElementFieldMapping("ItemsEntity", "ThirdPartyCheckoutBasevalue", "ThirdPartyCheckout", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 84);
			base.AddElementFieldMapping("ItemsEntity", "CopyEmailToSellerBasevalue", "CopyEmailToSeller", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 85);
			base.AddElementFieldMapping("ItemsEntity", "StoreFrontItemBasevalue", "StoreFrontItem", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 86);
			// OriginalItemDBID is stored in AppOriginalItemID, and RecipientUserDBID below is
			// stored in AppRecipientUserID. In both cases the column name carries an "App" prefix
			// that the entity name lacks.
			base.AddElementFieldMapping("ItemsEntity", "OriginalItemDBID", "AppOriginalItemID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 87);
			base.AddElementFieldMapping("ItemsEntity", "RecipientUserID", "RecipientUserID", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 88);
			base.AddElementFieldMapping("ItemsEntity", "RecipientUserDBID", "AppRecipientUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 89);
			// Relisted and original items are each recorded twice: as an Integer DbId and as a
			// VarChar(50) Id. RelistedItemDbId and RelistedItemId come first, followed by
			// OrgItemDbId and OrgItemId. The entity and column names are identical for all four.
			base.AddElementFieldMapping("ItemsEntity", "RelistedItemDbId", "RelistedItemDbId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 90);
			base.AddElementFieldMapping("ItemsEntity", "RelistedItemId", "RelistedItemId", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 91);
			base.AddElementFieldMapping("ItemsEntity", "OrgItemDbId", "OrgItemDbId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 92);
			base.AddElementFieldMapping("ItemsEntity", "OrgItemId", "OrgItemId", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 93);
			base.AddElementFieldMapping("ItemsEntity", "Bidderlist", "Bidderlist", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 94);
			base.AddElementFieldMapping("ItemsEntity", "VerifyItemCount", "VerifyItemCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 95);
			base.AddElementFieldMapping("ItemsEntity", "WatchCount", "WatchCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 96);
			// SelfListed and Archived on the next line are Char(1) columns passed through
			// BooleanStringConverter. Each call creates its own converter instance.
			base.AddElementFieldMapping("ItemsEntity", "SelfListed", "SelfListed", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 97);
			base.AddElementFieldMapping("ItemsEntity", "Archived", "Archived", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 98);
			base.AddElementFieldMapping("ItemsEntity", "Flag", "Flag", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 99);
			base.AddElementFieldMapping("ItemsEntity", "StockItemDBID", "StockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 100);
			base.AddElementFieldMapping("ItemsEntity", "ScheduleType", "ScheduleType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 101);
			base.AddElementFieldMapping("ItemsEntity", "LastTry", "LastTry", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 102);
			base.AddElementFieldMapping("ItemsEntity", "ListingPlanEnabled", "ListingPlanEnabled", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 103);
			base.AddElementFieldMapping("ItemsEntity", "ListingPlan", "ListingPlan", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 104);
			base.AddElementFieldMapping("ItemsEntity", "ExpressOptOut", "ExpressOptOut", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 105);
			base.AddElementFieldMapping("ItemsEntity", "ExpressOnly", "ExpressOnly", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 106);
			base.AddElementFieldMapping("ItemsEntity", "Pics_PictureURLBasevalue", "Pics_PictureURL", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 107);
			base.AddElementFieldMapping("ItemsEntity", "Pics_GalleryURL", "Pics_GalleryURL", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 108);
			base.AddElementFieldMapping("ItemsEntity", "Pics_PhotoDisplayBasevalue", "Pics_PhotoDisplay", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 109);
			base.AddElementFieldMapping("ItemsEntity", "Pics_GalleryTypeBasevalue", "Pics_GalleryType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 110);
			base.AddElementFieldMapping("ItemsEntity", "PLD_InclPrefilledItemInfoBV", "PLD_IncludePrefilledItemInfo", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 111);
			base.AddElementFieldMapping("ItemsEntity", "ExpressRequirements", "ExpressRequirements", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 112);
			// Ts is stored in the lower-case column "ts", a Char(38) column read through
			// GuidStringConverter with System.String as the column-side type. 38 characters is the
			// length of a Guid written with hyphens and enclosing braces. This is the only mapping
			// that uses this converter.
			base.AddElementFieldMapping("ItemsEntity", "Ts", "ts", true, "Char", 38, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.GuidStringConverter(), typeof(System.String), 113);
			base.AddElementFieldMapping("ItemsEntity", "LastModified", "LastModified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 114);
			base.AddElementFieldMapping("ItemsEntity", "Zip", "Zip", true, "VarChar", 10, 0, 0, false, "", null, typeof(System.String), 115);
			base.AddElementFieldMapping("ItemsEntity", "StoreCategory2ID", "StoreCategory2ID", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), 116);
			// SIT_UseBINForAuctions is stored in StockItemTemplate_UseBINForAuc. The column name
			// is the longer prefix with a shortened ending, so neither name can be built from the
			// other.
			base.AddElementFieldMapping("ItemsEntity", "SIT_UseBINForAuctions", "StockItemTemplate_UseBINForAuc", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 117);
			base.AddElementFieldMapping("ItemsEntity", "StockItemTemplate_GroupID", "StockItemTemplate_GroupID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 118);
			base.AddElementFieldMapping("ItemsEntity", "GroupID", "GroupID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 119);
			base.AddElementFieldMapping("ItemsEntity", "Group2ID", "Group2ID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 120);
			base.AddElementFieldMapping("ItemsEntity", "TemplateGroupDBID", "TemplateGroupDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 121);
			base.AddElementFieldMapping("ItemsEntity", "AutoRelistWhenSoldBasevalue", "AutoRelistWhenSold", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 122);
			base.AddElementFieldMapping("ItemsEntity", "AutoRelistWhenUnsoldBasevalue", "AutoRelistWhenUnsold", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 123);
			// AutoRelisted is the only mapping that uses BooleanNumericConverter. Here the
			// converter sits in front of an Integer column, and the column-side type is
			// System.Int32 rather than System.String.
			base.AddElementFieldMapping("ItemsEntity", "AutoRelisted", "AutoRelisted", true, "Integer", 0, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanNumericConverter(), typeof(System.Int32), 124);
			base.AddElementFieldMapping("ItemsEntity", "ListingErrorCount", "ListingErrorCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 125);
			base.AddElementFieldMapping("ItemsEntity", "ListingPlan_ParentItemDBID", "ListingPlan_ParentItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 126);
			base.AddElementFieldMapping("ItemsEntity", "BestOfferEnabled", "BestOfferEnabled", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 127);
			base.AddElementFieldMapping("ItemsEntity", "GetItFast", "GetItFast", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 128);
			base.AddElementFieldMapping("ItemsEntity", "AutoPersonalOfferMinPrice", "AutoPersonalOfferMinPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 129);
			base.AddElementFieldMapping("ItemsEntity", "AutoPersonalOffersCount", "AutoPersonalOffersCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 130);
			base.AddElementFieldMapping("ItemsEntity", "Placeholder_Descr", "Placeholder_Descr", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 131);
			base.AddElementFieldMapping("ItemsEntity", "Placeholder_Field1", "Placeholder_Field1", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 132);
			base.AddElementFieldMapping("ItemsEntity", "Placeholder_Field2", "Placeholder_Field2", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 133);
			base.AddElementFieldMapping("ItemsEntity", "ExternalProductId", "ExternalProductId", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 134);
			base.AddElementFieldMapping("ItemsEntity", "ExternalProductIdType", "ExternalProductIdType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 135);
			base.AddElementFieldMapping("ItemsEntity", "HitCount", "HitCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 136);
			base.AddElementFieldMapping("ItemsEntity", "SkypeID", "SkypeID", true, "VarChar", 75, 0, 0, false, "", null, typeof(System.String), 137);
			base.AddElementFieldMapping("ItemsEntity", "SkypeContactOptions", "SkypeContactOptions", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 138);
			// Not every Char(1) column gets a converter. SkypeEnabled passes null, as do
			// AutoSecondChanceOffer, CategoryBasedAttrPrefill, PLD_ListIfNoProduct,
			// DontAutoApproveOrders, ShippingCostCategoryAutoUpdate and IsCarPartsItem. These
			// fields reach entity code as raw one-character strings, unlike the converted flags.
			base.AddElementFieldMapping("ItemsEntity", "SkypeEnabled", "SkypeEnabled", true, "Char", 1, 0, 0, false, "", null, typeof(System.String), 139);
			base.AddElementFieldMapping("ItemsEntity", "DetailedFees", "DetailedFees", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 140);
			base.AddElementFieldMapping("ItemsEntity", "StockReserved", "StockReserved", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 141);
			base.AddElementFieldMapping("ItemsEntity", "Pics_GalleryDuration", "Pics_GalleryDuration", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 142);
			base.AddElementFieldMapping("ItemsEntity", "Picture1RelPath", "Picture1RelPath", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 143);
			base.AddElementFieldMapping("ItemsEntity", "PromotionalSaleDBID", "PromotionalSaleDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 144);
			// ShippingCostsMin is one of only two Decimal mappings with the size pair 12 and 2;
			// the other is UnitQuantity. All other Decimal mappings use 18 and 4.
			base.AddElementFieldMapping("ItemsEntity", "ShippingCostsMin", "ShippingCostsMin", true, "Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 145);
			base.AddElementFieldMapping("ItemsEntity", "ReturnPolicy", "ReturnPolicy", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 146);
			base.AddElementFieldMapping("ItemsEntity", "DispatchTimeMax", "DispatchTimeMax", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 147);
			base.AddElementFieldMapping("ItemsEntity", "PLD_Title", "PLD_Title", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 148);
			base.AddElementFieldMapping("ItemsEntity", "PLD_DetailsURL", "PLD_DetailsUrl", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 149);
			// PLD_ProductID is stored in the column ProductID. Unlike the other PLD_ fields around
			// it, the column drops the PLD_ prefix.
			base.AddElementFieldMapping("ItemsEntity", "PLD_ProductID", "ProductID", true, "VarChar", 200, 0, 0, false, "", null, typeof(System.String), 150);
			base.AddElementFieldMapping("ItemsEntity", "CustomItemSpecifics", "CustomItemSpecifics", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 151);
			base.AddElementFieldMapping("ItemsEntity", "Condition", "Condition", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 152);
			base.AddElementFieldMapping("ItemsEntity", "VariationsCount", "VariationsCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 153);
			base.AddElementFieldMapping("ItemsEntity", "VariationSpecs", "VariationSpecs", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 154);
			base.AddElementFieldMapping("ItemsEntity", "AutoSecondChanceOfferMinPrice", "AutoSecondChanceOfferMinPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 155);
			base.AddElementFieldMapping("ItemsEntity", "AutoSecondChanceOffer", "AutoSecondChanceOffer", true, "Char", 1, 0, 0, false, "", null, typeof(System.String), 156);
			base.AddElementFieldMapping("ItemsEntity", "BestMatchScore", "BestMatchScore", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 157);
			base.AddElementFieldMapping("ItemsEntity", "EAN", "EAN", true, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 158);
			base.AddElementFieldMapping("ItemsEntity", "ISBN", "ISBN", true, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 159);
			base.AddElementFieldMapping("ItemsEntity", "CategoryBasedAttrPrefill", "CategoryBasedAttrPrefill", true, "Char", 1, 0, 0, false, "", null, typeof(System.String), 160);
			base.AddElementFieldMapping("ItemsEntity", "PLD_ListIfNoProduct", "PLD_ListIfNoProduct", true, "Char", 1, 0, 0, false, "", null, typeof(System.String), 161);
			base.AddElementFieldMapping("ItemsEntity", "PLD_Brand", "PLD_Brand", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 162);
			base.AddElementFieldMapping("ItemsEntity", "PLD_ManufacturerPartNumber", "PLD_ManufacturerPartNumber", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 163);
			base.AddElementFieldMapping("ItemsEntity", "SmartCategoryID", "SmartCategoryID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 164);
			base.AddElementFieldMapping("ItemsEntity", "Manufacturer", "Manufacturer", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 165);
			// The three StockItemTemplate_UseBo mappings starting here are Char(1) flags passed
			// through BooleanStringConverter. They use the same name for entity field and column.
			base.AddElementFieldMapping("ItemsEntity", "StockItemTemplate_UseBestOffer", "StockItemTemplate_UseBestOffer", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 166);
			base.AddElementFieldMapping("ItemsEntity", "StockItemTemplate_UseBoMinPirce", "StockItemTemplate_UseBoMinPirce", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 167);
			base.AddElementFieldMapping("ItemsEntity", "StockItemTemplate_UseBoAutoAcce", "StockItemTemplate_UseBoAutoAcce", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 168);
			base.AddElementFieldMapping("ItemsEntity", "StockItemTemplate_ShippingCosts", "StockItemTemplate_ShippingCosts", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 169);
			base.AddElementFieldMapping("ItemsEntity", "ErrorType", "ErrorType", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 170);
			base.AddElementFieldMapping("ItemsEntity", "PLD_StockPhotoURL", "PLD_StockPhotoURL", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 171);
			base.AddElementFieldMapping("ItemsEntity", "CarPartCompatibilityCount", "CarPartCompatibilityCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 172);
			// ShippingCostCategoryID is the only SmallInt mapping in this method. It maps to
			// System.Int16, so code assigning it must use a short rather than an int.
			base.AddElementFieldMapping("ItemsEntity", "ShippingCostCategoryID", "ShippingCostCategoryID", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 173);
			base.AddElementFieldMapping("ItemsEntity", "DontAutoApproveOrders", "DontAutoApproveOrders", true, "Char", 1, 0, 0, false, "", null, typeof(System.String), 174);
			base.AddElementFieldMapping("ItemsEntity", "CompatibilityList", "CompatibilityList", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 175);
			base.AddElementFieldMapping("ItemsEntity", "StockItemTemplateDBID", "StockItemTemplateDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 176);
			// Feld1 through Feld6 fill indexes 177 to 182. Each is an identical nullable Text
			// mapping to System.String with no converter.
			base.AddElementFieldMapping("ItemsEntity", "Feld1", "Feld1", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 177);
			base.AddElementFieldMapping("ItemsEntity", "Feld2", "Feld2", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 178);
			base.AddElementFieldMapping("ItemsEntity", "Feld3", "Feld3", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 179);
			base.AddElementFieldMapping("ItemsEntity", "Feld4", "Feld4", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 180);
			base.AddElementFieldMapping("ItemsEntity", "Feld5", "Feld5", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 181);
			base.AddElementFieldMapping("ItemsEntity", "Feld6", "Feld6", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 182);
			base.AddElementFieldMapping("ItemsEntity", "ShippingCostCategoryAutoUpdate", "ShippingCostCategoryAutoUpdate", true, "Char", 1, 0, 0, false, "", null, typeof(System.String), 183);
			base.AddElementFieldMapping("ItemsEntity", "IsCarPartsItem", "IsCarPartsItem", true, "Char", 1, 0, 0, false, "", null, typeof(System.String), 184);
			base.AddElementFieldMapping("ItemsEntity", "CarPartsCompatibilityList", "CarPartsCompatibilityList", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 185);
			base.AddElementFieldMapping("ItemsEntity", "EPID", "EPID", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), 186);
			base.AddElementFieldMapping("ItemsEntity", "StockItemTemplateOptions", "StockItemTemplateOptions", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 187);
			// The column names here start with lower-case "eBay" while the entity names start with
			// "EBay". This applies to both the picture DBID and the picture data mapping below.
			// Column names are passed exactly as written.
			base.AddElementFieldMapping("ItemsEntity", "EBayGalleryOverlayPictureDBID", "eBayGalleryOverlayPictureDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 188);
			base.AddElementFieldMapping("ItemsEntity", "EBayGalleryOverlayPictureData", "eBayGalleryOverlayPictureData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 189);
			base.AddElementFieldMapping("ItemsEntity", "ExcludeShipToLocation", "ExcludeShipToLocation", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 190);
			base.AddElementFieldMapping("ItemsEntity", "StockItemTemplate_BestOfferData", "StockItemTemplate_BestOfferData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 191);
			// IntlPromotionalShippingDiscount and PromotionalShippingDiscount are Char(1) flags
			// through BooleanStringConverter, with matching entity and column names.
			base.AddElementFieldMapping("ItemsEntity", "IntlPromotionalShippingDiscount", "IntlPromotionalShippingDiscount", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 192);
			base.AddElementFieldMapping("ItemsEntity", "PromotionalShippingDiscount", "PromotionalShippingDiscount", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 193);
			base.AddElementFieldMapping("ItemsEntity", "OwnerAppUserDBID", "OwnerAppUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 194);
			base.AddElementFieldMapping("ItemsEntity", "UnitType", "UnitType", true, "VarChar", 25, 0, 0, false, "", null, typeof(System.String), 195);
			// UnitQuantity is a Decimal with the 12 and 2 size pair, the same as ShippingCostsMin.
			// UnitType above it is a VarChar(25) string.
			base.AddElementFieldMapping("ItemsEntity", "UnitQuantity", "UnitQuantity", true, "Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 196);
			base.AddElementFieldMapping("ItemsEntity", "ConditionDescription", "ConditionDescription", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 197);
			base.AddElementFieldMapping("ItemsEntity", "EbayBorderConditionsUsed", "EbayBorderConditionsUsed", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), 198);
			base.AddElementFieldMapping("ItemsEntity", "ShippingCostList", "ShippingCostList", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 199);
			// UVP is a Decimal with the usual 18 and 4 size pair. SIT_TransferUVP, two lines
			// below, is a separate Char(1) flag through BooleanStringConverter.
			base.AddElementFieldMapping("ItemsEntity", "UVP", "UVP", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 200);
			base.AddElementFieldMapping("ItemsEntity", "SIT_OverlayImageSettings", "SIT_OverlayImageSettings", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 201);
			// SIT_TransferProductCode, SIT_TransferUVP and IsEbayPlus are Char(1) columns mapped
			// through BooleanStringConverter. SIT_OverlayImageSettings, just above, is a plain
			// Text column.
			base.AddElementFieldMapping("ItemsEntity", "SIT_TransferProductCode", "SIT_TransferProductCode", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 202);
			base.AddElementFieldMapping("ItemsEntity", "SIT_TransferUVP", "SIT_TransferUVP", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 203);
			base.AddElementFieldMapping("ItemsEntity", "IsEbayPlus", "IsEbayPlus", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 204);
			// Index 205; the mappings after it run on to 228, one less than the field count of 229
			// declared for the element.
			base.AddElementFieldMapping("ItemsEntity", "MobileShortDescr", "MobileShortDescr", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 205);
			// State and Folder are plain nullable Integer columns mapped to System.Int32 with no
			// converter.
			base.AddElementFieldMapping("ItemsEntity", "State", "State", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 206);
			base.AddElementFieldMapping("ItemsEntity", "Folder", "Folder", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 207);
			// AmazonItemTypeECIN is another Char(1) flag passed through BooleanStringConverter,
			// with System.String as the column-side type.
			base.AddElementFieldMapping("ItemsEntity", "AmazonItemTypeECIN", "AmazonItemTypeECIN", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 208);
			base.AddElementFieldMapping("ItemsEntity", "ListinFormat", "ListinFormat", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 209);
			// NumberAutoStarts, NumberStarts, AutoStartNow and BiddingNum are plain nullable
			// Integer columns mapped to System.Int32.
			base.AddElementFieldMapping("ItemsEntity", "NumberAutoStarts", "NumberAutoStarts", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 210);
			base.AddElementFieldMapping("ItemsEntity", "NumberStarts", "NumberStarts", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 211);
			base.AddElementFieldMapping("ItemsEntity", "AutoStartNow", "AutoStartNow", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 212);
			base.AddElementFieldMapping("ItemsEntity", "BiddingNum", "BiddingNum", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 213);
			// The date mappings from here to AuthorizedStart are TimeStamp columns mapped to
			// System.DateTime, like ScheduleTime and LastModified. They register a length of 0
			// where those earlier timestamp mappings register 8.
			base.AddElementFieldMapping("ItemsEntity", "DateStart", "DateStart", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 214);
			base.AddElementFieldMapping("ItemsEntity", "DateBidStart", "DateBidStart", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 215);
			base.AddElementFieldMapping("ItemsEntity", "DateStartLocal", "DateStartLocal", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 216);
			base.AddElementFieldMapping("ItemsEntity", "DateEnd", "DateEnd", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 217);
			base.AddElementFieldMapping("ItemsEntity", "DateEndLocal", "DateEndLocal", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 218);
			base.AddElementFieldMapping("ItemsEntity", "DateClassfiedBooking", "DateClassfiedBooking", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 219);
			base.AddElementFieldMapping("ItemsEntity", "AuthorizedStart", "AuthorizedStart", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 220);
			// AuthorizeSendingResult has the largest VarChar length in this method, 4000. Every
			// other VarChar mapping is at most 255 characters.
			base.AddElementFieldMapping("ItemsEntity", "AuthorizeSendingResult", "AuthorizeSendingResult", true, "VarChar", 4000, 0, 0, false, "", null, typeof(System.String), 221);
			// IsAlreadyCreated is a Char(1) flag through BooleanStringConverter, which gives the
			// same column-side String type as the earlier converted flags.
			base.AddElementFieldMapping("ItemsEntity", "IsAlreadyCreated", "IsAlreadyCreated", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 222);
			// IntervalStartCheck is a plain nullable Integer mapped to System.Int32 with no
			// converter.
			base.AddElementFieldMapping("ItemsEntity", "IntervalStartCheck", "IntervalStartCheck", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 223);
			base.AddElementFieldMapping("ItemsEntity", "OrgItemDBID", "OrgItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 224);
			// SoldAmountAgainstBuyingPrice is the last Decimal mapping, with the 18 and 4 size
			// pair.
			base.AddElementFieldMapping("ItemsEntity", "SoldAmountAgainstBuyingPrice", "SoldAmountAgainstBuyingPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 225);
			// CarPartsComptibilityData and StockItemTemplateData are Text columns with the
			// Int32.MaxValue length, mapped to System.String with no converter.
			base.AddElementFieldMapping("ItemsEntity", "CarPartsComptibilityData", "CarPartsComptibilityData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 226);
			base.AddElementFieldMapping("ItemsEntity", "StockItemTemplateData", "StockItemTemplateData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 227);
			// EbsImageOption is the last mapping, at index 228. A new column would follow it at
			// index 229, and the field count in the element registration would go from 229 to 230.
			base.AddElementFieldMapping("ItemsEntity", "EbsImageOption", "EbsImageOption", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 228);
		}
	}
}
