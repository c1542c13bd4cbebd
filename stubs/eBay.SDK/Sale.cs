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

namespace eBay.SDK.Model.Sale
{
    public interface ISale { }
    public class Sale : ISale { }
    public interface ISaleCollection : System.Collections.IList
    {
        ISale ItemAt(int index);
        int ItemCount();
        int Add(ISale value);
    }
    public class SaleCollection : SdkCollection<ISale>, ISaleCollection { }
    public interface IOrder { }
    public class Order : IOrder { }
    public interface IOrderCollection : System.Collections.IList
    {
        IOrder ItemAt(int index);
        int ItemCount();
        int Add(IOrder value);
    }
    public class OrderCollection : SdkCollection<IOrder>, IOrderCollection { }
    public class CheckoutStatus { }
    public class CheckoutData { }
    public interface ICheckoutStatusData { }
    public class CheckoutStatusData : ICheckoutStatusData { }
    public interface ICheckoutDetailsData { }
    public class CheckoutDetailsData : ICheckoutDetailsData { }
    public enum CheckoutPaymentMethod {  }
    public enum CheckoutIncompleteState {  }
    public enum PaymentStatusEnum {  }
    public class ShippingDetails { }
    public class ShippingServiceOptionCollection { }
    public enum ShippingRateTypes { FlatRate }
    public enum InsuranceOptions {  }
    public interface IShippingRate { }
}
