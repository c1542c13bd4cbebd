/*
 * Builds the SQL Server mapping for the items entity, tying each entity field name to a column of
 * the dbo.items table in the auctionstudio catalog. CreateItemsEntityBucket fills one
 * PersistenceInfoBucket with a FieldPersistenceInfo per field and returns it. Each entry records
 * the column name, nullability, SqlDbType, size, scale, precision, identity settings, an optional
 * type converter and the .NET type. Most field names equal their column names, but several do not.
 * Some carry a "Basevalue" or "BaseValue" suffix that the column lacks, and a few map to
 * differently named columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;

using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;

using ElviZa.DAL.TypeClasses.TypeConverters;

namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>
	/// Factory class to produce PersistenceInfoObjects based on template input.
	/// </summary>
	internal partial class PersistenceInfoFactory
	{
		/// <summary> Creates a new PersistenceInfoObject for the ItemsEntity Entity</summary>
		private static PersistenceInfoBucket CreateItemsEntityBucket()
		{
			// A new bucket is built on every call and holds nothing else. Every mapping below is
			// added to this one instance, which is returned as it stands at the end.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// Constructor arguments, in order: catalog, schema, table, column name, nullable flag,
			// SqlDbType cast to int, max length, scale, precision, identity flag,
			// identity/sequence name, type converter, .NET type. ID is the only identity column
			// here. It is not nullable, and "@@IDENTITY" is the expression used to read back the
			// generated value after an insert. Precision 10 is the digit count of the largest
			// 32-bit int, 2147483647.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio","dbo","items","ID",false,(int)SqlDbType.Int, 0, (byte)0, (byte)10, true , "@@IDENTITY", null, typeof(int)));
			// Non-identity columns pass false and an empty string for the identity arguments.
			// Every field after ID follows that pattern. EnvironmentID is one of the columns
			// declared not nullable.
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio","dbo","items","EnvironmentID",false,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			// Nullability comes from the fifth argument alone. The .NET type stays typeof(int)
			// even though this column accepts NULL, as it does for every nullable int column
			// below.
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("auctionstudio","dbo","items","DbUserID",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			// SiteID and DbItemStatus on the next line are also declared not nullable. They are
			// typed the same way as EnvironmentID.
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("auctionstudio","dbo","items","SiteID",false,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("DbItemStatus", new FieldPersistenceInfo("auctionstudio","dbo","items","DbItemStatus",false,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			// For NVarChar columns the max length is counted in characters, and scale and
			// precision are zero. Here 32 means a 33-character string exceeds the declared column
			// size.
			toReturn.AddFieldPersistenceInfo("ApplicationData", new FieldPersistenceInfo("auctionstudio","dbo","items","ApplicationData",true,(int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false , "", null, typeof(string)));
			// The key "AutoPayBaseValue" differs from the column "AutoPay". The key is the entity
			// field name used to look up this mapping, and the column name is the fourth
			// constructor argument, so the two can change independently. Keep the key's exact
			// spelling, including "BaseValue" here versus "Basevalue" in later keys. Otherwise a
			// lookup by field name will not find this entry.
			toReturn.AddFieldPersistenceInfo("AutoPayBaseValue", new FieldPersistenceInfo("auctionstudio","dbo","items","AutoPay",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			// The same suffix pattern appears here: field "BuyerProtectionBasevalue" maps to
			// column "BuyerProtection", an NVarChar(32) string column.
			toReturn.AddFieldPersistenceInfo("BuyerProtectionBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","BuyerProtection",true,(int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false , "", null, typeof(string)));
			// Money columns map to decimal with scale 4 and precision 19, so a value such as
			// 12.3456 carries four fractional digits. A fifth digit is beyond the declared scale.
			// StartPrice, ReservePrice, ListingFee and the BD_ money fields below use the same
			// settings.
			toReturn.AddFieldPersistenceInfo("BuyItNowPrice", new FieldPersistenceInfo("auctionstudio","dbo","items","BuyItNowPrice",true,(int)SqlDbType.Money, 0, (byte)4, (byte)19, false , "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("Charity_Name", new FieldPersistenceInfo("auctionstudio","dbo","items","Charity_Name",true,(int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("Charity_Number", new FieldPersistenceInfo("auctionstudio","dbo","items","Charity_Number",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			// Float columns map to double, with precision 38 and scale 0 as passed here.
			// VAT_Percent further down uses identical arguments.
			toReturn.AddFieldPersistenceInfo("Charity_DonationPercent", new FieldPersistenceInfo("auctionstudio","dbo","items","Charity_DonationPercent",true,(int)SqlDbType.Float, 0, (byte)0, (byte)38, false , "", null, typeof(double)));
			// Field "CountryBaseValue" maps to column "Country", an NVarChar(16). Its key again
			// uses the capitalised "BaseValue" spelling rather than "Basevalue".
			toReturn.AddFieldPersistenceInfo("CountryBaseValue", new FieldPersistenceInfo("auctionstudio","dbo","items","Country",true,(int)SqlDbType.NVarChar, 16, (byte)0, (byte)0, false , "", null, typeof(string)));
			// NText columns pass 1073741823, which is 2^30 − 1, as their max length. That is the
			// ntext character limit, so these columns hold long text without a practical size
			// check at this layer.
			toReturn.AddFieldPersistenceInfo("CrossPromotionsBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","CrossPromotions",true,(int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false , "", null, typeof(string)));
			// The column name here is "CurrencyCode", not just the field name minus its suffix. A
			// field-to-column rename cannot be derived by stripping "Basevalue"; each pair must be
			// read from these lines.
			toReturn.AddFieldPersistenceInfo("CurrencyBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","CurrencyCode",true,(int)SqlDbType.NVarChar, 16, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("Description", new FieldPersistenceInfo("auctionstudio","dbo","items","Description",true,(int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false , "", null, typeof(string)));
			// EscrowBasevalue and HitCounterBasevalue both map to NVarChar(20) string columns.
			// Their suffix-free column names are Escrow and HitCounter.
			toReturn.AddFieldPersistenceInfo("EscrowBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","Escrow",true,(int)SqlDbType.NVarChar, 20, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("GiftIcon", new FieldPersistenceInfo("auctionstudio","dbo","items","GiftIcon",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("GiftServicesBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","GiftServices",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("HitCounterBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","HitCounter",true,(int)SqlDbType.NVarChar, 20, (byte)0, (byte)0, false , "", null, typeof(string)));
			// ItemID is an NVarChar(48) string column and can be NULL. It is separate from the
			// integer identity column ID declared first.
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("auctionstudio","dbo","items","ItemID",true,(int)SqlDbType.NVarChar, 48, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("LookupAttributesBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","LookupAttributes",true,(int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ListingTypeBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","ListingType",true,(int)SqlDbType.NVarChar, 16, (byte)0, (byte)0, false , "", null, typeof(string)));
			// Columns ending in DBID, such as ListingDetailsDBID, SellingStatusDBID,
			// ShippingDetailsDBID and SellerDBID, are nullable ints. Relationships between tables
			// are not declared by this bucket.
			toReturn.AddFieldPersistenceInfo("ListingDetailsDBID", new FieldPersistenceInfo("auctionstudio","dbo","items","ListingDetailsDBID",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("DSN_LayoutID", new FieldPersistenceInfo("auctionstudio","dbo","items","DSN_LayoutID",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("DSN_OptimalPictureSize", new FieldPersistenceInfo("auctionstudio","dbo","items","DSN_OptimalPictureSize",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("DSN_ThemeID", new FieldPersistenceInfo("auctionstudio","dbo","items","DSN_ThemeID",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("DurationBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","Duration",true,(int)SqlDbType.NVarChar, 16, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ListingEnhancementsBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","ListingEnhancements",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("Location", new FieldPersistenceInfo("auctionstudio","dbo","items","Location",true,(int)SqlDbType.NVarChar, 45, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("PartnerCode", new FieldPersistenceInfo("auctionstudio","dbo","items","PartnerCode",true,(int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("PartnerName", new FieldPersistenceInfo("auctionstudio","dbo","items","PartnerName",true,(int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false , "", null, typeof(string)));
			// BuyerPaymentMethodsBasevalue maps to column BuyerPaymentMethods as an int, though it
			// holds what its name calls payment methods. The stored representation is numeric.
			toReturn.AddFieldPersistenceInfo("BuyerPaymentMethodsBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","BuyerPaymentMethods",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			// PayPalEmailAddress allows up to 128 characters. It is one of the wider NVarChar
			// columns, alongside the 255-character URL, Sku and ErrorType columns.
			toReturn.AddFieldPersistenceInfo("PayPalEmailAddress", new FieldPersistenceInfo("auctionstudio","dbo","items","PayPalEmailAddress",true,(int)SqlDbType.NVarChar, 128, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("PrimaryCategory", new FieldPersistenceInfo("auctionstudio","dbo","items","PrimaryCategory",true,(int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("SecondaryCategory", new FieldPersistenceInfo("auctionstudio","dbo","items","SecondaryCategory",true,(int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("PrivateListingBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","PrivateListing",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("Quantity", new FieldPersistenceInfo("auctionstudio","dbo","items","Quantity",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			// RegionID is an NVarChar(32) string, unlike the int-typed ID columns. Values are
			// stored as text.
			toReturn.AddFieldPersistenceInfo("RegionID", new FieldPersistenceInfo("auctionstudio","dbo","items","RegionID",true,(int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("RelistLinkBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","RelistLink",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("ReservePrice", new FieldPersistenceInfo("auctionstudio","dbo","items","ReservePrice",true,(int)SqlDbType.Money, 0, (byte)4, (byte)19, false , "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("ReviseStatusBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","ReviseStatus",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("SHP_PhotoDisplayBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","SHP_PhotoDisplay",true,(int)SqlDbType.NVarChar, 16, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("SHP_GalleryBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","SHP_Gallery",true,(int)SqlDbType.NVarChar, 16, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("SHP_PictureURLBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","SHP_PictureURL",true,(int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("SellingStatusDBID", new FieldPersistenceInfo("auctionstudio","dbo","items","SellingStatusDBID",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("HighBidderUserID", new FieldPersistenceInfo("auctionstudio","dbo","items","HighBidderUserID",true,(int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ShippingOptionBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","ShippingOption",true,(int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ShippingDetailsDBID", new FieldPersistenceInfo("auctionstudio","dbo","items","ShippingDetailsDBID",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("ShippingRegionsBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","ShippingRegions",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("StartPrice", new FieldPersistenceInfo("auctionstudio","dbo","items","StartPrice",true,(int)SqlDbType.Money, 0, (byte)4, (byte)19, false , "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("StoreCategoryID", new FieldPersistenceInfo("auctionstudio","dbo","items","StoreCategoryID",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			// StoreURL, VHP_PictureURL, VHP_GalleryURL and PLD_StockPhotoURL are NVarChar(255).
			// SHP_PictureURLBasevalue further up is NText instead, so it has no 255-character
			// bound.
			toReturn.AddFieldPersistenceInfo("StoreURL", new FieldPersistenceInfo("auctionstudio","dbo","items","StoreURL",true,(int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false , "", null, typeof(string)));
			// SubTitle and Title both allow 55 characters. A 56-character title exceeds the
			// declared size.
			toReturn.AddFieldPersistenceInfo("SubTitle", new FieldPersistenceInfo("auctionstudio","dbo","items","SubTitle",true,(int)SqlDbType.NVarChar, 55, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("TimeLeft", new FieldPersistenceInfo("auctionstudio","dbo","items","TimeLeft",true,(int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("Title", new FieldPersistenceInfo("auctionstudio","dbo","items","Title",true,(int)SqlDbType.NVarChar, 55, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("UUID", new FieldPersistenceInfo("auctionstudio","dbo","items","UUID",true,(int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("VAT_BusinessSellerBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","VAT_BusinessSeller",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("VAT_RestrictedToBusinessBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","VAT_RestrictedToBusiness",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("VAT_Percent", new FieldPersistenceInfo("auctionstudio","dbo","items","VAT_Percent",true,(int)SqlDbType.Float, 0, (byte)0, (byte)38, false , "", null, typeof(double)));
			toReturn.AddFieldPersistenceInfo("VHP_PictureURL", new FieldPersistenceInfo("auctionstudio","dbo","items","VHP_PictureURL",true,(int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("VHP_GalleryURL", new FieldPersistenceInfo("auctionstudio","dbo","items","VHP_GalleryURL",true,(int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("VHP_Gallery", new FieldPersistenceInfo("auctionstudio","dbo","items","VHP_Gallery",true,(int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ListingFee", new FieldPersistenceInfo("auctionstudio","dbo","items","ListingFee",true,(int)SqlDbType.Money, 0, (byte)4, (byte)19, false , "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("ErrorType", new FieldPersistenceInfo("auctionstudio","dbo","items","ErrorType",true,(int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ErrorMessage", new FieldPersistenceInfo("auctionstudio","dbo","items","ErrorMessage",true,(int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false , "", null, typeof(string)));
			// DateTime columns use scale 3 and precision 23. This matches the 23-character
			// "yyyy-mm-dd hh:mm:ss.fff" form with three fractional-second digits, and the values
			// are typed System.DateTime.
			toReturn.AddFieldPersistenceInfo("ScheduleTime", new FieldPersistenceInfo("auctionstudio","dbo","items","ScheduleTime",true,(int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false , "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("ApplyShippingDiscountBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","ApplyShippingDiscount",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("BD_ConvertedMaxBid", new FieldPersistenceInfo("auctionstudio","dbo","items","BD_ConvertedMaxBid",true,(int)SqlDbType.Money, 0, (byte)4, (byte)19, false , "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("BD_MaxBid", new FieldPersistenceInfo("auctionstudio","dbo","items","BD_MaxBid",true,(int)SqlDbType.Money, 0, (byte)4, (byte)19, false , "", null, typeof(decimal)));
			// BD_QuantityBid and BD_QuantityWon are Money columns typed decimal, not int. A
			// quantity of 3 is therefore handled as 3.0000 with scale 4.
			toReturn.AddFieldPersistenceInfo("BD_QuantityBid", new FieldPersistenceInfo("auctionstudio","dbo","items","BD_QuantityBid",true,(int)SqlDbType.Money, 0, (byte)4, (byte)19, false , "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("BD_QuantityWon", new FieldPersistenceInfo("auctionstudio","dbo","items","BD_QuantityWon",true,(int)SqlDbType.Money, 0, (byte)4, (byte)19, false , "", null, typeof(decimal)));
			// BD_WinningBasevalue maps to column BD_Winning as a nullable int. It is the last of
			// the BD_ group, and the only one in that group that is not Money.
			toReturn.AddFieldPersistenceInfo("BD_WinningBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","BD_Winning",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("MotorsGermanySearchableBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","MotorsGermanySearchable",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("CategoryMappingAllowedBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","CategoryMappingAllowed",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("Distance_Measure", new FieldPersistenceInfo("auctionstudio","dbo","items","Distance_Measure",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("Distance_Unit", new FieldPersistenceInfo("auctionstudio","dbo","items","Distance_Unit",true,(int)SqlDbType.NVarChar, 16, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("FinanceOfferID", new FieldPersistenceInfo("auctionstudio","dbo","items","FinanceOfferID",true,(int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("SellerVacationNote", new FieldPersistenceInfo("auctionstudio","dbo","items","SellerVacationNote",true,(int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false , "", null, typeof(string)));
			// ShippingTermsBasevalue and ShipToLocationsBasevalue map to NText columns
			// ShippingTerms and ShipToLocations. They use the same 2^30 − 1 length.
			toReturn.AddFieldPersistenceInfo("ShippingTermsBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","ShippingTerms",true,(int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ShipToLocationsBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","ShipToLocations",true,(int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("LotSize", new FieldPersistenceInfo("auctionstudio","dbo","items","LotSize",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("NowAndNewBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","NowAndNew",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			// PLD_ProductID is an NVarChar(48) string. The PLD_ flag fields that follow are
			// nullable ints whose columns drop the "Basevalue" suffix.
			toReturn.AddFieldPersistenceInfo("PLD_ProductID", new FieldPersistenceInfo("auctionstudio","dbo","items","PLD_ProductID",true,(int)SqlDbType.NVarChar, 48, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("PLD_IncludeStockPhotoURLBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","PLD_IncludeStockPhotoURL",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("PLD_IncludePrefilledItemInformationBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","PLD_IncludePrefilledItemInformation",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("PLD_UseStockPhotoURLAsGalleryBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","PLD_UseStockPhotoURLAsGallery",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("PLD_StockPhotoURL", new FieldPersistenceInfo("auctionstudio","dbo","items","PLD_StockPhotoURL",true,(int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("PLD_CopyrightBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","PLD_Copyright",true,(int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("PSD_IncludeInProximitySearchBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","PSD_IncludeInProximitySearch",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("PSD_PostalCode", new FieldPersistenceInfo("auctionstudio","dbo","items","PSD_PostalCode",true,(int)SqlDbType.NVarChar, 16, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("SellerDBID", new FieldPersistenceInfo("auctionstudio","dbo","items","SellerDBID",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			// Field "PictureService" maps to column "PictureServiceType". This is a rename that no
			// suffix rule explains.
			toReturn.AddFieldPersistenceInfo("PictureService", new FieldPersistenceInfo("auctionstudio","dbo","items","PictureServiceType",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			// Bit columns map to bool with precision 1. AlwaysUseEpsForFirstImage is declared not
			// nullable.
			toReturn.AddFieldPersistenceInfo("AlwaysUseEpsForFirstImage", new FieldPersistenceInfo("auctionstudio","dbo","items","AlwaysUseEpsForFirstImage",false,(int)SqlDbType.Bit, 0, (byte)0, (byte)1, false , "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("Sku", new FieldPersistenceInfo("auctionstudio","dbo","items","Sku",true,(int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("Notes", new FieldPersistenceInfo("auctionstudio","dbo","items","Notes",true,(int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("SellerUserID", new FieldPersistenceInfo("auctionstudio","dbo","items","SellerUserID",true,(int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ThirdPartyCheckoutBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","ThirdPartyCheckout",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("CopyEmailToSellerBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","CopyEmailToSeller",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("StoreFrontItemBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","StoreFrontItem",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			// Field "OriginalItemDBID" maps to column "AppOriginalItemID". This is a different
			// column from OrgItemDbId further down, so the two fields are stored independently.
			toReturn.AddFieldPersistenceInfo("OriginalItemDBID", new FieldPersistenceInfo("auctionstudio","dbo","items","AppOriginalItemID",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("RecipientUserID", new FieldPersistenceInfo("auctionstudio","dbo","items","RecipientUserID",true,(int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false , "", null, typeof(string)));
			// Field "RecipientUserDBID" maps to column "AppRecipientUserID" as an int.
			// RecipientUserID on the line above is a separate NVarChar(64) column.
			toReturn.AddFieldPersistenceInfo("RecipientUserDBID", new FieldPersistenceInfo("auctionstudio","dbo","items","AppRecipientUserID",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("RelistedItemDbId", new FieldPersistenceInfo("auctionstudio","dbo","items","RelistedItemDbId",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			// RelistedItemId and OrgItemId are NVarChar(50) strings. Each is paired with an int
			// column of a similar name, RelistedItemDbId and OrgItemDbId, and each pair holds two
			// separate values.
			toReturn.AddFieldPersistenceInfo("RelistedItemId", new FieldPersistenceInfo("auctionstudio","dbo","items","RelistedItemId",true,(int)SqlDbType.NVarChar, 50, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("OrgItemDbId", new FieldPersistenceInfo("auctionstudio","dbo","items","OrgItemDbId",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("OrgItemId", new FieldPersistenceInfo("auctionstudio","dbo","items","OrgItemId",true,(int)SqlDbType.NVarChar, 50, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("Bidderlist", new FieldPersistenceInfo("auctionstudio","dbo","items","Bidderlist",true,(int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false , "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("VerifyItemCount", new FieldPersistenceInfo("auctionstudio","dbo","items","VerifyItemCount",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("WatchCount", new FieldPersistenceInfo("auctionstudio","dbo","items","WatchCount",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			// SelfListed and Archived on the next line are bit columns declared not nullable. They
			// map to bool like AlwaysUseEpsForFirstImage.
			toReturn.AddFieldPersistenceInfo("SelfListed", new FieldPersistenceInfo("auctionstudio","dbo","items","SelfListed",false,(int)SqlDbType.Bit, 0, (byte)0, (byte)1, false , "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("auctionstudio","dbo","items","Archived",false,(int)SqlDbType.Bit, 0, (byte)0, (byte)1, false , "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("Flag", new FieldPersistenceInfo("auctionstudio","dbo","items","Flag",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("StockItemDBID", new FieldPersistenceInfo("auctionstudio","dbo","items","StockItemDBID",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", null, typeof(int)));
			// ScheduleType is the only entry here with a type converter. A new
			// ItemScheduleTypeEnumNumericConverter instance is created on each call, and values
			// pass through it between the entity field and the nullable int column.
			toReturn.AddFieldPersistenceInfo("ScheduleType", new FieldPersistenceInfo("auctionstudio","dbo","items","ScheduleType",true,(int)SqlDbType.Int, 0, (byte)0, (byte)10, false , "", new ItemScheduleTypeEnumNumericConverter(), typeof(int)));
			// AttributeSetsBasevalue maps to column AttributeSets, another NText text column.
			toReturn.AddFieldPersistenceInfo("AttributeSetsBasevalue", new FieldPersistenceInfo("auctionstudio","dbo","items","AttributeSets",true,(int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false , "", null, typeof(string)));
			// LastTry is a nullable DateTime with the same scale 3 and precision 23 as
			// ScheduleTime.
			toReturn.AddFieldPersistenceInfo("LastTry", new FieldPersistenceInfo("auctionstudio","dbo","items","LastTry",true,(int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false , "", null, typeof(System.DateTime)));
			// The filled bucket is handed to the caller. The method keeps no reference to it, so
			// each call yields an independent set of mappings.
			return toReturn;
		}
	}
}
