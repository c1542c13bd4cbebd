// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using System.Collections.Generic;

namespace eBay.Service.Core.Soap
{
    public class AddressType
    {
        public AddressOwnerCodeType AddressOwner { get; set; }
        public AddressSourceCodeType AddressSource { get; set; }
        public string CityName { get; set; }
        public string CountryName { get; set; }
        public string Hometown { get; set; }
        public string Name { get; set; }
        public string PostalCode { get; set; }
        public string StateOrProvince { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string AddressID { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool AddressOwnerSpecified { get; set; }
        public AddressStatusCodeType AddressStatus { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool AddressStatusSpecified { get; set; }
        public CountryCodeType Country { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CountrySpecified { get; set; }
        public string ExternalAddressID { get; set; }
        public string InternationalName { get; set; }
        public string InternationalStateAndCity { get; set; }
        public string InternationalStreet { get; set; }
        public string Phone { get; set; }
    }
    public class AmountType
    {
        [System.Xml.Serialization.XmlAttribute] public CurrencyCodeType currencyID { get; set; }
        [System.Xml.Serialization.XmlText] public double Value { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool currencyIDSpecified { get; set; }
    }
    public class BiddingDetailsType
    {
        public AmountType ConvertedMaxBid { get; set; }
        public AmountType MaxBid { get; set; }
        public int QuantityBid { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool QuantityBidSpecified { get; set; }
        public int QuantityWon { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool QuantityWonSpecified { get; set; }
        public bool Winning { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool WinningSpecified { get; set; }
    }
    /// <summary>
    /// Empty in this stub; the SDK type holds the settings of the handling discount.
    /// </summary>
    public class CalculatedHandlingDiscountType { }
    /// <summary>
    /// Empty in this stub; the SDK type holds the name and profiles of the calculated shipping
    /// discount.
    /// </summary>
    public class CalculatedShippingDiscountType { }
    public class CalculatedShippingRateType
    {
        public string OriginatingPostalCode { get; set; }
        public MeasureType PackageDepth { get; set; }
        public MeasureType PackageLength { get; set; }
        public MeasureType PackageWidth { get; set; }
        public AmountType PackagingHandlingCosts { get; set; }
        public bool ShippingIrregular { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ShippingIrregularSpecified { get; set; }
        public ShippingPackageCodeType ShippingPackage { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ShippingPackageSpecified { get; set; }
        public MeasureType WeightMajor { get; set; }
        public MeasureType WeightMinor { get; set; }
    }
    public class CategoryFeatureType
    {
        public FeatureDefinitionTypeCollection FeatureList { get; set; }
    }
    public class CategoryFinanceOfferType
    {
        public string CategoryID { get; set; }
        public StringCollection FinanceOfferID { get; set; }
    }
    public class CategoryType
    {
        public bool AutoPayEnabled { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool AutoPayEnabledSpecified { get; set; }
        public bool B2BVATEnabled { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool B2BVATEnabledSpecified { get; set; }
        public bool CatalogEnabled { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CatalogEnabledSpecified { get; set; }
        public string CategoryID { get; set; }
        public int CategoryLevel { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CategoryLevelSpecified { get; set; }
        public string CategoryName { get; set; }
        [System.Xml.Serialization.XmlElement("CategoryParentID")] public StringCollection CategoryParentID { get; set; }
        [System.Xml.Serialization.XmlElement("CategoryParentName")] public StringCollection CategoryParentName { get; set; }
        public CharacteristicsSetTypeCollection CharacteristicsSets { get; set; }
        public bool Expired { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ExpiredSpecified { get; set; }
        public bool IntlAutosFixedCat { get; set; }
        public string Keywords { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool IntlAutosFixedCatSpecified { get; set; }
        public bool LeafCategory { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool LeafCategorySpecified { get; set; }
        public bool LSD { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool LSDSpecified { get; set; }
        public int NumOfItems { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool NumOfItemsSpecified { get; set; }
        public bool ORPA { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ORPASpecified { get; set; }
        public bool ORRA { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ORRASpecified { get; set; }
        public bool ProductFinderAvailable { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ProductFinderAvailableSpecified { get; set; }
        public string ProductFinderID { get; set; }
        public ExtendedProductFinderIDTypeCollection ProductFinderIDs { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ProductFinderIDSpecified { get; set; }
        public bool ProductSearchPageAvailable { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ProductSearchPageAvailableSpecified { get; set; }
        public bool SellerGuaranteeEligible { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool SellerGuaranteeEligibleSpecified { get; set; }
        public bool Virtual { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool VirtualSpecified { get; set; }
    }
    public class CharacteristicType { }
    public class CharityType
    {
        public string CharityName { get; set; }
        public int CharityNumber { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CharityNumberSpecified { get; set; }
        public float DonationPercent { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool DonationPercentSpecified { get; set; }
    }
    /// <summary>
    /// Empty here, unlike the SDK type, which lists the item conditions a category allows.
    /// </summary>
    public class ConditionValuesType { }
    /// <summary>
    /// Empty here; the SDK type carries the cross-promoted items and promotion rule of a listing.
    /// </summary>
    public class CrossPromotionsType { }
    /// <summary>
    /// A plain class in this stub; in the SDK it derives from SoapHeader, so the proxy can send the
    /// token and credentials in the SOAP header of each call.
    /// </summary>
    public class CustomSecurityHeaderType
    {
        public string eBayAuthToken { get; set; }
        public UserIdPasswordType Credentials { get; set; }
    }
    public class UserIdPasswordType
    {
        public string AppId { get; set; }
        public string DevId { get; set; }
        public string AuthCert { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
    public class DistanceType
    {
        public int DistanceMeasurement { get; set; }
        public string DistanceUnit { get; set; }
    }
    public class FeatureDefinitionType
    {
        public bool? ExpressEnabled { get; set; }
    }
    public class FeatureEligibilityType { }
    public partial class FeedbackDetailType
    {
        public string CommentingUser { get; set; }
        public string CommentText { get; set; }
        public DateTime CommentTime { get; set; }
        public CommentTypeCodeType CommentType { get; set; }
        public string FeedbackID { get; set; }
        public string ItemID { get; set; }
        public TradingRoleCodeType Role { get; set; }
    }
    public class FeedbackInfoType
    {
        public CommentTypeCodeType CommentType { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CommentTypeSpecified { get; set; }
    }
    public class FinanceOfferType
    {
        public string BuyerTerms { get; set; }
        public string FinanceOfferID { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public AmountType MinimumAmount { get; set; }
        public int Priority { get; set; }
        public double RateFactor { get; set; }
        public string SellerTerms { get; set; }
        public DateTime StartDate { get; set; }
    }
    /// <summary>
    /// Empty in this stub; the SDK type holds the flat shipping discount profiles.
    /// </summary>
    public class FlatShippingDiscountType { }
    public class InternationalShippingServiceOptionsType
    {
        public bool FreeShipping { get; set; }
        public AmountType ShippingCost { get; set; }
        public AmountType ShippingInsuranceCost { get; set; }
        public ShippingServiceCodeType ShippingService { get; set; }
        public AmountType ShippingServiceAdditionalCost { get; set; }
        public AmountType ShippingServiceCost { get; set; }
        public StringCollection ShipToLocation { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ShippingServiceSpecified { get; set; }
    }
    public class InventoryStatusType
    {
        public int Quantity { get; set; }
        public string SKU { get; set; }
    }
    public class ItemSpecificDetailsType { }
    public class ItemType
    {
        public string ItemID { get; set; }
        public CategoryType PrimaryCategory { get; set; }
        public CategoryType SecondaryCategory { get; set; }
        public DateTime StartTime { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool StartTimeSpecified { get; set; }
        public DateTime EndTime { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool EndTimeSpecified { get; set; }
        public string ApplicationData { get; set; }
        public bool ApplyShippingDiscount { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ApplyShippingDiscountSpecified { get; set; }
        public AttributeSetTypeCollection AttributeSetArray { get; set; }
        public bool AutoPay { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool AutoPaySpecified { get; set; }
        public BiddingDetailsType BiddingDetails { get; set; }
        public BuyerProtectionCodeType BuyerProtection { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool BuyerProtectionSpecified { get; set; }
        public AmountType BuyItNowPrice { get; set; }
        public bool CategoryMappingAllowed { get; set; }
        public CharityType Charity { get; set; }
        public CountryCodeType Country { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CountrySpecified { get; set; }
        public CrossPromotionsType CrossPromotion { get; set; }
        public CurrencyCodeType Currency { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CurrencySpecified { get; set; }
        public string Description { get; set; }
        public DistanceType Distance { get; set; }
        public EscrowCodeType Escrow { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool EscrowSpecified { get; set; }
        public string FinanceOfferID { get; set; }
        public int GiftIcon { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool GiftIconSpecified { get; set; }
        public GiftServicesCodeTypeCollection GiftServices { get; set; }
        public HitCounterCodeType HitCounter { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool HitCounterSpecified { get; set; }
        public ListingDesignerType ListingDesigner { get; set; }
        public ListingDetailsType ListingDetails { get; set; }
        public ListingDurationCodeType ListingDuration { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ListingDurationSpecified { get; set; }
        public ListingEnhancementsCodeTypeCollection ListingEnhancement { get; set; }
        public ListingTypeCodeType ListingType { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ListingTypeSpecified { get; set; }
        public string Location { get; set; }
        public LookupAttributeTypeCollection LookupAttributeArray { get; set; }
        public int LotSize { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool LotSizeSpecified { get; set; }
        public bool MotorsGermanySearchable { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool MotorsGermanySearchableSpecified { get; set; }
        public bool NowAndNew { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool NowAndNewSpecified { get; set; }
        public string PartnerCode { get; set; }
        public string PartnerName { get; set; }
        public BuyerPaymentMethodCodeTypeCollection PaymentMethods { get; set; }
        public string PayPalEmailAddress { get; set; }
        public PictureDetailsType PictureDetails { get; set; }
        public bool PrivateListing { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool PrivateListingSpecified { get; set; }
        public ProductListingDetailsType ProductListingDetails { get; set; }
        public ProximitySearchDetailsType ProximitySearchDetails { get; set; }
        public int Quantity { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool QuantitySpecified { get; set; }
        public string RegionID { get; set; }
        public bool RelistLink { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool RelistLinkSpecified { get; set; }
        public AmountType ReservePrice { get; set; }
        public ReviseStatusType ReviseStatus { get; set; }
        public DateTime ScheduleTime { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ScheduleTimeSpecified { get; set; }
        public string SellerVacationNote { get; set; }
        public SellingStatusType SellingStatus { get; set; }
        public ShippingDetailsType ShippingDetails { get; set; }
        public ShippingOptionCodeType ShippingOption { get; set; }
        public ShippingRegionCodeTypeCollection ShippingRegions { get; set; }
        public ShippingTermsCodeType ShippingTerms { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ShippingTermsSpecified { get; set; }
        public StringCollection ShipToLocations { get; set; }
        public SiteHostedPictureType SiteHostedPicture { get; set; }
        public AmountType StartPrice { get; set; }
        public StorefrontType Storefront { get; set; }
        public string SubTitle { get; set; }
        public string TimeLeft { get; set; }
        public string Title { get; set; }
        public string UUID { get; set; }
        public VATDetailsType VATDetails { get; set; }
        public VendorHostedPictureType VendorHostedPicture { get; set; }
        public SiteCodeType Site { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool SiteSpecified { get; set; }
        public string SKU { get; set; }
        public int ConditionID { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ConditionIDSpecified { get; set; }
        public RegulatoryType Regulatory { get; set; }
    }
    public class ListingDesignerType
    {
        public int LayoutID { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool LayoutIDSpecified { get; set; }
        public bool OptimalPictureSize { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool OptimalPictureSizeSpecified { get; set; }
        public int ThemeID { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ThemeIDSpecified { get; set; }
    }
    public class ListingDetailsType
    {
        public bool Adult { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool AdultSpecified { get; set; }
        public bool BindingAuction { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool BindingAuctionSpecified { get; set; }
        public bool CheckoutEnabled { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CheckoutEnabledSpecified { get; set; }
        public AmountType ConvertedBuyItNowPrice { get; set; }
        public AmountType ConvertedReservePrice { get; set; }
        public AmountType ConvertedStartPrice { get; set; }
        public DateTime EndTime { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool EndTimeSpecified { get; set; }
        public bool HasPublicMessages { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool HasPublicMessagesSpecified { get; set; }
        public bool HasReservePrice { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool HasReservePriceSpecified { get; set; }
        public bool HasUnansweredQuestions { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool HasUnansweredQuestionsSpecified { get; set; }
        public string RegionName { get; set; }
        public string RelistedItemID { get; set; }
        public string SecondChanceOriginalItemID { get; set; }
        public DateTime StartTime { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool StartTimeSpecified { get; set; }
        public string ViewItemURL { get; set; }
    }
    public class ListingDurationDefinitionsType { }
    public class ListingStartPriceDetailsType { }
    public class MeasureType
    {
        public string unit { get; set; }
        public decimal Value { get; set; }
    }
    public partial class MemberMessageExchangeType { }
    /// <summary>
    /// Empty here, unlike the SDK type, which carries the message and alert counts of My Messages.
    /// </summary>
    public class MyMessagesSummaryType { }
    public class NameRecommendationType
    {
        public string Name { get; set; }
        public RecommendationValidationRulesType ValidationRules { get; set; }
        [System.Xml.Serialization.XmlElement("ValueRecommendation")] public ValueRecommendationTypeCollection ValueRecommendation { get; set; }
    }
    public class NameValueListType
    {
        public int MaximumValues { get; set; }
        public string Name { get; set; }
        public NameValueListSourceCodeType Source { get; set; }
        public StringCollection Value { get; set; }
    }
    public partial class OrderType
    {
        public AmountType AdjustmentAmount { get; set; }
        public AmountType AmountPaid { get; set; }
        public AmountType AmountSaved { get; set; }
        public CheckoutStatusType CheckoutStatus { get; set; }
        public DateTime CreatedTime { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CreatedTimeSpecified { get; set; }
        public TradingRoleCodeType CreatingUserRole { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CreatingUserRoleSpecified { get; set; }
        public string FinanceOfferID { get; set; }
        public string OrderID { get; set; }
        public OrderStatusCodeType OrderStatus { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool OrderStatusSpecified { get; set; }
        public BuyerPaymentMethodCodeTypeCollection PaymentMethods { get; set; }
        public string SellerEmail { get; set; }
        public ShippingServiceOptionsType ShippingServiceSelected { get; set; }
        public AmountType Subtotal { get; set; }
        public AmountType Total { get; set; }
    }
    public partial class PaginatedTransactionArrayType { }
    public class PaymentOptionDetailsType { }
    public class PaymentTransactionType { }
    public class PictureDetails { }
    public class PictureDetailsType
    {
        public string GalleryURL { get; set; }
        [System.Xml.Serialization.XmlElement("PictureURL")] public StringCollection PictureURL { get; set; }
    }
    public class ProductListingDetailsType
    {
        public StringCollection Copyright { get; set; }
        public bool IncludePrefilledItemInformation { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool IncludePrefilledItemInformationSpecified { get; set; }
        public bool IncludeStockPhotoURL { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool IncludeStockPhotoURLSpecified { get; set; }
        public string ProductID { get; set; }
        public string StockPhotoURL { get; set; }
        public bool UseStockPhotoURLAsGallery { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool UseStockPhotoURLAsGallerySpecified { get; set; }
    }
    public class PromotionalShippingDiscountDetailsType { }
    public class ProximitySearchDetailsType
    {
        public bool IncludeInProximitySearch { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool IncludeInProximitySearchSpecified { get; set; }
        public string PostalCode { get; set; }
    }
    public class RecommendationValidationRulesType
    {
        public ValueFormatCodeType ValueFormat { get; set; }
        public ValueTypeCodeType ValueType { get; set; } = ValueTypeCodeType.Text; // eBay leaves it out when the value is text
        public string VariationSpecifics { get; set; }
    }
    public class RecommendationsType
    {
        [System.Xml.Serialization.XmlElement("NameRecommendation")] public NameRecommendationTypeCollection NameRecommendation { get; set; }
    }
    public class RegionDetailsType { }
    /// <summary>The product safety (GPSR) data of a listing: manufacturer, documents, product safety and hazmat labels, energy label, repair score.</summary>
    public class RegulatoryType
    {
        [System.Xml.Serialization.XmlArrayItem("Document")] public RegulatoryDocumentTypeCollection Documents { get; set; }
        public EnergyEfficiencyType EnergyEfficiencyLabel { get; set; }
        public HazmatType Hazmat { get; set; }
        public ManufacturerType Manufacturer { get; set; }
        public ProductSafetyType ProductSafety { get; set; }
        public double RepairScore { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool RepairScoreSpecified { get; set; }
    }
    public class RegulatoryDocumentType { public string DocumentID { get; set; } }
    public class RegulatoryDocumentTypeCollection : List<RegulatoryDocumentType> { }
    public class EnergyEfficiencyType
    {
        public string ImageDescription { get; set; }
        public string ImageURL { get; set; }
        public string ProductInformationsheet { get; set; }
    }
    public class HazmatType
    {
        public string Component { get; set; }
        [System.Xml.Serialization.XmlArrayItem("Pictogram")] public StringCollection Pictograms { get; set; }
        public string SignalWord { get; set; }
        [System.Xml.Serialization.XmlArrayItem("Statement")] public StringCollection Statements { get; set; }
    }
    public class ManufacturerType
    {
        public string CityName { get; set; }
        public string CompanyName { get; set; }
        public string PostalCode { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
    }
    public class ProductSafetyType
    {
        public string Component { get; set; }
        [System.Xml.Serialization.XmlArrayItem("Statement")] public StringCollection Statements { get; set; }
    }
    /// <summary>The return options of a site (refund kinds, return periods, who pays the return shipping).</summary>
    public class ReturnPolicyDetailsType
    {
        public RefundDetailsType[] Refund { get; set; }
        public ReturnsWithinDetailsType[] ReturnsWithin { get; set; }
        public ShippingCostPaidByDetailsType[] ShippingCostPaidBy { get; set; }
    }
    public class RefundDetailsType { public string RefundOption { get; set; } public string Description { get; set; } }
    public class ReturnsWithinDetailsType { public string ReturnsWithinOption { get; set; } public string Description { get; set; } }
    public class ShippingCostPaidByDetailsType { public string ShippingCostPaidByOption { get; set; } public string Description { get; set; } }
    public class ReturnPolicyType
    {
        public string RefundOption { get; set; }
        public string ReturnsAcceptedOption { get; set; }
        public string ReturnsWithinOption { get; set; }
        public string ShippingCostPaidByOption { get; set; }
    }
    public class ReviseStatusType
    {
        public bool BuyItNowAdded { get; set; }
        public bool BuyItNowLowered { get; set; }
        public bool ItemRevised { get; set; }
        public bool ReserveLowered { get; set; }
        public bool ReserveRemoved { get; set; }
    }
    public class SalesTaxType
    {
        public AmountType SalesTaxAmount { get; set; }
        public float SalesTaxPercent { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool SalesTaxPercentSpecified { get; set; }
        public string SalesTaxState { get; set; }
        public bool ShippingIncludedInTax { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ShippingIncludedInTaxSpecified { get; set; }
    }
    public class SchedulingInfoType
    {
        public int MaxScheduledItems { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool MaxScheduledItemsSpecified { get; set; }
        public int MaxScheduledMinutes { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool MaxScheduledMinutesSpecified { get; set; }
        public int MinScheduledMinutes { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool MinScheduledMinutesSpecified { get; set; }
    }
    public class SellerType
    {
        public bool AllowPaymentEdit { get; set; }
        public CurrencyCodeType BillingCurrency { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool BillingCurrencySpecified { get; set; }
        public bool CheckoutEnabled { get; set; }
        public bool CIPBankAccountStored { get; set; }
        public bool GoodStanding { get; set; }
        public bool LiveAuctionAuthorized { get; set; }
        public MerchandizingPrefCodeType MerchandizingPref { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool MerchandizingPrefSpecified { get; set; }
        public bool QualifiesForB2BVAT { get; set; }
        public SchedulingInfoType SchedulingInfo { get; set; }
        public SellerGuaranteeLevelCodeType SellerGuaranteeLevel { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool SellerGuaranteeLevelSpecified { get; set; }
        public SellerLevelCodeType SellerLevel { get; set; }
        public bool StoreOwner { get; set; }
        public string StoreURL { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool StoreURLSpecified { get; set; }
    }
    public class SellingStatusType
    {
        public int BidCount { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool BidCountSpecified { get; set; }
        public AmountType BidIncrement { get; set; }
        public AmountType ConvertedCurrentPrice { get; set; }
        public AmountType CurrentPrice { get; set; }
        public int LeadCount { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool LeadCountSpecified { get; set; }
        public AmountType MinimumToBid { get; set; }
        public int QuantitySold { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool QuantitySoldSpecified { get; set; }
        public bool ReserveMet { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ReserveMetSpecified { get; set; }
        public bool SecondChanceEligible { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool SecondChanceEligibleSpecified { get; set; }
    }
    public class ShipPackageDetailsType { }
    public class ShipmentType { }
    public class ShippingCarrierDetailsType { }
    public class ShippingDetailsType
    {
        public bool AllowPaymentEdit { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool AllowPaymentEditSpecified { get; set; }
        public bool ApplyShippingDiscount { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ApplyShippingDiscountSpecified { get; set; }
        public CalculatedShippingRateType CalculatedShippingRate { get; set; }
        public AmountType CarrierShippingFee { get; set; }
        public bool ChangePaymentInstructions { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ChangePaymentInstructionsSpecified { get; set; }
        public StringCollection ExcludeShipToLocation { get; set; }
        public AmountType InsuranceFee { get; set; }
        public InsuranceOptionCodeType InsuranceOption { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool InsuranceOptionSpecified { get; set; }
        public AmountType InsuranceTotal { get; set; }
        public bool InsuranceWanted { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool InsuranceWantedSpecified { get; set; }
        public InternationalShippingServiceOptionsTypeCollection InternationalShippingServiceOption { get; set; }
        public string PaymentInstructions { get; set; }
        public SalesTaxType SalesTax { get; set; }
        public string SellerPostalCode { get; set; }
        public string ShippingRateErrorMessage { get; set; }
        public ShippingRateTypeCodeType ShippingRateType { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ShippingRateTypeSpecified { get; set; }
        public ShippingServiceOptionsTypeCollection ShippingServiceOptions { get; set; }
        public ShippingTypeCodeType ShippingType { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ShippingTypeSpecified { get; set; }
    }
    public class ShippingLocationDetailsType { }
    public class ShippingServiceDetailsType { }
    public class ShippingServiceOptionsType
    {
        public bool FreeShipping { get; set; }
        public AmountType ShippingCost { get; set; }
        public AmountType ShippingInsuranceCost { get; set; }
        public ShippingServiceCodeType ShippingService { get; set; }
        public AmountType ShippingServiceAdditionalCost { get; set; }
        public AmountType ShippingServiceCost { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ShippingServiceSpecified { get; set; }
    }
    public class SiteDefaultsType { }
    public class SiteHostedPictureType
    {
        public GalleryTypeCodeType GalleryType { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool GalleryTypeSpecified { get; set; }
        public PhotoDisplayCodeType PhotoDisplay { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool PhotoDisplaySpecified { get; set; }
        public StringCollection PictureURL { get; set; }
    }
    /// <summary>
    /// Empty in this stub; the SDK type carries the store's name, URL, description and custom
    /// categories.
    /// </summary>
    public class StoreType { }
    public class StorefrontType
    {
        public int StoreCategoryID { get; set; }
        public string StoreURL { get; set; }
    }
    public class TopRatedSellerDetailsType { }
    public class TransactionStatusType
    {
        public CheckoutStatusCodeType CheckoutStatus { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CheckoutStatusSpecified { get; set; }
        public CompleteStatusCodeType CompleteStatus { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CompleteStatusSpecified { get; set; }
        public PaymentStatusCodeType eBayPaymentStatus { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool eBayPaymentStatusSpecified { get; set; }
        public DateTime LastTimeModified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool LastTimeModifiedSpecified { get; set; }
        public BuyerPaymentMethodCodeType PaymentMethodUsed { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool PaymentMethodUsedSpecified { get; set; }
    }
    public partial class TransactionType
    {
        public AmountType AdjustmentAmount { get; set; }
        public AmountType AmountPaid { get; set; }
        public UserType Buyer { get; set; }
        public AmountType ConvertedAdjustmentAmount { get; set; }
        public AmountType ConvertedAmountPaid { get; set; }
        public AmountType ConvertedTransactionPrice { get; set; }
        public DateTime CreatedDate { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CreatedDateSpecified { get; set; }
        public DepositTypeCodeType DepositType { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool DepositTypeSpecified { get; set; }
        public ItemType Item { get; set; }
        public MonetaryDetailsType MonetaryDetails { get; set; }
        public int QuantityPurchased { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool QuantityPurchasedSpecified { get; set; }
        public ShippingDetailsType ShippingDetails { get; set; }
        public TransactionStatusType Status { get; set; }
        public string TransactionID { get; set; }
        public AmountType TransactionPrice { get; set; }
        public int VATPercent { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool VATPercentSpecified { get; set; }
    }
    // C# lets no member share its class name, so UserType gets its UserType from a base class.
    public class UserTypeBase
    {
        public UserTypeCodeType UserType { get; set; }
    }
    public class UserType : UserTypeBase
    {
        public bool AboutMePage { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool AboutMePageSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool BillingAddressSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool BillingContactSpecified { get; set; }
        public string BillingEmail { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool BillingEmailSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool BusinessRoleSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool BuyerInfoSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool BuyerProtectionSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CountrySpecified { get; set; }
        public bool eBayGoodStanding { get; set; }
        public bool EBayGoodStanding { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool eBayGoodStandingSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool EBayGoodStandingSpecified { get; set; }
        public string EIASToken { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool EIASTokenSpecified { get; set; }
        public string Email { get; set; }
        public bool EnterpriseSeller { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool EnterpriseSellerSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool FeedbackDetailsSpecified { get; set; }
        public bool FeedbackPrivate { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool FeedbackPrivateSpecified { get; set; }
        public FeedbackRatingStarCodeType FeedbackRatingStar { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool FeedbackRatingStarSpecified { get; set; }
        public int FeedbackScore { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool FeedbackScoreSpecified { get; set; }
        public bool IDVerified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool IDVerifiedSpecified { get; set; }
        public bool MotorsDealer { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool MotorsDealerSpecified { get; set; }
        public bool NewUser { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool NewUserSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool PositiveFeedbackPercentSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool ProStoresStoreStatusSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool RegistrationAddressSpecified { get; set; }
        public DateTime RegistrationDate { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool RegistrationDateSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool RiskWatchListSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool SchedulingInfoSpecified { get; set; }
        public SellerType SellerInfo { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool SellerInfoSpecified { get; set; }
        public UserStatusCodeType Status { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool StatusSpecified { get; set; }
        public bool StoreOwner { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool StoreOwnerSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool StoreSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool SuspensionInfoSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool SuspensionReasonSpecified { get; set; }
        public UserAnonymizationSettingCodeType UserAnonymizationSetting { get; set; }
        public string UserID { get; set; }
        public bool UserIDChanged { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool UserIDChangedSpecified { get; set; }
        public DateTime UserIDLastChanged { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool UserIDLastChangedSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool UserIDSpecified { get; set; }
        public VATStatusCodeType VATStatus { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool VATStatusSpecified { get; set; }
    }
    public class VATDetailsType
    {
        public bool BusinessSeller { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool BusinessSellerSpecified { get; set; }
        public bool RestrictedToBusiness { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool RestrictedToBusinessSpecified { get; set; }
        public float VATPercent { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool VATPercentSpecified { get; set; }
    }
    public class ValueRecommendationType
    {
        public string Value { get; set; }
    }
    public class VariationDetailsType { }
    public class VariationSpecificPictureType
    {
        public string VariationSpecificValue { get; set; }
    }
    public class VariationType
    {
        public int Quantity { get; set; }
        public string SKU { get; set; }
    }
    public class VariationsType { }
    public class VendorHostedPictureType
    {
        public GalleryTypeCodeType GalleryType { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool GalleryTypeSpecified { get; set; }
        public string GalleryURL { get; set; }
        public string PictureURL { get; set; }
    }
    /// <summary>
    /// Has no members here; in the SDK this is the SOAP client proxy with one method per Trading
    /// API call, so no request can be sent through this stub.
    /// </summary>
    public class eBayAPIInterfaceService { }
    public partial class AccountEntryType { }
    /// <summary>
    /// Empty in this stub; the SDK type holds an attribute set ID and its attributes.
    /// </summary>
    public class AttributeSetType { }
    public class CharacteristicsSetType { }
    public class ConditionType { }
    /// <summary>
    /// Only CustomCode in this stub; the SDK enum also names each detail kind that GeteBayDetails
    /// can be asked for.
    /// </summary>
    public enum DetailNameCodeType { CustomCode }
    /// <summary>
    /// The SDK enum also has CustomCode, which this stub leaves out.
    /// </summary>
    public enum AckCodeType { Success, Failure, Warning, PartialFailure }
    public enum DetailLevelCodeType { ReturnAll, ItemReturnDescription, ItemReturnAttributes, ReturnHeaders, ReturnMessages, ReturnSummary }
    public class DetailLevelCodeTypeCollection : List<DetailLevelCodeType> { public DetailLevelCodeTypeCollection() { } }
    /// <summary>
    /// The SDK error also carries a severity code and error parameters, which this stub leaves out,
    /// so an error and a warning look the same here.
    /// </summary>
    public class ErrorType
    {
        public string ShortMessage { get; set; }
        public string LongMessage { get; set; }
        public string ErrorCode { get; set; }
    }
    public class ExtendedProductFinderIDType { }
    public class FeeType
    {
        public string Name { get; set; }
        public AmountType Fee { get; set; }
    }
    public class ListingDurationReferenceType { }
    public class ListingFeatureDetailsType { }
    public class LookupAttributeType { }
    public class MyMessagesMessageType { }
    /// <summary>
    /// Empty here, unlike the SDK type, which carries the action, quantity, currency and bid
    /// amounts of an offer.
    /// </summary>
    public class OfferType { }
    public partial class OrderTransactionType { }
    /// <summary>
    /// Empty in this stub; the SDK type holds a store category's ID, name, order and child
    /// categories.
    /// </summary>
    public class StoreCustomCategoryType { }
    public class SuggestedCategoryType
    {
        public CategoryType Category { get; set; }
        public int PercentItemFound { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool PercentItemFoundSpecified { get; set; }
    }
}
