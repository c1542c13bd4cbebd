// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using System.Collections.Generic;

namespace eBay.Service.Core.Soap
{
    public class AbstractRequestType
    {
        public string Version { get; set; }
        public DetailLevelCodeTypeCollection DetailLevel { get; set; }
        public StringCollection OutputSelector { get; set; }
    }
    public class AbstractResponseType
    {
        public AckCodeType Ack { get; set; }
        public ErrorTypeCollection Errors { get; set; }
        public DateTime Timestamp { get; set; }
    }
    public class FetchTokenResponseType : AbstractResponseType { }
    public class GetShippingDiscountProfilesResponseType : AbstractResponseType
    {
        public CalculatedHandlingDiscountType CalculatedHandlingDiscount { get; set; }
        public CalculatedShippingDiscountType CalculatedShippingDiscount { get; set; }
        public CombinedPaymentPeriodCodeType CombinedDuration { get; set; }
        public bool CombinedDurationSpecified { get; set; }
        public CurrencyCodeType CurrencyID { get; set; }
        public bool CurrencyIDSpecified { get; set; }
        public FlatShippingDiscountType FlatShippingDiscount { get; set; }
        public bool PromotionalShippingDiscount { get; set; }
        public PromotionalShippingDiscountDetailsType PromotionalShippingDiscountDetails { get; set; }
        public bool PromotionalShippingDiscountSpecified { get; set; }
    }
    public class GeteBayDetailsResponseType : AbstractResponseType { }
    public class UploadSiteHostedPicturesRequestType : AbstractRequestType
    {
        public string ExternalPictureURL { get; set; }
    }
    public class UploadSiteHostedPicturesResponseType : AbstractResponseType
    {
        public SiteHostedPictureDetailsType SiteHostedPictureDetails { get; set; }
    }
    public class MonetaryDetailsType { }
    public class SiteHostedPictureDetailsType
    {
        public string FullURL { get; set; }
    }
    public class NameRecommendationTypeCollection : List<NameRecommendationType> { public NameRecommendationTypeCollection() { } public NameRecommendationTypeCollection(IEnumerable<NameRecommendationType> items) : base(items) { } }
    public class FeatureDefinitionTypeCollection : List<FeatureDefinitionType> { public FeatureDefinitionTypeCollection() { } public FeatureDefinitionTypeCollection(IEnumerable<FeatureDefinitionType> items) : base(items) { } }
    public class CheckoutStatusType
    {
        public PaymentStatusCodeType eBayPaymentStatus { get; set; }
        public DateTime LastModifiedTime { get; set; }
        public BuyerPaymentMethodCodeType PaymentMethod { get; set; }
        public CompleteStatusCodeType Status { get; set; }
    }
    public class XmlElementCollection : List<System.Xml.XmlElement> { public XmlElementCollection() { } public XmlElementCollection(IEnumerable<System.Xml.XmlElement> items) : base(items) { } }
}
