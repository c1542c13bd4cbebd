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

namespace eBay.SDK.Model.Item
{
    public interface IItem { }
    public class Item : IItem { }
    public interface IItemCollection : System.Collections.IList
    {
        IItem ItemAt(int index);
        int ItemCount();
        int Add(IItem value);
    }
    public class ItemCollection : SdkCollection<IItem>, IItemCollection { }
    public class PaymentTerms : IPaymentTerms
    {
        public bool AmEx { get; set; }
        public bool CashOnPickupAccepted { get; set; }
        public bool CCAccepted { get; set; }
        public bool COD { get; set; }
        public bool CODPrePayDelivery { get; set; }
        public bool Discover { get; set; }
        public bool MOCashiers { get; set; }
        public bool MoneyXferAccepted { get; set; }
        public bool MoneyXferAcceptedinCheckout { get; set; }
        public bool Other { get; set; }
        public bool PayPalAccepted { get; set; }
        public bool PersonalCheck { get; set; }
        public bool PostalTransfer { get; set; }
        public bool PrePayDelivery { get; set; }
        public bool SeeDescription { get; set; }
        public bool VisaMaster { get; set; }
        public EscrowEnum Escrow { get; set; }
        public int FinanceOfferId { get; set; }
        public string PayPalEmailAddress { get; set; }
        public IStringCollection ModifiedProperties { get; } = new StringCollection();
        public IPaymentTerms Clone() { return (IPaymentTerms)MemberwiseClone(); }
    }
    public class PaymentTermsSerializer { }
    public interface IShippingRegions { }
    public class ShippingRegions : IShippingRegions { }
    public class ShippingRegionsSerializer { }
    public interface IListingFeatures { }
    public class ListingFeatures : IListingFeatures { }
    public class ListingFeaturesSerializer { }
    public enum HitCounterEnum {  }
    public class ListingDesigner { }
    public class PhotoDisplayOptions { }
    public enum ShippingRangeEnum {  }
    public enum WhoPayShippingEnum { BUYER }
    public enum MerchandisingPrefEnum {  }
    public interface IGiftSettings { }
    public class GiftSettings : IGiftSettings { }
    public interface IFees { }
    public interface IProductInfo { }
    public class ProductInfo : IProductInfo { }
}
