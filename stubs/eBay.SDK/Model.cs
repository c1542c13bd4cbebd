// Stand-in for the older eBay SDK: only the types and members this project calls.
using System;
using System.Collections.Generic;
using eBay.SDK.Model;
using eBay.SDK.Model.Item;
using eBay.SDK.Model.Sale;
using eBay.SDK.Model.User;
using eBay.SDK.Model.Feedback;
using eBay.SDK.Model.Catalog;
using eBay.SDK.Model.Attributes;
using eBay.SDK.Util;

namespace eBay.SDK.Model
{
    // eBay site IDs as the program stores them (77 is Germany, 0 the US); DE is the short name of Germany.
    public enum SiteIdEnum { None=-1, US=0, Canada=2, UK=3, Australia=15, Austria=16, Belgium_French=23, France=71, Germany=77, DE=77, Italy=101, eBayMotors=100, Belgium_Dutch=123, Netherlands=146, Spain=186, Switzerland=193, Taiwan=196, HongKong=201, India=203, Ireland=205, Malaysia=207, CanadaFrench=210, Philippines=211, Poland=212, Singapore=216, Sweden=218, China=223, KoreaSouth=224, CustomCode=-2 }
    /// <summary>
    /// In this stub the enum names only DE, so any other country has no named value here, unlike
    /// the SDK, whose country code enum names many countries.
    /// </summary>
    public enum CountryCodeEnum { DE }
    public enum CurrencyEnum { Default, USD, USDollar=1, CAD, GBP, AUD, EUR }
    public interface IAddress
    {
        object Clone();
        string City { get; set; }
        string Company { get; set; }
        string Country { get; set; }
        string Name { get; set; }
        string Phone { get; set; }
        string StateOrProvince { get; set; }
        string Street1 { get; set; }
        string Street2 { get; set; }
        string Zip { get; set; }
    }
    public class Address : IAddress
    {
        public object Clone() { return MemberwiseClone(); }
        public static Address FromXml(string x_Xml) { return SdkXml.FromXml<Address>(x_Xml); }
        public static string ToXml(IAddress x_Address) { return SdkXml.ToXml(x_Address); }
        public string City { get; set; }
        public string Company { get; set; }
        public string Country { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string StateOrProvince { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string Zip { get; set; }
    }
    public interface ICategory
    {
        bool AutoPayEnabled { get; set; }
        bool B2BVATEnabled { get; set; }
        bool CatalogEnabled { get; set; }
        int CategoryId { get; set; }
        int CategoryLevel { get; set; }
        string CategoryName { get; set; }
        int CategoryParentId { get; set; }
        ICharacteristicSet CS { get; set; }
        IntCollection FinanceOfferIDs { get; set; }
        bool IsExpired { get; set; }
        bool IsVirtual { get; set; }
        bool LeafCategory { get; set; }
        bool LotSizeDisabled { get; set; }
        IntCollection MappedSiteWideCSIDs { get; set; }
        bool ORPA { get; set; }
        SiteIdEnum SiteId { get; set; }
    }
    public class Category : ICategory
    {
        public int CategoryId { get; set; }
        public bool AutoPayEnabled { get; set; }
        public bool B2BVATEnabled { get; set; }
        public bool CatalogEnabled { get; set; }
        public int CategoryLevel { get; set; }
        public string CategoryName { get; set; }
        public int CategoryParentId { get; set; }
        public ICharacteristicSet CS { get; set; }
        public IntCollection FinanceOfferIDs { get; set; }
        public bool IsExpired { get; set; }
        public bool IsVirtual { get; set; }
        public bool LeafCategory { get; set; }
        public bool LotSizeDisabled { get; set; }
        public IntCollection MappedSiteWideCSIDs { get; set; }
        public bool ORPA { get; set; }
        public SiteIdEnum SiteId { get; set; }
    }
    public interface ICategoryCollection : System.Collections.IList
    {
        int Add(ICategory value);
    }
    public class CategoryCollection : SdkCollection<ICategory>, ICategoryCollection { }
    public interface ICharacteristicSet
    {
        int CSId { get; set; }
        string CSName { get; set; }
        int CSVersion { get; set; }
        string CSXml { get; set; }
        SiteIdEnum SiteId { get; set; }
    }
    public class CharacteristicSet : ICharacteristicSet
    {
        public int CSId { get; set; }
        public string CSXml { get; set; }
        public string CSName { get; set; }
        public int CSVersion { get; set; }
        public SiteIdEnum SiteId { get; set; }
    }
    public interface ICharacteristicSetCollection : System.Collections.IList
    {
        int Add(ICharacteristicSet value);
    }
    public class CharacteristicSetCollection : SdkCollection<ICharacteristicSet>, ICharacteristicSetCollection { }
    public interface IKeyValue
    {
        string Key { get; set; }
        string Value { get; set; }
    }
    public class KeyValue : IKeyValue
    {
        public KeyValue() { }
        public KeyValue(string x_Key, string x_Value) { Key = x_Key; Value = x_Value; }
        public string Key { get; set; }
        public string Value { get; set; }
    }
    public interface IKeyValueCollection : System.Collections.IList
    {
        IKeyValue Find(string key);
        int Add(IKeyValue value);
    }
    public class KeyValueCollection : SdkCollection<IKeyValue>, IKeyValueCollection
    {
        public IKeyValue Find(string key) { foreach (IKeyValue kv in List) if (kv.Key == key) return kv; return null; }
    }
    public interface IDateRange
    {
        DateTime From { get; set; }
        DateTime To { get; set; }
    }
    public class DateRangeImpl : IDateRange
    {
        public DateRangeImpl(DateTime x_From, DateTime x_To) { From = x_From; To = x_To; }
        public DateTime From { get; set; }
        public DateTime To { get; set; }
    }
    public interface IFinanceOffer
    {
        string BuyerTerms { get; set; }
        int FinanceOfferId { get; set; }
        DateTime LastModifiedDate { get; set; }
        decimal MinimumAmount { get; set; }
        int Priority { get; set; }
        double RateFactor { get; set; }
        string SellerTerms { get; set; }
        DateTime StartDate { get; set; }
    }
    public class FinanceOffer : IFinanceOffer
    {
        public string BuyerTerms { get; set; }
        public int FinanceOfferId { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public decimal MinimumAmount { get; set; }
        public int Priority { get; set; }
        public double RateFactor { get; set; }
        public string SellerTerms { get; set; }
        public DateTime StartDate { get; set; }
    }
    public interface IFinanceOfferCollection : System.Collections.IList
    {
    }
    public class FinanceOfferCollection : SdkCollection<IFinanceOffer>, IFinanceOfferCollection { }
    public interface ISellerEvent
    {
        int BidCount { get; set; }
        decimal BuyItNowPrice { get; set; }
        decimal CurrentPrice { get; set; }
        DateTime EndTime { get; set; }
        string HighBidderEmail { get; set; }
        int HighBidderFeedbackScore { get; set; }
        string HighBidderUserId { get; set; }
        string ItemId { get; set; }
        IStringCollection ModifiedProperties { get; set; }
        int Quantity { get; set; }
        int QuantitySold { get; set; }
        string Title { get; set; }
        ItemTypes Type { get; set; }
    }
    public class SellerEvent : ISellerEvent
    {
        public int BidCount { get; set; }
        public decimal BuyItNowPrice { get; set; }
        public decimal CurrentPrice { get; set; }
        public DateTime EndTime { get; set; }
        public string HighBidderEmail { get; set; }
        public int HighBidderFeedbackScore { get; set; }
        public string HighBidderUserId { get; set; }
        public string ItemId { get; set; }
        public IStringCollection ModifiedProperties { get; set; }
        public int Quantity { get; set; }
        public int QuantitySold { get; set; }
        public string Title { get; set; }
        public ItemTypes Type { get; set; }
    }
    public interface ISellerEventCollection : System.Collections.IList
    {
    }
    public class SellerEventCollection : SdkCollection<ISellerEvent>, ISellerEventCollection { }
    public interface INotification
    {
        IFeedback Feedback { get; set; }
        IItem Item { get; set; }
        ISaleCollection Sales { get; set; }
        string SellerUserId { get; set; }
        NotificationTypes Type { get; set; }
    }
    public enum NotificationTypes { AuctionCheckoutComplete, AuctionEndOfAuction, CheckoutBuyerRequestsTotal, FeedbackForSeller, FixedPriceEndOfTransaction, FixedPriceTransaction }
    public partial class PlatformNotification : INotification
    {
        public IFeedback Feedback { get; set; }
        public IItem Item { get; set; }
        public ISaleCollection Sales { get; set; }
        public string SellerUserId { get; set; }
        public NotificationTypes Type { get; set; }
    }
    public class NotificationHelper
    {
        public INotification ParseNotificationXml(string x_Xml) { return PlatformNotification.Parse(x_Xml); }
    }
    public class ApiToken : IApiToken
    {
        public DateTime CreateTime { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string Runame { get; set; }
        public string Token { get; set; }
    }
}
