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

namespace eBay.SDK.Model
{
    // eBay site IDs as the program stores them (77 is Germany, 0 the US); DE is the short name of Germany.
    public enum SiteIdEnum { None=-1, US=0, Canada=2, UK=3, Australia=15, Austria=16, Belgium_French=23, France=71, Germany=77, DE=77, Italy=101, eBayMotors=100, Belgium_Dutch=123, Netherlands=146, Spain=186, Switzerland=193, Taiwan=196, HongKong=201, India=203, Malaysia=207, CanadaFrench=210, Philippines=211, Poland=212, Singapore=216, Sweden=218, China=223, KoreaSouth=224, CustomCode=-2 }
    public enum CurrencyEnum { Default, USD, USDollar=1, CAD, GBP, AUD, EUR }
    public interface IAddress { }
    public class Address : IAddress { }
    public interface ICategory { }
    public class Category : ICategory { }
    public interface ICategoryCollection : System.Collections.IList
    {
        ICategory ItemAt(int index);
        int ItemCount();
        int Add(ICategory value);
    }
    public class CategoryCollection : SdkCollection<ICategory>, ICategoryCollection { }
    public interface ICharacteristicSet { }
    public class CharacteristicSet : ICharacteristicSet { }
    public interface ICharacteristicSetCollection : System.Collections.IList
    {
        ICharacteristicSet ItemAt(int index);
        int ItemCount();
        int Add(ICharacteristicSet value);
    }
    public class CharacteristicSetCollection : SdkCollection<ICharacteristicSet>, ICharacteristicSetCollection { }
    public interface IKeyValue { }
    public class KeyValue : IKeyValue { }
    public interface IKeyValueCollection : System.Collections.IList
    {
        IKeyValue ItemAt(int index);
        int ItemCount();
        int Add(IKeyValue value);
    }
    public class KeyValueCollection : SdkCollection<IKeyValue>, IKeyValueCollection { }
    public interface IDateRange { }
    public class DateRangeImpl : IDateRange { }
    public interface IFinanceOffer { }
    public class FinanceOffer : IFinanceOffer { }
    public interface IFinanceOfferCollection : System.Collections.IList
    {
        IFinanceOffer ItemAt(int index);
        int ItemCount();
        int Add(IFinanceOffer value);
    }
    public class FinanceOfferCollection : SdkCollection<IFinanceOffer>, IFinanceOfferCollection { }
    public interface ISellerEvent { }
    public interface ISellerEventCollection : System.Collections.IList
    {
        ISellerEvent ItemAt(int index);
        int ItemCount();
        int Add(ISellerEvent value);
    }
    public class SellerEventCollection : SdkCollection<ISellerEvent>, ISellerEventCollection { }
    public interface INotification { }
    public enum NotificationTypes { AuctionCheckoutComplete, AuctionEndOfAuction, CheckoutBuyerRequestsTotal, FeedbackForSeller, FixedPriceEndOfTransaction, FixedPriceTransaction }
    public class NotificationHelper { }
    public class ApiToken : IApiToken
    {
        public DateTime CreateTime { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string Runame { get; set; }
        public string Token { get; set; }
    }
}
