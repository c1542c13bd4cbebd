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

namespace eBay.SDK.Model.Sale
{
    public interface ISale
    {
        decimal AmountPaid { get; set; }
        object AppData { get; set; }
        IUser Buyer { get; set; }
        CheckoutData Checkout { get; set; }
        DateTime CreatedTime { get; set; }
        string ItemId { get; set; }
        decimal Price { get; set; }
        int QuantityPurchased { get; set; }
        string TransactionId { get; set; }
        object Clone();
    }
    public class Sale : ISale
    {
        public decimal AmountPaid { get; set; }
        public object AppData { get; set; }
        public IUser Buyer { get; set; }
        public CheckoutData Checkout { get; set; }
        public string ItemId { get; set; }
        public decimal Price { get; set; }
        public int QuantityPurchased { get; set; }
        public DateTime CreatedTime { get; set; }
        public string TransactionId { get; set; }
        public object Clone() { return MemberwiseClone(); }
    }
    public interface ISaleCollection : System.Collections.IList
    {
        new ISale this[int index] { get; set; }
        int Add(ISale value);
    }
    public class SaleCollection : SdkCollection<ISale>, ISaleCollection { }
    public interface IOrder
    {
        decimal AdjustmentAmount { get; set; }
        bool AllowPaymentEdit { get; set; }
        decimal AmountPaid { get; set; }
        decimal AmountSaved { get; set; }
        object AppData { get; set; }
        CheckoutData Checkout { get; set; }
        CurrencyEnum Currency { get; set; }
        string OrderId { get; set; }
        OrderRoles OrderRole { get; set; }
        DateTime OrderTime { get; set; }
        IPaymentTerms PaymentTerms { get; set; }
        ISaleCollection Sales { get; set; }
        string SellerEmail { get; set; }
        decimal ShippingCost { get; set; }
        OrderStatusEnum Status { get; set; }
        decimal SubTotal { get; set; }
        decimal Total { get; set; }
    }
    public class Order : IOrder
    {
        public decimal AdjustmentAmount { get; set; }
        public bool AllowPaymentEdit { get; set; }
        public decimal AmountPaid { get; set; }
        public decimal AmountSaved { get; set; }
        public object AppData { get; set; }
        public CheckoutData Checkout { get; set; }
        public CurrencyEnum Currency { get; set; }
        public string OrderId { get; set; }
        public OrderRoles OrderRole { get; set; }
        public DateTime OrderTime { get; set; }
        public IPaymentTerms PaymentTerms { get; set; }
        public ISaleCollection Sales { get; set; }
        public string SellerEmail { get; set; }
        public decimal ShippingCost { get; set; }
        public OrderStatusEnum Status { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Total { get; set; }
    }
    public interface IOrderCollection : System.Collections.IList
    {
        void AddRange(IOrderCollection items);
        int Add(IOrder value);
    }
    public class OrderCollection : SdkCollection<IOrder>, IOrderCollection
    {
        public void AddRange(IOrderCollection items) { foreach (IOrder o in items) Add(o); }
    }
    public enum CheckoutStatus { Incomplete, BuyerHasCompleted }
    public class CheckoutData
    {
        public ICheckoutDetailsData Details { get; set; }
        public ICheckoutStatusData Status { get; set; }
        public CheckoutData Clone() { return (CheckoutData)MemberwiseClone(); }
    }
    public class ShippingOptions
    {
        public ShippingRangeEnum ShippingRange { get; set; }
        public WhoPayShippingEnum WhoPaysShipping { get; set; }
        public IShippingRegions ShippingRegions { get; set; }
    }
    public interface ICheckoutStatusData
    {
        decimal AdjustmentAmount { get; set; }
        int AppId { get; set; }
        bool BuyerEditedPayment { get; set; }
        PaymentStatusEnum EBayPaymentStatus { get; set; }
        CheckoutIncompleteState IncompleteState { get; set; }
        decimal InsuranceSelectedCost { get; set; }
        decimal InsuranceTotal { get; set; }
        bool InsuranceWanted { get; set; }
        DateTime LastTimeModified { get; set; }
        CheckoutPaymentMethod PaymentMethodUsed { get; set; }
        decimal SalesTaxAmount { get; set; }
        IAddress ShippingAddress { get; set; }
        decimal ShippingFee { get; set; }
        int ShippingServiceSelected { get; set; }
        decimal ShippingServiceSelectedCost { get; set; }
        CheckoutStatus StatusIs { get; set; }
    }
    public class CheckoutStatusData : ICheckoutStatusData
    {
        public decimal AdjustmentAmount { get; set; }
        public int AppId { get; set; }
        public bool BuyerEditedPayment { get; set; }
        public PaymentStatusEnum EBayPaymentStatus { get; set; }
        public CheckoutIncompleteState IncompleteState { get; set; }
        public decimal InsuranceSelectedCost { get; set; }
        public decimal InsuranceTotal { get; set; }
        public bool InsuranceWanted { get; set; }
        public DateTime LastTimeModified { get; set; }
        public CheckoutPaymentMethod PaymentMethodUsed { get; set; }
        public decimal SalesTaxAmount { get; set; }
        public IAddress ShippingAddress { get; set; }
        public decimal ShippingFee { get; set; }
        public int ShippingServiceSelected { get; set; }
        public decimal ShippingServiceSelectedCost { get; set; }
        public CheckoutStatus StatusIs { get; set; }
    }
    public interface ICheckoutDetailsData
    {
        decimal AdditionalShippingCosts { get; set; }
        int AppId { get; set; }
        bool ApplyShippingDiscount { get; set; }
        bool AutoPay { get; set; }
        bool CheckoutRedirect { get; set; }
        string Instructions { get; set; }
        decimal InsuranceFee { get; set; }
        InsuranceOptions InsuranceOption { get; set; }
        ShippingServiceOptionCollection InternationalShippingServiceOptions { get; set; }
        double SalesTaxPercent { get; set; }
        string SalesTaxState { get; set; }
        ShippingDetails ShippingDetails { get; set; }
        decimal ShippingHandlingCosts { get; set; }
        bool ShippingInTax { get; set; }
        ShippingRateTypes ShippingRateType { get; set; }
        ShippingServiceOptionCollection ShippingServiceOptions { get; set; }
        bool Specified { get; set; }
    }
    public class CheckoutDetailsData : ICheckoutDetailsData
    {
        public decimal AdditionalShippingCosts { get; set; }
        public int AppId { get; set; }
        public bool ApplyShippingDiscount { get; set; }
        public bool AutoPay { get; set; }
        public bool CheckoutRedirect { get; set; }
        public string Instructions { get; set; }
        public decimal InsuranceFee { get; set; }
        public InsuranceOptions InsuranceOption { get; set; }
        public ShippingServiceOptionCollection InternationalShippingServiceOptions { get; set; }
        public double SalesTaxPercent { get; set; }
        public string SalesTaxState { get; set; }
        public ShippingDetails ShippingDetails { get; set; }
        public decimal ShippingHandlingCosts { get; set; }
        public bool ShippingInTax { get; set; }
        public ShippingRateTypes ShippingRateType { get; set; }
        public ShippingServiceOptionCollection ShippingServiceOptions { get; set; }
        public bool Specified { get; set; }
    }
    /// <summary>
    /// In this stub this enum and the next two declare no names, so their values are only bare
    /// numbers, 0 by default. The SDK names the payment methods, incomplete states and payment
    /// statuses.
    /// </summary>
    public enum CheckoutPaymentMethod {  }
    public enum CheckoutIncompleteState {  }
    public enum PaymentStatusEnum {  }
    /// <summary>
    /// In this stub ShippingDetails has no properties, so ToXml writes an element with no data and
    /// FromXml gives back an empty object. The SDK's class carries the shipping fields.
    /// </summary>
    public class ShippingDetails
    {
        public static ShippingDetails FromXml(string x_Xml) { return SdkXml.FromXml<ShippingDetails>(x_Xml); }
        public static string ToXml(ShippingDetails x_Details, int x_CompatibilityLevel) { return SdkXml.ToXml(x_Details); }
    }
    /// <summary>
    /// This stub's option class has no properties, so a serialized option list keeps only how many
    /// entries it has.
    /// </summary>
    public class ShippingServiceOption { }
    public class ShippingServiceOptionCollection : List<ShippingServiceOption>
    {
        public static ShippingServiceOptionCollection FromXml(string x_Xml) { return SdkXml.FromXml<ShippingServiceOptionCollection>(x_Xml); }
        public static string ToXml(ShippingServiceOptionCollection x_Options) { return SdkXml.ToXml(x_Options); }
    }
    public enum ShippingRateTypes { FlatRate }
    /// <summary>
    /// In this stub the enum declares no names, so insurance options are only bare numbers, 0 by
    /// default, unlike the SDK, which names them.
    /// </summary>
    public enum InsuranceOptions {  }
    public interface IShippingRate
    {
        decimal InsuranceFee { get; set; }
        decimal ShippingFee { get; set; }
    }
    public class ShippingRate : IShippingRate
    {
        public decimal InsuranceFee { get; set; }
        public decimal ShippingFee { get; set; }
    }
}
