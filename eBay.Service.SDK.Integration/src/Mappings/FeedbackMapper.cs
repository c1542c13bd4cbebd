/*
 * Copies a stored feedback between a Feedback object and a feedbacksRow of DataSetFeedback.
 * mapFromDataRow turns each null column into the object's empty value (-1 for IDs, null for
 * strings and FeedbackDbStatus.New for the status) and builds a new FeedbackDetailType.
 * mapToDataRow writes DBNull for those empty values. Both throw SdkIntegrationException on a null
 * argument or a wrong type before touching anything, and mapToDataRow never writes the row's ID.
 */
using System;
using System.Data;
using eBay.Service.Core.Soap;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration.Mappings
{
    /// <summary>
    /// Maps a Feedback to and from a feedbacksRow. A null column stands for -1 on integer IDs and
    /// for null on strings, as in the other mappers.
    /// </summary>
    class FeedbackMapper : IObjectMapper
    {
        public void mapFromDataRow(DataRow datarow, object target)
        {
            if (datarow == null || target == null)
            {
                throw new SdkIntegrationException("datarow or target is null");
            }
            if (!(target is Feedback) || !(datarow is DataSetFeedback.feedbacksRow))
            {
                throw new SdkIntegrationException("target is not a Feedback or datarow is not a DataSetFeedback.feedbacksRow");
            }
            Feedback feedback = (Feedback)target;
            DataSetFeedback.feedbacksRow r = (DataSetFeedback.feedbacksRow)datarow;
            // ID is the one column read with no null test.
            feedback.DBID = r.ID;
            feedback.EnvironmentDBID = r.IsEnvironmentIDNull() ? -1 : r.EnvironmentID;
            feedback.UserDBID = r.IsDbUserIDNull() ? -1 : r.DbUserID;
            feedback.TransactionDBID = r.IsTransactionDBIDNull() ? -1 : r.TransactionDBID;
            // The int is cast to the enum without validation, so a number with no named member
            // passes through unchanged.
            feedback.DBFeedbackStatus = r.IsDbFeedbackStatusNull() ? FeedbackDbStatus.New : (FeedbackDbStatus)r.DbFeedbackStatus;
            feedback.IsFixedPayOffer = r.IsIsFixedPayOfferNull() ? null : r.IsFixedPayOffer;
            FeedbackDetailType detail = new FeedbackDetailType();
            detail.FeedbackID = r.IsFeedbackIDNull() ? null : r.FeedbackID;
            detail.CommentingUser = r.IsCommentingUserNull() ? null : r.CommentingUser;
            detail.ItemID = r.IsItemIDNull() ? null : r.ItemID;
            detail.CommentText = r.IsCommentTextNull() ? null : r.CommentText;
            // These three are assigned only when their column has a value; otherwise they keep
            // whatever a new FeedbackDetailType starts with.
            if (!r.IsCommentTimeNull()) detail.CommentTime = r.CommentTime;
            if (!r.IsCommentTypeNull()) detail.CommentType = (CommentTypeCodeType)r.CommentType;
            if (!r.IsRoleNull()) detail.Role = (TradingRoleCodeType)r.Role;
            feedback.FeedbackDetailInfo = detail;
        }

        public void mapToDataRow(object source, DataRow datarow)
        {
            if (datarow == null || source == null)
            {
                throw new SdkIntegrationException("datarow or source is null");
            }
            if (!(source is Feedback) || !(datarow is DataSetFeedback.feedbacksRow))
            {
                throw new SdkIntegrationException("source is not a Feedback or datarow is not a DataSetFeedback.feedbacksRow");
            }
            Feedback feedback = (Feedback)source;
            DataSetFeedback.feedbacksRow r = (DataSetFeedback.feedbacksRow)datarow;
            // Any negative ID becomes DBNull: UserDBID -5 is stored as null and read back as -1,
            // while 0 is stored as 0.
            if (feedback.EnvironmentDBID < 0) r.SetEnvironmentIDNull(); else r.EnvironmentID = feedback.EnvironmentDBID;
            if (feedback.UserDBID < 0) r.SetDbUserIDNull(); else r.DbUserID = feedback.UserDBID;
            if (feedback.TransactionDBID < 0) r.SetTransactionDBIDNull(); else r.TransactionDBID = feedback.TransactionDBID;
            r.DbFeedbackStatus = (int)feedback.DBFeedbackStatus;
            if (feedback.IsFixedPayOffer == null) r.SetIsFixedPayOfferNull(); else r.IsFixedPayOffer = feedback.IsFixedPayOffer;
            // A missing detail is written as an empty one: the four string columns become DBNull
            // and the last three take the new object's values.
            FeedbackDetailType detail = feedback.FeedbackDetailInfo ?? new FeedbackDetailType();
            if (detail.FeedbackID == null) r.SetFeedbackIDNull(); else r.FeedbackID = detail.FeedbackID;
            if (detail.CommentingUser == null) r.SetCommentingUserNull(); else r.CommentingUser = detail.CommentingUser;
            if (detail.ItemID == null) r.SetItemIDNull(); else r.ItemID = detail.ItemID;
            if (detail.CommentText == null) r.SetCommentTextNull(); else r.CommentText = detail.CommentText;
            // Written without a null case, so a row read with a null CommentTime, CommentType or
            // Role holds the detail's starting value after a read and write. The status line above
            // does the same with FeedbackDbStatus.New.
            r.CommentTime = detail.CommentTime;
            r.CommentType = (int)detail.CommentType;
            r.Role = (int)detail.Role;
        }
    }
}
