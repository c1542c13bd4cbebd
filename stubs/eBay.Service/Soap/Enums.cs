// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using System.Collections.Generic;

namespace eBay.Service.Core.Soap
{
    public enum AddressOwnerCodeType {  }
    public enum AddressSourceCodeType {  }
    public enum AddressStatusCodeType {  }
    public enum AutoRelistCodeType {  }
    public enum BuyerPaymentMethodCodeType {  }
    public enum BuyerProtectionCodeType {  }
    public enum CheckoutStatusCodeType {  }
    public enum CombinedPaymentPeriodCodeType {  }
    public enum CommentTypeCodeType {  }
    public enum CompleteStatusCodeType {  }
    public enum ConditionEnabledCodeType {  }
    public enum CountryCodeType {  }
    public enum CurrencyCodeType {  }
    public enum DepositTypeCodeType {  }
    public enum DisputeExplanationCodeType {  }
    public enum DisputeReasonCodeType {  }
    public enum EndReasonCodeType {  }
    public enum EscrowCodeType {  }
    public enum ExternalProductCodeType {  }
    public enum FeedbackRatingStarCodeType {  }
    public enum GalleryTypeCodeType {  }
    public enum GetAllBiddersModeCodeType {  }
    public enum GiftServicesCodeType {  }
    public enum HitCounterCodeType {  }
    public enum InsuranceOptionCodeType {  }
    public enum ItemCompatibilityEnabledCodeType {  }
    public enum ListingDurationCodeType {  }
    public enum ListingEnhancementsCodeType {  }
    public enum ListingTypeCodeType {  }
    public enum MerchandizingPrefCodeType {  }
    public enum MessageStatusTypeCodeType {  }
    public enum MessageTypeCodeType {  }
    public enum NameValueListSourceCodeType {  }
    public enum OrderStatusCodeType {  }
    public enum PaymentStatusCodeType {  }
    public enum PhotoDisplayCodeType {  }
    public enum SellerBusinessCodeType {  }
    public enum SellerGuaranteeLevelCodeType {  }
    public enum SellerLevelCodeType {  }
    public enum ShippingOptionCodeType {  }
    public enum ShippingPackageCodeType {  }
    public enum ShippingRateTypeCodeType {  }
    public enum ShippingRegionCodeType {  }
    public enum ShippingServiceCodeType {  }
    public enum ShippingTermsCodeType {  }
    public enum ShippingTypeCodeType {  }
    public enum SiteCodeType {  }
    public enum SortOrderCodeType {  }
    public enum TradingRoleCodeType {  }
    public enum UserAnonymizationSettingCodeType {  }
    public enum UserStatusCodeType {  }
    public enum UserTypeCodeType {  }
    public enum VATStatusCodeType {  }
    public enum ValueFormatCodeType {  }
    public enum ValueTypeCodeType {  }
}
