// Stand-in for the older eBay SDK: only the types and members this project calls.
// The calls post their XML request to the session's Url and read the answer into the model (see
// Answer.cs for its shape): lists hold the records the answer has, single records are null when it
// has none. NullPictureService.MakePictureUrls throws NotSupportedException: the picture addresses
// it would make are not given.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using eBay.SDK.Model;
using eBay.SDK.Model.Attributes;
using eBay.SDK.Model.Catalog;
using eBay.SDK.Model.Feedback;
using eBay.SDK.Model.Item;
using eBay.SDK.Model.Sale;
using eBay.SDK.Model.User;

namespace eBay.SDK.API
{
    public enum ApiRoleEnum { Buyer, Seller }

    public class ApiCallCommon
    {
        public int CompatibilityLevel { get; set; }
    }

    public class ApiLog
    {
        public string FileName { get; set; }
        public void Write(string x_Message) { if (FileName != null) File.AppendAllText(FileName, DateTime.Now.ToString("s") + " " + x_Message + Environment.NewLine); }
    }

    public interface IApiSession
    {
        string Url { get; set; }
        string Developer { get; set; }
        string Application { get; set; }
        string Certificate { get; set; }
        string RequestUserId { get; set; }
        string RequestPassword { get; set; }
        IApiToken Token { get; set; }
        ApiCallCommon ApiCallCommon { get; }
        ApiLog Log { get; }
        bool LogCallXml { get; set; }
        DateTime EBayTimeAdjusted { get; }
        void ThrowException(Exception x_Ex);
    }

    public class ApiSession : IApiSession
    {
        public string Url { get; set; }
        public string Developer { get; set; }
        public string Application { get; set; }
        public string Certificate { get; set; }
        public string RequestUserId { get; set; }
        public string RequestPassword { get; set; }
        public IApiToken Token { get; set; }
        public ApiCallCommon ApiCallCommon { get; } = new ApiCallCommon();
        public ApiLog Log { get; } = new ApiLog();
        public bool LogCallXml { get; set; }
        /// <summary>The local time moved by the offset to eBay's clock that the last official-time call found.</summary>
        public DateTime EBayTimeAdjusted { get { return DateTime.Now + TimeOffset; } }
        public TimeSpan TimeOffset { get; set; }
        public void ThrowException(Exception x_Ex) { throw x_Ex; }
    }

    /// <summary>An error the server answered with; further errors of the same answer hang on NextError.</summary>
    public class APIException : Exception
    {
        public APIException(string x_Message) : base(x_Message) { }
        public APIException(int x_Code, string x_Message) : base(x_Message) { Code = x_Code; }
        public int Code { get; set; }
        public APIException NextError { get; set; }

        public static string GetErrorMessages(APIException x_Ex)
        {
            StringBuilder sb = new StringBuilder();
            for (APIException e = x_Ex; e != null; e = e.NextError) sb.Append(sb.Length > 0 ? "; " : "").Append(e.Message);
            return sb.ToString();
        }
    }

    public class PlatformNotificationException : Exception
    {
        public PlatformNotificationException(string x_Message) : base(x_Message) { }
    }

    public interface IAPICall
    {
        IApiSession ApiCallSession { get; set; }
    }

    /// <summary>Base of the calls: sends the request and turns error answers into APIException.</summary>
    public abstract class APICall : IAPICall
    {
        protected APICall() { }
        protected APICall(IApiSession x_Session) { ApiCallSession = x_Session; }

        public IApiSession ApiCallSession { get; set; }
        public int Timeout { get; set; } = 100000;
        public int DetailLevel { get; set; }
        public SiteIdEnum SiteId { get; set; }
        /// <summary>The warnings of the last answer, or null.</summary>
        public APIException Errors { get; private set; }

