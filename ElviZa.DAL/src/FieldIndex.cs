using System;

namespace ElviZa.DAL
{
	#region ItemsFieldIndex enum
	/// <summary>Enum definition for the fields of the Items table.</summary>
	public enum ItemsFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvironmentID. </summary>
		EnvironmentID,
		///<summary>DbUserID. </summary>
		DbUserID,
		///<summary>SiteID. </summary>
		SiteID,
		///<summary>DbItemStatus. </summary>
		DbItemStatus,
		///<summary>ApplicationData. </summary>
		ApplicationData,
		///<summary>AutoPayBaseValue. </summary>
		AutoPayBaseValue,
		///<summary>BuyerProtectionBasevalue. </summary>
		BuyerProtectionBasevalue,
		///<summary>BuyItNowPrice. </summary>
		BuyItNowPrice,
		///<summary>Charity_Name. </summary>
		Charity_Name,
		///<summary>Charity_Number. </summary>
		Charity_Number,
		///<summary>Charity_DonationPercent. </summary>
		Charity_DonationPercent,
		///<summary>CountryBaseValue. </summary>
		CountryBaseValue,
		///<summary>CrossPromotionsBasevalue. </summary>
		CrossPromotionsBasevalue,
		///<summary>CurrencyBasevalue. </summary>
		CurrencyBasevalue,
		///<summary>Description. </summary>
		Description,
		///<summary>EscrowBasevalue. </summary>
		EscrowBasevalue,
		///<summary>HitCounterBasevalue. </summary>
		HitCounterBasevalue,
		///<summary>ItemID. </summary>
		ItemID,
		///<summary>LookupAttributesBasevalue. </summary>
		LookupAttributesBasevalue,
		///<summary>ListingTypeBasevalue. </summary>
		ListingTypeBasevalue,
		///<summary>ListingDetailsDBID. </summary>
		ListingDetailsDBID,
		///<summary>DSN_LayoutID. </summary>
		DSN_LayoutID,
		///<summary>DSN_OptimalPictureSize. </summary>
		DSN_OptimalPictureSize,
		///<summary>DSN_ThemeID. </summary>
		DSN_ThemeID,
		///<summary>DurationBasevalue. </summary>
		DurationBasevalue,
		///<summary>ListingEnhancementsBasevalue. </summary>
		ListingEnhancementsBasevalue,
		///<summary>Location. </summary>
		Location,
		///<summary>PartnerCode. </summary>
		PartnerCode,
		///<summary>PartnerName. </summary>
		PartnerName,
		///<summary>BuyerPaymentMethodsBasevalue. </summary>
		BuyerPaymentMethodsBasevalue,
		///<summary>PayPalEmailAddress. </summary>
		PayPalEmailAddress,
		///<summary>PrimaryCategory. </summary>
		PrimaryCategory,
		///<summary>SecondaryCategory. </summary>
		SecondaryCategory,
		///<summary>PrivateListingBasevalue. </summary>
		PrivateListingBasevalue,
		///<summary>Quantity. </summary>
		Quantity,
		///<summary>RegionID. </summary>
		RegionID,
		///<summary>RelistLinkBasevalue. </summary>
		RelistLinkBasevalue,
		///<summary>ReservePrice. </summary>
		ReservePrice,
		///<summary>ReviseStatusBasevalue. </summary>
		ReviseStatusBasevalue,
		///<summary>SellingStatusDBID. </summary>
		SellingStatusDBID,
		///<summary>HighBidderUserID. </summary>
		HighBidderUserID,
		///<summary>ShippingOptionBasevalue. </summary>
		ShippingOptionBasevalue,
		///<summary>ShippingDetailsDBID. </summary>
		ShippingDetailsDBID,
		///<summary>ShippingRegionsOldBasevalue. </summary>
		ShippingRegionsOldBasevalue,
		///<summary>StartPrice. </summary>
		StartPrice,
		///<summary>StoreCategoryID. </summary>
		StoreCategoryID,
		///<summary>SubTitle. </summary>
		SubTitle,
		///<summary>TimeLeft. </summary>
		TimeLeft,
		///<summary>Title. </summary>
		Title,
		///<summary>UUID. </summary>
		UUID,
		///<summary>VAT_BusinessSellerBasevalue. </summary>
		VAT_BusinessSellerBasevalue,
		///<summary>VAT_RestrictedToBusinessBV. </summary>
		VAT_RestrictedToBusinessBV,
		///<summary>VAT_Percent. </summary>
		VAT_Percent,
		///<summary>ListingFee. </summary>
		ListingFee,
		///<summary>ErrorMessage. </summary>
		ErrorMessage,
		///<summary>ScheduleTime. </summary>
		ScheduleTime,
		///<summary>ApplyShippingDiscountBasevalue. </summary>
		ApplyShippingDiscountBasevalue,
		///<summary>BD_ConvertedMaxBid. </summary>
		BD_ConvertedMaxBid,
		///<summary>BD_MaxBid. </summary>
		BD_MaxBid,
		///<summary>BD_QuantityBid. </summary>
		BD_QuantityBid,
		///<summary>BD_QuantityWon. </summary>
		BD_QuantityWon,
		///<summary>BD_WinningBasevalue. </summary>
		BD_WinningBasevalue,
		///<summary>MotorsGermanySearchableBV. </summary>
		MotorsGermanySearchableBV,
		///<summary>CategoryMappingAllowedBasevalue. </summary>
		CategoryMappingAllowedBasevalue,
		///<summary>Distance_Measure. </summary>
		Distance_Measure,
		///<summary>Distance_Unit. </summary>
		Distance_Unit,
		///<summary>FinanceOfferID. </summary>
		FinanceOfferID,
		///<summary>SellerVacationNote. </summary>
		SellerVacationNote,
		///<summary>ShippingTermsBasevalue. </summary>
		ShippingTermsBasevalue,
		///<summary>ShipToLocationsBasevalue. </summary>
		ShipToLocationsBasevalue,
		///<summary>LotSize. </summary>
		LotSize,
		///<summary>NowAndNewBasevalue. </summary>
		NowAndNewBasevalue,
		///<summary>PLD_IncludeStockPhotoURLBV. </summary>
		PLD_IncludeStockPhotoURLBV,
		///<summary>PLD_UseStockImgURLAsGalleryBV. </summary>
		PLD_UseStockImgURLAsGalleryBV,
		///<summary>PLD_Copyright. </summary>
		PLD_Copyright,
		///<summary>PSD_InclInProximitySearchBV. </summary>
		PSD_InclInProximitySearchBV,
		///<summary>PSD_PostalCode. </summary>
		PSD_PostalCode,
		///<summary>SellerDBID. </summary>
		SellerDBID,
		///<summary>PictureService. </summary>
		PictureService,
		///<summary>AlwaysUseEpsForFirstImage. </summary>
		AlwaysUseEpsForFirstImage,
		///<summary>Sku. </summary>
		Sku,
		///<summary>Notes. </summary>
		Notes,
		///<summary>SellerUserID. </summary>
		SellerUserID,
		///<summary>ThirdPartyCheckoutBasevalue. </summary>
		ThirdPartyCheckoutBasevalue,
		///<summary>CopyEmailToSellerBasevalue. </summary>
		CopyEmailToSellerBasevalue,
		///<summary>StoreFrontItemBasevalue. </summary>
		StoreFrontItemBasevalue,
		///<summary>OriginalItemDBID. </summary>
		OriginalItemDBID,
		///<summary>RecipientUserID. </summary>
		RecipientUserID,
		///<summary>RecipientUserDBID. </summary>
		RecipientUserDBID,
		///<summary>RelistedItemDbId. </summary>
		RelistedItemDbId,
		///<summary>RelistedItemId. </summary>
		RelistedItemId,
		///<summary>OrgItemDbId. </summary>
		OrgItemDbId,
		///<summary>OrgItemId. </summary>
		OrgItemId,
		///<summary>Bidderlist. </summary>
		Bidderlist,
		///<summary>VerifyItemCount. </summary>
		VerifyItemCount,
		///<summary>WatchCount. </summary>
		WatchCount,
		///<summary>SelfListed. </summary>
		SelfListed,
		///<summary>Archived. </summary>
		Archived,
		///<summary>Flag. </summary>
		Flag,
		///<summary>StockItemDBID. </summary>
		StockItemDBID,
		///<summary>ScheduleType. </summary>
		ScheduleType,
		///<summary>LastTry. </summary>
		LastTry,
		///<summary>ListingPlanEnabled. </summary>
		ListingPlanEnabled,
		///<summary>ListingPlan. </summary>
		ListingPlan,
		///<summary>ExpressOptOut. </summary>
		ExpressOptOut,
		///<summary>ExpressOnly. </summary>
		ExpressOnly,
		///<summary>Pics_PictureURLBasevalue. </summary>
		Pics_PictureURLBasevalue,
		///<summary>Pics_GalleryURL. </summary>
		Pics_GalleryURL,
		///<summary>Pics_PhotoDisplayBasevalue. </summary>
		Pics_PhotoDisplayBasevalue,
		///<summary>Pics_GalleryTypeBasevalue. </summary>
		Pics_GalleryTypeBasevalue,
		///<summary>PLD_InclPrefilledItemInfoBV. </summary>
		PLD_InclPrefilledItemInfoBV,
		///<summary>ExpressRequirements. </summary>
		ExpressRequirements,
		///<summary>Ts. </summary>
		Ts,
		///<summary>LastModified. </summary>
		LastModified,
		///<summary>Zip. </summary>
		Zip,
		///<summary>StoreCategory2ID. </summary>
		StoreCategory2ID,
		///<summary>SIT_UseBINForAuctions. </summary>
		SIT_UseBINForAuctions,
		///<summary>StockItemTemplate_GroupID. </summary>
		StockItemTemplate_GroupID,
		///<summary>GroupID. </summary>
		GroupID,
		///<summary>Group2ID. </summary>
		Group2ID,
		///<summary>TemplateGroupDBID. </summary>
		TemplateGroupDBID,
		///<summary>AutoRelistWhenSoldBasevalue. </summary>
		AutoRelistWhenSoldBasevalue,
		///<summary>AutoRelistWhenUnsoldBasevalue. </summary>
		AutoRelistWhenUnsoldBasevalue,
		///<summary>AutoRelisted. </summary>
		AutoRelisted,
		///<summary>ListingErrorCount. </summary>
		ListingErrorCount,
		///<summary>ListingPlan_ParentItemDBID. </summary>
		ListingPlan_ParentItemDBID,
		///<summary>BestOfferEnabled. </summary>
		BestOfferEnabled,
		///<summary>GetItFast. </summary>
		GetItFast,
		///<summary>AutoPersonalOfferMinPrice. </summary>
		AutoPersonalOfferMinPrice,
		///<summary>AutoPersonalOffersCount. </summary>
		AutoPersonalOffersCount,
		///<summary>Placeholder_Descr. </summary>
		Placeholder_Descr,
		///<summary>Placeholder_Field1. </summary>
		Placeholder_Field1,
		///<summary>Placeholder_Field2. </summary>
		Placeholder_Field2,
		///<summary>ExternalProductId. </summary>
		ExternalProductId,
		///<summary>ExternalProductIdType. </summary>
		ExternalProductIdType,
		///<summary>HitCount. </summary>
		HitCount,
		///<summary>SkypeID. </summary>
		SkypeID,
		///<summary>SkypeContactOptions. </summary>
		SkypeContactOptions,
		///<summary>SkypeEnabled. </summary>
		SkypeEnabled,
		///<summary>DetailedFees. </summary>
		DetailedFees,
		///<summary>StockReserved. </summary>
		StockReserved,
		///<summary>Pics_GalleryDuration. </summary>
		Pics_GalleryDuration,
		///<summary>Picture1RelPath. </summary>
		Picture1RelPath,
		///<summary>PromotionalSaleDBID. </summary>
		PromotionalSaleDBID,
		///<summary>ShippingCostsMin. </summary>
		ShippingCostsMin,
		///<summary>ReturnPolicy. </summary>
		ReturnPolicy,
		///<summary>DispatchTimeMax. </summary>
		DispatchTimeMax,
		///<summary>PLD_Title. </summary>
		PLD_Title,
		///<summary>PLD_DetailsURL. </summary>
		PLD_DetailsURL,
		///<summary>PLD_ProductID. </summary>
		PLD_ProductID,
		///<summary>CustomItemSpecifics. </summary>
		CustomItemSpecifics,
		///<summary>Condition. </summary>
		Condition,
		///<summary>VariationsCount. </summary>
		VariationsCount,
		///<summary>VariationSpecs. </summary>
		VariationSpecs,
		///<summary>AutoSecondChanceOfferMinPrice. </summary>
		AutoSecondChanceOfferMinPrice,
		///<summary>AutoSecondChanceOffer. </summary>
		AutoSecondChanceOffer,
		///<summary>BestMatchScore. </summary>
		BestMatchScore,
		///<summary>EAN. </summary>
		EAN,
		///<summary>ISBN. </summary>
		ISBN,
		///<summary>CategoryBasedAttrPrefill. </summary>
		CategoryBasedAttrPrefill,
		///<summary>PLD_ListIfNoProduct. </summary>
		PLD_ListIfNoProduct,
		///<summary>PLD_Brand. </summary>
		PLD_Brand,
		///<summary>PLD_ManufacturerPartNumber. </summary>
		PLD_ManufacturerPartNumber,
		///<summary>SmartCategoryID. </summary>
		SmartCategoryID,
		///<summary>Manufacturer. </summary>
		Manufacturer,
		///<summary>StockItemTemplate_UseBestOffer. </summary>
		StockItemTemplate_UseBestOffer,
		///<summary>StockItemTemplate_UseBoMinPirce. </summary>
		StockItemTemplate_UseBoMinPirce,
		///<summary>StockItemTemplate_UseBoAutoAcce. </summary>
		StockItemTemplate_UseBoAutoAcce,
		///<summary>StockItemTemplate_ShippingCosts. </summary>
		StockItemTemplate_ShippingCosts,
		///<summary>ErrorType. </summary>
		ErrorType,
		///<summary>PLD_StockPhotoURL. </summary>
		PLD_StockPhotoURL,
		///<summary>CarPartCompatibilityCount. </summary>
		CarPartCompatibilityCount,
		///<summary>ShippingCostCategoryID. </summary>
		ShippingCostCategoryID,
		///<summary>DontAutoApproveOrders. </summary>
		DontAutoApproveOrders,
		///<summary>CompatibilityList. </summary>
		CompatibilityList,
		///<summary>StockItemTemplateDBID. </summary>
		StockItemTemplateDBID,
		///<summary>Feld1. </summary>
		Feld1,
		///<summary>Feld2. </summary>
		Feld2,
		///<summary>Feld3. </summary>
		Feld3,
		///<summary>Feld4. </summary>
		Feld4,
		///<summary>Feld5. </summary>
		Feld5,
		///<summary>Feld6. </summary>
		Feld6,
		///<summary>ShippingCostCategoryAutoUpdate. </summary>
		ShippingCostCategoryAutoUpdate,
		///<summary>IsCarPartsItem. </summary>
		IsCarPartsItem,
		///<summary>CarPartsCompatibilityList. </summary>
		CarPartsCompatibilityList,
		///<summary>EPID. </summary>
		EPID,
		///<summary>StockItemTemplateOptions. </summary>
		StockItemTemplateOptions,
		///<summary>EBayGalleryOverlayPictureDBID. </summary>
		EBayGalleryOverlayPictureDBID,
		///<summary>EBayGalleryOverlayPictureData. </summary>
		EBayGalleryOverlayPictureData,
		///<summary>ExcludeShipToLocation. </summary>
		ExcludeShipToLocation,
		///<summary>StockItemTemplate_BestOfferData. </summary>
		StockItemTemplate_BestOfferData,
		///<summary>IntlPromotionalShippingDiscount. </summary>
		IntlPromotionalShippingDiscount,
		///<summary>PromotionalShippingDiscount. </summary>
		PromotionalShippingDiscount,
		///<summary>OwnerAppUserDBID. </summary>
		OwnerAppUserDBID,
		///<summary>UnitType. </summary>
		UnitType,
		///<summary>UnitQuantity. </summary>
		UnitQuantity,
		///<summary>ConditionDescription. </summary>
		ConditionDescription,
		///<summary>EbayBorderConditionsUsed. </summary>
		EbayBorderConditionsUsed,
		///<summary>ShippingCostList. </summary>
		ShippingCostList,
		///<summary>UVP. </summary>
		UVP,
		///<summary>SIT_OverlayImageSettings. </summary>
		SIT_OverlayImageSettings,
		///<summary>SIT_TransferProductCode. </summary>
		SIT_TransferProductCode,
		///<summary>SIT_TransferUVP. </summary>
		SIT_TransferUVP,
		///<summary>IsEbayPlus. </summary>
		IsEbayPlus,
		///<summary>MobileShortDescr. </summary>
		MobileShortDescr,
		///<summary>State. </summary>
		State,
		///<summary>Folder. </summary>
		Folder,
		///<summary>AmazonItemTypeECIN. </summary>
		AmazonItemTypeECIN,
		///<summary>ListinFormat. </summary>
		ListinFormat,
		///<summary>NumberAutoStarts. </summary>
		NumberAutoStarts,
		///<summary>NumberStarts. </summary>
		NumberStarts,
		///<summary>AutoStartNow. </summary>
		AutoStartNow,
		///<summary>BiddingNum. </summary>
		BiddingNum,
		///<summary>DateStart. </summary>
		DateStart,
		///<summary>DateBidStart. </summary>
		DateBidStart,
		///<summary>DateStartLocal. </summary>
		DateStartLocal,
		///<summary>DateEnd. </summary>
		DateEnd,
		///<summary>DateEndLocal. </summary>
		DateEndLocal,
		///<summary>DateClassfiedBooking. </summary>
		DateClassfiedBooking,
		///<summary>AuthorizedStart. </summary>
		AuthorizedStart,
		///<summary>AuthorizeSendingResult. </summary>
		AuthorizeSendingResult,
		///<summary>IsAlreadyCreated. </summary>
		IsAlreadyCreated,
		///<summary>IntervalStartCheck. </summary>
		IntervalStartCheck,
		///<summary>OrgItemDBID. </summary>
		OrgItemDBID,
		///<summary>SoldAmountAgainstBuyingPrice. </summary>
		SoldAmountAgainstBuyingPrice,
		///<summary>CarPartsComptibilityData. </summary>
		CarPartsComptibilityData,
		///<summary>StockItemTemplateData. </summary>
		StockItemTemplateData,
		///<summary>EbsImageOption. </summary>
		EbsImageOption,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region ListingdetailsFieldIndex enum
	/// <summary>Enum definition for the fields of the Listingdetails table.</summary>
	public enum ListingdetailsFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvironmentID. </summary>
		EnvironmentID,
		///<summary>SiteID. </summary>
		SiteID,
		///<summary>ItemDBID. </summary>
		ItemDBID,
		///<summary>ItemID. </summary>
		ItemID,
		///<summary>AdultBasevalue. </summary>
		AdultBasevalue,
		///<summary>BindingAuctionBasevalue. </summary>
		BindingAuctionBasevalue,
		///<summary>CheckoutEnabledBasevalue. </summary>
		CheckoutEnabledBasevalue,
		///<summary>ConvertedBuyItNowPrice. </summary>
		ConvertedBuyItNowPrice,
		///<summary>ConvertedStartPrice. </summary>
		ConvertedStartPrice,
		///<summary>ConvertedReservePrice. </summary>
		ConvertedReservePrice,
		///<summary>HasReservePriceBasevalue. </summary>
		HasReservePriceBasevalue,
		///<summary>RegionName. </summary>
		RegionName,
		///<summary>RelistedItemID. </summary>
		RelistedItemID,
		///<summary>SecondChanceOriginalItemID. </summary>
		SecondChanceOriginalItemID,
		///<summary>StartTime. </summary>
		StartTime,
		///<summary>EndTime. </summary>
		EndTime,
		///<summary>HasUnansweredQuestionsBasevalue. </summary>
		HasUnansweredQuestionsBasevalue,
		///<summary>HasPublicMessagesBasevalue. </summary>
		HasPublicMessagesBasevalue,
		///<summary>ExpressListing. </summary>
		ExpressListing,
		///<summary>Ts. </summary>
		Ts,
		///<summary>MinBestOfferPrice. </summary>
		MinBestOfferPrice,
		///<summary>BestOfferAutoAcceptPrice. </summary>
		BestOfferAutoAcceptPrice,
		///<summary>MinBestOfferMessage. </summary>
		MinBestOfferMessage,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region LogActFieldIndex enum
	/// <summary>Enum definition for the fields of the LogAct table.</summary>
	public enum LogActFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Date. </summary>
		Date,
		///<summary>EUID. </summary>
		EUID,
		///<summary>EAIST. </summary>
		EAIST,
		///<summary>EIID. </summary>
		EIID,
		///<summary>ETID. </summary>
		ETID,
		///<summary>Qty. </summary>
		Qty,
		///<summary>LogACode. </summary>
		LogACode,
		///<summary>LogASrc. </summary>
		LogASrc,
		///<summary>ESID. </summary>
		ESID,
		///<summary>Price. </summary>
		Price,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region MailAttachmentsFieldIndex enum
	/// <summary>Enum definition for the fields of the MailAttachments table.</summary>
	public enum MailAttachmentsFieldIndex
	{
		///<summary>AID. </summary>
		AID,
		///<summary>MessageId. </summary>
		MessageId,
		///<summary>MOID. </summary>
		MOID,
		///<summary>Filedata. </summary>
		Filedata,
		///<summary>Filesize. </summary>
		Filesize,
		///<summary>Filename. </summary>
		Filename,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region MailFoldersFieldIndex enum
	/// <summary>Enum definition for the fields of the MailFolders table.</summary>
	public enum MailFoldersFieldIndex
	{
		///<summary>Id. </summary>
		Id,
		///<summary>Folder. </summary>
		Folder,
		///<summary>Editable. </summary>
		Editable,
		///<summary>Icon. </summary>
		Icon,
		///<summary>Parent. </summary>
		Parent,
		///<summary>Position. </summary>
		Position,
		///<summary>IsSystemFolder. </summary>
		IsSystemFolder,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region MailInboxFieldIndex enum
	/// <summary>Enum definition for the fields of the MailInbox table.</summary>
	public enum MailInboxFieldIndex
	{
		///<summary>MID. </summary>
		MID,
		///<summary>UID. </summary>
		UID,
		///<summary>MessageId. </summary>
		MessageId,
		///<summary>MessageId2. </summary>
		MessageId2,
		///<summary>MimeVersion. </summary>
		MimeVersion,
		///<summary>Importance. </summary>
		Importance,
		///<summary>Status. </summary>
		Status,
		///<summary>FromAddress. </summary>
		FromAddress,
		///<summary>ToAddress. </summary>
		ToAddress,
		///<summary>ReplyTo. </summary>
		ReplyTo,
		///<summary>Subject. </summary>
		Subject,
		///<summary>Boundary. </summary>
		Boundary,
		///<summary>Body. </summary>
		Body,
		///<summary>BodyHtml. </summary>
		BodyHtml,
		///<summary>Timestamp. </summary>
		Timestamp,
		///<summary>DateSent. </summary>
		DateSent,
		///<summary>DateReceived. </summary>
		DateReceived,
		///<summary>OwnerAddress. </summary>
		OwnerAddress,
		///<summary>Priority. </summary>
		Priority,
		///<summary>FolderId. </summary>
		FolderId,
		///<summary>Read. </summary>
		Read,
		///<summary>Error. </summary>
		Error,
		///<summary>Answered. </summary>
		Answered,
		///<summary>EbayUserDBID. </summary>
		EbayUserDBID,
		///<summary>OrderDBID. </summary>
		OrderDBID,
		///<summary>DbUserID. </summary>
		DbUserID,
		///<summary>Flag. </summary>
		Flag,
		///<summary>InlineAttachments. </summary>
		InlineAttachments,
		///<summary>EmlData. </summary>
		EmlData,
		///<summary>SizeInMb. </summary>
		SizeInMb,
		///<summary>AppUserDBID. </summary>
		AppUserDBID,
		///<summary>DueDate. </summary>
		DueDate,
		///<summary>Notes. </summary>
		Notes,
		///<summary>HasNotes. </summary>
		HasNotes,
		///<summary>Deleted. </summary>
		Deleted,
		///<summary>MailCc. </summary>
		MailCc,
		///<summary>MailBcc. </summary>
		MailBcc,
		///<summary>EbayItemid. </summary>
		EbayItemid,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region MailOutboxFieldIndex enum
	/// <summary>Enum definition for the fields of the MailOutbox table.</summary>
	public enum MailOutboxFieldIndex
	{
		///<summary>MOID. </summary>
		MOID,
		///<summary>To. </summary>
		To,
		///<summary>CC. </summary>
		CC,
		///<summary>BCC. </summary>
		BCC,
		///<summary>Subject. </summary>
		Subject,
		///<summary>Body. </summary>
		Body,
		///<summary>BodyHtml. </summary>
		BodyHtml,
		///<summary>DateCreated. </summary>
		DateCreated,
		///<summary>DateSent. </summary>
		DateSent,
		///<summary>DateLastTry. </summary>
		DateLastTry,
		///<summary>DateLocked. </summary>
		DateLocked,
		///<summary>Tries. </summary>
		Tries,
		///<summary>FolderId. </summary>
		FolderId,
		///<summary>Importance. </summary>
		Importance,
		///<summary>Sender. </summary>
		Sender,
		///<summary>Read. </summary>
		Read,
		///<summary>Error. </summary>
		Error,
		///<summary>DbUserID. </summary>
		DbUserID,
		///<summary>RelatedMID. </summary>
		RelatedMID,
		///<summary>EbayUserDBID. </summary>
		EbayUserDBID,
		///<summary>OrderDBID. </summary>
		OrderDBID,
		///<summary>InlineAttachments. </summary>
		InlineAttachments,
		///<summary>EmlData. </summary>
		EmlData,
		///<summary>SizeInMb. </summary>
		SizeInMb,
		///<summary>Flag. </summary>
		Flag,
		///<summary>AppUserDBID. </summary>
		AppUserDBID,
		///<summary>DueDate. </summary>
		DueDate,
		///<summary>Notes. </summary>
		Notes,
		///<summary>HasNotes. </summary>
		HasNotes,
		///<summary>Deleted. </summary>
		Deleted,
		///<summary>TicketDBID. </summary>
		TicketDBID,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region ManufacturerFieldIndex enum
	/// <summary>Enum definition for the fields of the Manufacturer table.</summary>
	public enum ManufacturerFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Name. </summary>
		Name,
		///<summary>Data. </summary>
		Data,
		///<summary>AdditionalData. </summary>
		AdditionalData,
		///<summary>Descr. </summary>
		Descr,
		///<summary>ImageDBID. </summary>
		ImageDBID,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region MasterVehicleFieldIndex enum
	/// <summary>Enum definition for the fields of the MasterVehicle table.</summary>
	public enum MasterVehicleFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvID. </summary>
		EnvID,
		///<summary>EPID. </summary>
		EPID,
		///<summary>KTypeNr. </summary>
		KTypeNr,
		///<summary>ABENr. </summary>
		ABENr,
		///<summary>HSNTSN. </summary>
		HSNTSN,
		///<summary>Make. </summary>
		Make,
		///<summary>Model. </summary>
		Model,
		///<summary>Engine. </summary>
		Engine,
		///<summary>Type. </summary>
		Type,
		///<summary>KW. </summary>
		KW,
		///<summary>ModelConstructionFrom. </summary>
		ModelConstructionFrom,
		///<summary>ModelConstructionTo. </summary>
		ModelConstructionTo,
		///<summary>ProductionFrom. </summary>
		ProductionFrom,
		///<summary>ProductionTo. </summary>
		ProductionTo,
		///<summary>Ccm. </summary>
		Ccm,
		///<summary>Chassis. </summary>
		Chassis,
		///<summary>ChassisModel. </summary>
		ChassisModel,
		///<summary>DisplayName. </summary>
		DisplayName,
		///<summary>Cylinders. </summary>
		Cylinders,
		///<summary>Facelift. </summary>
		Facelift,
		///<summary>FuelType. </summary>
		FuelType,
		///<summary>MotorNumbers. </summary>
		MotorNumbers,
		///<summary>NominalKbaTireSizes. </summary>
		NominalKbaTireSizes,
		///<summary>Platform. </summary>
		Platform,
		///<summary>Version. </summary>
		Version,
		///<summary>Notes. </summary>
		Notes,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region MemberMessageFieldIndex enum
	/// <summary>Enum definition for the fields of the MemberMessage table.</summary>
	public enum MemberMessageFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>DbUserID. </summary>
		DbUserID,
		///<summary>EnvID. </summary>
		EnvID,
		///<summary>ItemID. </summary>
		ItemID,
		///<summary>ItemDBID. </summary>
		ItemDBID,
		///<summary>MsgID. </summary>
		MsgID,
		///<summary>ParentMsgID. </summary>
		ParentMsgID,
		///<summary>ParentMsgDBID. </summary>
		ParentMsgDBID,
		///<summary>RecipientID. </summary>
		RecipientID,
		///<summary>Type. </summary>
		Type,
		///<summary>QuestionType. </summary>
		QuestionType,
		///<summary>Status. </summary>
		Status,
		///<summary>SenderUserID. </summary>
		SenderUserID,
		///<summary>SenderEmail. </summary>
		SenderEmail,
		///<summary>Subject. </summary>
		Subject,
		///<summary>Body. </summary>
		Body,
		///<summary>DateCreated. </summary>
		DateCreated,
		///<summary>LastModified. </summary>
		LastModified,
		///<summary>CopyToSender. </summary>
		CopyToSender,
		///<summary>HideSenderEmailAddress. </summary>
		HideSenderEmailAddress,
		///<summary>DisplayToPublic. </summary>
		DisplayToPublic,
		///<summary>DateSent. </summary>
		DateSent,
		///<summary>Error. </summary>
		Error,
		///<summary>Archived. </summary>
		Archived,
		///<summary>BaseMsgDBID. </summary>
		BaseMsgDBID,
		///<summary>BaseMsgID. </summary>
		BaseMsgID,
		///<summary>MsgIdInternal. </summary>
		MsgIdInternal,
		///<summary>Data. </summary>
		Data,
		///<summary>ResponseEnabled. </summary>
		ResponseEnabled,
		///<summary>ResponseUrl. </summary>
		ResponseUrl,
		///<summary>ExpirationDate. </summary>
		ExpirationDate,
		///<summary>FolderID. </summary>
		FolderID,
		///<summary>Read. </summary>
		Read,
		///<summary>Flagged. </summary>
		Flagged,
		///<summary>HighPriority. </summary>
		HighPriority,
		///<summary>Replied. </summary>
		Replied,
		///<summary>SendToName. </summary>
		SendToName,
		///<summary>Text. </summary>
		Text,
		///<summary>Deleted. </summary>
		Deleted,
		///<summary>HasError. </summary>
		HasError,
		///<summary>ExternalMessageID. </summary>
		ExternalMessageID,
		///<summary>Flag. </summary>
		Flag,
		///<summary>AppUserDBID. </summary>
		AppUserDBID,
		///<summary>DueDate. </summary>
		DueDate,
		///<summary>Notes. </summary>
		Notes,
		///<summary>HasNotes. </summary>
		HasNotes,
		///<summary>Folder. </summary>
		Folder,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region MemberMessageFolderFieldIndex enum
	/// <summary>Enum definition for the fields of the MemberMessageFolder table.</summary>
	public enum MemberMessageFolderFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvID. </summary>
		EnvID,
		///<summary>DBUserID. </summary>
		DBUserID,
		///<summary>FolderID. </summary>
		FolderID,
		///<summary>FolderName. </summary>
		FolderName,
		///<summary>Type. </summary>
		Type,
		///<summary>ParentID. </summary>
		ParentID,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region NewsletterBlockFieldIndex enum
	/// <summary>Enum definition for the fields of the NewsletterBlock table.</summary>
	public enum NewsletterBlockFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>NewsletterProjectID. </summary>
		NewsletterProjectID,
		///<summary>NewsletterGroupID. </summary>
		NewsletterGroupID,
		///<summary>Email. </summary>
		Email,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region NewsletterGroupFieldIndex enum
	/// <summary>Enum definition for the fields of the NewsletterGroup table.</summary>
	public enum NewsletterGroupFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Name. </summary>
		Name,
		///<summary>Descr. </summary>
		Descr,
		///<summary>Comment. </summary>
		Comment,
		///<summary>DateCreated. </summary>
		DateCreated,
		///<summary>DateLastModified. </summary>
		DateLastModified,
		///<summary>RecipientFilter. </summary>
		RecipientFilter,
		///<summary>ProductFilter. </summary>
		ProductFilter,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region NewsletterProjectFieldIndex enum
	/// <summary>Enum definition for the fields of the NewsletterProject table.</summary>
	public enum NewsletterProjectFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Title. </summary>
		Title,
		///<summary>Descr. </summary>
		Descr,
		///<summary>Comment. </summary>
		Comment,
		///<summary>DateCreated. </summary>
		DateCreated,
		///<summary>DateLastModified. </summary>
		DateLastModified,
		///<summary>Status. </summary>
		Status,
		///<summary>EnvID. </summary>
		EnvID,
		///<summary>DBUserID. </summary>
		DBUserID,
		///<summary>AppUserID. </summary>
		AppUserID,
		///<summary>Subject. </summary>
		Subject,
		///<summary>BodyPlain. </summary>
		BodyPlain,
		///<summary>BodyHtml. </summary>
		BodyHtml,
		///<summary>Data. </summary>
		Data,
		///<summary>RecipientFilter. </summary>
		RecipientFilter,
		///<summary>EmailAccountSender. </summary>
		EmailAccountSender,
		///<summary>Flag. </summary>
		Flag,
		///<summary>NewsletterGroupID. </summary>
		NewsletterGroupID,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region NewsletterRecipientFieldIndex enum
	/// <summary>Enum definition for the fields of the NewsletterRecipient table.</summary>
	public enum NewsletterRecipientFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>CustomerID. </summary>
		CustomerID,
		///<summary>Salutation. </summary>
		Salutation,
		///<summary>Firstname. </summary>
		Firstname,
		///<summary>Name. </summary>
		Name,
		///<summary>Company. </summary>
		Company,
		///<summary>Fullname. </summary>
		Fullname,
		///<summary>NewsletterProjectID. </summary>
		NewsletterProjectID,
		///<summary>Field1. </summary>
		Field1,
		///<summary>Field2. </summary>
		Field2,
		///<summary>Field3. </summary>
		Field3,
		///<summary>Field4. </summary>
		Field4,
		///<summary>Field5. </summary>
		Field5,
		///<summary>Field6. </summary>
		Field6,
		///<summary>Field7. </summary>
		Field7,
		///<summary>Field8. </summary>
		Field8,
		///<summary>Field9. </summary>
		Field9,
		///<summary>Field10. </summary>
		Field10,
		///<summary>Field11. </summary>
		Field11,
		///<summary>Field12. </summary>
		Field12,
		///<summary>Field13. </summary>
		Field13,
		///<summary>Field14. </summary>
		Field14,
		///<summary>Field15. </summary>
		Field15,
		///<summary>Field16. </summary>
		Field16,
		///<summary>Field17. </summary>
		Field17,
		///<summary>Field18. </summary>
		Field18,
		///<summary>Field19. </summary>
		Field19,
		///<summary>Field20. </summary>
		Field20,
		///<summary>Field21. </summary>
		Field21,
		///<summary>Field22. </summary>
		Field22,
		///<summary>Field23. </summary>
		Field23,
		///<summary>Field24. </summary>
		Field24,
		///<summary>Field25. </summary>
		Field25,
		///<summary>Field26. </summary>
		Field26,
		///<summary>Field27. </summary>
		Field27,
		///<summary>Field28. </summary>
		Field28,
		///<summary>Field29. </summary>
		Field29,
		///<summary>Field30. </summary>
		Field30,
		///<summary>SendErrors. </summary>
		SendErrors,
		///<summary>DateLastSendError. </summary>
		DateLastSendError,
		///<summary>DateSent. </summary>
		DateSent,
		///<summary>Error. </summary>
		Error,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	/// <summary>Enum definition for the fields of the OrderWithPaymentInfoTypedList typed list.</summary>
	public enum OrderWithPaymentInfoTypedListFieldIndex
	{
		///<summary>PaymentAmountUsed. </summary>
		PaymentAmountUsed,
		///<summary>ApOrderId. </summary>
		ApOrderId,
		///<summary>ApPaymentId. </summary>
		ApPaymentId,
		///<summary>OrderId. </summary>
		OrderId,
		///<summary>OrderTime. </summary>
		OrderTime,
		///<summary>TotalCost. </summary>
		TotalCost,
		///<summary>AmountPaid. </summary>
		AmountPaid,
		///<summary>OrderCurrency. </summary>
		OrderCurrency,
		///<summary>BuyerUserId. </summary>
		BuyerUserId,
		///<summary>EnvID. </summary>
		EnvID,
		///<summary>AppPaid. </summary>
		AppPaid,
		///<summary>AppShipped. </summary>
		AppShipped,
		///<summary>OrderNr. </summary>
		OrderNr,
		///<summary>SiteId. </summary>
		SiteId,
		///<summary>Approved. </summary>
		Approved,
		///<summary>MappingId. </summary>
		MappingId,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}

