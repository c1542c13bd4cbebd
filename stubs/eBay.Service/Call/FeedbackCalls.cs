// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace eBay.Service.Call
{
    /// <summary>The feedback of UserID (FeedbackType), a page at a time.</summary>
    public class GetFeedbackCall : ApiCall
    {
        /// <summary>
        /// Unlike the SDK's class, this stub has no method that runs the call; after Execute,
        /// FeedbackList and PaginationResult read the answer, and both give null before an answer
        /// exists.
        /// </summary>
        public GetFeedbackCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new GetFeedbackRequestType(); }
        public GetFeedbackRequestType ApiRequest { get { return (GetFeedbackRequestType)AbstractRequest; } }
        public GetFeedbackResponseType ApiResponse { get { return (GetFeedbackResponseType)AbstractResponse; } }
        public string UserID { get { return ApiRequest.UserID; } set { ApiRequest.UserID = value; } }
        public FeedbackTypeCodeType FeedbackType { get { return ApiRequest.FeedbackType; } set { ApiRequest.FeedbackType = value; ApiRequest.FeedbackTypeSpecified = true; } }
        public PaginationType Pagination { get { return ApiRequest.Pagination; } set { ApiRequest.Pagination = value; } }
        public FeedbackDetailTypeCollection FeedbackList { get { return ApiResponse == null ? null : ApiResponse.FeedbackDetailArray; } }
        public PaginationResultType PaginationResult { get { return ApiResponse == null ? null : ApiResponse.PaginationResult; } }
    }

    /// <summary>Leaves CommentType/CommentText for TargetUser on the sale ItemID + TransactionID; FeedbackID is eBay's id of it.</summary>
    public class LeaveFeedbackCall : ApiCall
    {
        /// <summary>
        /// Unlike the SDK's class, this stub has no LeaveFeedback method; FeedbackID stays null
        /// until Execute has an answer.
        /// </summary>
        public LeaveFeedbackCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new LeaveFeedbackRequestType(); }
        public LeaveFeedbackRequestType ApiRequest { get { return (LeaveFeedbackRequestType)AbstractRequest; } }
        public LeaveFeedbackResponseType ApiResponse { get { return (LeaveFeedbackResponseType)AbstractResponse; } }
        public string ItemID { get { return ApiRequest.ItemID; } set { ApiRequest.ItemID = value; } }
        public string TransactionID { get { return ApiRequest.TransactionID; } set { ApiRequest.TransactionID = value; } }
        public string TargetUser { get { return ApiRequest.TargetUser; } set { ApiRequest.TargetUser = value; } }
        public CommentTypeCodeType CommentType { get { return ApiRequest.CommentType; } set { ApiRequest.CommentType = value; } }
        public string CommentText { get { return ApiRequest.CommentText; } set { ApiRequest.CommentText = value; } }
        public string FeedbackID { get { return ApiResponse == null ? null : ApiResponse.FeedbackID; } }
    }

    /// <summary>The user's sales waiting for feedback, a page at a time.</summary>
    public class GetItemsAwaitingFeedbackCall : ApiCall
    {
        public GetItemsAwaitingFeedbackCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new GetItemsAwaitingFeedbackRequestType(); }
        public GetItemsAwaitingFeedbackRequestType ApiRequest { get { return (GetItemsAwaitingFeedbackRequestType)AbstractRequest; } }
        public GetItemsAwaitingFeedbackResponseType ApiResponse { get { return (GetItemsAwaitingFeedbackResponseType)AbstractResponse; } }
        public PaginationType Pagination { get { return ApiRequest.Pagination; } set { ApiRequest.Pagination = value; } }
        public PaginatedTransactionArrayType ItemsAwaitingFeedback { get { return ApiResponse == null ? null : ApiResponse.ItemsAwaitingFeedback; } }
    }
}