        protected XmlDocument Execute(string x_Verb, params object[] x_NameValues)
        {
            IApiSession s = ApiCallSession;
            if (s == null || string.IsNullOrEmpty(s.Url)) throw new APIException("The API session has no Url");
            XmlDocument req = new XmlDocument();
            XmlElement root = req.CreateElement("request");
            req.AppendChild(root);
            Add(root, "RequestUserId", s.RequestUserId);
            Add(root, "RequestPassword", s.RequestPassword);
            Add(root, "RequestToken", s.Token?.Token);
            Add(root, "DetailLevel", DetailLevel);
            Add(root, "ErrorLevel", 1);
            Add(root, "SiteId", (int)SiteId);
            Add(root, "Verb", x_Verb);
            for (int i = 0; i + 1 < x_NameValues.Length; i += 2) Add(root, (string)x_NameValues[i], x_NameValues[i + 1]);

            HttpWebRequest web = (HttpWebRequest)WebRequest.Create(s.Url);
            web.Method = "POST";
            web.ContentType = "text/xml";
            web.Timeout = Timeout;
            web.Headers.Add("X-EBAY-API-COMPATIBILITY-LEVEL", s.ApiCallCommon.CompatibilityLevel.ToString());
            web.Headers.Add("X-EBAY-API-SESSION-CERTIFICATE", s.Developer + ";" + s.Application + ";" + s.Certificate);
            web.Headers.Add("X-EBAY-API-DEV-NAME", s.Developer ?? "");
            web.Headers.Add("X-EBAY-API-APP-NAME", s.Application ?? "");
            web.Headers.Add("X-EBAY-API-CERT-NAME", s.Certificate ?? "");
            web.Headers.Add("X-EBAY-API-CALL-NAME", x_Verb);
            web.Headers.Add("X-EBAY-API-SITEID", ((int)SiteId).ToString());
            web.Headers.Add("X-EBAY-API-DETAIL-LEVEL", DetailLevel.ToString());
            byte[] body = Encoding.UTF8.GetBytes(req.OuterXml);
            using (Stream st = web.GetRequestStream()) st.Write(body, 0, body.Length);
            if (s.LogCallXml) s.Log.Write(req.OuterXml);
            XmlDocument resp = new XmlDocument();
            using (WebResponse r = web.GetResponse()) resp.Load(r.GetResponseStream());
            if (s.LogCallXml) s.Log.Write(resp.OuterXml);

            APIException first = null, last = null;
            foreach (XmlNode e in resp.SelectNodes("//Errors/Error"))
            {
                APIException ex = new APIException(int.TryParse(e["Code"]?.InnerText, out int c) ? c : 0, e["LongMessage"]?.InnerText ?? e["ShortMessage"]?.InnerText ?? "");
                if (first == null) first = ex; else last.NextError = ex;
                last = ex;
                if (e["Severity"]?.InnerText != "Warning" && e["SeverityCode"]?.InnerText != "2") throw first;
            }
            Errors = first;
            return resp;
        }

        private static void Add(XmlElement x_Parent, string x_Name, object x_Value)
        {
            if (x_Value == null) return;
            XmlElement el = x_Parent.OwnerDocument.CreateElement(x_Name);
            el.InnerText = x_Value is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss") : x_Value is bool b ? (b ? "1" : "0") : x_Value.ToString();
            x_Parent.AppendChild(el);
        }

        protected static int Int(XmlDocument x_Doc, string x_Path) { XmlNode n = x_Doc.SelectSingleNode(x_Path); return n == null ? 0 : int.Parse(n.InnerText); }

        /// <summary>The Fees of the answer (zero where it lists none).</summary>
        protected static IFees ReadFees(XmlDocument x_Doc) { return Answer.Fill(x_Doc.SelectSingleNode("//Fees"), new Fees()); }
    }

    public interface IAddItemCall : IAPICall
    {
        bool AttributesUpdated { get; }
        bool CategoryIdUpdated { get; }
        bool Category2IdUpdated { get; }
    }

