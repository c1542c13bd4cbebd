// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using System.Collections.Generic;

namespace eBay.Service.Core.Soap
{
    public class AccountEntryTypeCollection : List<AccountEntryType> { public AccountEntryTypeCollection() { } public AccountEntryTypeCollection(IEnumerable<AccountEntryType> items) : base(items) { } }
    public class AttributeSetTypeCollection : List<AttributeSetType> { public AttributeSetTypeCollection() { } public AttributeSetTypeCollection(IEnumerable<AttributeSetType> items) : base(items) { } }
    public class BuyerPaymentMethodCodeTypeCollection : List<BuyerPaymentMethodCodeType> { public BuyerPaymentMethodCodeTypeCollection() { } public BuyerPaymentMethodCodeTypeCollection(IEnumerable<BuyerPaymentMethodCodeType> items) : base(items) { } }
    public class CategoryFeatureTypeCollection : List<CategoryFeatureType> { public CategoryFeatureTypeCollection() { } public CategoryFeatureTypeCollection(IEnumerable<CategoryFeatureType> items) : base(items) { } }
    public class CategoryTypeCollection : List<CategoryType> { public CategoryTypeCollection() { } public CategoryTypeCollection(IEnumerable<CategoryType> items) : base(items) { } }
    public class CharacteristicTypeCollection : List<CharacteristicType> { public CharacteristicTypeCollection() { } public CharacteristicTypeCollection(IEnumerable<CharacteristicType> items) : base(items) { } }
    public class CharacteristicsSetTypeCollection : List<CharacteristicsSetType> { public CharacteristicsSetTypeCollection() { } public CharacteristicsSetTypeCollection(IEnumerable<CharacteristicsSetType> items) : base(items) { } }
    public class ConditionTypeCollection : List<ConditionType> { public ConditionTypeCollection() { } public ConditionTypeCollection(IEnumerable<ConditionType> items) : base(items) { } }
    public class DetailNameCodeTypeCollection : List<DetailNameCodeType> { public DetailNameCodeTypeCollection() { } public DetailNameCodeTypeCollection(IEnumerable<DetailNameCodeType> items) : base(items) { } }
    public class ErrorTypeCollection : List<ErrorType> { public ErrorTypeCollection() { } public ErrorTypeCollection(IEnumerable<ErrorType> items) : base(items) { } }
    public class ExtendedProductFinderIDTypeCollection : List<ExtendedProductFinderIDType> { public ExtendedProductFinderIDTypeCollection() { } public ExtendedProductFinderIDTypeCollection(IEnumerable<ExtendedProductFinderIDType> items) : base(items) { } }
    public class FeeTypeCollection : List<FeeType> { public FeeTypeCollection() { } public FeeTypeCollection(IEnumerable<FeeType> items) : base(items) { } }
    public class FeedbackDetailTypeCollection : List<FeedbackDetailType> { public FeedbackDetailTypeCollection() { } public FeedbackDetailTypeCollection(IEnumerable<FeedbackDetailType> items) : base(items) { } }
    public class GiftServicesCodeTypeCollection : List<GiftServicesCodeType> { public GiftServicesCodeTypeCollection() { } public GiftServicesCodeTypeCollection(IEnumerable<GiftServicesCodeType> items) : base(items) { } }
    public class InternationalShippingServiceOptionsTypeCollection : List<InternationalShippingServiceOptionsType> { public InternationalShippingServiceOptionsTypeCollection() { } public InternationalShippingServiceOptionsTypeCollection(IEnumerable<InternationalShippingServiceOptionsType> items) : base(items) { } }
    public class InventoryStatusTypeCollection : List<InventoryStatusType> { public InventoryStatusTypeCollection() { } public InventoryStatusTypeCollection(IEnumerable<InventoryStatusType> items) : base(items) { } }
    public class ItemTypeCollection : List<ItemType> { public ItemTypeCollection() { } public ItemTypeCollection(IEnumerable<ItemType> items) : base(items) { } }
    public class ListingDurationReferenceTypeCollection : List<ListingDurationReferenceType> { public ListingDurationReferenceTypeCollection() { } public ListingDurationReferenceTypeCollection(IEnumerable<ListingDurationReferenceType> items) : base(items) { } }
    public class ListingEnhancementsCodeTypeCollection : List<ListingEnhancementsCodeType> { public ListingEnhancementsCodeTypeCollection() { } public ListingEnhancementsCodeTypeCollection(IEnumerable<ListingEnhancementsCodeType> items) : base(items) { } }
    public class ListingFeatureDetailsTypeCollection : List<ListingFeatureDetailsType> { public ListingFeatureDetailsTypeCollection() { } public ListingFeatureDetailsTypeCollection(IEnumerable<ListingFeatureDetailsType> items) : base(items) { } }
    public class LookupAttributeTypeCollection : List<LookupAttributeType> { public LookupAttributeTypeCollection() { } public LookupAttributeTypeCollection(IEnumerable<LookupAttributeType> items) : base(items) { } }
    public class MemberMessageExchangeTypeCollection : List<MemberMessageExchangeType> { public MemberMessageExchangeTypeCollection() { } public MemberMessageExchangeTypeCollection(IEnumerable<MemberMessageExchangeType> items) : base(items) { } }
    public class MyMessagesMessageTypeCollection : List<MyMessagesMessageType> { public MyMessagesMessageTypeCollection() { } public MyMessagesMessageTypeCollection(IEnumerable<MyMessagesMessageType> items) : base(items) { } }
    public class NameValueListTypeCollection : List<NameValueListType> { public NameValueListTypeCollection() { } public NameValueListTypeCollection(IEnumerable<NameValueListType> items) : base(items) { }
        public NameValueListType ItemAt(int x_Index) { return this[x_Index]; }
        /// <summary>Reads a collection written as XML; an empty text gives an empty collection.</summary>
        public static NameValueListTypeCollection FromString(string x_Xml) { return string.IsNullOrEmpty(x_Xml) ? new NameValueListTypeCollection() : (NameValueListTypeCollection)new System.Xml.Serialization.XmlSerializer(typeof(NameValueListTypeCollection)).Deserialize(new System.IO.StringReader(x_Xml)); }
        /// <summary>The collection as the XML text FromString reads back.</summary>
        public override string ToString() { var writer = new System.IO.StringWriter(); new System.Xml.Serialization.XmlSerializer(typeof(NameValueListTypeCollection)).Serialize(writer, this); return writer.ToString(); }
    }
    public class OfferTypeCollection : List<OfferType> { public OfferTypeCollection() { } public OfferTypeCollection(IEnumerable<OfferType> items) : base(items) { } }
    public class OrderTransactionTypeCollection : List<OrderTransactionType> { public OrderTransactionTypeCollection() { } public OrderTransactionTypeCollection(IEnumerable<OrderTransactionType> items) : base(items) { } }
    public class OrderTypeCollection : List<OrderType> { public OrderTypeCollection() { } public OrderTypeCollection(IEnumerable<OrderType> items) : base(items) { } }
    public class RecommendationsTypeCollection : List<RecommendationsType> { public RecommendationsTypeCollection() { } public RecommendationsTypeCollection(IEnumerable<RecommendationsType> items) : base(items) { } }
    public class ShippingRegionCodeTypeCollection : List<ShippingRegionCodeType> { public ShippingRegionCodeTypeCollection() { } public ShippingRegionCodeTypeCollection(IEnumerable<ShippingRegionCodeType> items) : base(items) { } }
    public class ShippingServiceOptionsTypeCollection : List<ShippingServiceOptionsType> { public ShippingServiceOptionsTypeCollection() { } public ShippingServiceOptionsTypeCollection(IEnumerable<ShippingServiceOptionsType> items) : base(items) { } }
    public class SiteCodeTypeCollection : List<SiteCodeType> { public SiteCodeTypeCollection() { } public SiteCodeTypeCollection(IEnumerable<SiteCodeType> items) : base(items) { }
        /// <summary>All sites.</summary>
        public static SiteCodeTypeCollection Instance { get { return new SiteCodeTypeCollection((SiteCodeType[])Enum.GetValues(typeof(SiteCodeType))); } }
    }
    public class StoreCustomCategoryTypeCollection : List<StoreCustomCategoryType> { public StoreCustomCategoryTypeCollection() { } public StoreCustomCategoryTypeCollection(IEnumerable<StoreCustomCategoryType> items) : base(items) { } }
    public class StringCollection : List<string> { public StringCollection() { } public StringCollection(IEnumerable<string> items) : base(items) { } public static implicit operator StringCollection(string[] items) { return items == null ? null : new StringCollection(items); } }
    public class SuggestedCategoryTypeCollection : List<SuggestedCategoryType> { public SuggestedCategoryTypeCollection() { } public SuggestedCategoryTypeCollection(IEnumerable<SuggestedCategoryType> items) : base(items) { } }
    public class TransactionTypeCollection : List<TransactionType> { public TransactionTypeCollection() { } public TransactionTypeCollection(IEnumerable<TransactionType> items) : base(items) { } }
    public class ValueRecommendationTypeCollection : List<ValueRecommendationType> { public ValueRecommendationTypeCollection() { } public ValueRecommendationTypeCollection(IEnumerable<ValueRecommendationType> items) : base(items) { } }
}
