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

namespace eBay.SDK.Model.Feedback
{
    public interface IFeedback
    {
        object AppData { get; set; }
        string CommentingUserId { get; set; }
        int CommentingUserScore { get; set; }
        string CommentText { get; set; }
        CommentTypes CommentType { get; set; }
        FeedbackRoleEnum FeedbackRole { get; set; }
        string Followup { get; set; }
        string ItemId { get; set; }
        string Response { get; set; }
        DateTime TimeOfComment { get; set; }
        string TransactionId { get; set; }
        object Clone();
    }
    public class Feedback : IFeedback
    {
        public string CommentingUserId { get; set; }
        public string CommentText { get; set; }
        public CommentTypes CommentType { get; set; }
        public string ItemId { get; set; }
        public string TransactionId { get; set; }
        public object AppData { get; set; }
        public int CommentingUserScore { get; set; }
        public FeedbackRoleEnum FeedbackRole { get; set; }
        public string Followup { get; set; }
        public string Response { get; set; }
        public DateTime TimeOfComment { get; set; }
        public object Clone() { return MemberwiseClone(); }
    }
    public interface IFeedbackCollection : System.Collections.IList
    {
        new IFeedback this[int index] { get; set; }
        int Add(IFeedback value);
    }
    public class FeedbackCollection : SdkCollection<IFeedback>, IFeedbackCollection { }
    public enum CommentTypes {  }
}