    /// <summary>Base of the calls that list ItemToAdd: the answer's ItemId, StartTime and EndTime go to the item; a
    /// CategoryId, Category2Id or attribute sets in the answer replace the item's and set the matching flag.</summary>
    public abstract class ListItemCall : APICall, IAddItemCall
    {
        protected ListItemCall(IApiSession x_Session) : base(x_Session) { }
        public IItem ItemToAdd { get; set; }
        public StringCollection PictureFiles { get; } = new StringCollection();
        public bool AttributesUpdated { get; private set; }
        public bool CategoryIdUpdated { get; private set; }
        public bool Category2IdUpdated { get; private set; }

        protected XmlDocument ReadListing(XmlDocument x_Doc)
        {
            ItemToAdd.ItemId = x_Doc.SelectSingleNode("//ItemId")?.InnerText;
            if (DateTime.TryParse(x_Doc.SelectSingleNode("//StartTime")?.InnerText, out DateTime s)) ItemToAdd.StartTime = s;
            if (DateTime.TryParse(x_Doc.SelectSingleNode("//EndTime")?.InnerText, out DateTime e)) ItemToAdd.EndTime = e;
            XmlNode c = x_Doc.SelectSingleNode("//CategoryId"), c2 = x_Doc.SelectSingleNode("//Category2Id"), a = x_Doc.SelectSingleNode("//Attributes");
            CategoryIdUpdated = c != null;
            Category2IdUpdated = c2 != null;
            AttributesUpdated = a != null;
            if (c != null) ItemToAdd.CategoryId = int.Parse(c.InnerText);
            if (c2 != null) ItemToAdd.Category2Id = int.Parse(c2.InnerText);
            if (a != null) ItemToAdd.Attributes = Answer.ReadAttributes(a);
            return x_Doc;
        }
    }

    public class AddItemCall : ListItemCall
    {
        public AddItemCall(IApiSession x_Session) : base(x_Session) { }
        /// <summary>
        /// Only the item's Title and CategoryId go into the request in this stub; the other members
        /// of ItemToAdd, such as prices, quantity, duration and description, are left out. The
        /// SDK's AddItem sends the whole item to be listed. The answer's fees and listing data are
        /// still read back as ReadListing and ReadFees describe.
        /// </summary>
        public IFees AddItem() { return ReadFees(ReadListing(Execute("AddItem", "Title", ItemToAdd?.Title, "Category", ItemToAdd?.CategoryId))); }
    }

    public class VerifyAddItemCall : APICall
    {
        public VerifyAddItemCall(IApiSession x_Session) : base(x_Session) { }
        public IItem ItemToAdd { get; set; }
        /// <summary>
        /// As in AddItem, this stub sends only Title and CategoryId of ItemToAdd rather than the
        /// whole item, and it reads nothing back from the answer beyond the errors Execute checks.
        /// </summary>
        public void VerifyAddItem() { Execute("VerifyAddItem", "Title", ItemToAdd?.Title, "Category", ItemToAdd?.CategoryId); }
    }

    /// <summary>Relists the ended listing RelistId names (eBay.SDK.Integration blanks the item's ItemId before it relists).</summary>
    public class RelistItemCall : ListItemCall
    {
        public RelistItemCall(IApiSession x_Session) : base(x_Session) { }
        public void RelistItem() { ReadListing(Execute("RelistItem", "ItemId", ItemToAdd?.RelistId)); }
    }

    public interface IAddSecondChanceItemCall : IAPICall
    {
        bool CopyEmailToSeller { get; set; }
        int Duration { get; set; }
        DateTime EndTime { get; }
        string ItemId { get; }
        string OriginalItemId { get; set; }
        string RecipientBidderUserId { get; set; }
        DateTime StartTime { get; }
        IFees AddSecondChanceItem();
    }

    public interface IVerifyAddSecondChanceItemCall : IAddSecondChanceItemCall
    {
        IFees VerifyAddSecondChanceItem();
    }

