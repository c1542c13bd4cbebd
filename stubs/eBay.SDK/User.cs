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

namespace eBay.SDK.Model.User
{
    public interface IUser
    {
        bool AboutMe { get; set; }
        bool AllowPaymentEdit { get; set; }
        object AppData { get; set; }
        bool CheckoutEnabled { get; set; }
        bool eBayGoodStanding { get; set; }
        string EIAS { get; set; }
        string Email { get; set; }
        bool FeedbackPrivate { get; set; }
        int FeedbackScore { get; set; }
        bool IdVerified { get; set; }
        bool IsNewUser { get; set; }
        MerchandisingPrefEnum MerchandisingPref { get; set; }
        DateTime RegDate { get; set; }
        int SellerLevel { get; set; }
        SiteIdEnum SiteId { get; set; }
        UserStarEnum Star { get; set; }
        UserStatusEnum Status { get; set; }
        string StoreLocation { get; set; }
        bool StoreOwner { get; set; }
        string UserId { get; set; }
        bool UserIdChanged { get; set; }
        DateTime UserIdLastChanged { get; set; }
        bool VATBusinessAvailable { get; set; }
        VATStatusEnum VATStatus { get; set; }
    }
    public class User : IUser
    {
        public object Clone() { return MemberwiseClone(); }
        public bool AboutMe { get; set; }
        public bool AllowPaymentEdit { get; set; }
        public object AppData { get; set; }
        public bool CheckoutEnabled { get; set; }
        public bool eBayGoodStanding { get; set; }
        public string EIAS { get; set; }
        public string Email { get; set; }
        public bool FeedbackPrivate { get; set; }
        public int FeedbackScore { get; set; }
        public bool IdVerified { get; set; }
        public bool IsNewUser { get; set; }
        public MerchandisingPrefEnum MerchandisingPref { get; set; }
        public DateTime RegDate { get; set; }
        public int SellerLevel { get; set; }
        public SiteIdEnum SiteId { get; set; }
        public UserStarEnum Star { get; set; }
        public UserStatusEnum Status { get; set; }
        public string StoreLocation { get; set; }
        public bool StoreOwner { get; set; }
        public string UserId { get; set; }
        public bool UserIdChanged { get; set; }
        public DateTime UserIdLastChanged { get; set; }
        public bool VATBusinessAvailable { get; set; }
        public VATStatusEnum VATStatus { get; set; }
    }
    public interface IUserCollection : System.Collections.IList
    {
    }
    public class UserCollection : SdkCollection<IUser>, IUserCollection { }
    /// <summary>
    /// In this stub these three enums declare no names, so star, status and VAT values are only
    /// bare numbers, 0 by default, unlike the SDK, which names them.
    /// </summary>
    public enum UserStarEnum {  }
    public enum UserStatusEnum {  }
    public enum VATStatusEnum {  }
}