	#region ParcelFieldIndex enum
	/// <summary>Enum definition for the fields of the Parcel table.</summary>
	public enum ParcelFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ShippingNoteDBID. </summary>
		ShippingNoteDBID,
		///<summary>ConnectorID. </summary>
		ConnectorID,
		///<summary>ExternalRefCode. </summary>
		ExternalRefCode,
		///<summary>DateCreated. </summary>
		DateCreated,
		///<summary>TrackingNumber. </summary>
		TrackingNumber,
		///<summary>CarrierRefCode. </summary>
		CarrierRefCode,
		///<summary>Carrier. </summary>
		Carrier,
		///<summary>State. </summary>
		State,
		///<summary>Product. </summary>
		Product,
		///<summary>Weight. </summary>
		Weight,
		///<summary>BulkFreightCode. </summary>
		BulkFreightCode,
		///<summary>ProcessorCalc. </summary>
		ProcessorCalc,
		///<summary>ShippingDate. </summary>
		ShippingDate,
		///<summary>Height. </summary>
		Height,
		///<summary>Length. </summary>
		Length,
		///<summary>Width. </summary>
		Width,
		///<summary>AppError. </summary>
		AppError,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region ParcelSNTransMappingFieldIndex enum
	/// <summary>Enum definition for the fields of the ParcelSNTransMapping table.</summary>
	public enum ParcelSNTransMappingFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>TransactionDBID. </summary>
		TransactionDBID,
		///<summary>Quantity. </summary>
		Quantity,
		///<summary>ParcelDBID. </summary>
		ParcelDBID,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region PickItemFieldIndex enum
	/// <summary>Enum definition for the fields of the PickItem table.</summary>
	public enum PickItemFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>PickListID. </summary>
		PickListID,
		///<summary>StatusID. </summary>
		StatusID,
		///<summary>TransactionDBID. </summary>
		TransactionDBID,
		///<summary>StockItemDBID. </summary>
		StockItemDBID,
		///<summary>StockLocationFromDBID. </summary>
		StockLocationFromDBID,
		///<summary>StockLocationToDBID. </summary>
		StockLocationToDBID,
		///<summary>Quantity. </summary>
		Quantity,
		///<summary>Comment. </summary>
		Comment,
		///<summary>QuantityPreset. </summary>
		QuantityPreset,
		///<summary>QuantityPicked. </summary>
		QuantityPicked,
		///<summary>CompletedDate. </summary>
		CompletedDate,
		///<summary>Created. </summary>
		Created,
		///<summary>CreatedBy. </summary>
		CreatedBy,
		///<summary>LastModified. </summary>
		LastModified,
		///<summary>ModifiedBy. </summary>
		ModifiedBy,
		///<summary>SequenceValue. </summary>
		SequenceValue,
		///<summary>OrderDBID. </summary>
		OrderDBID,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region PickListFieldIndex enum
	/// <summary>Enum definition for the fields of the PickList table.</summary>
	public enum PickListFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>TypeID. </summary>
		TypeID,
		///<summary>StatusID. </summary>
		StatusID,
		///<summary>Title. </summary>
		Title,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>FinishedDate. </summary>
		FinishedDate,
		///<summary>OrdersCount. </summary>
		OrdersCount,
		///<summary>ItemQuantityTotalCount. </summary>
		ItemQuantityTotalCount,
		///<summary>AgentName. </summary>
		AgentName,
		///<summary>WorkflowDBID. </summary>
		WorkflowDBID,
		///<summary>StockFromDBID. </summary>
		StockFromDBID,
		///<summary>StockLocationDBID. </summary>
		StockLocationDBID,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region PickListWorkflowFieldIndex enum
	/// <summary>Enum definition for the fields of the PickListWorkflow table.</summary>
	public enum PickListWorkflowFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>TypeID. </summary>
		TypeID,
		///<summary>Caption. </summary>
		Caption,
		///<summary>MaxOrdersCount. </summary>
		MaxOrdersCount,
		///<summary>MaxItemsCount. </summary>
		MaxItemsCount,
		///<summary>FilterData. </summary>
		FilterData,
		///<summary>IsLabelPrintRequired. </summary>
		IsLabelPrintRequired,
		///<summary>LabelPrintTemplatePath. </summary>
		LabelPrintTemplatePath,
		///<summary>AdditionalInformationsTemplate. </summary>
		AdditionalInformationsTemplate,
		///<summary>Algorithm. </summary>
		Algorithm,
		///<summary>OrderOption. </summary>
		OrderOption,
		///<summary>OrderSorting. </summary>
		OrderSorting,
		///<summary>ParcelOption. </summary>
		ParcelOption,
		///<summary>PickingStyle. </summary>
		PickingStyle,
		///<summary>IgnoredCarriers. </summary>
		IgnoredCarriers,
		///<summary>IncludeParts. </summary>
		IncludeParts,
		///<summary>PartDBID. </summary>
		PartDBID,
		///<summary>UsedForAutomation. </summary>
		UsedForAutomation,
		///<summary>PickListWorkflowUid. </summary>
		PickListWorkflowUid,
		///<summary>WorkflowStateControlUid. </summary>
		WorkflowStateControlUid,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region PlaceholderFieldIndex enum
	/// <summary>Enum definition for the fields of the Placeholder table.</summary>
	public enum PlaceholderFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvID. </summary>
		EnvID,
		///<summary>SiteID. </summary>
		SiteID,
		///<summary>Title. </summary>
		Title,
		///<summary>Text. </summary>
		Text,
		///<summary>Comment. </summary>
		Comment,
		///<summary>ParentID. </summary>
		ParentID,
		///<summary>SortOrder. </summary>
		SortOrder,
		///<summary>IsBuiltIn. </summary>
		IsBuiltIn,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region PrintJobFieldIndex enum
	/// <summary>Enum definition for the fields of the PrintJob table.</summary>
	public enum PrintJobFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>TypeID. </summary>
		TypeID,
		///<summary>Description. </summary>
		Description,
		///<summary>Created. </summary>
		Created,
		///<summary>Started. </summary>
		Started,
		///<summary>Finished. </summary>
		Finished,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region PrintJobMappingFieldIndex enum
	/// <summary>Enum definition for the fields of the PrintJobMapping table.</summary>
	public enum PrintJobMappingFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>PrintJobDBID. </summary>
		PrintJobDBID,
		///<summary>DBID. </summary>
		DBID,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region PromotionalSaleFieldIndex enum
	/// <summary>Enum definition for the fields of the PromotionalSale table.</summary>
	public enum PromotionalSaleFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvID. </summary>
		EnvID,
		///<summary>DbUserID. </summary>
		DbUserID,
		///<summary>PromotionalSaleName. </summary>
		PromotionalSaleName,
		///<summary>StartTime. </summary>
		StartTime,
		///<summary>EndTime. </summary>
		EndTime,
		///<summary>DiscountType. </summary>
		DiscountType,
		///<summary>DiscountValue. </summary>
		DiscountValue,
		///<summary>DiscountValueType. </summary>
		DiscountValueType,
		///<summary>Comment. </summary>
		Comment,
		///<summary>FreeShipping. </summary>
		FreeShipping,
		///<summary>ExternalPromotionalSaleID. </summary>
		ExternalPromotionalSaleID,
		///<summary>InternalType. </summary>
		InternalType,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region ResourcesFieldIndex enum
	/// <summary>Enum definition for the fields of the Resources table.</summary>
	public enum ResourcesFieldIndex
	{
		///<summary>Id. </summary>
		Id,
		///<summary>ResourceGroup. </summary>
		ResourceGroup,
		///<summary>ResourceName. </summary>
		ResourceName,
		///<summary>ResourceID. </summary>
		ResourceID,
		///<summary>SiteID. </summary>
		SiteID,
		///<summary>SortOrder. </summary>
		SortOrder,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region SellingstatusFieldIndex enum
	/// <summary>Enum definition for the fields of the Sellingstatus table.</summary>
	public enum SellingstatusFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvironmentID. </summary>
		EnvironmentID,
		///<summary>SiteID. </summary>
		SiteID,
		///<summary>ItemDBID. </summary>
		ItemDBID,
		///<summary>ItemID. </summary>
		ItemID,
		///<summary>BidCount. </summary>
		BidCount,
		///<summary>BidIncrement. </summary>
		BidIncrement,
		///<summary>ConvertedCurrentPrice. </summary>
		ConvertedCurrentPrice,
		///<summary>CurrentPrice. </summary>
		CurrentPrice,
		///<summary>HighBidderDBID. </summary>
		HighBidderDBID,
		///<summary>HighBidderUserID. </summary>
		HighBidderUserID,
		///<summary>LeadCount. </summary>
		LeadCount,
		///<summary>MinimumToBid. </summary>
		MinimumToBid,
		///<summary>QuantitySold. </summary>
		QuantitySold,
		///<summary>ReserveMetBasevalue. </summary>
		ReserveMetBasevalue,
		///<summary>SecondChanceEligibleBasevalue. </summary>
		SecondChanceEligibleBasevalue,
		///<summary>Ts. </summary>
		Ts,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region ShippingdetailsFieldIndex enum
	/// <summary>Enum definition for the fields of the Shippingdetails table.</summary>
	public enum ShippingdetailsFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvironmentID. </summary>
		EnvironmentID,
		///<summary>SiteID. </summary>
		SiteID,
		///<summary>ItemDBID. </summary>
		ItemDBID,
		///<summary>ItemID. </summary>
		ItemID,
		///<summary>AllowPaymentEditBasevalue. </summary>
		AllowPaymentEditBasevalue,
		///<summary>ApplyShippingDiscountBasevalue. </summary>
		ApplyShippingDiscountBasevalue,
		///<summary>CSR_OriginatingPostalCode. </summary>
		CSR_OriginatingPostalCode,
		///<summary>CSR_PackageDepth. </summary>
		CSR_PackageDepth,
		///<summary>CSR_PackageDepthUnit. </summary>
		CSR_PackageDepthUnit,
		///<summary>CSR_PackageLength. </summary>
		CSR_PackageLength,
		///<summary>CSR_PackageLengthUnit. </summary>
		CSR_PackageLengthUnit,
		///<summary>CSR_PackageWidth. </summary>
		CSR_PackageWidth,
		///<summary>CSR_PackageWidthUnit. </summary>
		CSR_PackageWidthUnit,
		///<summary>CSR_PackageHandlingCosts. </summary>
		CSR_PackageHandlingCosts,
		///<summary>CSR_ShippingIrregular. </summary>
		CSR_ShippingIrregular,
		///<summary>CSR_ShippingPackage. </summary>
		CSR_ShippingPackage,
		///<summary>CSR_WeightMajor. </summary>
		CSR_WeightMajor,
		///<summary>CSR_WeightMajorUnit. </summary>
		CSR_WeightMajorUnit,
		///<summary>CSR_WeightMinor. </summary>
		CSR_WeightMinor,
		///<summary>CSR_WeightMinorUnit. </summary>
		CSR_WeightMinorUnit,
		///<summary>CarrierShippingFee. </summary>
		CarrierShippingFee,
		///<summary>ChangePaymentInstructionsBV. </summary>
		ChangePaymentInstructionsBV,
		///<summary>InsuranceFee. </summary>
		InsuranceFee,
		///<summary>InsuranceOptionBasevalue. </summary>
		InsuranceOptionBasevalue,
		///<summary>InsuranceTotal. </summary>
		InsuranceTotal,
		///<summary>InsuranceWantedBasevalue. </summary>
		InsuranceWantedBasevalue,
		///<summary>PaymentInstructions. </summary>
		PaymentInstructions,
		///<summary>SalesTaxPercent. </summary>
		SalesTaxPercent,
		///<summary>SalesTaxState. </summary>
		SalesTaxState,
		///<summary>SalesTaxAmount. </summary>
		SalesTaxAmount,
		///<summary>ShippingIncludedInTaxBasevalue. </summary>
		ShippingIncludedInTaxBasevalue,
		///<summary>SellerPostalCode. </summary>
		SellerPostalCode,
		///<summary>ShippingRateErrorMsg. </summary>
		ShippingRateErrorMsg,
		///<summary>ShippingRateTypeBasevalue. </summary>
		ShippingRateTypeBasevalue,
		///<summary>ShippingTypeBasevalue. </summary>
		ShippingTypeBasevalue,
		///<summary>SSOBasevalue. </summary>
		SSOBasevalue,
		///<summary>ISSOBasevalue. </summary>
		ISSOBasevalue,
		///<summary>ShippingServiceUsedBasevalue. </summary>
		ShippingServiceUsedBasevalue,
		///<summary>ShippingTrackingNr. </summary>
		ShippingTrackingNr,
		///<summary>PaymentEdited. </summary>
		PaymentEdited,
		///<summary>Ts. </summary>
		Ts,
		///<summary>ShippingDiscountProfileID. </summary>
		ShippingDiscountProfileID,
		///<summary>IntlShippingDiscountProfileID. </summary>
		IntlShippingDiscountProfileID,
		///<summary>PromotionalShippingDiscount. </summary>
		PromotionalShippingDiscount,
		///<summary>IntlPromotionalShippingDiscount. </summary>
		IntlPromotionalShippingDiscount,
		///<summary>DomesticRateTable. </summary>
		DomesticRateTable,
		///<summary>IntlRateTable. </summary>
		IntlRateTable,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region ShopConnectorStockItemMappingsFieldIndex enum
	/// <summary>Enum definition for the fields of the ShopConnectorStockItemMappings table.</summary>
	public enum ShopConnectorStockItemMappingsFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvironmentID. </summary>
		EnvironmentID,
		///<summary>DbUserDBID. </summary>
		DbUserDBID,
		///<summary>ConnectorID. </summary>
		ConnectorID,
		///<summary>StockItemDBID. </summary>
		StockItemDBID,
		///<summary>IncludeItem. </summary>
		IncludeItem,
		///<summary>ExternalItemID. </summary>
		ExternalItemID,
		///<summary>LastUpdated. </summary>
		LastUpdated,
		///<summary>ImageMappingData. </summary>
		ImageMappingData,
		///<summary>ProductUrl. </summary>
		ProductUrl,
		///<summary>LastPicturesUpdate. </summary>
		LastPicturesUpdate,
		///<summary>Quantity. </summary>
		Quantity,
		///<summary>LastStockUpdated. </summary>
		LastStockUpdated,
		///<summary>Inactive. </summary>
		Inactive,
		///<summary>Price. </summary>
		Price,
		///<summary>LastPriceUpdate. </summary>
		LastPriceUpdate,
		///<summary>IsVariation. </summary>
		IsVariation,
		///<summary>IsParentStockItem. </summary>
		IsParentStockItem,
		///<summary>ParentExternalID. </summary>
		ParentExternalID,
		///<summary>Sku. </summary>
		Sku,
		///<summary>ListingError_Data. </summary>
		ListingError_Data,
		///<summary>ListingError_Count. </summary>
		ListingError_Count,
		///<summary>ConectorSpecificData. </summary>
		ConectorSpecificData,
		///<summary>ManufacturerCustomFieldNo. </summary>
		ManufacturerCustomFieldNo,
		///<summary>SiteID. </summary>
		SiteID,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	/// <summary>Enum definition for the fields of the StatisticTransaction typed view.</summary>
	public enum StatisticTransactionFieldIndex
	{
		///<summary>Title. </summary>
		Title,
		///<summary>Sku. </summary>
		Sku,
		///<summary>QuantityPurchased. </summary>
		QuantityPurchased,
		///<summary>TransactionPrice. </summary>
		TransactionPrice,
		///<summary>Hour. </summary>
		Hour,
		///<summary>Month. </summary>
		Month,
		///<summary>Year. </summary>
		Year,
		///<summary>YearMonth. </summary>
		YearMonth,
		///<summary>KW. </summary>
		KW,
		///<summary>YearKW. </summary>
		YearKW,
		///<summary>DayOfWeek. </summary>
		DayOfWeek,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>ListingType. </summary>
		ListingType,
		///<summary>Fee. </summary>
		Fee,
		///<summary>ListingFee. </summary>
		ListingFee,
		///<summary>EBayTotalFees. </summary>
		EBayTotalFees,
		///<summary>CostPrice. </summary>
		CostPrice,
		///<summary>Profit. </summary>
		Profit,
		///<summary>ProfitShippingCosts. </summary>
		ProfitShippingCosts,
		///<summary>StockItemRefCode. </summary>
		StockItemRefCode,
		///<summary>StockItemTitle. </summary>
		StockItemTitle,
		///<summary>BidCount. </summary>
		BidCount,
		///<summary>WatchCount. </summary>
		WatchCount,
		///<summary>CurrencyCode. </summary>
		CurrencyCode,
		///<summary>TransactionDBID. </summary>
		TransactionDBID,
		///<summary>Dummy1. </summary>
		Dummy1,
		///<summary>Dummy2. </summary>
		Dummy2,
		///<summary>Dummy3. </summary>
		Dummy3,
		///<summary>EnvironmentID. </summary>
		EnvironmentID,
		///<summary>DbUserID. </summary>
		DbUserID,
		///<summary>ListingFeeUnsoldItem. </summary>
		ListingFeeUnsoldItem,
		///<summary>ListingFeeOfCanceledItems. </summary>
		ListingFeeOfCanceledItems,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}