    public class AddSecondChanceItemCall : APICall, IVerifyAddSecondChanceItemCall
    {
        public AddSecondChanceItemCall(IApiSession x_Session) : base(x_Session) { }
        public bool CopyEmailToSeller { get; set; }
        public int Duration { get; set; }
        public DateTime EndTime { get; private set; }
        public string ItemId { get; private set; }
        public string OriginalItemId { get; set; }
        public string RecipientBidderUserId { get; set; }
        public DateTime StartTime { get; private set; }
        public IFees AddSecondChanceItem() { return ReadFees(Read(Execute("AddSecondChanceItem", "OriginalItemId", OriginalItemId, "RecipientBidderUserId", RecipientBidderUserId, "Duration", Duration, "CopyEmailToSeller", CopyEmailToSeller))); }
        public IFees VerifyAddSecondChanceItem() { return ReadFees(Execute("VerifyAddSecondChanceItem", "OriginalItemId", OriginalItemId, "RecipientBidderUserId", RecipientBidderUserId, "Duration", Duration)); }
        private XmlDocument Read(XmlDocument x_Doc)
        {
            ItemId = x_Doc.SelectSingleNode("//ItemId")?.InnerText;
            if (DateTime.TryParse(x_Doc.SelectSingleNode("//StartTime")?.InnerText, out DateTime s)) StartTime = s;
            if (DateTime.TryParse(x_Doc.SelectSingleNode("//EndTime")?.InnerText, out DateTime e)) EndTime = e;
            return x_Doc;
        }
    }

    public class VerifyAddSecondChanceItemCall : AddSecondChanceItemCall
    {
        public VerifyAddSecondChanceItemCall(IApiSession x_Session) : base(x_Session) { }
    }

    public interface IAddOrderCall : IAPICall
    {
        IOrder Order { get; set; }
        void AddOrder();
    }

    public class AddOrderCall : APICall, IAddOrderCall
    {
        public AddOrderCall(IApiSession x_Session) : base(x_Session) { }
        public IOrder Order { get; set; }
        /// <summary>
        /// Only the order's OrderId is sent in this stub; the sales and other members of Order are
        /// not put into the request. The SDK call builds the order from the transactions it holds.
        /// </summary>
        public void AddOrder() { Execute("AddOrder", "OrderId", Order?.OrderId); }
    }

    public class GeteBayOfficialTimeCall : APICall
    {
        public GeteBayOfficialTimeCall(IApiSession x_Session) : base(x_Session) { }
        /// <summary>Asks eBay's clock and keeps the offset in the session (EBayTimeAdjusted).</summary>
        public void GeteBayOfficialTime()
        {
            XmlDocument doc = Execute("GeteBayOfficialTime");
            if (DateTime.TryParse(doc.SelectSingleNode("//EBayTime")?.InnerText, out DateTime t) && ApiCallSession is ApiSession s)
                s.TimeOffset = t - DateTime.Now;
        }
    }

    public class GetCategoriesCall : APICall
    {
        public GetCategoriesCall(IApiSession x_Session) : base(x_Session) { }
        public ICategoryCollection GetCategories(out int x_Version) { XmlDocument d = Execute("GetCategories"); x_Version = Int(d, "//CategoryVersion"); return Answer.ReadCategories(d); }
        public int GetCategoriesVersion() { return Int(Execute("GetCategories", "ViewAllNodes", 0), "//CategoryVersion"); }
        public decimal GetMinimumReservePrice() { XmlNode n = Execute("GetCategories").SelectSingleNode("//MinimumReservePrice"); return n == null ? 0m : decimal.Parse(n.InnerText, System.Globalization.CultureInfo.InvariantCulture); }
        public bool GetReservePriceAllowed() { return Execute("GetCategories").SelectSingleNode("//ReservePriceAllowed")?.InnerText == "1"; }
    }

