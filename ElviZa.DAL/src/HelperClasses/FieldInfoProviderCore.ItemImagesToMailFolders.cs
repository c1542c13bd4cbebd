/*
 * Registers column metadata for five entities (item images, items, listing details, mail
 * attachments and mail folders) with the LLBLGen Pro field info provider by calling the inherited
 * AddElementFieldInfo once per field. Each call passes the entity name, the field name, the .NET
 * type, four flags (primary key, foreign key, read-only, nullable), then the field index, maximum
 * length, scale and precision. The five methods are private, take no arguments and return nothing;
 * they only add entries to the base provider. Within each method the calls run in ascending field
 * index from 0 with no gaps, so every field's position matches its order of appearance.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.DAL.RelationClasses;

using System.Data.SqlTypes;
using System.Data.SqlClient;
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field information provider, provides all the IEntityFieldInfo objects</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitItemImagesEntityInfos
		/// <summary>Inits ItemImagesEntity's FieldInfo objects</summary>
		private void InitItemImagesEntityInfos() 
		{
			// The key field is the only one in this entity with the primary key and read-only
			// flags set and the nullable flag cleared. Index 0 puts it first, and length 4 is the
			// byte size passed for every Int32 field in this file.
			AddElementFieldInfo("ItemImagesEntity", "ID", typeof(System.Int32), true, false, true, false,  0, 4, 0, 0);
			// ItemID and ItemImageID are nullable Int32 fields with the foreign-key flag false.
			// Their names alone don't create any relation metadata in this registration.
			AddElementFieldInfo("ItemImagesEntity", "ItemID", typeof(System.Int32), false, false, false, true,  1, 4, 0, 0);
			AddElementFieldInfo("ItemImagesEntity", "ItemImageID", typeof(System.Int32), false, false, false, true,  2, 4, 0, 0);
			// For strings the length argument is the character limit registered for the field,
			// here 255 for ImageUrl.
			AddElementFieldInfo("ItemImagesEntity", "ImageUrl", typeof(System.String), false, false, false, true,  3, 255, 0, 0);
			AddElementFieldInfo("ItemImagesEntity", "ImageLength", typeof(System.Int32), false, false, false, true,  4, 4, 0, 0);
			// 2147483647 is Int32.MaxValue. This file passes it as the length of every unbounded
			// field, both the byte arrays (ImageData, Filedata) and the long text fields, instead
			// of a concrete limit.
			AddElementFieldInfo("ItemImagesEntity", "ImageData", typeof(System.Byte[]), false, false, false, true,  5, 2147483647, 0, 0);
			// ImageFlags closes this entity at index 6, so ItemImagesEntity has seven fields,
			// indexes 0 through 6. A new field appended here would take index 7.
			AddElementFieldInfo("ItemImagesEntity", "ImageFlags", typeof(System.Int32), false, false, false, true,  6, 4, 0, 0);
		}
		#endregion

		#region InitItemsEntityInfos
		/// <summary>Inits ItemsEntity's FieldInfo objects</summary>
		private void InitItemsEntityInfos() 
		{
			// ItemsEntity is by far the largest registration: 147 fields with indexes 0 through
			// 146, in the same order as the calls. The key follows the same pattern as the other
			// entities: primary key and read-only, not nullable, index 0, length 4.
			AddElementFieldInfo("ItemsEntity", "ID", typeof(System.Int32), true, false, true, false,  0, 4, 0, 0);
			// EnvironmentID, SiteID and DbItemStatus, together with ID, are the only four
			// ItemsEntity fields registered as not nullable. Every later field in this method
			// passes true for nullable.
			AddElementFieldInfo("ItemsEntity", "EnvironmentID", typeof(System.Int32), false, false, false, false,  1, 4, 0, 0);
			// DbUserID is the first of eight ItemsEntity fields with the foreign-key flag set. The
			// others are ListingDetailsDBID, SellingStatusDBID, ShippingDetailsDBID, SellerDBID,
			// RelistedItemDbId, OrgItemDbId and StockItemDBID. Each is a nullable Int32 that is
			// not a primary key.
			AddElementFieldInfo("ItemsEntity", "DbUserID", typeof(System.Int32), false, true, false, true,  2, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "SiteID", typeof(System.Int32), false, false, false, false,  3, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "DbItemStatus", typeof(System.Int32), false, false, false, false,  4, 4, 0, 0);
			// From here on, string lengths vary per field (32, 16, 20, 45, 48, 55, 64, 128, 255 or
			// Int32.MaxValue). Each value is the limit registered for that one field, so changing
			// a column width means editing its own call.
			AddElementFieldInfo("ItemsEntity", "ApplicationData", typeof(System.String), false, false, false, true,  5, 32, 0, 0);
			AddElementFieldInfo("ItemsEntity", "AutoPayBaseValue", typeof(System.Int32), false, false, false, true,  6, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "BuyerProtectionBasevalue", typeof(System.String), false, false, false, true,  7, 32, 0, 0);
			// For decimals, the last three arguments carry length, scale and precision.
			// BuyItNowPrice passes 8, 4, 8. ReservePrice, StartPrice, ListingFee, the four BD_
			// decimals and AutoPersonalOfferMinPrice repeat the same triple.
			AddElementFieldInfo("ItemsEntity", "BuyItNowPrice", typeof(System.Decimal), false, false, false, true,  8, 8, 4, 8);
			AddElementFieldInfo("ItemsEntity", "Charity_Name", typeof(System.String), false, false, false, true,  9, 32, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Charity_Number", typeof(System.Int32), false, false, false, true,  10, 4, 0, 0);
			// Double fields such as Charity_DonationPercent and VAT_Percent pass length 8 with
			// scale and precision left at 0; only the decimal fields set those two arguments.
			AddElementFieldInfo("ItemsEntity", "Charity_DonationPercent", typeof(System.Double), false, false, false, true,  11, 8, 0, 0);
			AddElementFieldInfo("ItemsEntity", "CountryBaseValue", typeof(System.String), false, false, false, true,  12, 16, 0, 0);
			// CrossPromotionsBasevalue is the first ItemsEntity string registered with
			// Int32.MaxValue as its length. Description, LookupAttributesBasevalue, TimeLeft,
			// ErrorMessage and the other long text fields below do the same.
			AddElementFieldInfo("ItemsEntity", "CrossPromotionsBasevalue", typeof(System.String), false, false, false, true,  13, 2147483647, 0, 0);
			AddElementFieldInfo("ItemsEntity", "CurrencyBasevalue", typeof(System.String), false, false, false, true,  14, 16, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Description", typeof(System.String), false, false, false, true,  15, 2147483647, 0, 0);
			AddElementFieldInfo("ItemsEntity", "EscrowBasevalue", typeof(System.String), false, false, false, true,  16, 20, 0, 0);
			AddElementFieldInfo("ItemsEntity", "GiftIcon", typeof(System.Int32), false, false, false, true,  17, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "GiftServicesBasevalue", typeof(System.Int32), false, false, false, true,  18, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "HitCounterBasevalue", typeof(System.String), false, false, false, true,  19, 20, 0, 0);
			// On this entity ItemID is a string of up to 48 characters, while the ItemID of
			// ItemImagesEntity is an Int32. Field names repeat across entities with different
			// types, so each entry is identified by the pair of entity name and field name.
			AddElementFieldInfo("ItemsEntity", "ItemID", typeof(System.String), false, false, false, true,  20, 48, 0, 0);
			AddElementFieldInfo("ItemsEntity", "LookupAttributesBasevalue", typeof(System.String), false, false, false, true,  21, 2147483647, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ListingTypeBasevalue", typeof(System.String), false, false, false, true,  22, 16, 0, 0);
			// ListingDetailsDBID is an Int32 with the foreign-key flag set. ListingdetailsEntity,
			// registered below, has no field with that flag set.
			AddElementFieldInfo("ItemsEntity", "ListingDetailsDBID", typeof(System.Int32), false, true, false, true,  23, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "DSN_LayoutID", typeof(System.Int32), false, false, false, true,  24, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "DSN_OptimalPictureSize", typeof(System.Int32), false, false, false, true,  25, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "DSN_ThemeID", typeof(System.Int32), false, false, false, true,  26, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "DurationBasevalue", typeof(System.String), false, false, false, true,  27, 16, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ListingEnhancementsBasevalue", typeof(System.Int32), false, false, false, true,  28, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Location", typeof(System.String), false, false, false, true,  29, 45, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Pics_GalleryDuration", typeof(System.String), false, false, false, true,  30, 32, 0, 0);
			AddElementFieldInfo("ItemsEntity", "PartnerName", typeof(System.String), false, false, false, true,  31, 32, 0, 0);
			AddElementFieldInfo("ItemsEntity", "BuyerPaymentMethodsBasevalue", typeof(System.Int32), false, false, false, true,  32, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "PayPalEmailAddress", typeof(System.String), false, false, false, true,  33, 128, 0, 0);
			AddElementFieldInfo("ItemsEntity", "PrimaryCategory", typeof(System.String), false, false, false, true,  34, 32, 0, 0);
			AddElementFieldInfo("ItemsEntity", "SecondaryCategory", typeof(System.String), false, false, false, true,  35, 32, 0, 0);
			AddElementFieldInfo("ItemsEntity", "PrivateListingBasevalue", typeof(System.Int32), false, false, false, true,  36, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Quantity", typeof(System.Int32), false, false, false, true,  37, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "RegionID", typeof(System.String), false, false, false, true,  38, 32, 0, 0);
			AddElementFieldInfo("ItemsEntity", "RelistLinkBasevalue", typeof(System.Int32), false, false, false, true,  39, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ReservePrice", typeof(System.Decimal), false, false, false, true,  40, 8, 4, 8);
			AddElementFieldInfo("ItemsEntity", "ReviseStatusBasevalue", typeof(System.Int32), false, false, false, true,  41, 4, 0, 0);
			// SellingStatusDBID and ShippingDetailsDBID are also registered as foreign keys. No
			// entity with a matching name is registered in this file.
			AddElementFieldInfo("ItemsEntity", "SellingStatusDBID", typeof(System.Int32), false, true, false, true,  42, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "HighBidderUserID", typeof(System.String), false, false, false, true,  43, 64, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ShippingOptionBasevalue", typeof(System.String), false, false, false, true,  44, 32, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ShippingDetailsDBID", typeof(System.Int32), false, true, false, true,  45, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ShippingRegionsOldBasevalue", typeof(System.Int32), false, false, false, true,  46, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "StartPrice", typeof(System.Decimal), false, false, false, true,  47, 8, 4, 8);
			AddElementFieldInfo("ItemsEntity", "StoreCategoryID", typeof(System.Int32), false, false, false, true,  48, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "StoreURL", typeof(System.String), false, false, false, true,  49, 255, 0, 0);
			AddElementFieldInfo("ItemsEntity", "SubTitle", typeof(System.String), false, false, false, true,  50, 55, 0, 0);
			AddElementFieldInfo("ItemsEntity", "TimeLeft", typeof(System.String), false, false, false, true,  51, 2147483647, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Title", typeof(System.String), false, false, false, true,  52, 55, 0, 0);
			AddElementFieldInfo("ItemsEntity", "UUID", typeof(System.String), false, false, false, true,  53, 64, 0, 0);
			AddElementFieldInfo("ItemsEntity", "VAT_BusinessSellerBasevalue", typeof(System.Int32), false, false, false, true,  54, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "VAT_RestrictedToBusinessBasevalue", typeof(System.Int32), false, false, false, true,  55, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "VAT_Percent", typeof(System.Double), false, false, false, true,  56, 8, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ListingFee", typeof(System.Decimal), false, false, false, true,  57, 8, 4, 8);
			AddElementFieldInfo("ItemsEntity", "ErrorType", typeof(System.String), false, false, false, true,  58, 255, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ErrorMessage", typeof(System.String), false, false, false, true,  59, 2147483647, 0, 0);
			// DateTime fields (ScheduleTime, LastTry, LastModified) pass length 8 and leave scale
			// and precision at 0.
			AddElementFieldInfo("ItemsEntity", "ScheduleTime", typeof(System.DateTime), false, false, false, true,  60, 8, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ApplyShippingDiscountBasevalue", typeof(System.Int32), false, false, false, true,  61, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "BD_ConvertedMaxBid", typeof(System.Decimal), false, false, false, true,  62, 8, 4, 8);
			AddElementFieldInfo("ItemsEntity", "BD_MaxBid", typeof(System.Decimal), false, false, false, true,  63, 8, 4, 8);
			AddElementFieldInfo("ItemsEntity", "BD_QuantityBid", typeof(System.Decimal), false, false, false, true,  64, 8, 4, 8);
			AddElementFieldInfo("ItemsEntity", "BD_QuantityWon", typeof(System.Decimal), false, false, false, true,  65, 8, 4, 8);
			AddElementFieldInfo("ItemsEntity", "BD_WinningBasevalue", typeof(System.Int32), false, false, false, true,  66, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "MotorsGermanySearchableBasevalue", typeof(System.Int32), false, false, false, true,  67, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "CategoryMappingAllowedBasevalue", typeof(System.Int32), false, false, false, true,  68, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Distance_Measure", typeof(System.Int32), false, false, false, true,  69, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Distance_Unit", typeof(System.String), false, false, false, true,  70, 16, 0, 0);
			AddElementFieldInfo("ItemsEntity", "FinanceOfferID", typeof(System.String), false, false, false, true,  71, 32, 0, 0);
			AddElementFieldInfo("ItemsEntity", "SellerVacationNote", typeof(System.String), false, false, false, true,  72, 2147483647, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ShippingTermsBasevalue", typeof(System.String), false, false, false, true,  73, 2147483647, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ShipToLocationsBasevalue", typeof(System.String), false, false, false, true,  74, 2147483647, 0, 0);
			AddElementFieldInfo("ItemsEntity", "LotSize", typeof(System.Int32), false, false, false, true,  75, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "NowAndNewBasevalue", typeof(System.Int32), false, false, false, true,  76, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "PLD_ProductID_Old", typeof(System.String), false, false, false, true,  77, 48, 0, 0);
			AddElementFieldInfo("ItemsEntity", "PLD_IncludeStockPhotoURLBasevalue", typeof(System.Int32), false, false, false, true,  78, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "PLD_UseStockPhotoURLAsGalleryBasevalue", typeof(System.Int32), false, false, false, true,  79, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "PLD_StockPhotoURL", typeof(System.String), false, false, false, true,  80, 255, 0, 0);
			AddElementFieldInfo("ItemsEntity", "PLD_Title", typeof(System.String), false, false, false, true,  81, 2147483647, 0, 0);
			AddElementFieldInfo("ItemsEntity", "PSD_IncludeInProximitySearchBasevalue", typeof(System.Int32), false, false, false, true,  82, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "PSD_PostalCode", typeof(System.String), false, false, false, true,  83, 16, 0, 0);
			// SellerDBID sits at index 84 between two non-key fields. The foreign-key flag is set
			// per call, not by any grouping of fields.
			AddElementFieldInfo("ItemsEntity", "SellerDBID", typeof(System.Int32), false, true, false, true,  84, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "PictureService", typeof(System.Int32), false, false, false, true,  85, 4, 0, 0);
			// Boolean fields in this entity pass length 1 in most calls, as
			// AlwaysUseEpsForFirstImage does here.
			AddElementFieldInfo("ItemsEntity", "AlwaysUseEpsForFirstImage", typeof(System.Boolean), false, false, false, true,  86, 1, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Sku", typeof(System.String), false, false, false, true,  87, 255, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Notes", typeof(System.String), false, false, false, true,  88, 2147483647, 0, 0);
			AddElementFieldInfo("ItemsEntity", "SellerUserID", typeof(System.String), false, false, false, true,  89, 64, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ThirdPartyCheckoutBasevalue", typeof(System.Int32), false, false, false, true,  90, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "CopyEmailToSellerBasevalue", typeof(System.Int32), false, false, false, true,  91, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "StoreFrontItemBasevalue", typeof(System.Int32), false, false, false, true,  92, 4, 0, 0);
			// OriginalItemDBID, RecipientUserDBID, TemplateGroupDBID and
			// ListingPlan_ParentItemDBID have DBID-style names but pass false for the foreign-key
			// flag, unlike RelistedItemDbId and OrgItemDbId below.
			AddElementFieldInfo("ItemsEntity", "OriginalItemDBID", typeof(System.Int32), false, false, false, true,  93, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "RecipientUserID", typeof(System.String), false, false, false, true,  94, 64, 0, 0);
			AddElementFieldInfo("ItemsEntity", "RecipientUserDBID", typeof(System.Int32), false, false, false, true,  95, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "RelistedItemDbId", typeof(System.Int32), false, true, false, true,  96, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "RelistedItemId", typeof(System.String), false, false, false, true,  97, 50, 0, 0);
			AddElementFieldInfo("ItemsEntity", "OrgItemDbId", typeof(System.Int32), false, true, false, true,  98, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "OrgItemId", typeof(System.String), false, false, false, true,  99, 50, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Bidderlist", typeof(System.String), false, false, false, true,  100, 2147483647, 0, 0);
			AddElementFieldInfo("ItemsEntity", "VerifyItemCount", typeof(System.Int32), false, false, false, true,  101, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "WatchCount", typeof(System.Int32), false, false, false, true,  102, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "SelfListed", typeof(System.Boolean), false, false, false, true,  103, 1, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Archived", typeof(System.Boolean), false, false, false, true,  104, 1, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Flag", typeof(System.Int32), false, false, false, true,  105, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true,  106, 4, 0, 0);
			// ScheduleType is registered with ItemScheduleType from the TypeClasses namespace as
			// its .NET type rather than a system type. Its length argument is 4, the same as the
			// Int32 fields.
			AddElementFieldInfo("ItemsEntity", "ScheduleType", typeof(ElviZa.DAL.TypeClasses.ItemScheduleType), false, false, false, true,  107, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "AttributeSetsBasevalue", typeof(System.String), false, false, false, true,  108, 2147483647, 0, 0);
			AddElementFieldInfo("ItemsEntity", "LastTry", typeof(System.DateTime), false, false, false, true,  109, 8, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ListingPlanEnabled", typeof(System.Boolean), false, false, false, true,  110, 1, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ListingPlan", typeof(System.String), false, false, false, true,  111, 2147483647, 0, 0);
			// DispatchTimeMax is the only field in this file whose type is given as
			// Nullable<Int32>. All other nullable fields pass the plain value type and rely on the
			// nullable flag alone.
			AddElementFieldInfo("ItemsEntity", "DispatchTimeMax", typeof(System.Nullable<System.Int32>), false, false, false, true,  112, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ExpressOnly", typeof(System.Boolean), false, false, false, true,  113, 1, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Pics_PictureURLBasevalue", typeof(System.String), false, false, false, true,  114, 2147483647, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Pics_GalleryURL", typeof(System.String), false, false, false, true,  115, 255, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Pics_PhotoDisplayBasevalue", typeof(System.Int32), false, false, false, true,  116, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Pics_GalleryTypeBasevalue", typeof(System.Int32), false, false, false, true,  117, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "PLD_IncludePrefilledItemInfoBasevalue", typeof(System.Int32), false, false, false, true,  118, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "PLD_DetailsURL", typeof(System.String), false, false, false, true,  119, 2147483647, 0, 0);
			// Ts is a Guid field with length 38. ListingdetailsEntity registers its own Ts field
			// with the same type and length, and MailAttachmentsEntity's MessageId does too.
			AddElementFieldInfo("ItemsEntity", "Ts", typeof(System.Guid), false, false, false, true,  120, 38, 0, 0);
			AddElementFieldInfo("ItemsEntity", "LastModified", typeof(System.DateTime), false, false, false, true,  121, 8, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Zip", typeof(System.String), false, false, false, true,  122, 10, 0, 0);
			AddElementFieldInfo("ItemsEntity", "StoreCategory2ID", typeof(System.Int32), false, false, false, true,  123, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "StockItemTemplate_UseBINForAuctions", typeof(System.Boolean), false, false, false, true,  124, 1, 0, 0);
			AddElementFieldInfo("ItemsEntity", "StockItemTemplate_GroupID", typeof(System.Int32), false, false, false, true,  125, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "GroupID", typeof(System.Int32), false, false, false, true,  126, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Group2ID", typeof(System.Int32), false, false, false, true,  127, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "TemplateGroupDBID", typeof(System.Int32), false, false, false, true,  128, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "AutoRelistWhenSoldBasevalue", typeof(System.Int32), false, false, false, true,  129, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "AutoRelistWhenUnsoldBasevalue", typeof(System.Int32), false, false, false, true,  130, 4, 0, 0);
			// AutoRelisted is registered as a Boolean with length 4.
			AddElementFieldInfo("ItemsEntity", "AutoRelisted", typeof(System.Boolean), false, false, false, true,  131, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ListingErrorCount", typeof(System.Int32), false, false, false, true,  132, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ListingPlan_ParentItemDBID", typeof(System.Int32), false, false, false, true,  133, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "BestOfferEnabled", typeof(System.Boolean), false, false, false, true,  134, 1, 0, 0);
			AddElementFieldInfo("ItemsEntity", "GetItFast", typeof(System.Boolean), false, false, false, true,  135, 1, 0, 0);
			AddElementFieldInfo("ItemsEntity", "AutoPersonalOfferMinPrice", typeof(System.Decimal), false, false, false, true,  136, 8, 4, 8);
			AddElementFieldInfo("ItemsEntity", "AutoPersonalOffersCount", typeof(System.Int32), false, false, false, true,  137, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "PLD_ProductID", typeof(System.String), false, false, false, true,  138, 2147483647, 0, 0);
			// Placeholder_Field1 and Placeholder_Field2 are unbounded nullable strings at indexes
			// 139 and 140.
			AddElementFieldInfo("ItemsEntity", "Placeholder_Field1", typeof(System.String), false, false, false, true,  139, 2147483647, 0, 0);
			AddElementFieldInfo("ItemsEntity", "Placeholder_Field2", typeof(System.String), false, false, false, true,  140, 2147483647, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ExternalProductId", typeof(System.String), false, false, false, true,  141, 50, 0, 0);
			AddElementFieldInfo("ItemsEntity", "ExternalProductIdType", typeof(System.Int32), false, false, false, true,  142, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "HitCount", typeof(System.Int32), false, false, false, true,  143, 4, 0, 0);
			AddElementFieldInfo("ItemsEntity", "SkypeID", typeof(System.String), false, false, false, true,  144, 75, 0, 0);
			AddElementFieldInfo("ItemsEntity", "SkypeContactOptions", typeof(System.Int32), false, false, false, true,  145, 4, 0, 0);
			// SkypeEnabled at index 146 is the last ItemsEntity field, giving 147 entries. It is
			// registered as a String with length 1.
			AddElementFieldInfo("ItemsEntity", "SkypeEnabled", typeof(System.String), false, false, false, true,  146, 1, 0, 0);
		}
		#endregion

		#region InitListingdetailsEntityInfos
		/// <summary>Inits ListingdetailsEntity's FieldInfo objects</summary>
		private void InitListingdetailsEntityInfos() 
		{
			// ListingdetailsEntity registers 25 fields, indexes 0 through 24. ID is the primary
			// key and read-only, and no field in this entity sets the foreign-key flag.
			AddElementFieldInfo("ListingdetailsEntity", "ID", typeof(System.Int32), true, false, true, false,  0, 4, 0, 0);
			// EnvironmentID and SiteID are the only non-nullable fields besides ID here, the same
			// pair that is non-nullable on ItemsEntity.
			AddElementFieldInfo("ListingdetailsEntity", "EnvironmentID", typeof(System.Int32), false, false, false, false,  1, 4, 0, 0);
			AddElementFieldInfo("ListingdetailsEntity", "SiteID", typeof(System.Int32), false, false, false, false,  2, 4, 0, 0);
			// ItemDBID is a nullable Int32 without the foreign-key flag, and ItemID next to it is
			// a string of up to 48 characters, matching the ItemID length on ItemsEntity.
			AddElementFieldInfo("ListingdetailsEntity", "ItemDBID", typeof(System.Int32), false, false, false, true,  3, 4, 0, 0);
			AddElementFieldInfo("ListingdetailsEntity", "ItemID", typeof(System.String), false, false, false, true,  4, 48, 0, 0);
			AddElementFieldInfo("ListingdetailsEntity", "AdultBasevalue", typeof(System.Int32), false, false, false, true,  5, 4, 0, 0);
			AddElementFieldInfo("ListingdetailsEntity", "BindingAuctionBasevalue", typeof(System.Int32), false, false, false, true,  6, 4, 0, 0);
			AddElementFieldInfo("ListingdetailsEntity", "CheckoutEnabledBasevalue", typeof(System.Int32), false, false, false, true,  7, 4, 0, 0);
			// The converted prices pass decimal length 8, scale 4 and precision 8, the same triple
			// used for the price fields of ItemsEntity.
			AddElementFieldInfo("ListingdetailsEntity", "ConvertedBuyItNowPrice", typeof(System.Decimal), false, false, false, true,  8, 8, 4, 8);
			AddElementFieldInfo("ListingdetailsEntity", "ConvertedStartPrice", typeof(System.Decimal), false, false, false, true,  9, 8, 4, 8);
			AddElementFieldInfo("ListingdetailsEntity", "ConvertedReservePrice", typeof(System.Decimal), false, false, false, true,  10, 8, 4, 8);
			AddElementFieldInfo("ListingdetailsEntity", "HasReservePriceBasevalue", typeof(System.Int32), false, false, false, true,  11, 4, 0, 0);
			AddElementFieldInfo("ListingdetailsEntity", "RegionName", typeof(System.String), false, false, false, true,  12, 64, 0, 0);
			AddElementFieldInfo("ListingdetailsEntity", "RelistedItemID", typeof(System.String), false, false, false, true,  13, 32, 0, 0);
			AddElementFieldInfo("ListingdetailsEntity", "SecondChanceOriginalItemID", typeof(System.String), false, false, false, true,  14, 32, 0, 0);
			// StartTime and EndTime are separate nullable DateTime fields; nothing in this
			// registration relates one to the other.
			AddElementFieldInfo("ListingdetailsEntity", "StartTime", typeof(System.DateTime), false, false, false, true,  15, 8, 0, 0);
			AddElementFieldInfo("ListingdetailsEntity", "EndTime", typeof(System.DateTime), false, false, false, true,  16, 8, 0, 0);
			AddElementFieldInfo("ListingdetailsEntity", "ViewItemUrl", typeof(System.String), false, false, false, true,  17, 255, 0, 0);
			AddElementFieldInfo("ListingdetailsEntity", "HasUnansweredQuestionsBasevalue", typeof(System.Int32), false, false, false, true,  18, 4, 0, 0);
			AddElementFieldInfo("ListingdetailsEntity", "HasPublicMessagesBasevalue", typeof(System.Int32), false, false, false, true,  19, 4, 0, 0);
			AddElementFieldInfo("ListingdetailsEntity", "ExpressListing", typeof(System.Boolean), false, false, false, true,  20, 1, 0, 0);
			AddElementFieldInfo("ListingdetailsEntity", "Ts", typeof(System.Guid), false, false, false, true,  21, 38, 0, 0);
			AddElementFieldInfo("ListingdetailsEntity", "MinBestOfferPrice", typeof(System.Decimal), false, false, false, true,  22, 8, 4, 8);
			AddElementFieldInfo("ListingdetailsEntity", "MinBestOfferMessage", typeof(System.String), false, false, false, true,  23, 255, 0, 0);
			// BestOfferAutoAcceptPrice passes 8, 2, 8, so it is the only decimal in this file
			// registered with a scale of 2 rather than 4. It is the last field of this entity, at
			// index 24.
			AddElementFieldInfo("ListingdetailsEntity", "BestOfferAutoAcceptPrice", typeof(System.Decimal), false, false, false, true,  24, 8, 2, 8);
		}
		#endregion

		#region InitMailAttachmentsEntityInfos
		/// <summary>Inits MailAttachmentsEntity's FieldInfo objects</summary>
		private void InitMailAttachmentsEntityInfos() 
		{
			// This entity's primary key is named AID rather than ID. Any lookup by field name has
			// to use that exact string. It is read-only, not nullable, at index 0.
			AddElementFieldInfo("MailAttachmentsEntity", "AID", typeof(System.Int32), true, false, true, false,  0, 4, 0, 0);
			// MessageId is a nullable Guid registered with length 38, with no foreign-key flag.
			AddElementFieldInfo("MailAttachmentsEntity", "MessageId", typeof(System.Guid), false, false, false, true,  1, 38, 0, 0);
			AddElementFieldInfo("MailAttachmentsEntity", "MOID", typeof(System.Int32), false, false, false, true,  2, 4, 0, 0);
			AddElementFieldInfo("MailAttachmentsEntity", "Filename", typeof(System.String), false, false, false, true,  3, 255, 0, 0);
			// Filedata is an unbounded byte array, like ImageData above. Filesize is registered as
			// a separate nullable Int32, and nothing in this metadata ties its value to the
			// array's length.
			AddElementFieldInfo("MailAttachmentsEntity", "Filedata", typeof(System.Byte[]), false, false, false, true,  4, 2147483647, 0, 0);
			AddElementFieldInfo("MailAttachmentsEntity", "Filesize", typeof(System.Int32), false, false, false, true,  5, 4, 0, 0);
		}
		#endregion

		#region InitMailFoldersEntityInfos
		/// <summary>Inits MailFoldersEntity's FieldInfo objects</summary>
		private void InitMailFoldersEntityInfos() 
		{
			// MailFoldersEntity registers seven fields, indexes 0 through 6. Its key is spelled Id
			// with a lowercase d, unlike ID on the item entities, and it is read-only and not
			// nullable like the others.
			AddElementFieldInfo("MailFoldersEntity", "Id", typeof(System.Int32), true, false, true, false,  0, 4, 0, 0);
			// Folder and Icon are strings limited to 50 characters each.
			AddElementFieldInfo("MailFoldersEntity", "Folder", typeof(System.String), false, false, false, true,  1, 50, 0, 0);
			AddElementFieldInfo("MailFoldersEntity", "Editable", typeof(System.Boolean), false, false, false, true,  2, 1, 0, 0);
			AddElementFieldInfo("MailFoldersEntity", "Icon", typeof(System.String), false, false, false, true,  3, 50, 0, 0);
			// Parent and Position are nullable Int32 fields. Parent does not set the foreign-key
			// flag, so this entry registers no relation back to this entity.
			AddElementFieldInfo("MailFoldersEntity", "Parent", typeof(System.Int32), false, false, false, true,  4, 4, 0, 0);
			AddElementFieldInfo("MailFoldersEntity", "Position", typeof(System.Int32), false, false, false, true,  5, 4, 0, 0);
			// IsSystemFolder is a nullable Boolean with length 1, the last field at index 6. Like
			// Editable, it is registered as a plain Boolean plus the nullable flag.
			AddElementFieldInfo("MailFoldersEntity", "IsSystemFolder", typeof(System.Boolean), false, false, false, true,  6, 1, 0, 0);
		}
		#endregion
	}
}
