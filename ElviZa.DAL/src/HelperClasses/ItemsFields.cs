using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;


using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.Linq;

using ElviZa.DAL;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ItemsEntity</summary>
	public class ItemsFields
	{
		/// <summary>Creates a new ItemsEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Every read of these properties builds a fresh EntityField2 from the model info held
			// by ModelInfoProviderSingleton, so two reads never return the same object. Setting an
			// alias, object alias or aggregate on one instance therefore leaves every other read
			// untouched, and a query that needs the same column twice can take two independent
			// instances. CreateField2 is declared to return the field interface, and the explicit
			// cast to EntityField2 is what lets callers use members of the concrete class; the
			// cast would throw if the provider ever handed back another implementation.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ID); }
		}

		/// <summary>Creates a new ItemsEntity.EnvironmentID field instance</summary>
		public static EntityField2 EnvironmentID
		{
			// The argument must be the ItemsFieldIndex member of the same name. The index picks
			// the column's metadata, so pairing a property with the wrong enum member compiles
			// cleanly but filters or sorts on a different column.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.EnvironmentID); }
		}

		/// <summary>Creates a new ItemsEntity.DbUserID field instance</summary>
		public static EntityField2 DbUserID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.DbUserID); }
		}

		/// <summary>Creates a new ItemsEntity.SiteID field instance</summary>
		public static EntityField2 SiteID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SiteID); }
		}

		/// <summary>Creates a new ItemsEntity.DbItemStatus field instance</summary>
		public static EntityField2 DbItemStatus
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.DbItemStatus); }
		}

		/// <summary>Creates a new ItemsEntity.ApplicationData field instance</summary>
		public static EntityField2 ApplicationData
		{
			// As with every property here, no value is read or stored. The getter only describes
			// the column, so it can be called before any ItemsEntity is loaded and costs one
			// lookup plus one allocation per read.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ApplicationData); }
		}

		/// <summary>Creates a new ItemsEntity.AutoPayBaseValue field instance</summary>
		public static EntityField2 AutoPayBaseValue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.AutoPayBaseValue); }
		}

		/// <summary>Creates a new ItemsEntity.BuyerProtectionBasevalue field instance</summary>
		public static EntityField2 BuyerProtectionBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.BuyerProtectionBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.BuyItNowPrice field instance</summary>
		public static EntityField2 BuyItNowPrice
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.BuyItNowPrice); }
		}

		/// <summary>Creates a new ItemsEntity.Charity_Name field instance</summary>
		public static EntityField2 Charity_Name
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Charity_Name); }
		}

		/// <summary>Creates a new ItemsEntity.Charity_Number field instance</summary>
		public static EntityField2 Charity_Number
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Charity_Number); }
		}

		/// <summary>Creates a new ItemsEntity.Charity_DonationPercent field instance</summary>
		public static EntityField2 Charity_DonationPercent
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Charity_DonationPercent); }
		}

		/// <summary>Creates a new ItemsEntity.CountryBaseValue field instance</summary>
		public static EntityField2 CountryBaseValue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.CountryBaseValue); }
		}

		/// <summary>Creates a new ItemsEntity.CrossPromotionsBasevalue field instance</summary>
		public static EntityField2 CrossPromotionsBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.CrossPromotionsBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.CurrencyBasevalue field instance</summary>
		public static EntityField2 CurrencyBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.CurrencyBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Description); }
		}

		/// <summary>Creates a new ItemsEntity.EscrowBasevalue field instance</summary>
		public static EntityField2 EscrowBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.EscrowBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.HitCounterBasevalue field instance</summary>
		public static EntityField2 HitCounterBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.HitCounterBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.ItemID field instance</summary>
		public static EntityField2 ItemID
		{
			// ItemID and ID are separate columns with separate indexes, so a predicate built on
			// one never matches values held in the other.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ItemID); }
		}

		/// <summary>Creates a new ItemsEntity.LookupAttributesBasevalue field instance</summary>
		public static EntityField2 LookupAttributesBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.LookupAttributesBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.ListingTypeBasevalue field instance</summary>
		public static EntityField2 ListingTypeBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ListingTypeBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.ListingDetailsDBID field instance</summary>
		public static EntityField2 ListingDetailsDBID
		{
			// The DBID-named columns are ordinary fields in this class. Nothing here joins them to
			// another table, so filtering on one compares only the stored value.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ListingDetailsDBID); }
		}

		/// <summary>Creates a new ItemsEntity.DSN_LayoutID field instance</summary>
		public static EntityField2 DSN_LayoutID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.DSN_LayoutID); }
		}

		/// <summary>Creates a new ItemsEntity.DSN_OptimalPictureSize field instance</summary>
		public static EntityField2 DSN_OptimalPictureSize
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.DSN_OptimalPictureSize); }
		}

		/// <summary>Creates a new ItemsEntity.DSN_ThemeID field instance</summary>
		public static EntityField2 DSN_ThemeID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.DSN_ThemeID); }
		}

		/// <summary>Creates a new ItemsEntity.DurationBasevalue field instance</summary>
		public static EntityField2 DurationBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.DurationBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.ListingEnhancementsBasevalue field instance</summary>
		public static EntityField2 ListingEnhancementsBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ListingEnhancementsBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.Location field instance</summary>
		public static EntityField2 Location
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Location); }
		}

		/// <summary>Creates a new ItemsEntity.PartnerCode field instance</summary>
		public static EntityField2 PartnerCode
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PartnerCode); }
		}

		/// <summary>Creates a new ItemsEntity.PartnerName field instance</summary>
		public static EntityField2 PartnerName
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PartnerName); }
		}

		/// <summary>Creates a new ItemsEntity.BuyerPaymentMethodsBasevalue field instance</summary>
		public static EntityField2 BuyerPaymentMethodsBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.BuyerPaymentMethodsBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.PayPalEmailAddress field instance</summary>
		public static EntityField2 PayPalEmailAddress
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PayPalEmailAddress); }
		}

		/// <summary>Creates a new ItemsEntity.PrimaryCategory field instance</summary>
		public static EntityField2 PrimaryCategory
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PrimaryCategory); }
		}

		/// <summary>Creates a new ItemsEntity.SecondaryCategory field instance</summary>
		public static EntityField2 SecondaryCategory
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SecondaryCategory); }
		}

		/// <summary>Creates a new ItemsEntity.PrivateListingBasevalue field instance</summary>
		public static EntityField2 PrivateListingBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PrivateListingBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.Quantity field instance</summary>
		public static EntityField2 Quantity
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Quantity); }
		}

		/// <summary>Creates a new ItemsEntity.RegionID field instance</summary>
		public static EntityField2 RegionID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.RegionID); }
		}

		/// <summary>Creates a new ItemsEntity.RelistLinkBasevalue field instance</summary>
		public static EntityField2 RelistLinkBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.RelistLinkBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.ReservePrice field instance</summary>
		public static EntityField2 ReservePrice
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ReservePrice); }
		}

		/// <summary>Creates a new ItemsEntity.ReviseStatusBasevalue field instance</summary>
		public static EntityField2 ReviseStatusBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ReviseStatusBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.SellingStatusDBID field instance</summary>
		public static EntityField2 SellingStatusDBID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SellingStatusDBID); }
		}

		/// <summary>Creates a new ItemsEntity.HighBidderUserID field instance</summary>
		public static EntityField2 HighBidderUserID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.HighBidderUserID); }
		}

		/// <summary>Creates a new ItemsEntity.ShippingOptionBasevalue field instance</summary>
		public static EntityField2 ShippingOptionBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ShippingOptionBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.ShippingDetailsDBID field instance</summary>
		public static EntityField2 ShippingDetailsDBID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ShippingDetailsDBID); }
		}

		/// <summary>Creates a new ItemsEntity.ShippingRegionsOldBasevalue field instance</summary>
		public static EntityField2 ShippingRegionsOldBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ShippingRegionsOldBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.StartPrice field instance</summary>
		public static EntityField2 StartPrice
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.StartPrice); }
		}

		/// <summary>Creates a new ItemsEntity.StoreCategoryID field instance</summary>
		public static EntityField2 StoreCategoryID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.StoreCategoryID); }
		}

		/// <summary>Creates a new ItemsEntity.SubTitle field instance</summary>
		public static EntityField2 SubTitle
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SubTitle); }
		}

		/// <summary>Creates a new ItemsEntity.TimeLeft field instance</summary>
		public static EntityField2 TimeLeft
		{
			// TimeLeft is a column of its own. It is not worked out from ScheduleTime or any other
			// field at read time.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.TimeLeft); }
		}

		/// <summary>Creates a new ItemsEntity.Title field instance</summary>
		public static EntityField2 Title
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Title); }
		}

		/// <summary>Creates a new ItemsEntity.UUID field instance</summary>
		public static EntityField2 UUID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.UUID); }
		}

		/// <summary>Creates a new ItemsEntity.VAT_BusinessSellerBasevalue field instance</summary>
		public static EntityField2 VAT_BusinessSellerBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.VAT_BusinessSellerBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.VAT_RestrictedToBusinessBV field instance</summary>
		public static EntityField2 VAT_RestrictedToBusinessBV
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.VAT_RestrictedToBusinessBV); }
		}

		/// <summary>Creates a new ItemsEntity.VAT_Percent field instance</summary>
		public static EntityField2 VAT_Percent
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.VAT_Percent); }
		}

		/// <summary>Creates a new ItemsEntity.ListingFee field instance</summary>
		public static EntityField2 ListingFee
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ListingFee); }
		}

		/// <summary>Creates a new ItemsEntity.ErrorMessage field instance</summary>
		public static EntityField2 ErrorMessage
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ErrorMessage); }
		}

		/// <summary>Creates a new ItemsEntity.ScheduleTime field instance</summary>
		public static EntityField2 ScheduleTime
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ScheduleTime); }
		}

		/// <summary>Creates a new ItemsEntity.ApplyShippingDiscountBasevalue field instance</summary>
		public static EntityField2 ApplyShippingDiscountBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ApplyShippingDiscountBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.BD_ConvertedMaxBid field instance</summary>
		public static EntityField2 BD_ConvertedMaxBid
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.BD_ConvertedMaxBid); }
		}

		/// <summary>Creates a new ItemsEntity.BD_MaxBid field instance</summary>
		public static EntityField2 BD_MaxBid
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.BD_MaxBid); }
		}

		/// <summary>Creates a new ItemsEntity.BD_QuantityBid field instance</summary>
		public static EntityField2 BD_QuantityBid
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.BD_QuantityBid); }
		}

		/// <summary>Creates a new ItemsEntity.BD_QuantityWon field instance</summary>
		public static EntityField2 BD_QuantityWon
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.BD_QuantityWon); }
		}

		/// <summary>Creates a new ItemsEntity.BD_WinningBasevalue field instance</summary>
		public static EntityField2 BD_WinningBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.BD_WinningBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.MotorsGermanySearchableBV field instance</summary>
		public static EntityField2 MotorsGermanySearchableBV
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.MotorsGermanySearchableBV); }
		}

		/// <summary>Creates a new ItemsEntity.CategoryMappingAllowedBasevalue field instance</summary>
		public static EntityField2 CategoryMappingAllowedBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.CategoryMappingAllowedBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.Distance_Measure field instance</summary>
		public static EntityField2 Distance_Measure
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Distance_Measure); }
		}

		/// <summary>Creates a new ItemsEntity.Distance_Unit field instance</summary>
		public static EntityField2 Distance_Unit
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Distance_Unit); }
		}

		/// <summary>Creates a new ItemsEntity.FinanceOfferID field instance</summary>
		public static EntityField2 FinanceOfferID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.FinanceOfferID); }
		}

		/// <summary>Creates a new ItemsEntity.SellerVacationNote field instance</summary>
		public static EntityField2 SellerVacationNote
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SellerVacationNote); }
		}

		/// <summary>Creates a new ItemsEntity.ShippingTermsBasevalue field instance</summary>
		public static EntityField2 ShippingTermsBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ShippingTermsBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.ShipToLocationsBasevalue field instance</summary>
		public static EntityField2 ShipToLocationsBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ShipToLocationsBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.LotSize field instance</summary>
		public static EntityField2 LotSize
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.LotSize); }
		}

		/// <summary>Creates a new ItemsEntity.NowAndNewBasevalue field instance</summary>
		public static EntityField2 NowAndNewBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.NowAndNewBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.PLD_IncludeStockPhotoURLBV field instance</summary>
		public static EntityField2 PLD_IncludeStockPhotoURLBV
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PLD_IncludeStockPhotoURLBV); }
		}

		/// <summary>Creates a new ItemsEntity.PLD_UseStockImgURLAsGalleryBV field instance</summary>
		public static EntityField2 PLD_UseStockImgURLAsGalleryBV
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PLD_UseStockImgURLAsGalleryBV); }
		}

		/// <summary>Creates a new ItemsEntity.PLD_Copyright field instance</summary>
		public static EntityField2 PLD_Copyright
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PLD_Copyright); }
		}

		/// <summary>Creates a new ItemsEntity.PSD_InclInProximitySearchBV field instance</summary>
		public static EntityField2 PSD_InclInProximitySearchBV
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PSD_InclInProximitySearchBV); }
		}

		/// <summary>Creates a new ItemsEntity.PSD_PostalCode field instance</summary>
		public static EntityField2 PSD_PostalCode
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PSD_PostalCode); }
		}

		/// <summary>Creates a new ItemsEntity.SellerDBID field instance</summary>
		public static EntityField2 SellerDBID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SellerDBID); }
		}

		/// <summary>Creates a new ItemsEntity.PictureService field instance</summary>
		public static EntityField2 PictureService
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PictureService); }
		}

		/// <summary>Creates a new ItemsEntity.AlwaysUseEpsForFirstImage field instance</summary>
		public static EntityField2 AlwaysUseEpsForFirstImage
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.AlwaysUseEpsForFirstImage); }
		}

		/// <summary>Creates a new ItemsEntity.Sku field instance</summary>
		public static EntityField2 Sku
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Sku); }
		}

		/// <summary>Creates a new ItemsEntity.Notes field instance</summary>
		public static EntityField2 Notes
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Notes); }
		}

		/// <summary>Creates a new ItemsEntity.SellerUserID field instance</summary>
		public static EntityField2 SellerUserID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SellerUserID); }
		}

		/// <summary>Creates a new ItemsEntity.ThirdPartyCheckoutBasevalue field instance</summary>
		public static EntityField2 ThirdPartyCheckoutBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ThirdPartyCheckoutBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.CopyEmailToSellerBasevalue field instance</summary>
		public static EntityField2 CopyEmailToSellerBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.CopyEmailToSellerBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.StoreFrontItemBasevalue field instance</summary>
		public static EntityField2 StoreFrontItemBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.StoreFrontItemBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.OriginalItemDBID field instance</summary>
		public static EntityField2 OriginalItemDBID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.OriginalItemDBID); }
		}

		/// <summary>Creates a new ItemsEntity.RecipientUserID field instance</summary>
		public static EntityField2 RecipientUserID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.RecipientUserID); }
		}

		/// <summary>Creates a new ItemsEntity.RecipientUserDBID field instance</summary>
		public static EntityField2 RecipientUserDBID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.RecipientUserDBID); }
		}

		/// <summary>Creates a new ItemsEntity.RelistedItemDbId field instance</summary>
		public static EntityField2 RelistedItemDbId
		{
			// RelistedItemDbId and RelistedItemId have distinct indexes, and so do OrgItemDbId and
			// OrgItemId below. Taking one of a pair in place of the other silently targets a
			// different column.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.RelistedItemDbId); }
		}

		/// <summary>Creates a new ItemsEntity.RelistedItemId field instance</summary>
		public static EntityField2 RelistedItemId
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.RelistedItemId); }
		}

		/// <summary>Creates a new ItemsEntity.OrgItemDbId field instance</summary>
		public static EntityField2 OrgItemDbId
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.OrgItemDbId); }
		}

		/// <summary>Creates a new ItemsEntity.OrgItemId field instance</summary>
		public static EntityField2 OrgItemId
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.OrgItemId); }
		}

		/// <summary>Creates a new ItemsEntity.Bidderlist field instance</summary>
		public static EntityField2 Bidderlist
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Bidderlist); }
		}

		/// <summary>Creates a new ItemsEntity.VerifyItemCount field instance</summary>
		public static EntityField2 VerifyItemCount
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.VerifyItemCount); }
		}

		/// <summary>Creates a new ItemsEntity.WatchCount field instance</summary>
		public static EntityField2 WatchCount
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.WatchCount); }
		}

		/// <summary>Creates a new ItemsEntity.SelfListed field instance</summary>
		public static EntityField2 SelfListed
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SelfListed); }
		}

		/// <summary>Creates a new ItemsEntity.Archived field instance</summary>
		public static EntityField2 Archived
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Archived); }
		}

		/// <summary>Creates a new ItemsEntity.Flag field instance</summary>
		public static EntityField2 Flag
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Flag); }
		}

		/// <summary>Creates a new ItemsEntity.StockItemDBID field instance</summary>
		public static EntityField2 StockItemDBID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.StockItemDBID); }
		}

		/// <summary>Creates a new ItemsEntity.ScheduleType field instance</summary>
		public static EntityField2 ScheduleType
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ScheduleType); }
		}

		/// <summary>Creates a new ItemsEntity.LastTry field instance</summary>
		public static EntityField2 LastTry
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.LastTry); }
		}

		/// <summary>Creates a new ItemsEntity.ListingPlanEnabled field instance</summary>
		public static EntityField2 ListingPlanEnabled
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ListingPlanEnabled); }
		}

		/// <summary>Creates a new ItemsEntity.ListingPlan field instance</summary>
		public static EntityField2 ListingPlan
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ListingPlan); }
		}

		/// <summary>Creates a new ItemsEntity.ExpressOptOut field instance</summary>
		public static EntityField2 ExpressOptOut
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ExpressOptOut); }
		}

		/// <summary>Creates a new ItemsEntity.ExpressOnly field instance</summary>
		public static EntityField2 ExpressOnly
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ExpressOnly); }
		}

		/// <summary>Creates a new ItemsEntity.Pics_PictureURLBasevalue field instance</summary>
		public static EntityField2 Pics_PictureURLBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Pics_PictureURLBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.Pics_GalleryURL field instance</summary>
		public static EntityField2 Pics_GalleryURL
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Pics_GalleryURL); }
		}

		/// <summary>Creates a new ItemsEntity.Pics_PhotoDisplayBasevalue field instance</summary>
		public static EntityField2 Pics_PhotoDisplayBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Pics_PhotoDisplayBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.Pics_GalleryTypeBasevalue field instance</summary>
		public static EntityField2 Pics_GalleryTypeBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Pics_GalleryTypeBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.PLD_InclPrefilledItemInfoBV field instance</summary>
		public static EntityField2 PLD_InclPrefilledItemInfoBV
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PLD_InclPrefilledItemInfoBV); }
		}

		/// <summary>Creates a new ItemsEntity.ExpressRequirements field instance</summary>
		public static EntityField2 ExpressRequirements
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ExpressRequirements); }
		}

		/// <summary>Creates a new ItemsEntity.Ts field instance</summary>
		public static EntityField2 Ts
		{
			// Ts and LastModified each get their own index. This getter applies no concurrency or
			// timestamp handling of its own.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Ts); }
		}

		/// <summary>Creates a new ItemsEntity.LastModified field instance</summary>
		public static EntityField2 LastModified
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.LastModified); }
		}

		/// <summary>Creates a new ItemsEntity.Zip field instance</summary>
		public static EntityField2 Zip
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Zip); }
		}

		/// <summary>Creates a new ItemsEntity.StoreCategory2ID field instance</summary>
		public static EntityField2 StoreCategory2ID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.StoreCategory2ID); }
		}

		/// <summary>Creates a new ItemsEntity.SIT_UseBINForAuctions field instance</summary>
		public static EntityField2 SIT_UseBINForAuctions
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SIT_UseBINForAuctions); }
		}

		/// <summary>Creates a new ItemsEntity.StockItemTemplate_GroupID field instance</summary>
		public static EntityField2 StockItemTemplate_GroupID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.StockItemTemplate_GroupID); }
		}

		/// <summary>Creates a new ItemsEntity.GroupID field instance</summary>
		public static EntityField2 GroupID
		{
			// GroupID, Group2ID, StockItemTemplate_GroupID and TemplateGroupDBID are four separate
			// columns. A filter on one does not cover the others.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.GroupID); }
		}

		/// <summary>Creates a new ItemsEntity.Group2ID field instance</summary>
		public static EntityField2 Group2ID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Group2ID); }
		}

		/// <summary>Creates a new ItemsEntity.TemplateGroupDBID field instance</summary>
		public static EntityField2 TemplateGroupDBID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.TemplateGroupDBID); }
		}

		/// <summary>Creates a new ItemsEntity.AutoRelistWhenSoldBasevalue field instance</summary>
		public static EntityField2 AutoRelistWhenSoldBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.AutoRelistWhenSoldBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.AutoRelistWhenUnsoldBasevalue field instance</summary>
		public static EntityField2 AutoRelistWhenUnsoldBasevalue
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.AutoRelistWhenUnsoldBasevalue); }
		}

		/// <summary>Creates a new ItemsEntity.AutoRelisted field instance</summary>
		public static EntityField2 AutoRelisted
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.AutoRelisted); }
		}

		/// <summary>Creates a new ItemsEntity.ListingErrorCount field instance</summary>
		public static EntityField2 ListingErrorCount
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ListingErrorCount); }
		}

		/// <summary>Creates a new ItemsEntity.ListingPlan_ParentItemDBID field instance</summary>
		public static EntityField2 ListingPlan_ParentItemDBID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ListingPlan_ParentItemDBID); }
		}

		/// <summary>Creates a new ItemsEntity.BestOfferEnabled field instance</summary>
		public static EntityField2 BestOfferEnabled
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.BestOfferEnabled); }
		}

		/// <summary>Creates a new ItemsEntity.GetItFast field instance</summary>
		public static EntityField2 GetItFast
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.GetItFast); }
		}

		/// <summary>Creates a new ItemsEntity.AutoPersonalOfferMinPrice field instance</summary>
		public static EntityField2 AutoPersonalOfferMinPrice
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.AutoPersonalOfferMinPrice); }
		}

		/// <summary>Creates a new ItemsEntity.AutoPersonalOffersCount field instance</summary>
		public static EntityField2 AutoPersonalOffersCount
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.AutoPersonalOffersCount); }
		}

		/// <summary>Creates a new ItemsEntity.Placeholder_Descr field instance</summary>
		public static EntityField2 Placeholder_Descr
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Placeholder_Descr); }
		}

		/// <summary>Creates a new ItemsEntity.Placeholder_Field1 field instance</summary>
		public static EntityField2 Placeholder_Field1
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Placeholder_Field1); }
		}

		/// <summary>Creates a new ItemsEntity.Placeholder_Field2 field instance</summary>
		public static EntityField2 Placeholder_Field2
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Placeholder_Field2); }
		}

		/// <summary>Creates a new ItemsEntity.ExternalProductId field instance</summary>
		public static EntityField2 ExternalProductId
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ExternalProductId); }
		}

		/// <summary>Creates a new ItemsEntity.ExternalProductIdType field instance</summary>
		public static EntityField2 ExternalProductIdType
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ExternalProductIdType); }
		}

		/// <summary>Creates a new ItemsEntity.HitCount field instance</summary>
		public static EntityField2 HitCount
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.HitCount); }
		}

		/// <summary>Creates a new ItemsEntity.SkypeID field instance</summary>
		public static EntityField2 SkypeID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SkypeID); }
		}

		/// <summary>Creates a new ItemsEntity.SkypeContactOptions field instance</summary>
		public static EntityField2 SkypeContactOptions
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SkypeContactOptions); }
		}

		/// <summary>Creates a new ItemsEntity.SkypeEnabled field instance</summary>
		public static EntityField2 SkypeEnabled
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SkypeEnabled); }
		}

		/// <summary>Creates a new ItemsEntity.DetailedFees field instance</summary>
		public static EntityField2 DetailedFees
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.DetailedFees); }
		}

		/// <summary>Creates a new ItemsEntity.StockReserved field instance</summary>
		public static EntityField2 StockReserved
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.StockReserved); }
		}

		/// <summary>Creates a new ItemsEntity.Pics_GalleryDuration field instance</summary>
		public static EntityField2 Pics_GalleryDuration
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Pics_GalleryDuration); }
		}

		/// <summary>Creates a new ItemsEntity.Picture1RelPath field instance</summary>
		public static EntityField2 Picture1RelPath
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Picture1RelPath); }
		}

		/// <summary>Creates a new ItemsEntity.PromotionalSaleDBID field instance</summary>
		public static EntityField2 PromotionalSaleDBID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PromotionalSaleDBID); }
		}

		/// <summary>Creates a new ItemsEntity.ShippingCostsMin field instance</summary>
		public static EntityField2 ShippingCostsMin
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ShippingCostsMin); }
		}

		/// <summary>Creates a new ItemsEntity.ReturnPolicy field instance</summary>
		public static EntityField2 ReturnPolicy
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ReturnPolicy); }
		}

		/// <summary>Creates a new ItemsEntity.DispatchTimeMax field instance</summary>
		public static EntityField2 DispatchTimeMax
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.DispatchTimeMax); }
		}

		/// <summary>Creates a new ItemsEntity.PLD_Title field instance</summary>
		public static EntityField2 PLD_Title
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PLD_Title); }
		}

		/// <summary>Creates a new ItemsEntity.PLD_DetailsURL field instance</summary>
		public static EntityField2 PLD_DetailsURL
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PLD_DetailsURL); }
		}

		/// <summary>Creates a new ItemsEntity.PLD_ProductID field instance</summary>
		public static EntityField2 PLD_ProductID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PLD_ProductID); }
		}

		/// <summary>Creates a new ItemsEntity.CustomItemSpecifics field instance</summary>
		public static EntityField2 CustomItemSpecifics
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.CustomItemSpecifics); }
		}

		/// <summary>Creates a new ItemsEntity.Condition field instance</summary>
		public static EntityField2 Condition
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Condition); }
		}

		/// <summary>Creates a new ItemsEntity.VariationsCount field instance</summary>
		public static EntityField2 VariationsCount
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.VariationsCount); }
		}

		/// <summary>Creates a new ItemsEntity.VariationSpecs field instance</summary>
		public static EntityField2 VariationSpecs
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.VariationSpecs); }
		}

		/// <summary>Creates a new ItemsEntity.AutoSecondChanceOfferMinPrice field instance</summary>
		public static EntityField2 AutoSecondChanceOfferMinPrice
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.AutoSecondChanceOfferMinPrice); }
		}

		/// <summary>Creates a new ItemsEntity.AutoSecondChanceOffer field instance</summary>
		public static EntityField2 AutoSecondChanceOffer
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.AutoSecondChanceOffer); }
		}

		/// <summary>Creates a new ItemsEntity.BestMatchScore field instance</summary>
		public static EntityField2 BestMatchScore
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.BestMatchScore); }
		}

		/// <summary>Creates a new ItemsEntity.EAN field instance</summary>
		public static EntityField2 EAN
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.EAN); }
		}

		/// <summary>Creates a new ItemsEntity.ISBN field instance</summary>
		public static EntityField2 ISBN
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ISBN); }
		}

		/// <summary>Creates a new ItemsEntity.CategoryBasedAttrPrefill field instance</summary>
		public static EntityField2 CategoryBasedAttrPrefill
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.CategoryBasedAttrPrefill); }
		}

		/// <summary>Creates a new ItemsEntity.PLD_ListIfNoProduct field instance</summary>
		public static EntityField2 PLD_ListIfNoProduct
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PLD_ListIfNoProduct); }
		}

		/// <summary>Creates a new ItemsEntity.PLD_Brand field instance</summary>
		public static EntityField2 PLD_Brand
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PLD_Brand); }
		}

		/// <summary>Creates a new ItemsEntity.PLD_ManufacturerPartNumber field instance</summary>
		public static EntityField2 PLD_ManufacturerPartNumber
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PLD_ManufacturerPartNumber); }
		}

		/// <summary>Creates a new ItemsEntity.SmartCategoryID field instance</summary>
		public static EntityField2 SmartCategoryID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SmartCategoryID); }
		}

		/// <summary>Creates a new ItemsEntity.Manufacturer field instance</summary>
		public static EntityField2 Manufacturer
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Manufacturer); }
		}

		/// <summary>Creates a new ItemsEntity.StockItemTemplate_UseBestOffer field instance</summary>
		public static EntityField2 StockItemTemplate_UseBestOffer
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.StockItemTemplate_UseBestOffer); }
		}

		/// <summary>Creates a new ItemsEntity.StockItemTemplate_UseBoMinPirce field instance</summary>
		public static EntityField2 StockItemTemplate_UseBoMinPirce
		{
			// The misspelling is part of the name of the enum member and the column, so it has to
			// stay as written for the lookup to resolve.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.StockItemTemplate_UseBoMinPirce); }
		}

		/// <summary>Creates a new ItemsEntity.StockItemTemplate_UseBoAutoAcce field instance</summary>
		public static EntityField2 StockItemTemplate_UseBoAutoAcce
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.StockItemTemplate_UseBoAutoAcce); }
		}

		/// <summary>Creates a new ItemsEntity.StockItemTemplate_ShippingCosts field instance</summary>
		public static EntityField2 StockItemTemplate_ShippingCosts
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.StockItemTemplate_ShippingCosts); }
		}

		/// <summary>Creates a new ItemsEntity.ErrorType field instance</summary>
		public static EntityField2 ErrorType
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ErrorType); }
		}

		/// <summary>Creates a new ItemsEntity.PLD_StockPhotoURL field instance</summary>
		public static EntityField2 PLD_StockPhotoURL
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PLD_StockPhotoURL); }
		}

		/// <summary>Creates a new ItemsEntity.CarPartCompatibilityCount field instance</summary>
		public static EntityField2 CarPartCompatibilityCount
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.CarPartCompatibilityCount); }
		}

		/// <summary>Creates a new ItemsEntity.ShippingCostCategoryID field instance</summary>
		public static EntityField2 ShippingCostCategoryID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ShippingCostCategoryID); }
		}

		/// <summary>Creates a new ItemsEntity.DontAutoApproveOrders field instance</summary>
		public static EntityField2 DontAutoApproveOrders
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.DontAutoApproveOrders); }
		}

		/// <summary>Creates a new ItemsEntity.CompatibilityList field instance</summary>
		public static EntityField2 CompatibilityList
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.CompatibilityList); }
		}

		/// <summary>Creates a new ItemsEntity.StockItemTemplateDBID field instance</summary>
		public static EntityField2 StockItemTemplateDBID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.StockItemTemplateDBID); }
		}

		/// <summary>Creates a new ItemsEntity.Feld1 field instance</summary>
		public static EntityField2 Feld1
		{
			// Feld1 through Feld6 are used exactly as named. Each one maps only to its own index.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Feld1); }
		}

		/// <summary>Creates a new ItemsEntity.Feld2 field instance</summary>
		public static EntityField2 Feld2
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Feld2); }
		}

		/// <summary>Creates a new ItemsEntity.Feld3 field instance</summary>
		public static EntityField2 Feld3
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Feld3); }
		}

		/// <summary>Creates a new ItemsEntity.Feld4 field instance</summary>
		public static EntityField2 Feld4
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Feld4); }
		}

		/// <summary>Creates a new ItemsEntity.Feld5 field instance</summary>
		public static EntityField2 Feld5
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Feld5); }
		}

		/// <summary>Creates a new ItemsEntity.Feld6 field instance</summary>
		public static EntityField2 Feld6
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.Feld6); }
		}

		/// <summary>Creates a new ItemsEntity.ShippingCostCategoryAutoUpdate field instance</summary>
		public static EntityField2 ShippingCostCategoryAutoUpdate
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ShippingCostCategoryAutoUpdate); }
		}

		/// <summary>Creates a new ItemsEntity.IsCarPartsItem field instance</summary>
		public static EntityField2 IsCarPartsItem
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.IsCarPartsItem); }
		}

		/// <summary>Creates a new ItemsEntity.CarPartsCompatibilityList field instance</summary>
		public static EntityField2 CarPartsCompatibilityList
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.CarPartsCompatibilityList); }
		}

		/// <summary>Creates a new ItemsEntity.EPID field instance</summary>
		public static EntityField2 EPID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.EPID); }
		}

		/// <summary>Creates a new ItemsEntity.StockItemTemplateOptions field instance</summary>
		public static EntityField2 StockItemTemplateOptions
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.StockItemTemplateOptions); }
		}

		/// <summary>Creates a new ItemsEntity.EBayGalleryOverlayPictureDBID field instance</summary>
		public static EntityField2 EBayGalleryOverlayPictureDBID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.EBayGalleryOverlayPictureDBID); }
		}

		/// <summary>Creates a new ItemsEntity.EBayGalleryOverlayPictureData field instance</summary>
		public static EntityField2 EBayGalleryOverlayPictureData
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.EBayGalleryOverlayPictureData); }
		}

		/// <summary>Creates a new ItemsEntity.ExcludeShipToLocation field instance</summary>
		public static EntityField2 ExcludeShipToLocation
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ExcludeShipToLocation); }
		}

		/// <summary>Creates a new ItemsEntity.StockItemTemplate_BestOfferData field instance</summary>
		public static EntityField2 StockItemTemplate_BestOfferData
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.StockItemTemplate_BestOfferData); }
		}

		/// <summary>Creates a new ItemsEntity.IntlPromotionalShippingDiscount field instance</summary>
		public static EntityField2 IntlPromotionalShippingDiscount
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.IntlPromotionalShippingDiscount); }
		}

		/// <summary>Creates a new ItemsEntity.PromotionalShippingDiscount field instance</summary>
		public static EntityField2 PromotionalShippingDiscount
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.PromotionalShippingDiscount); }
		}

		/// <summary>Creates a new ItemsEntity.OwnerAppUserDBID field instance</summary>
		public static EntityField2 OwnerAppUserDBID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.OwnerAppUserDBID); }
		}

		/// <summary>Creates a new ItemsEntity.UnitType field instance</summary>
		public static EntityField2 UnitType
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.UnitType); }
		}

		/// <summary>Creates a new ItemsEntity.UnitQuantity field instance</summary>
		public static EntityField2 UnitQuantity
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.UnitQuantity); }
		}

		/// <summary>Creates a new ItemsEntity.ConditionDescription field instance</summary>
		public static EntityField2 ConditionDescription
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ConditionDescription); }
		}

		/// <summary>Creates a new ItemsEntity.EbayBorderConditionsUsed field instance</summary>
		public static EntityField2 EbayBorderConditionsUsed
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.EbayBorderConditionsUsed); }
		}

		/// <summary>Creates a new ItemsEntity.ShippingCostList field instance</summary>
		public static EntityField2 ShippingCostList
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.ShippingCostList); }
		}

		/// <summary>Creates a new ItemsEntity.UVP field instance</summary>
		public static EntityField2 UVP
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.UVP); }
		}

		/// <summary>Creates a new ItemsEntity.SIT_OverlayImageSettings field instance</summary>
		public static EntityField2 SIT_OverlayImageSettings
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SIT_OverlayImageSettings); }
		}

		/// <summary>Creates a new ItemsEntity.SIT_TransferProductCode field instance</summary>
		public static EntityField2 SIT_TransferProductCode
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SIT_TransferProductCode); }
		}

		/// <summary>Creates a new ItemsEntity.SIT_TransferUVP field instance</summary>
		public static EntityField2 SIT_TransferUVP
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.SIT_TransferUVP); }
		}

		/// <summary>Creates a new ItemsEntity.IsEbayPlus field instance</summary>
		public static EntityField2 IsEbayPlus
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.IsEbayPlus); }
		}

		/// <summary>Creates a new ItemsEntity.MobileShortDescr field instance</summary>
		public static EntityField2 MobileShortDescr
		{
			// Adding a column means adding an ItemsFieldIndex member and a property here in the
			// same pattern. Renaming or removing an enum member breaks compilation of the matching
			// property, which keeps the two lists in step.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(ItemsFieldIndex.MobileShortDescr); }
		}
		/// <summary>Creates a new ItemsEntity.State field instance</summary>
		public static EntityField2 State
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.State); }
		}

		/// <summary>Creates a new ItemsEntity.Folder field instance</summary>
		public static EntityField2 Folder
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.Folder); }
		}

		/// <summary>Creates a new ItemsEntity.AmazonItemTypeECIN field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonItemTypeECIN
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.AmazonItemTypeECIN); }
		}

		/// <summary>Creates a new ItemsEntity.ListinFormat field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListinFormat
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.ListinFormat); }
		}

		/// <summary>Creates a new ItemsEntity.NumberAutoStarts field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NumberAutoStarts
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.NumberAutoStarts); }
		}

		/// <summary>Creates a new ItemsEntity.NumberStarts field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NumberStarts
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.NumberStarts); }
		}

		/// <summary>Creates a new ItemsEntity.AutoStartNow field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoStartNow
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.AutoStartNow); }
		}

		/// <summary>Creates a new ItemsEntity.BiddingNum field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BiddingNum
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.BiddingNum); }
		}

		/// <summary>Creates a new ItemsEntity.DateStart field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateStart
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.DateStart); }
		}

		/// <summary>Creates a new ItemsEntity.DateBidStart field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateBidStart
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.DateBidStart); }
		}

		/// <summary>Creates a new ItemsEntity.DateStartLocal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateStartLocal
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.DateStartLocal); }
		}

		/// <summary>Creates a new ItemsEntity.DateEnd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateEnd
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.DateEnd); }
		}

		/// <summary>Creates a new ItemsEntity.DateEndLocal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateEndLocal
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.DateEndLocal); }
		}

		/// <summary>Creates a new ItemsEntity.DateClassfiedBooking field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateClassfiedBooking
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.DateClassfiedBooking); }
		}

		/// <summary>Creates a new ItemsEntity.AuthorizedStart field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuthorizedStart
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.AuthorizedStart); }
		}

		/// <summary>Creates a new ItemsEntity.AuthorizeSendingResult field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuthorizeSendingResult
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.AuthorizeSendingResult); }
		}

		/// <summary>Creates a new ItemsEntity.IsAlreadyCreated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAlreadyCreated
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.IsAlreadyCreated); }
		}

		/// <summary>Creates a new ItemsEntity.IntervalStartCheck field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IntervalStartCheck
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.IntervalStartCheck); }
		}

		/// <summary>Creates a new ItemsEntity.OrgItemDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrgItemDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.OrgItemDBID); }
		}

		/// <summary>Creates a new ItemsEntity.SoldAmountAgainstBuyingPrice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SoldAmountAgainstBuyingPrice
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.SoldAmountAgainstBuyingPrice); }
		}

		/// <summary>Creates a new ItemsEntity.CarPartsComptibilityData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CarPartsComptibilityData
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.CarPartsComptibilityData); }
		}

		/// <summary>Creates a new ItemsEntity.StockItemTemplateData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockItemTemplateData
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.StockItemTemplateData); }
		}

		/// <summary>Creates a new ItemsEntity.EbsImageOption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbsImageOption
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ItemsFieldIndex.EbsImageOption); }
		}

	}
}