    public class GetCategory2CSCall : APICall
    {
        public GetCategory2CSCall(IApiSession x_Session) : base(x_Session) { }
        public int Version { get; set; }
        /// <summary>The categories with their characteristic sets; Version becomes the answer's.</summary>
        public ICategoryCollection GetCategory2CS() { XmlDocument d = Execute("GetCategory2CS", "Version", Version); Version = Int(d, "//Version"); return Answer.ReadCategories(d); }
        public int GetGetCategory2CSVersion() { return Int(Execute("GetCategory2CS"), "//Version"); }
    }

    public class GetAttributesCSCall : APICall
    {
        public GetAttributesCSCall(IApiSession x_Session) : base(x_Session) { }
        public string Version { get; set; }
        /// <summary>The whole answer; Version becomes the answer's.</summary>
        public XmlDocument GetAttributesCSXml() { XmlDocument d = Execute("GetAttributesCS", "Version", Version); Version = d.SelectSingleNode("//Version")?.InnerText; return d; }
        public int GetAttributesCSVersion() { return Int(Execute("GetAttributesCS"), "//Version"); }

        /// <summary>A document holding only the attribute set x_SetId of x_Doc (with or without its version).</summary>
        public static XmlDocument ExtractCSFromXml(XmlDocument x_Doc, int x_SetId, bool x_WithVersion)
        {
            XmlDocument d = new XmlDocument();
            XmlElement root = d.CreateElement("eBay");
            d.AppendChild(root);
            XmlNode set = x_Doc.SelectSingleNode(string.Format("//AttributeSet[@id=\"{0}\"]", x_SetId));
            if (set != null) root.AppendChild(d.ImportNode(set, true));
            if (x_WithVersion && x_Doc.SelectSingleNode("//Version") is XmlNode v) root.AppendChild(d.ImportNode(v, true));
            return d;
        }
    }

    public interface IGetAttributesXSLCall : IAPICall
    {
        SiteIdEnum SiteId { get; set; }
        int Timeout { get; set; }
        int GetAttributesXSLVersion();
    }

    public class GetAttributesXSLCall : APICall, IGetAttributesXSLCall
    {
        public GetAttributesXSLCall(IApiSession x_Session) : base(x_Session) { }
        public IXslFileInfoCollection GetAttributesXSL() { return Answer.List<XslFileInfoCollection>(Execute("GetAttributesXSL").SelectNodes("//XslFileInfo"), n => Answer.Fill(n, new XslFileInfo())); }
        public int GetAttributesXSLVersion() { return Int(Execute("GetAttributesXSL"), "//Version"); }
    }

    public class GetCategory2FinanceOfferCall : APICall
    {
        public GetCategory2FinanceOfferCall(IApiSession x_Session) : base(x_Session) { }
        /// <summary>The categories with their FinanceOfferIDs.</summary>
        public ICategoryCollection FinanceOffers { get; private set; }
        public IntCollection GlobalFinanceOfferIDs { get; private set; }
        public void GetCategory2FinanceOffer()
        {
            XmlDocument d = Execute("GetCategory2FinanceOffer");
            FinanceOffers = Answer.ReadCategories(d);
            GlobalFinanceOfferIDs = Answer.Ints(d.SelectSingleNode("//GlobalFinanceOfferIDs"));
        }
    }

    public class GetFinanceOffersCall : APICall
    {
        public GetFinanceOffersCall(IApiSession x_Session) : base(x_Session) { }
        public IFinanceOfferCollection GetFinanceOffers() { return Answer.List<FinanceOfferCollection>(Execute("GetFinanceOffers").SelectNodes("//FinanceOffer"), n => Answer.Fill(n, new FinanceOffer())); }
    }

    public class GetFeedbackCall : APICall
    {
        public GetFeedbackCall(IApiSession x_Session) : base(x_Session) { }
        public string UserId { get; set; }
        public int StartingPage { get; set; }
        public int ItemsPerPage { get; set; }
        public int TotalFeedbacks { get; private set; }
        public IFeedbackCollection GetFeedback()
        {
            XmlDocument d = Execute("GetFeedback", "UserId", UserId, "StartingPage", StartingPage, "ItemsPerPage", ItemsPerPage);
            TotalFeedbacks = Int(d, "//FeedbackDetailItemTotal");
            return Answer.List<FeedbackCollection>(d.SelectNodes("//Feedback"), n => Answer.Fill(n, new Feedback()));
        }
    }

