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

namespace eBay.SDK.Model.Item
{
    public interface IItem
    {
        object AppData { get; set; }
        string ApplicationData { get; set; }
        IAttributes Attributes { get; set; }
        int BidCount { get; set; }
        decimal BidIncrement { get; set; }
        decimal BuyItNowPrice { get; set; }
        int Category2Id { get; set; }
        int CategoryId { get; set; }
        CheckoutData Checkout { get; set; }
        decimal ConvertedPrice { get; set; }
        HitCounterEnum Counter { get; set; }
        string Country { get; set; }
        CurrencyEnum Currency { get; set; }
        CurrencyEnum CurrencyId { get; set; }
        decimal CurrentPrice { get; set; }
        string Description { get; set; }
        int Duration { get; set; }
        DateTime EndTime { get; set; }
        decimal EstimatedFees { get; set; }
        CurrencyEnum EstimatedFeesCurrency { get; set; }
        string GalleryUrl { get; set; }
        IGiftSettings GiftOptions { get; set; }
        IUser HighBidder { get; set; }
        string ItemId { get; set; }
        bool ItemRevised { get; set; }
        ListingDesigner ListingDesigner { get; set; }
        IListingFeatures ListingFeatures { get; set; }
        string Location { get; set; }
        int LotSize { get; set; }
        decimal MinimumToBid { get; set; }
        IStringCollection ModifiedProperties { get; set; }
        bool NowAndNew { get; set; }
        string OriginalItemId { get; set; }
        IPaymentTerms PaymentTerms { get; set; }
        int PhotoCount { get; set; }
        PhotoDisplayOptions PhotoDisplayType { get; set; }
        string PhotoUrl { get; set; }
        bool PrivateAuction { get; set; }
        IProductInfo ProductInfo { get; set; }
        int Quantity { get; set; }
        int QuantitySold { get; set; }
        string RecipientUserId { get; set; }
        string Region { get; set; }
        int RegionId { get; set; }
        string RelistId { get; set; }
        decimal ReservePrice { get; set; }
        bool RestrictedToBusiness { get; set; }
        DateTime ScheduleTime { get; set; }
        bool SecondChanceEligible { get; set; }
        IUser Seller { get; set; }
        ShippingOptions ShippingOptions { get; set; }
        StringCollection ShipToLocations { get; set; }
        CurrencyEnum SiteCurrency { get; set; }
        SiteIdEnum SiteId { get; set; }
        decimal StartPrice { get; set; }
        DateTime StartTime { get; set; }
        int StoreCategory { get; set; }
        bool StorefrontItem { get; set; }
        string SubTitle { get; set; }
        string Title { get; set; }
        bool TitleBarImage { get; set; }
        ItemTypes Type { get; set; }
        Uuid Uuid { get; set; }
        double VATPercent { get; set; }
        string Zip { get; set; }
    }
    public class Item : IItem
    {
        public object AppData { get; set; }
        public string ApplicationData { get; set; }
        public IAttributes Attributes { get; set; }
        public int BidCount { get; set; }
        public decimal BidIncrement { get; set; }
        public decimal BuyItNowPrice { get; set; }
        public int Category2Id { get; set; }
        public int CategoryId { get; set; }
        public CheckoutData Checkout { get; set; }
        public decimal ConvertedPrice { get; set; }
        public HitCounterEnum Counter { get; set; }
        public string Country { get; set; }
        public CurrencyEnum Currency { get; set; }
        public CurrencyEnum CurrencyId { get; set; }
        public decimal CurrentPrice { get; set; }
        public string Description { get; set; }
        public int Duration { get; set; }
        public DateTime EndTime { get; set; }
        public decimal EstimatedFees { get; set; }
        public CurrencyEnum EstimatedFeesCurrency { get; set; }
        public string GalleryUrl { get; set; }
        public IGiftSettings GiftOptions { get; set; }
        public IUser HighBidder { get; set; }
        public string ItemId { get; set; }
        public bool ItemRevised { get; set; }
        public ListingDesigner ListingDesigner { get; set; }
        public IListingFeatures ListingFeatures { get; set; }
        public string Location { get; set; }
        public int LotSize { get; set; }
        public decimal MinimumToBid { get; set; }
        public IStringCollection ModifiedProperties { get; set; }
        public bool NowAndNew { get; set; }
        public string OriginalItemId { get; set; }
        public IPaymentTerms PaymentTerms { get; set; }
        public int PhotoCount { get; set; }
        public PhotoDisplayOptions PhotoDisplayType { get; set; }
        public string PhotoUrl { get; set; }
        public bool PrivateAuction { get; set; }
        public IProductInfo ProductInfo { get; set; }
        public int Quantity { get; set; }
        public int QuantitySold { get; set; }
        public string RecipientUserId { get; set; }
        public string Region { get; set; }
        public int RegionId { get; set; }
        public string RelistId { get; set; }
        public decimal ReservePrice { get; set; }
        public bool RestrictedToBusiness { get; set; }
        public DateTime ScheduleTime { get; set; }
        public bool SecondChanceEligible { get; set; }
        public IUser Seller { get; set; }
        public ShippingOptions ShippingOptions { get; set; }
        public StringCollection ShipToLocations { get; set; }
        public CurrencyEnum SiteCurrency { get; set; }
        public SiteIdEnum SiteId { get; set; }
        public decimal StartPrice { get; set; }
        public DateTime StartTime { get; set; }
        public int StoreCategory { get; set; }
        public bool StorefrontItem { get; set; }
        public string SubTitle { get; set; }
        public string Title { get; set; }
        public bool TitleBarImage { get; set; }
        public ItemTypes Type { get; set; }
        public Uuid Uuid { get; set; }
        public double VATPercent { get; set; }
        public string Zip { get; set; }
    }
    public interface IItemCollection : System.Collections.IList
    {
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
    public class PaymentTermsSerializer : PropertySerializer
    {
        public PaymentTermsSerializer(IPaymentTerms x_Terms) : base(x_Terms) { }
    }
    public interface IShippingRegions { }
    public class ShippingRegions : IShippingRegions { }
    public class ShippingRegionsSerializer : PropertySerializer
    {
        public ShippingRegionsSerializer(IShippingRegions x_Regions) : base(x_Regions) { }
    }
    public interface IListingFeatures { }
    public class ListingFeatures : IListingFeatures { }
    public class ListingFeaturesSerializer : PropertySerializer
    {
        public ListingFeaturesSerializer(IListingFeatures x_Features) : base(x_Features) { }
    }
    public enum HitCounterEnum {  }
    public class ListingDesigner
    {
        public int LayoutId { get; set; }
        public int ThemeId { get; set; }
    }
    public enum PhotoDisplayOptions { None }
    public enum ShippingRangeEnum {  }
    public enum WhoPayShippingEnum { BUYER }
    public enum MerchandisingPrefEnum {  }
    public interface IGiftSettings
    {
        bool GiftExpressShipping { get; set; }
        int GiftIcon { get; set; }
        bool GiftShipToRecipient { get; set; }
        bool GiftWrap { get; set; }
    }
    public class GiftSettings : IGiftSettings
    {
        public bool GiftExpressShipping { get; set; }
        public int GiftIcon { get; set; }
        public bool GiftShipToRecipient { get; set; }
        public bool GiftWrap { get; set; }
    }
    public interface IFees
    {
        CurrencyEnum CurrencyId { get; set; }
        decimal ListingFee { get; set; }
    }
    public class Fees : IFees
    {
        public CurrencyEnum CurrencyId { get; set; }
        public decimal ListingFee { get; set; }
    }
    public interface IProductInfo
    {
        bool IncludePrefilledItemInformation { get; set; }
        bool IncludeStockPhotoURL { get; set; }
        string ProductId { get; set; }
        bool UseStockPhotoURLAsGallery { get; set; }
    }
    public class ProductInfo : IProductInfo
    {
        public bool IncludePrefilledItemInformation { get; set; }
        public bool IncludeStockPhotoURL { get; set; }
        public string ProductId { get; set; }
        public bool UseStockPhotoURLAsGallery { get; set; }
    }
}
