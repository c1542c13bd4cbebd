// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using System.Collections.Generic;

namespace eBay.Service.Core.Soap
{
    public class AbstractRequestType
    {
        public string Version { get; set; }
        [System.Xml.Serialization.XmlElement("DetailLevel")] public DetailLevelCodeTypeCollection DetailLevel { get; set; }
        public StringCollection OutputSelector { get; set; }
    }
    public class AddItemRequestType : AbstractRequestType
    {
        public ItemType Item { get; set; }
    }
    public class AddFixedPriceItemRequestType : AbstractRequestType
    {
        public ItemType Item { get; set; }
    }
    public class RelistItemRequestType : AbstractRequestType
    {
        public ItemType Item { get; set; }
        public StringCollection DeletedField { get; set; }
    }
    public class RelistFixedPriceItemRequestType : AbstractRequestType
    {
        public ItemType Item { get; set; }
        public StringCollection DeletedField { get; set; }
    }
    public class GetSellerListRequestType : AbstractRequestType
    {
        public string UserID { get; set; }
        public DateTime StartTimeFrom { get; set; }
        public DateTime StartTimeTo { get; set; }
        public DateTime EndTimeFrom { get; set; }
        public DateTime EndTimeTo { get; set; }
        public PaginationType Pagination { get; set; }
    }
    public class PaginationType
    {
        public int EntriesPerPage { get; set; }
        public int PageNumber { get; set; }
    }
    public class AbstractResponseType
    {
        public AckCodeType Ack { get; set; }
        [System.Xml.Serialization.XmlElement("Errors")] public ErrorTypeCollection Errors { get; set; }
        public DateTime Timestamp { get; set; }
    }
    public class FetchTokenRequestType : AbstractRequestType
    {
        public string SessionID { get; set; }
    }
    public class FetchTokenResponseType : AbstractResponseType
    {
        public string eBayAuthToken { get; set; }
        public DateTime HardExpirationTime { get; set; }
    }
    public class EndItemRequestType : AbstractRequestType
    {
        public string ItemID { get; set; }
        public EndReasonCodeType EndingReason { get; set; }
    }
    public class EndItemResponseType : AbstractResponseType
    {
        public DateTime EndTime { get; set; }
    }
    public class GetUserRequestType : AbstractRequestType
    {
        public string UserID { get; set; }
        public string ItemID { get; set; }
    }
    public class GetUserResponseType : AbstractResponseType
    {
        public UserType User { get; set; }
    }
    public class GetShippingDiscountProfilesResponseType : AbstractResponseType
    {
        public CalculatedHandlingDiscountType CalculatedHandlingDiscount { get; set; }
        public CalculatedShippingDiscountType CalculatedShippingDiscount { get; set; }
        public CombinedPaymentPeriodCodeType CombinedDuration { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CombinedDurationSpecified { get; set; }
        public CurrencyCodeType CurrencyID { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool CurrencyIDSpecified { get; set; }
        public FlatShippingDiscountType FlatShippingDiscount { get; set; }
        public bool PromotionalShippingDiscount { get; set; }
        public PromotionalShippingDiscountDetailsType PromotionalShippingDiscountDetails { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool PromotionalShippingDiscountSpecified { get; set; }
    }
    /// <summary>
    /// Has no members in this stub, unlike the SDK response, which carries the detail arrays
    /// GeteBayDetails returns, such as site, country and return policy details.
    /// </summary>
    public class GeteBayDetailsResponseType : AbstractResponseType { }
    public class UploadSiteHostedPicturesRequestType : AbstractRequestType
    {
        public string ExternalPictureURL { get; set; }
    }
    /// <summary>
    /// This shared base exists only in this stub; in the SDK each of these listing responses
    /// derives from AbstractResponseType and declares its own ItemID, start and end time and fees.
    /// </summary>
    public class ListingResponseType : AbstractResponseType
    {
        public string ItemID { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        [System.Xml.Serialization.XmlArrayItem("Fee")] public FeeTypeCollection Fees { get; set; }
    }
    public class AddItemResponseType : ListingResponseType { }
    public class AddFixedPriceItemResponseType : ListingResponseType { }
    public class RelistItemResponseType : ListingResponseType { }
    public class RelistFixedPriceItemResponseType : ListingResponseType { }
    public class GetSellerListResponseType : AbstractResponseType
    {
        [System.Xml.Serialization.XmlArrayItem("Item")] public ItemTypeCollection ItemArray { get; set; }
        public PaginationResultType PaginationResult { get; set; }
        public bool HasMoreItems { get; set; }
    }
    public class PaginationResultType
    {
        public int TotalNumberOfPages { get; set; }
        public int TotalNumberOfEntries { get; set; }
    }
    public class UploadSiteHostedPicturesResponseType : AbstractResponseType
    {
        public SiteHostedPictureDetailsType SiteHostedPictureDetails { get; set; }
    }
    /// <summary>
    /// Empty here, unlike the SDK type, which carries the payment and refund details of a sale.
    /// </summary>
    public class MonetaryDetailsType { }
    public class SiteHostedPictureDetailsType
    {
        public string FullURL { get; set; }
    }
    public class NameRecommendationTypeCollection : List<NameRecommendationType> { public NameRecommendationTypeCollection() { } }
    public class FeatureDefinitionTypeCollection : List<FeatureDefinitionType> { public FeatureDefinitionTypeCollection() { } }
    public class CheckoutStatusType
    {
        public PaymentStatusCodeType eBayPaymentStatus { get; set; }
        public DateTime LastModifiedTime { get; set; }
        public BuyerPaymentMethodCodeType PaymentMethod { get; set; }
        public CompleteStatusCodeType Status { get; set; }
    }
    public class XmlElementCollection : List<System.Xml.XmlElement> { public XmlElementCollection() { } public XmlElementCollection(IEnumerable<System.Xml.XmlElement> items) : base(items) { } }
}