    public class LeaveFeedbackCall : APICall
    {
        public LeaveFeedbackCall(IApiSession x_Session) : base(x_Session) { }
        public string TargetUser { get; set; }
        public Feedback Comment { get; set; }
        public void LeaveFeedback() { Execute("LeaveFeedback", "TargetUser", TargetUser, "ItemId", Comment?.ItemId, "TransactionId", Comment?.TransactionId, "CommentType", Comment?.CommentType, "Comment", Comment?.CommentText); }
    }

    public class GetItemCall : APICall
    {
        public GetItemCall(IApiSession x_Session) : base(x_Session) { }
        public string ItemId { get; set; }
        public IItem GetItem() { return Answer.ReadItem(Execute("GetItem", "Id", ItemId).SelectSingleNode("//Item")); }
    }

    public interface IGetItemShippingCall : IAPICall
    {
        string ItemId { get; set; }
        int QuantitySold { get; set; }
        string ShipToZipcode { get; set; }
        IShippingRate GetItemShipping();
    }

    public class GetItemShippingCall : APICall, IGetItemShippingCall
    {
        public GetItemShippingCall() { }
        public GetItemShippingCall(IApiSession x_Session) : base(x_Session) { }
        public string ItemId { get; set; }
        public int QuantitySold { get; set; }
        public string ShipToZipcode { get; set; }
        public IShippingRate GetItemShipping() { return Answer.Read(Execute("GetItemShipping", "ItemId", ItemId, "QuantitySold", QuantitySold, "ShipToZipCode", ShipToZipcode).SelectSingleNode("//ShippingRate"), new ShippingRate()); }
    }

    public class GetSellerEventsCall : APICall
    {
        public GetSellerEventsCall(IApiSession x_Session) : base(x_Session) { }
        public string UserId { get; set; }
        public DateTime ModTimeFrom { get; set; }
        public DateTime ModTimeTo { get; set; }
        public bool NewItemFilter { get; set; }
        public ISellerEventCollection GetSellerEvents() { return Answer.List<SellerEventCollection>(Execute("GetSellerEvents", "UserId", UserId, "ModTimeFrom", ModTimeFrom, "ModTimeTo", ModTimeTo, "NewItemFilter", NewItemFilter).SelectNodes("//SellerEvent"), Answer.ReadSellerEvent); }
    }

    public class GetSellerListCall : APICall
    {
        public GetSellerListCall(IApiSession x_Session) : base(x_Session) { }
        public string UserId { get; set; }
        public DateTime EndTimeFrom { get; set; }
        public DateTime EndTimeTo { get; set; }
        public int PageNumber { get; set; }
        public int ItemsPerPage { get; set; }
        public IItemCollection GetSellerList(out int x_TotalPages)
        {
            XmlDocument d = Execute("GetSellerList", "UserId", UserId, "EndTimeFrom", EndTimeFrom, "EndTimeTo", EndTimeTo, "PageNumber", PageNumber, "ItemsPerPage", ItemsPerPage);
            x_TotalPages = Int(d, "//TotalNumberOfPages");
            return Answer.List<ItemCollection>(d.SelectNodes("//Item"), Answer.ReadItem);
        }
    }

    public class GetSellerTransactionsCall : APICall
    {
        public GetSellerTransactionsCall(IApiSession x_Session) : base(x_Session) { }
        public DateTime LastModifiedFrom { get; set; }
        public DateTime LastModifiedTo { get; set; }
        public int PageNumber { get; set; }
        public int TransactionsPerPage { get; set; }
        public ISaleCollection GetSellerTransactions(out int x_TotalPages)
        {
            XmlDocument d = Execute("GetSellerTransactions", "LastModifiedFrom", LastModifiedFrom, "LastModifiedTo", LastModifiedTo, "PageNumber", PageNumber, "TransactionsPerPage", TransactionsPerPage);
            x_TotalPages = Int(d, "//TotalNumberOfPages");
            return Answer.List<SaleCollection>(d.SelectNodes("//Sale"), Answer.ReadSale);
        }
    }