	#region StatusFieldIndex enum
	/// <summary>Enum definition for the fields of the Status table.</summary>
	public enum StatusFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Type. </summary>
		Type,
		///<summary>IsSystem. </summary>
		IsSystem,
		///<summary>Key. </summary>
		Key,
		///<summary>Value. </summary>
		Value,
		///<summary>Caption. </summary>
		Caption,
		///<summary>Color. </summary>
		Color,
		///<summary>Icon. </summary>
		Icon,
		///<summary>Data. </summary>
		Data,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region StockFieldIndex enum
	/// <summary>Enum definition for the fields of the Stock table.</summary>
	public enum StockFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvID. </summary>
		EnvID,
		///<summary>AddressDBID. </summary>
		AddressDBID,
		///<summary>Name. </summary>
		Name,
		///<summary>Email. </summary>
		Email,
		///<summary>DontAutoApprove. </summary>
		DontAutoApprove,
		///<summary>SortOrder. </summary>
		SortOrder,
		///<summary>Notes. </summary>
		Notes,
		///<summary>Data. </summary>
		Data,
		///<summary>FullfillmentData. </summary>
		FullfillmentData,
		///<summary>SendMail_IsReadyForShipping. </summary>
		SendMail_IsReadyForShipping,
		///<summary>StockType. </summary>
		StockType,
		///<summary>StockIsNotAvailableForSale. </summary>
		StockIsNotAvailableForSale,
		///<summary>SupplierDBID. </summary>
		SupplierDBID,
		///<summary>ConnectorSettings. </summary>
		ConnectorSettings,
		///<summary>MinShippingPriorityClass. </summary>
		MinShippingPriorityClass,
		///<summary>IsSystemStock. </summary>
		IsSystemStock,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region StockItemAlternateDataFieldIndex enum
	/// <summary>Enum definition for the fields of the StockItemAlternateData table.</summary>
	public enum StockItemAlternateDataFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>StockItemDBID. </summary>
		StockItemDBID,
		///<summary>Sku. </summary>
		Sku,
		///<summary>ASIN. </summary>
		ASIN,
		///<summary>Title. </summary>
		Title,
		///<summary>Type. </summary>
		Type,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>IsCopyWithAlternateData. </summary>
		IsCopyWithAlternateData,
		///<summary>IsVariation. </summary>
		IsVariation,
		///<summary>Stock. </summary>
		Stock,
		///<summary>EAN. </summary>
		EAN,
		///<summary>UPC. </summary>
		UPC,
		///<summary>ISBN. </summary>
		ISBN,
		///<summary>ExternalUrl. </summary>
		ExternalUrl,
		///<summary>ManufacturerItemRefCode. </summary>
		ManufacturerItemRefCode,
		///<summary>CostPrice. </summary>
		CostPrice,
		///<summary>NotDiscountable. </summary>
		NotDiscountable,
		///<summary>VatPercentExtern4Amazon. </summary>
		VatPercentExtern4Amazon,
		///<summary>SmartCategoryID. </summary>
		SmartCategoryID,
		///<summary>ShippingCategoryID. </summary>
		ShippingCategoryID,
		///<summary>DeliveryTime. </summary>
		DeliveryTime,
		///<summary>GroupDBID. </summary>
		GroupDBID,
		///<summary>Group2DBID. </summary>
		Group2DBID,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region StockItemCommodityGroupMappingFieldIndex enum
	/// <summary>Enum definition for the fields of the StockItemCommodityGroupMapping table.</summary>
	public enum StockItemCommodityGroupMappingFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>StockItemDBID. </summary>
		StockItemDBID,
		///<summary>GroupDBID. </summary>
		GroupDBID,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region StockItemDetailFieldIndex enum
	/// <summary>Enum definition for the fields of the StockItemDetail table.</summary>
	public enum StockItemDetailFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvID. </summary>
		EnvID,
		///<summary>StockItemDBID. </summary>
		StockItemDBID,
		///<summary>SiteID. </summary>
		SiteID,
		///<summary>CurrencyCode. </summary>
		CurrencyCode,
		///<summary>SalesPriceGross. </summary>
		SalesPriceGross,
		///<summary>StartPrice. </summary>
		StartPrice,
		///<summary>BuyItNowPrice. </summary>
		BuyItNowPrice,
		///<summary>ShopPrice. </summary>
		ShopPrice,
		///<summary>MinBidPrice. </summary>
		MinBidPrice,
		///<summary>LastModified_SalesPrice. </summary>
		LastModified_SalesPrice,
		///<summary>Headline. </summary>
		Headline,
		///<summary>Descr. </summary>
		Descr,
		///<summary>Html. </summary>
		Html,
		///<summary>Field1. </summary>
		Field1,
		///<summary>Field2. </summary>
		Field2,
		///<summary>Field3. </summary>
		Field3,
		///<summary>Field4. </summary>
		Field4,
		///<summary>Features. </summary>
		Features,
		///<summary>EBayCategory1ID. </summary>
		EBayCategory1ID,
		///<summary>EBayCategory2ID. </summary>
		EBayCategory2ID,
		///<summary>TemplateDBID. </summary>
		TemplateDBID,
		///<summary>CustomItemSpecifics. </summary>
		CustomItemSpecifics,
		///<summary>SuggestedRetailPrice2. </summary>
		SuggestedRetailPrice2,
		///<summary>SuggestedRetailPrice3. </summary>
		SuggestedRetailPrice3,
		///<summary>SuggestedRetailPrice4. </summary>
		SuggestedRetailPrice4,
		///<summary>Field5. </summary>
		Field5,
		///<summary>Field6. </summary>
		Field6,
		///<summary>Field7. </summary>
		Field7,
		///<summary>Field8. </summary>
		Field8,
		///<summary>EBayProductID. </summary>
		EBayProductID,
		///<summary>GeneratedHtml. </summary>
		GeneratedHtml,
		///<summary>AlternativeTitles. </summary>
		AlternativeTitles,
		///<summary>Keywords. </summary>
		Keywords,
		///<summary>MetaTitle. </summary>
		MetaTitle,
		///<summary>MetaDescr. </summary>
		MetaDescr,
		///<summary>MetaKeywords. </summary>
		MetaKeywords,
		///<summary>AdditionalPriceForFreeShipping. </summary>
		AdditionalPriceForFreeShipping,
		///<summary>ItemTitle. </summary>
		ItemTitle,
		///<summary>Title. </summary>
		Title,
		///<summary>Subtitle. </summary>
		Subtitle,
		///<summary>TemplateID. </summary>
		TemplateID,
		///<summary>DescrShort. </summary>
		DescrShort,
		///<summary>Field9. </summary>
		Field9,
		///<summary>Field10. </summary>
		Field10,
		///<summary>Field11. </summary>
		Field11,
		///<summary>Field12. </summary>
		Field12,
		///<summary>AmazonMainCategory. </summary>
		AmazonMainCategory,
		///<summary>AmazonAdditionalData. </summary>
		AmazonAdditionalData,
		///<summary>SourceSi. </summary>
		SourceSi,
		///<summary>TargetSi. </summary>
		TargetSi,
		///<summary>UseFlag. </summary>
		UseFlag,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion

	#region StockItemFieldIndex enum
	/// <summary>Enum definition for the fields of the StockItem table.</summary>
	public enum StockItemFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvID. </summary>
		EnvID,
		///<summary>RefCode. </summary>
		RefCode,
		///<summary>Title. </summary>
		Title,
		///<summary>Descr. </summary>
		Descr,
		///<summary>Comment. </summary>
		Comment,
		///<summary>CostPrice. </summary>
		CostPrice,
		///<summary>MinSalePrice. </summary>
		MinSalePrice,
		///<summary>Stock. </summary>
		Stock,
		///<summary>CurrencyCode. </summary>
		CurrencyCode,
		///<summary>VatPercent. </summary>
		VatPercent,
		///<summary>GroupDBID. </summary>
		GroupDBID,
		///<summary>DescrLong. </summary>
		DescrLong,
		///<summary>SalesPrice. </summary>
		SalesPrice,
		///<summary>DateCreated. </summary>
		DateCreated,
		///<summary>LastModified_CostPrice. </summary>
		LastModified_CostPrice,
		///<summary>MatchCode. </summary>
		MatchCode,
		///<summary>Weight. </summary>
		Weight,
		///<summary>Width. </summary>
		Width,
		///<summary>Height. </summary>
		Height,
		///<summary>Depth. </summary>
		Depth,
		///<summary>ListOnEbay. </summary>
		ListOnEbay,
		///<summary>Active. </summary>
		Active,
		///<summary>Flag. </summary>
		Flag,
		///<summary>TemplateID. </summary>
		TemplateID,
		///<summary>ShippingCostsCategoryID. </summary>
		ShippingCostsCategoryID,
		///<summary>AdditionalTextID. </summary>
		AdditionalTextID,
		///<summary>NowAndNew. </summary>
		NowAndNew,
		///<summary>Error. </summary>
		Error,
		///<summary>Group2DBID. </summary>
		Group2DBID,
		///<summary>Group3DBID. </summary>
		Group3DBID,
		///<summary>MinStock. </summary>
		MinStock,
		///<summary>AdditionalText2ID. </summary>
		AdditionalText2ID,
		///<summary>GetItFast. </summary>
		GetItFast,
		///<summary>DispatchMaxTime. </summary>
		DispatchMaxTime,
		///<summary>EbayStoreCategoryData. </summary>
		EbayStoreCategoryData,
		///<summary>ExternalProductIdType. </summary>
		ExternalProductIdType,
		///<summary>StockReserved. </summary>
		StockReserved,
		///<summary>ItemsPerPackingUnit. </summary>
		ItemsPerPackingUnit,
		///<summary>BasicPrice_Unitname. </summary>
		BasicPrice_Unitname,
		///<summary>BasicPrice_UnitsPerSoldItem. </summary>
		BasicPrice_UnitsPerSoldItem,
		///<summary>BaiscPrice_UnitsForBasicPrice. </summary>
		BaiscPrice_UnitsForBasicPrice,
		///<summary>ISBN. </summary>
		ISBN,
		///<summary>SmartCategoryID. </summary>
		SmartCategoryID,
		///<summary>ParentStockItemDBID. </summary>
		ParentStockItemDBID,
		///<summary>VariationSpecs. </summary>
		VariationSpecs,
		///<summary>IsVariation. </summary>
		IsVariation,
		///<summary>VariationSpecificsData. </summary>
		VariationSpecificsData,
		///<summary>VariationSpecificsCount. </summary>
		VariationSpecificsCount,
		///<summary>CustomItemSpecifics. </summary>
		CustomItemSpecifics,
		///<summary>Condition. </summary>
		Condition,
		///<summary>Amazon_ASIN. </summary>
		Amazon_ASIN,
		///<summary>SaleStart. </summary>
		SaleStart,
		///<summary>SaleEnd. </summary>
		SaleEnd,
		///<summary>SalePrice. </summary>
		SalePrice,
		///<summary>SuggestedRetailPrice2. </summary>
		SuggestedRetailPrice2,
		///<summary>SuggestedRetailPrice3. </summary>
		SuggestedRetailPrice3,
		///<summary>SuggestedRetailPrice4. </summary>
		SuggestedRetailPrice4,
		///<summary>LastModified. </summary>
		LastModified,
		///<summary>PicturesLastModified. </summary>
		PicturesLastModified,
		///<summary>StockLastModified. </summary>
		StockLastModified,
		///<summary>AvailableFrom. </summary>
		AvailableFrom,
		///<summary>DeliveryTime. </summary>
		DeliveryTime,
		///<summary>BasicPrice_UnitnameForBasicPric. </summary>
		BasicPrice_UnitnameForBasicPric,
		///<summary>Field1. </summary>
		Field1,
		///<summary>Field2. </summary>
		Field2,
		///<summary>Field3. </summary>
		Field3,
		///<summary>Field4. </summary>
		Field4,
		///<summary>ManufacturerItemRefCode. </summary>
		ManufacturerItemRefCode,
		///<summary>Field5. </summary>
		Field5,
		///<summary>Field6. </summary>
		Field6,
		///<summary>DontAutoApproveOrders. </summary>
		DontAutoApproveOrders,
		///<summary>ObeyStock. </summary>
		ObeyStock,
		///<summary>CustomsStatisticalNr. </summary>
		CustomsStatisticalNr,
		///<summary>PicturesCount. </summary>
		PicturesCount,
		///<summary>HasPartsList. </summary>
		HasPartsList,
		///<summary>Option1. </summary>
		Option1,
		///<summary>Option2. </summary>
		Option2,
		///<summary>Option3. </summary>
		Option3,
		///<summary>Option4. </summary>
		Option4,
		///<summary>Option5. </summary>
		Option5,
		///<summary>Flag1. </summary>
		Flag1,
		///<summary>Flag2. </summary>
		Flag2,
		///<summary>Flag3. </summary>
		Flag3,
		///<summary>Level. </summary>
		Level,
		///<summary>SortOrder. </summary>
		SortOrder,
		///<summary>NoStockAdjustment. </summary>
		NoStockAdjustment,
		///<summary>ExcludeFromAutoStockUpdate. </summary>
		ExcludeFromAutoStockUpdate,
		///<summary>ConditionDescription. </summary>
		ConditionDescription,
		///<summary>AlternativeSmartCatIds. </summary>
		AlternativeSmartCatIds,
		///<summary>NumberOfIdenticalAmazonItems. </summary>
		NumberOfIdenticalAmazonItems,
		///<summary>ManufacturerDBID. </summary>
		ManufacturerDBID,
		///<summary>OemManufacturerDBID. </summary>
		OemManufacturerDBID,
		///<summary>OemNumber. </summary>
		OemNumber,
		///<summary>EPID_CheckResult. </summary>
		EPID_CheckResult,
		///<summary>UseScalePrice. </summary>
		UseScalePrice,
		///<summary>ScalePriceData. </summary>
		ScalePriceData,
		///<summary>CarPartsCompatibilityList. </summary>
		CarPartsCompatibilityList,
		///<summary>EPID. </summary>
		EPID,
		///<summary>EPID_CheckDate. </summary>
		EPID_CheckDate,
		///<summary>AdditionalMarkOnToCostPrice. </summary>
		AdditionalMarkOnToCostPrice,
		///<summary>EAN. </summary>
		EAN,
		///<summary>UPC. </summary>
		UPC,
		///<summary>Model. </summary>
		Model,
		///<summary>Brand. </summary>
		Brand,
		///<summary>ShopUrl. </summary>
		ShopUrl,
		///<summary>InfoUrl. </summary>
		InfoUrl,
		///<summary>Amazon_ProductType. </summary>
		Amazon_ProductType,
		///<summary>Pic1RelPath. </summary>
		Pic1RelPath,
		///<summary>VariationName. </summary>
		VariationName,
		///<summary>Volumen. </summary>
		Volumen,
		///<summary>ProductType. </summary>
		ProductType,
		///<summary>CarPartsCompatibilityCount. </summary>
		CarPartsCompatibilityCount,
		///<summary>VariationsCount. </summary>
		VariationsCount,
		///<summary>AmazonCondition. </summary>
		AmazonCondition,
		///<summary>ShowOnShopStartPage. </summary>
		ShowOnShopStartPage,
		///<summary>ShopStartPageSortOrder. </summary>
		ShopStartPageSortOrder,
		///<summary>ExternalUrl. </summary>
		ExternalUrl,
		///<summary>Deleted. </summary>
		Deleted,
		///<summary>IsDownload. </summary>
		IsDownload,
		///<summary>DownloadUrl. </summary>
		DownloadUrl,
		///<summary>DownloadScript. </summary>
		DownloadScript,
		///<summary>DownloadLicenseScript. </summary>
		DownloadLicenseScript,
		///<summary>Field7. </summary>
		Field7,
		///<summary>Field8. </summary>
		Field8,
		///<summary>Field9. </summary>
		Field9,
		///<summary>Field10. </summary>
		Field10,
		///<summary>Field11. </summary>
		Field11,
		///<summary>Field12. </summary>
		Field12,
		///<summary>NotDiscountable. </summary>
		NotDiscountable,
		///<summary>FSKAge. </summary>
		FSKAge,
		///<summary>AddVPEToTitle. </summary>
		AddVPEToTitle,
		///<summary>AddVPEToSubTitle. </summary>
		AddVPEToSubTitle,
		///<summary>SerialNumbersData. </summary>
		SerialNumbersData,
		///<summary>OwnerAppUserDBID. </summary>
		OwnerAppUserDBID,
		///<summary>EbayBorderConditionsUsed. </summary>
		EbayBorderConditionsUsed,
		///<summary>BulkFreightCode. </summary>
		BulkFreightCode,
		///<summary>AmazonFullItemUpload. </summary>
		AmazonFullItemUpload,
		///<summary>MaxStockToTransfer. </summary>
		MaxStockToTransfer,
		///<summary>UVP. </summary>
		UVP,
		///<summary>PriceLastModified. </summary>
		PriceLastModified,
		///<summary>IsOnlyOptainableOnOrder. </summary>
		IsOnlyOptainableOnOrder,
		///<summary>PurchaseDeliveryInfo. </summary>
		PurchaseDeliveryInfo,
		///<summary>ReorderQuantity. </summary>
		ReorderQuantity,
		///<summary>CustomPropertiesData. </summary>
		CustomPropertiesData,
		///<summary>CustomsTariffNr. </summary>
		CustomsTariffNr,
		///<summary>TaxClassDBID. </summary>
		TaxClassDBID,
		///<summary>BusinessPrice. </summary>
		BusinessPrice,
		///<summary>EPID_Title. </summary>
		EPID_Title,
		///<summary>EPID_DetailsUrl. </summary>
		EPID_DetailsUrl,
		///<summary>PickingPriority. </summary>
		PickingPriority,
		///<summary>CustomizePickListWorkflowDBID. </summary>
		CustomizePickListWorkflowDBID,
		///<summary>State. </summary>
		State,
		///<summary>Trading. </summary>
		Trading,
		///<summary>CountryOfOrigin. </summary>
		CountryOfOrigin,
		///<summary>VisibleFlag. </summary>
		VisibleFlag,
		///<summary>StockSold. </summary>
		StockSold,
		///<summary>AuctionEndTime. </summary>
		AuctionEndTime,
		///<summary>IsCopyWithAlternateData. </summary>
		IsCopyWithAlternateData,
		///<summary>VatPercentExtern4Amazon. </summary>
		VatPercentExtern4Amazon,
		///<summary>CarPartsComptibilityData. </summary>
		CarPartsComptibilityData,
		/// <summary>
		/// Amount of enum elements
		/// </summary>
		AmountOfFields
	}
	#endregion
}
