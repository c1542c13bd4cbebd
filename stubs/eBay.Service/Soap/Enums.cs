// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using System.Collections.Generic;

namespace eBay.Service.Core.Soap
{
    public enum AddressOwnerCodeType { CustomCode, eBay }
    public enum AddressSourceCodeType { CustomCode }
    public enum AddressStatusCodeType { CustomCode }
    public enum AutoRelistCodeType { CustomCode }
    public enum BuyerPaymentMethodCodeType { AmEx, CashOnPickup, CCAccepted, COD, CODPrePayDelivery, CustomCode, Discover, Escrow, MOCC, MoneyXferAccepted, MoneyXferAcceptedInCheckout, None, Other, OtherOnlinePayments, PaisaPayAccepted, PaymentSeeDescription, PayPal, PersonalCheck, PostalTransfer, PrePayDelivery, VisaMC }
    public enum BuyerProtectionCodeType { CustomCode }
    public enum CheckoutStatusCodeType { CustomCode }
    public enum CombinedPaymentPeriodCodeType { CustomCode }
    public enum CommentTypeCodeType { FollowUp, Negative, Neutral, None, Positive }
    public enum CompleteStatusCodeType { Incomplete, Complete, Pending, CustomCode }
    public enum ConditionEnabledCodeType { CustomCode }
    public enum CountryCodeType { AE, AT, AU, BE, BG, BR, CA, CH, CN, CustomCode, CY, CZ, DE, DK, EE, EG, ES, FI, FR, GB, GR, HK, HR, HU, IE, IE2, IN, IT, JP, KR, LT, LU, LV, MT, MX, MY, NL, NO, NO2, NO3, PH, PL, PL2, PT, RO, SA, SE, SE2, SG, SI, SK, TR, TW, US }
    public enum CurrencyCodeType { AED, AUD, BGN, BRL, CAD, CHF, CNY, Custom, CustomCode, CZK, DKK, EGP, EUR, GBP, HKD, HRK, HUF, INR, ISK, JPY, MXN, MYR, NOK, PHP, PLN, RON, SAR, SEK, SGD, TRY, TWD, USD }
    public enum DepositTypeCodeType { CustomCode }
    public enum DisputeExplanationCodeType { CustomCode }
    public enum DisputeReasonCodeType { CustomCode }
    public enum EndReasonCodeType { CustomCode, NotAvailable }
    public enum EscrowCodeType { CustomCode }
    public enum ExternalProductCodeType { CustomCode, EAN }
    public enum FeedbackRatingStarCodeType { CustomCode }
    public enum GalleryTypeCodeType { Gallery, None, Plus }
    public enum GetAllBiddersModeCodeType { CustomCode }
    public enum GiftServicesCodeType { CustomCode }
    public enum HitCounterCodeType { CustomCode }
    public enum InsuranceOptionCodeType { CustomCode }
    public enum ItemCompatibilityEnabledCodeType { CustomCode }
    public enum ListingDurationCodeType { Days_1, Days_3, Days_5, Days_7, Days_10, Days_14, Days_21, Days_30, Days_60, Days_90, Days_120, GTC }
    public enum ListingEnhancementsCodeType { BoldTitle, Border, CustomCode, Featured, Gift, Highlight, HomePageFeatured, ProPackBundle }
    public enum ListingTypeCodeType { Chinese, CustomCode, FixedPriceItem, StoreFixedPrice, StoresFixedPrice }
    public enum MerchandizingPrefCodeType { CustomCode }
    public enum MessageStatusTypeCodeType { CustomCode, Answered, Unanswered }
    public enum MessageTypeCodeType { CustomCode, All, AskSellerQuestion, ResponseToASQQuestion }
    public enum NameValueListSourceCodeType { ItemSpecific }
    public enum OrderStatusCodeType { Active, Inactive, Completed, Cancelled, Shipped, Default, Authenticated, InProcess, Invalid, CustomCode, All, CancelPending }
    public enum PaymentStatusCodeType { NoPaymentFailure, BuyerECheckBounced, BuyerCreditCardFailed, BuyerFailedPaymentReportedBySeller, PayPalPaymentInProcess, PaymentInProcess, CustomCode }
    public enum PhotoDisplayCodeType { CustomCode }
    public enum SellerBusinessCodeType { Undefined }
    public enum SellerGuaranteeLevelCodeType { CustomCode }
    public enum SellerLevelCodeType { CustomCode, None }
    public enum ShippingOptionCodeType { CustomCode, None }
    /// <summary>
    /// Only CustomCode is defined here, while the SDK's ShippingPackageCodeType lists the package
    /// kinds eBay accepts as separate members. A package kind sent back by the server has no member
    /// to map to in this stub.
    /// </summary>
    public enum ShippingPackageCodeType { CustomCode }
    public enum ShippingRateTypeCodeType { CustomCode }
    public enum ShippingRegionCodeType { Africa, Asia, Caribbean, CustomCode, Europe, LatinAmerica, MiddleEast, NorthAmerica, Oceania, SouthAmerica }
    /// <summary>
    /// This stub's ShippingServiceCodeType holds only CustomCode, unlike the SDK's type, which
    /// names each carrier's shipping service as its own member. An answer that names a real service
    /// therefore has no matching member here.
    /// </summary>
    public enum ShippingServiceCodeType { CustomCode }
    public enum ShippingTermsCodeType { CustomCode }
    public enum ShippingTypeCodeType { CustomCode }
    public enum SiteCodeType { Australia, Austria, Belgium_Dutch, Belgium_French, BelgiumDutch, BelgiumFrench, Canada, CanadaFrench, China, CustomCode, eBayMotors, France, FranceAutos, Germany, GermanyAutos, HongKong, IncludeGlobalIDs, India, Ireland, Italy, KoreaSouth, Malaysia, Netherlands, Philippines, Poland, Singapore, Spain, Sweden, Switzerland, Taiwan, UK, US }
    public enum SortOrderCodeType { Ascending, Descending }
    public enum TradingRoleCodeType { Buyer, Seller }
    public enum UserAnonymizationSettingCodeType { NoOverride }
    public enum UserStatusCodeType { CustomCode, Unknown }
    public enum UserTypeCodeType { Custom }
    public enum VATStatusCodeType { CustomCode }
    public enum ValueFormatCodeType { FullDate, PartialDate, Year }
    public enum ValueTypeCodeType { Date, Decimal, Text }
}
