// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using System.Xml.Serialization;

namespace eBay.Service.Core.Soap
{
    /// <summary>Which feedback GetFeedback gives: e.g. the feedback the user received as a seller.</summary>
    public enum FeedbackTypeCodeType { FeedbackLeft, FeedbackReceived, FeedbackReceivedAsBuyer, FeedbackReceivedAsSeller }
    /// <summary>The feedback of UserID (of a FeedbackType), newest first, page by page.</summary>
    public class GetFeedbackRequestType : AbstractRequestType
    {
        public string UserID { get; set; }
        public FeedbackTypeCodeType FeedbackType { get; set; }
        [XmlIgnore] public bool FeedbackTypeSpecified { get; set; }
        public PaginationType Pagination { get; set; }
    }
    public class GetFeedbackResponseType : AbstractResponseType
    {
        [XmlArrayItem("FeedbackDetail")] public FeedbackDetailTypeCollection FeedbackDetailArray { get; set; }
        public PaginationResultType PaginationResult { get; set; }
    }
    /// <summary>One feedback comment on a sale (ItemID + TransactionID) for TargetUser.</summary>
    public class LeaveFeedbackRequestType : AbstractRequestType
    {
        public string ItemID { get; set; }
        public string CommentText { get; set; }
        public CommentTypeCodeType CommentType { get; set; }
        public string TransactionID { get; set; }
        public string TargetUser { get; set; }
    }
    public class LeaveFeedbackResponseType : AbstractResponseType
    {
        public string FeedbackID { get; set; }
    }
    /// <summary>The user's sales still waiting for feedback, page by page.</summary>
    public class GetItemsAwaitingFeedbackRequestType : AbstractRequestType
    {
        public PaginationType Pagination { get; set; }
    }
    public class GetItemsAwaitingFeedbackResponseType : AbstractResponseType
    {
        public PaginatedTransactionArrayType ItemsAwaitingFeedback { get; set; }
    }
    public partial class PaginatedTransactionArrayType
    {
        [XmlArrayItem("Transaction")] public TransactionTypeCollection TransactionArray { get; set; }
        public PaginationResultType PaginationResult { get; set; }
    }
    /// <summary>The feedback each side of a sale has left (GetItemsAwaitingFeedback).</summary>
    public partial class TransactionType
    {
        public FeedbackInfoType FeedbackLeft { get; set; }
        public FeedbackInfoType FeedbackReceived { get; set; }
    }
    public partial class FeedbackDetailType
    {
        public string TransactionID { get; set; }
    }
}