    public interface IGetOrdersCall : IAPICall
    {
        IDateRange DateRange { get; set; }
        OrderRoles OrderRole { get; set; }
        OrderStatusEnum OrderStatus { get; set; }
        IOrderCollection GetOrders();
    }

    public class GetOrdersCall : APICall, IGetOrdersCall
    {
        public GetOrdersCall(IApiSession x_Session) : base(x_Session) { }
        public IDateRange DateRange { get; set; }
        public OrderRoles OrderRole { get; set; }
        public OrderStatusEnum OrderStatus { get; set; }
        public int PageNumber { get; set; }
        /// <summary>
        /// DateRange is ignored in this stub: only the role, status and page number are sent, so
        /// the orders that come back are not bounded by dates. In the SDK call the date range
        /// limits which orders are returned.
        /// </summary>
        public IOrderCollection GetOrders() { return Answer.List<OrderCollection>(Execute("GetOrders", "OrderRole", OrderRole, "OrderStatus", OrderStatus, "PageNumber", PageNumber).SelectNodes("//Order"), Answer.ReadOrder); }
    }

    public interface IGetProductSellingPagesCall : IAPICall
    {
        IProductSellingPageCollection GetProductSellingPages(SellingPageRequestCollection x_Requests, SellingPageUseCases x_UseCase);
    }

    public class GetProductSellingPagesCall : APICall, IGetProductSellingPagesCall
    {
        public GetProductSellingPagesCall(IApiSession x_Session) : base(x_Session) { }
        public IProductSellingPageCollection GetProductSellingPages(SellingPageRequestCollection x_Requests, SellingPageUseCases x_UseCase)
        {
            // x_Requests is ignored in this stub, and only the use case goes into the request, so
            // the request names no products. In the SDK call the requests name the products whose
            // selling pages are wanted.
            return Answer.List<ProductSellingPageCollection>(Execute("GetProductSellingPages", "UseCase", x_UseCase).SelectNodes("//ProductSellingPage"), n =>
            {
                ProductSellingPage p = Answer.Fill(n, new ProductSellingPage());
                p.CopyRights = Answer.Strings(n["CopyRights"]);
                return p;
            });
        }
    }

    public interface IGetStoreDetailsCall : IAPICall
    {
        string StorefrontOwner { get; set; }
        APIException Errors { get; }
        ICustomCategoryCollection GetStoreDetails();
    }

    public class GetStoreDetailsCall : APICall, IGetStoreDetailsCall
    {
        public GetStoreDetailsCall(IApiSession x_Session) : base(x_Session) { }
        public string StorefrontOwner { get; set; }
        /// <summary>The store's categories: CustomCategory elements (Id, Name) under CustomCategories.</summary>
        public ICustomCategoryCollection GetStoreDetails() { return CustomCategoryCollection.ParseXml(Execute("GetStoreDetails", "StorefrontOwner", StorefrontOwner).CreateNavigator(), "//CustomCategories"); }
    }

    public interface IGetUserCall : IAPICall
    {
        string UserId { get; set; }
        IUser GetUser();
    }

    public class GetUserCall : APICall, IGetUserCall
    {
        public GetUserCall(IApiSession x_Session) : base(x_Session) { }
        public string UserId { get; set; }
        public IUser GetUser()
        {
            return Answer.Read(Execute("GetUser", "UserId", UserId).SelectSingleNode("//User"), new User());
        }
    }

    /// <summary>Stand-in URLs for x_Count pictures (for a fee estimate): not supported, as no addresses are given.</summary>
    public class NullPictureService
    {
        public static string MakePictureUrls(int x_Count) { throw new NotSupportedException(); }
    }
}
