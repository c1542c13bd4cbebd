// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using System.Collections.Generic;

namespace eBay.Service.Core.Soap
{
    public class AddressType { }
    public class AmountType { }
    public class BiddingDetailsType { }
    public class CalculatedHandlingDiscountType { }
    public class CalculatedShippingDiscountType { }
    public class CalculatedShippingRateType { }
    public class CategoryFeatureType { }
    public class CategoryFinanceOfferType { }
    public class CategoryType { }
    public class CharacteristicType { }
    public class CharityType { }
    public class ConditionValuesType { }
    public class CrossPromotionsType { }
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
    public class DistanceType { }
    public class FeatureDefinitionType { }
    public class FeatureEligibilityType { }
    public class FeedbackDetailType { }
    public class FeedbackInfoType { }
    public class FinanceOfferType { }
    public class FlatShippingDiscountType { }
    public class InternationalShippingServiceOptionsType { }
    public class InventoryStatusType { }
    public class ItemSpecificDetailsType { }
    public class ItemType { }
    public class ListingDesignerType { }
    public class ListingDetailsType { }
    public class ListingDurationDefinitionsType { }
    public class ListingStartPriceDetailsType { }
    public class MeasureType { }
    public class MemberMessageExchangeType { }
    public class MyMessagesSummaryType { }
    public class NameRecommendationType { }
    public class NameValueListType { }
    public class OrderType { }
    public class PaginatedTransactionArrayType { }
    public class PaymentOptionDetailsType { }
    public class PaymentTransactionType { }
    public class PictureDetails { }
    public class ProductListingDetailsType { }
    public class PromotionalShippingDiscountDetailsType { }
    public class ProximitySearchDetailsType { }
    public class RecommendationValidationRulesType { }
    public class RecommendationsType { }
    public class RegionDetailsType { }
    public class RegulatoryType { }
    public class ReturnPolicyDetailsType { }
    public class ReturnPolicyType { }
    public class ReviseStatusType { }
    public class SalesTaxType { }
    public class SchedulingInfoType { }
    public class SellerType { }
    public class SellingStatusType { }
    public class ShipPackageDetailsType { }
    public class ShipmentType { }
    public class ShippingCarrierDetailsType { }
    public class ShippingDetailsType { }
    public class ShippingLocationDetailsType { }
    public class ShippingServiceDetailsType { }
    public class ShippingServiceOptionsType { }
    public class SiteDefaultsType { }
    public class SiteHostedPictureType { }
    public class StoreType { }
    public class StorefrontType { }
    public class TopRatedSellerDetailsType { }
    public class TransactionStatusType { }
    public class TransactionType { }
    public class UserType { }
    public class VATDetailsType { }
    public class ValueRecommendationType { }
    public class VariationDetailsType { }
    public class VariationSpecificPictureType { }
    public class VariationType { }
    public class VariationsType { }
    public class VendorHostedPictureType { }
    public class eBayAPIInterfaceService { }
    public class AccountEntryType { }
    public class AttributeSetType { }
    public class CharacteristicsSetType { }
    public class ConditionType { }
    public enum DetailNameCodeType {  }
    public enum AckCodeType { Success, Failure, Warning, PartialFailure }
    public enum DetailLevelCodeType { ReturnAll, ItemReturnDescription, ItemReturnAttributes, ReturnHeaders, ReturnMessages, ReturnSummary }
    public class DetailLevelCodeTypeCollection : List<DetailLevelCodeType> { public DetailLevelCodeTypeCollection() { } public DetailLevelCodeTypeCollection(IEnumerable<DetailLevelCodeType> items) : base(items) { } }
    public class ErrorType
    {
        public string ShortMessage { get; set; }
        public string LongMessage { get; set; }
        public string ErrorCode { get; set; }
    }
    public class ExtendedProductFinderIDType { }
    public class FeeType { }
    public class ListingDurationReferenceType { }
    public class ListingFeatureDetailsType { }
    public class LookupAttributeType { }
    public class MyMessagesMessageType { }
    public class OfferType { }
    public class OrderTransactionType { }
    public class StoreCustomCategoryType { }
    public class SuggestedCategoryType { }
}
