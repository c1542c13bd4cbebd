/*
 * Names the columns of the view of transactions without given feedback. Most are const literals,
 * in a plain group followed by a Buyer-prefixed group, then Check and the New-prefixed names.
 * FeedbackLeft and FeedbackReceived are static fields that the static constructor fills from
 * VwTransactionsWithoutGivenFbFieldIndex member names.
 */
using ElviZa.DAL;

namespace ElviZa.Helpers
{
    public class VwTransationsWithoutGivenFeedbackColumns
    {
        public const string ID = "ID";
        public const string ItemID = "ItemID";
        public const string TransactionID = "TransactionID";
        public const string ItemTitle = "ItemTitle";
        public const string CreatedDate = "CreatedDate";
        public const string ApAppOrderId = "ApAppOrderId";
        public const string OrderNr = "OrderNr";
        public const string TotalCost = "TotalCost";
        public const string AmountPaid = "AmountPaid";
        public const string AppPaid = "AppPaid";
        public const string EnvironmentID = "EnvironmentID";
        public const string SiteID = "SiteID";
        public const string BuyerUserId = "BuyerUserId";
        public const string DbUserID = "DbUserID";

        /// <summary>
        /// Each name in this group starts with Buyer; the values are plain strings and are not
        /// derived from any enum.
        /// </summary>
        public const string BuyerAppFeedbackId = "BuyerAppFeedbackId";
        public const string BuyerFeedbackRole = "BuyerFeedbackRole";
        public const string BuyerCommentText = "BuyerCommentText";
        public const string BuyerCommentType = "BuyerCommentType";
        public const string BuyerCommentingUserId = "BuyerCommentingUserId";
        public const string BuyerFollowup = "BuyerFollowup";
        public const string BuyerResponse = "BuyerResponse";
        public const string BuyerTimeOfComment = "BuyerTimeOfComment";

        /// <summary>
        /// These four are literals like the rest; they are not tied to the field-index enum the
        /// static constructor reads.
        /// </summary>
        public const string Check = "Check";
        public const string NewFeedback = "NewFeedback";
        public const string NewCommentingUserId = "NewCommentingUserId";
        public const string NewAppError = "NewAppError";
        public static string FeedbackLeft;
        public static string FeedbackReceived;

        /// <summary>
        /// Runs once, before either static field is first read, and has no early return, so both
        /// fields always end up holding the enum member names, for example "FeedbackLeft".
        /// </summary>
        static VwTransationsWithoutGivenFeedbackColumns()
        {
            FeedbackLeft = VwTransactionsWithoutGivenFbFieldIndex.FeedbackLeft.ToString();
            FeedbackReceived = VwTransactionsWithoutGivenFbFieldIndex.FeedbackReceived.ToString();
        }
    }
}
