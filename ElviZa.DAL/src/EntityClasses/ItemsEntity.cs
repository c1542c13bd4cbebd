namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Items'.<br/><br/></summary>
	[System.Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public partial class ItemsEntity : CommonEntityBase
	{
		/// <summary>
		/// Each collection field backs one named navigator. The string passed to
		/// CreateRelationInfoForNavigator, such as "ApItemImagesMapping", must stay in step with
		/// these names.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<ApItemImagesMappingEntity> _apItemImagesMapping;
		private ElviZa.DAL.HelperClasses.EntityCollection<ItemVariationEntity> _variationEntities;
		private ElviZa.DAL.HelperClasses.EntityCollection<MemberMessageEntity> _memberMessage;
		/// <summary>
		/// "_stockItem__" is a collection. It is a different relation from the single reference
		/// "_stockItem" further down, and the two must not be swapped.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<StockItemEntity> _stockItem__;
		private ElviZa.DAL.HelperClasses.EntityCollection<StockItemDetailEntity> _stockItemDetail;
		private ElviZa.DAL.HelperClasses.EntityCollection<TagItemMappingEntity> _tagItemMapping;
		/// <summary>
		/// These three collections have the same element type and differ only by trailing
		/// underscores. Each is a separate navigator ("EbayuserCollectionViaItems", "_", "__"), and
		/// the suffix is what tells them apart.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<EbayuserEntity> _ebayuserCollectionViaItems;
		private ElviZa.DAL.HelperClasses.EntityCollection<EbayuserEntity> _ebayuserCollectionViaItems_;
		private ElviZa.DAL.HelperClasses.EntityCollection<EbayuserEntity> _ebayuserCollectionViaItems__;
		/// <summary>
		/// This collection reaches the same element type through Transactions rather than Items, so
		/// it is a separate relation from the three collections above.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<EbayuserEntity> _ebayuserCollectionViaTransactions;
		/// <summary>
		/// Only the double-underscore variant of this collection exists in this class. Its
		/// navigator string is "ListingdetailsCollectionViaItems__".
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<ListingdetailsEntity> _listingdetailsCollectionViaItems__;
		private ElviZa.DAL.HelperClasses.EntityCollection<MemberMessageEntity> _memberMessageCollectionViaMemberMessage;
		/// <summary>
		/// These are three separate navigators over the same type, named by suffix like the
		/// collections above.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<PromotionalSaleEntity> _promotionalSaleCollectionViaItems;
		private ElviZa.DAL.HelperClasses.EntityCollection<PromotionalSaleEntity> _promotionalSaleCollectionViaItems_;
		private ElviZa.DAL.HelperClasses.EntityCollection<PromotionalSaleEntity> _promotionalSaleCollectionViaItems__;
		/// <summary>
		/// These are three separate navigators over the same type, distinguished only by their
		/// suffix.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<SellingstatusEntity> _sellingstatusCollectionViaItems;
		private ElviZa.DAL.HelperClasses.EntityCollection<SellingstatusEntity> _sellingstatusCollectionViaItems_;
		private ElviZa.DAL.HelperClasses.EntityCollection<SellingstatusEntity> _sellingstatusCollectionViaItems__;
		/// <summary>
		/// The three "ViaItems" variants and the "ViaTransactions" variant below are four distinct
		/// relations of the same element type.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<ShippingdetailsEntity> _shippingdetailsCollectionViaItems;
		private ElviZa.DAL.HelperClasses.EntityCollection<ShippingdetailsEntity> _shippingdetailsCollectionViaItems_;
		private ElviZa.DAL.HelperClasses.EntityCollection<ShippingdetailsEntity> _shippingdetailsCollectionViaItems__;
		private ElviZa.DAL.HelperClasses.EntityCollection<ShippingdetailsEntity> _shippingdetailsCollectionViaTransactions;
		/// <summary>
		/// The single-entity references start here. Each one matches a navigator string such as
		/// "Dbuser" or "SellerEbayuser".
		/// </summary>
		private DbuserEntity _dbuser;
		/// <summary>
		/// This field is named "_sellerEbayuser", and its navigator is "SellerEbayuser", not
		/// "Ebayuser".
		/// </summary>
		private EbayuserEntity _sellerEbayuser;
		private EnvironmentEntity _environment;
		private ListingdetailsEntity _listingdetails;
		private PromotionalSaleEntity _promotionalSale;
		private SellingstatusEntity _sellingstatus;
		private ShippingdetailsEntity _shippingdetails;
		private StockItemEntity _stockItem;
		/// <summary>
		/// This is a per-instance value of the ProductListingDetailsType type. It is separate from
		/// the static property tables.
		/// </summary>
		private ElviZa.DAL.TypeClasses.ProductListingDetailsType _PLD;
		/// <summary>
		/// This is static, so one table is shared by every instance. Changing it changes what every
		/// ItemsEntity reports.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// This is keyed by field name, and each value holds that field's own properties. It is
		/// also static and shared by all instances.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// The static constructor runs once per application domain, before the first instance is
		/// created or any static member is used, so both property tables are complete before any
		/// entity reads them. If filling them throws, the type cannot be used at all for the rest
		/// of the process.
		/// </summary>
		static ItemsEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These tables are replaced here, not cleared. This method is private and is only
			// called from the static constructor, so they are filled exactly once.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// The entity-level description uses the same key name as the per-field entries. It
			// lives in a separate dictionary from the field table, so it does not clash with the
			// "Description" field added further down.
			_customProperties.Add("Description", @"Table of items");
			// Each field gets its own new dictionary. Reusing one instance would make every field
			// share the last description that was written.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ID identifies items");
			// Field keys go in with Dictionary.Add, which throws on a duplicate key. Adding a
			// field name twice would fail the type initializer, so each name may appear only once
			// in this method.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"EnvironmentID is of items");
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"DbUserID is of items");
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"SiteID is of items");
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"DbItemStatus is of items");
			_fieldsCustomProperties.Add("DbItemStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ApplicationData is of items");
			_fieldsCustomProperties.Add("ApplicationData", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"AutoPay is of items");
			// The key is the stored field name, not the word in the description text. Here the
			// text says "AutoPay" but the key is "AutoPayBaseValue". Lookups must use the key.
			_fieldsCustomProperties.Add("AutoPayBaseValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"BuyerProtection is of items");
			_fieldsCustomProperties.Add("BuyerProtectionBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"BuyItNowPrice is of items");
			_fieldsCustomProperties.Add("BuyItNowPrice", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Charity_Name is of items");
			_fieldsCustomProperties.Add("Charity_Name", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Charity_Number is of items");
			_fieldsCustomProperties.Add("Charity_Number", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Charity_DonationPercent is of items");
			_fieldsCustomProperties.Add("Charity_DonationPercent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Country is of items");
			_fieldsCustomProperties.Add("CountryBaseValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"CrossPromotions is of items");
			_fieldsCustomProperties.Add("CrossPromotionsBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Currency is of items");
			_fieldsCustomProperties.Add("CurrencyBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Description is of items");
			// This "Description" is the listing's own Description field in the field table. It is
			// not the entity-level entry added at the start of this method.
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Escrow is of items");
			_fieldsCustomProperties.Add("EscrowBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"HitCounter is of items");
			_fieldsCustomProperties.Add("HitCounterBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ItemID is of items");
			_fieldsCustomProperties.Add("ItemID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"LookupAttributes is of items");
			_fieldsCustomProperties.Add("LookupAttributesBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ListingType is of items");
			_fieldsCustomProperties.Add("ListingTypeBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ListingDetailsDBID is of items");
			_fieldsCustomProperties.Add("ListingDetailsDBID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"DSN_LayoutID is of items");
			_fieldsCustomProperties.Add("DSN_LayoutID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"DSN_OptimalPictureSize is of items");
			_fieldsCustomProperties.Add("DSN_OptimalPictureSize", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"DSN_ThemeID is of items");
			_fieldsCustomProperties.Add("DSN_ThemeID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Duration is of items");
			_fieldsCustomProperties.Add("DurationBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ListingEnhancements is of items");
			_fieldsCustomProperties.Add("ListingEnhancementsBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Location is of items");
			_fieldsCustomProperties.Add("Location", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"PartnerCode is of items");
			_fieldsCustomProperties.Add("PartnerCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"PartnerName is of items");
			_fieldsCustomProperties.Add("PartnerName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"BuyerPaymentMethods is of items");
			_fieldsCustomProperties.Add("BuyerPaymentMethodsBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"PayPalEmailAddress is of items");
			_fieldsCustomProperties.Add("PayPalEmailAddress", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"PrimaryCategory is of items");
			_fieldsCustomProperties.Add("PrimaryCategory", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"SecondaryCategory is of items");
			_fieldsCustomProperties.Add("SecondaryCategory", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"PrivateListing is of items");
			_fieldsCustomProperties.Add("PrivateListingBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Quantity is of items");
			_fieldsCustomProperties.Add("Quantity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"RegionID is of items");
			_fieldsCustomProperties.Add("RegionID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"RelistLink is of items");
			_fieldsCustomProperties.Add("RelistLinkBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ReservePrice is of items");
			_fieldsCustomProperties.Add("ReservePrice", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ReviseStatus is of items");
			_fieldsCustomProperties.Add("ReviseStatusBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"SellingStatusDBID is of items");
			_fieldsCustomProperties.Add("SellingStatusDBID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"HighBidderUserID is of items");
			_fieldsCustomProperties.Add("HighBidderUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ShippingOption is of items");
			_fieldsCustomProperties.Add("ShippingOptionBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ShippingDetailsDBID is of items");
			_fieldsCustomProperties.Add("ShippingDetailsDBID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ShippingRegions is of items");
			// The key "ShippingRegionsOldBasevalue" differs from the name in the description text.
			// Callers must look it up by the key.
			_fieldsCustomProperties.Add("ShippingRegionsOldBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"StartPrice is of items");
			_fieldsCustomProperties.Add("StartPrice", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"StoreCategoryID is of items");
			_fieldsCustomProperties.Add("StoreCategoryID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"SubTitle is of items");
			_fieldsCustomProperties.Add("SubTitle", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"TimeLeft is of items");
			_fieldsCustomProperties.Add("TimeLeft", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Title is of items");
			_fieldsCustomProperties.Add("Title", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"UUID is of items");
			_fieldsCustomProperties.Add("UUID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"VAT_BusinessSeller is of items");
			_fieldsCustomProperties.Add("VAT_BusinessSellerBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"VAT_RestrictedToBusiness is of items");
			// Keys ending in "BV" follow the same pattern as the "Basevalue" keys. The suffix is
			// part of the name, so the key must match the stored field name exactly.
			_fieldsCustomProperties.Add("VAT_RestrictedToBusinessBV", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"VAT_Percent is of items");
			_fieldsCustomProperties.Add("VAT_Percent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ListingFee is of items");
			_fieldsCustomProperties.Add("ListingFee", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ErrorMessage is of items");
			_fieldsCustomProperties.Add("ErrorMessage", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ScheduleTime of the item.");
			_fieldsCustomProperties.Add("ScheduleTime", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ApplyShippingDiscount is of items");
			_fieldsCustomProperties.Add("ApplyShippingDiscountBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"BD_ConvertedMaxBid is of items");
			_fieldsCustomProperties.Add("BD_ConvertedMaxBid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"BD_MaxBid is of items");
			_fieldsCustomProperties.Add("BD_MaxBid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"BD_QuantityBid is of items");
			_fieldsCustomProperties.Add("BD_QuantityBid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"BD_QuantityWon is of items");
			_fieldsCustomProperties.Add("BD_QuantityWon", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"BD_Winning is of items");
			_fieldsCustomProperties.Add("BD_WinningBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"MotorsGermanySearchable is of items");
			_fieldsCustomProperties.Add("MotorsGermanySearchableBV", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"CategoryMappingAllowed is of items");
			_fieldsCustomProperties.Add("CategoryMappingAllowedBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Distance_Measure is of items");
			_fieldsCustomProperties.Add("Distance_Measure", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Distance_Unit is of items");
			_fieldsCustomProperties.Add("Distance_Unit", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"FinanceOfferID is of items");
			_fieldsCustomProperties.Add("FinanceOfferID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"SellerVacationNote is of items");
			_fieldsCustomProperties.Add("SellerVacationNote", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ShippingTerms is of items");
			_fieldsCustomProperties.Add("ShippingTermsBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ShipToLocations is of items");
			_fieldsCustomProperties.Add("ShipToLocationsBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"LotSize is of items");
			_fieldsCustomProperties.Add("LotSize", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"NowAndNew is of items");
			_fieldsCustomProperties.Add("NowAndNewBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"PLD_IncludeStockPhotoURL is of items");
			_fieldsCustomProperties.Add("PLD_IncludeStockPhotoURLBV", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"PLD_UseStockPhotoURLAsGallery is of items");
			// The key is abbreviated compared with the description text ("StockImgURL" versus
			// "StockPhotoURL"). Only the key is used for lookups.
			_fieldsCustomProperties.Add("PLD_UseStockImgURLAsGalleryBV", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"PLD_Copyright is of items");
			_fieldsCustomProperties.Add("PLD_Copyright", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"PSD_IncludeInProximitySearch is of items");
			// The key "PSD_InclInProximitySearchBV" is shortened compared with the description
			// "PSD_IncludeInProximitySearch".
			_fieldsCustomProperties.Add("PSD_InclInProximitySearchBV", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"PSD_PostalCode is of items");
			_fieldsCustomProperties.Add("PSD_PostalCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"SellerDBID is of items");
			_fieldsCustomProperties.Add("SellerDBID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"AR");
			_fieldsCustomProperties.Add("PictureService", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"AR");
			_fieldsCustomProperties.Add("AlwaysUseEpsForFirstImage", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			// Some fields are registered with an empty description. Their key still exists in the
			// table, so a lookup by field name finds an entry.
			_fieldsCustomProperties.Add("SellerUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ThirdPartyCheckoutBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CopyEmailToSellerBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("StoreFrontItemBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("OriginalItemDBID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("RecipientUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("RecipientUserDBID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("RelistedItemDbId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("RelistedItemId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("OrgItemDbId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("OrgItemId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Wie oft wurde VerfiyItem aufgerufen");
			_fieldsCustomProperties.Add("VerifyItemCount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("WatchCount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("SelfListed", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Archiviert");
			_fieldsCustomProperties.Add("Archived", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Kennzeichen");
			_fieldsCustomProperties.Add("Flag", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("StockItemDBID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ErrorType is of items");
			_fieldsCustomProperties.Add("ErrorType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"PLD_StockPhotoURL is of items");
			// This is the last field registered. Adding a field means adding one more fresh
			// dictionary and one Add call with a name that has not been used yet.
			_fieldsCustomProperties.Add("PLD_StockPhotoURL", fieldHashtable);
		}

		/// <summary> Static meta-data storage for navigator related information.</summary>
		private static ItemsEntityStaticMetaData _staticMetaData = new ItemsEntityStaticMetaData();
		/// <summary> Relations factory </summary>
		private static ElviZa.DAL.RelationClasses.ItemsRelations _relationsFactory = new ElviZa.DAL.RelationClasses.ItemsRelations();

		/// <summary> Initializes a new instance of the <see cref="ItemsEntity"/> class.</summary>
		public ItemsEntity() : base()
		{
			// No validator and no preset fields are passed here, so initialisation starts from an
			// empty state.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ItemsEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ItemsEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The caller supplies the field set, and no validator is used.
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ItemsEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ItemsEntity</param>
		public ItemsEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			// The supplied validator is set up, and the field set is left empty.
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ItemsEntity"/> class.</summary>
		/// <param name="iD">PK value for Items which data should be fetched into this Items object</param>
		public ItemsEntity(System.Int32 iD) : this(iD, null)
		{
		}
		/// <summary> Initializes a new instance of the <see cref="ItemsEntity"/> class.</summary>
		/// <param name="iD">PK value for Items which data should be fetched into this Items object</param>
		/// <param name="validator">The custom validator object for this ItemsEntity</param>
		public ItemsEntity(System.Int32 iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			// Initialisation runs before the key is assigned, so ID is set on the initialized
			// entity. This constructor only assigns the key value and performs
			// no database access itself.
			InitClassEmpty(validator, null);
			// A key passed through the single-argument constructor arrives here with a null
			// validator.
			this.ID = iD;

		}

		/// <summary>Protected CTor for deserialization</summary>
		protected ItemsEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApItemImagesMapping() { return CreateRelationInfoForNavigator("ApItemImagesMapping"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVariationEntities() { return CreateRelationInfoForNavigator("VariationEntities"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMemberMessage() { return CreateRelationInfoForNavigator("MemberMessage"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockItem__() { return CreateRelationInfoForNavigator("StockItem__"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockItemDetail() { return CreateRelationInfoForNavigator("StockItemDetail"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTagItemMapping() { return CreateRelationInfoForNavigator("TagItemMapping"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEbayuserCollectionViaItems() { return CreateRelationInfoForNavigator("EbayuserCollectionViaItems"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEbayuserCollectionViaItems_() { return CreateRelationInfoForNavigator("EbayuserCollectionViaItems_"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEbayuserCollectionViaItems__() { return CreateRelationInfoForNavigator("EbayuserCollectionViaItems__"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEbayuserCollectionViaTransactions() { return CreateRelationInfoForNavigator("EbayuserCollectionViaTransactions"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoListingdetailsCollectionViaItems__() { return CreateRelationInfoForNavigator("ListingdetailsCollectionViaItems__"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMemberMessageCollectionViaMemberMessage() { return CreateRelationInfoForNavigator("MemberMessageCollectionViaMemberMessage"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPromotionalSaleCollectionViaItems() { return CreateRelationInfoForNavigator("PromotionalSaleCollectionViaItems"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPromotionalSaleCollectionViaItems_() { return CreateRelationInfoForNavigator("PromotionalSaleCollectionViaItems_"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPromotionalSaleCollectionViaItems__() { return CreateRelationInfoForNavigator("PromotionalSaleCollectionViaItems__"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSellingstatusCollectionViaItems() { return CreateRelationInfoForNavigator("SellingstatusCollectionViaItems"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSellingstatusCollectionViaItems_() { return CreateRelationInfoForNavigator("SellingstatusCollectionViaItems_"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSellingstatusCollectionViaItems__() { return CreateRelationInfoForNavigator("SellingstatusCollectionViaItems__"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoShippingdetailsCollectionViaItems() { return CreateRelationInfoForNavigator("ShippingdetailsCollectionViaItems"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoShippingdetailsCollectionViaItems_() { return CreateRelationInfoForNavigator("ShippingdetailsCollectionViaItems_"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoShippingdetailsCollectionViaItems__() { return CreateRelationInfoForNavigator("ShippingdetailsCollectionViaItems__"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoShippingdetailsCollectionViaTransactions() { return CreateRelationInfoForNavigator("ShippingdetailsCollectionViaTransactions"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDbuser() { return CreateRelationInfoForNavigator("Dbuser"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSellerEbayuser() { return CreateRelationInfoForNavigator("SellerEbayuser"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEnvironment() { return CreateRelationInfoForNavigator("Environment"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoListingdetails() { return CreateRelationInfoForNavigator("Listingdetails"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPromotionalSale() { return CreateRelationInfoForNavigator("PromotionalSale"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSellingstatus() { return CreateRelationInfoForNavigator("Sellingstatus"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoShippingdetails() { return CreateRelationInfoForNavigator("Shippingdetails"); }

		/// <summary>Retrieves the related entities as referenced by the associated <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation"/> instance. The exposed <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression"/> object of the <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> object must be used to supply a filter and/or sort clauses if the default of all related entities is not desired.</summary>
		/// <returns>A <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance with the relation set which was requested./>.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockItem() { return CreateRelationInfoForNavigator("StockItem"); }


		/// <summary>Returns meta-data information about the entity.</summary>
		/// <returns>The EntityStaticMetaDataBase instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection happens before the completion hook, so code in
			// OnInitClassMembersComplete can rely on injected members already being present.
			PerformDependencyInjection();
			// This hook runs last, after all other member setup in this method.
			OnInitClassMembersComplete();
		}
		/// <summary>The State property of the Entity Items</summary>
		public virtual System.Int32 State
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.State, true); }
			set { SetValue((int)ItemsFieldIndex.State, value); }
		}

		/// <summary>The Folder property of the Entity Items</summary>
		public virtual System.Int32 Folder
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.Folder, true); }
			set { SetValue((int)ItemsFieldIndex.Folder, value); }
		}

		/// <summary>The AmazonItemTypeECIN property of the Entity Items</summary>
		public virtual System.Boolean AmazonItemTypeECIN
		{
			get { return (System.Boolean)GetValue((int)ItemsFieldIndex.AmazonItemTypeECIN, true); }
			set { SetValue((int)ItemsFieldIndex.AmazonItemTypeECIN, value); }
		}

		/// <summary>The ListinFormat property of the Entity Items</summary>
		public virtual System.Int32 ListinFormat
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.ListinFormat, true); }
			set { SetValue((int)ItemsFieldIndex.ListinFormat, value); }
		}

		/// <summary>The NumberAutoStarts property of the Entity Items</summary>
		public virtual System.Int32 NumberAutoStarts
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.NumberAutoStarts, true); }
			set { SetValue((int)ItemsFieldIndex.NumberAutoStarts, value); }
		}

		/// <summary>The NumberStarts property of the Entity Items</summary>
		public virtual System.Int32 NumberStarts
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.NumberStarts, true); }
			set { SetValue((int)ItemsFieldIndex.NumberStarts, value); }
		}

		/// <summary>The AutoStartNow property of the Entity Items</summary>
		public virtual System.Int32 AutoStartNow
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.AutoStartNow, true); }
			set { SetValue((int)ItemsFieldIndex.AutoStartNow, value); }
		}

		/// <summary>The BiddingNum property of the Entity Items</summary>
		public virtual System.Int32 BiddingNum
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.BiddingNum, true); }
			set { SetValue((int)ItemsFieldIndex.BiddingNum, value); }
		}

		/// <summary>The DateStart property of the Entity Items</summary>
		public virtual System.Nullable<System.DateTime> DateStart
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ItemsFieldIndex.DateStart, false); }
			set { SetValue((int)ItemsFieldIndex.DateStart, value); }
		}

		/// <summary>The DateBidStart property of the Entity Items</summary>
		public virtual System.Nullable<System.DateTime> DateBidStart
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ItemsFieldIndex.DateBidStart, false); }
			set { SetValue((int)ItemsFieldIndex.DateBidStart, value); }
		}

		/// <summary>The DateStartLocal property of the Entity Items</summary>
		public virtual System.Nullable<System.DateTime> DateStartLocal
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ItemsFieldIndex.DateStartLocal, false); }
			set { SetValue((int)ItemsFieldIndex.DateStartLocal, value); }
		}

		/// <summary>The DateEnd property of the Entity Items</summary>
		public virtual System.Nullable<System.DateTime> DateEnd
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ItemsFieldIndex.DateEnd, false); }
			set { SetValue((int)ItemsFieldIndex.DateEnd, value); }
		}

		/// <summary>The DateEndLocal property of the Entity Items</summary>
		public virtual System.Nullable<System.DateTime> DateEndLocal
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ItemsFieldIndex.DateEndLocal, false); }
			set { SetValue((int)ItemsFieldIndex.DateEndLocal, value); }
		}

		/// <summary>The DateClassfiedBooking property of the Entity Items</summary>
		public virtual System.Nullable<System.DateTime> DateClassfiedBooking
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ItemsFieldIndex.DateClassfiedBooking, false); }
			set { SetValue((int)ItemsFieldIndex.DateClassfiedBooking, value); }
		}

		/// <summary>The AuthorizedStart property of the Entity Items</summary>
		public virtual System.Nullable<System.DateTime> AuthorizedStart
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ItemsFieldIndex.AuthorizedStart, false); }
			set { SetValue((int)ItemsFieldIndex.AuthorizedStart, value); }
		}

		/// <summary>The AuthorizeSendingResult property of the Entity Items</summary>
		public virtual System.String AuthorizeSendingResult
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.AuthorizeSendingResult, true); }
			set { SetValue((int)ItemsFieldIndex.AuthorizeSendingResult, value); }
		}

		/// <summary>The IsAlreadyCreated property of the Entity Items</summary>
		public virtual System.Boolean IsAlreadyCreated
		{
			get { return (System.Boolean)GetValue((int)ItemsFieldIndex.IsAlreadyCreated, true); }
			set { SetValue((int)ItemsFieldIndex.IsAlreadyCreated, value); }
		}

		/// <summary>The IntervalStartCheck property of the Entity Items</summary>
		public virtual System.Int32 IntervalStartCheck
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.IntervalStartCheck, true); }
			set { SetValue((int)ItemsFieldIndex.IntervalStartCheck, value); }
		}

		/// <summary>The OrgItemDBID property of the Entity Items</summary>
		public virtual System.Int32 OrgItemDBID
		{
			get { return (System.Int32)GetValue((int)ItemsFieldIndex.OrgItemDBID, true); }
			set { SetValue((int)ItemsFieldIndex.OrgItemDBID, value); }
		}

		/// <summary>The SoldAmountAgainstBuyingPrice property of the Entity Items</summary>
		public virtual System.Decimal SoldAmountAgainstBuyingPrice
		{
			get { return (System.Decimal)GetValue((int)ItemsFieldIndex.SoldAmountAgainstBuyingPrice, true); }
			set { SetValue((int)ItemsFieldIndex.SoldAmountAgainstBuyingPrice, value); }
		}


		/// <summary>The CarPartsComptibilityData property of the Entity Items</summary>
		public virtual System.String CarPartsComptibilityData
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.CarPartsComptibilityData, true); }
			set { SetValue((int)ItemsFieldIndex.CarPartsComptibilityData, value); }
		}

		/// <summary>The StockItemTemplateData property of the Entity Items</summary>
		public virtual System.String StockItemTemplateData
		{
			get { return (System.String)GetValue((int)ItemsFieldIndex.StockItemTemplateData, true); }
			set { SetValue((int)ItemsFieldIndex.StockItemTemplateData, value); }
		}

	}

}
