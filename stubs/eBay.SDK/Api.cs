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

namespace eBay.SDK.API
{
    public interface IApiSession { }
    public class ApiSession : IApiSession { }
    public class APIException : Exception { }
    public enum ApiRoleEnum { Buyer }
    public interface IAPICall { }
    public class NullPictureService { }
    public class PlatformNotificationException : Exception { }
    public interface IAddItemCall : IAPICall { }
    public interface IAddOrderCall : IAPICall { }
    public interface IAddSecondChanceItemCall : IAPICall { }
    public interface IGetAttributesXSLCall : IAPICall { }
    public interface IGetItemShippingCall : IAPICall { }
    public interface IGetOrdersCall : IAPICall { }
    public interface IGetProductSellingPagesCall : IAPICall { }
    public interface IGetStoreDetailsCall : IAPICall { }
    public interface IGetUserCall : IAPICall { }
    public interface IVerifyAddSecondChanceItemCall : IAPICall { }
    public abstract class APICall : IAPICall { }
    public class AddItemCall : APICall, IAddItemCall { }
    public class AddOrderCall : APICall, IAddOrderCall { }
    public class AddSecondChanceItemCall : APICall, IAddSecondChanceItemCall { }
    public class GetAttributesCSCall : APICall { }
    public class GetAttributesXSLCall : APICall, IGetAttributesXSLCall { }
    public class GetCategoriesCall : APICall { }
    public class GetCategory2CSCall : APICall { }
    public class GetCategory2FinanceOfferCall : APICall { }
    public class GetFeedbackCall : APICall { }
    public class GetFinanceOffersCall : APICall { }
    public class GetItemCall : APICall { }
    public class GetItemShippingCall : APICall, IGetItemShippingCall { }
    public class GetOrdersCall : APICall, IGetOrdersCall { }
    public class GetProductSellingPagesCall : APICall, IGetProductSellingPagesCall { }
    public class GetSellerEventsCall : APICall { }
    public class GetSellerListCall : APICall { }
    public class GetSellerTransactionsCall : APICall { }
    public class GetStoreDetailsCall : APICall, IGetStoreDetailsCall { }
    public class GetUserCall : APICall, IGetUserCall { }
    public class GeteBayOfficialTimeCall : APICall { }
    public class LeaveFeedbackCall : APICall { }
    public class RelistItemCall : APICall { }
    public class VerifyAddItemCall : APICall { }
    public class VerifyAddSecondChanceItemCall : APICall, IVerifyAddSecondChanceItemCall { }
}
