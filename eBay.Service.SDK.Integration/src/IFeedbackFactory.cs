using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
    /// <summary>
    /// Feedback can be found by database ID, user, transaction, commenting user and item, or
    /// status, so the same entry can be reached by several keys.
    /// </summary>
    public interface IFeedbackFactory : IObjectFactory
    {
	
		IFeedback FindByID(int id);
		IFeedback FindByUserAndTransaction(int userDBID, int transactionDBID);
		IFeedback FindByCommentingUserAndItemID(string userId, string itemId);

		/// <summary>
		/// Finds a feedback entity by user DB ID and feedback ID.
		/// </summary>
		/// <param name="dbUserId">The user's database ID.</param>
		/// <param name="feedbadkID">The feedback ID.</param>
		/// <returns>The first feedback found matching the user and feedback ID indicated
		///          by <paramref name="dbUserId"/> and <paramref name="feedbadkID"/>,
		///          or null if no such feedback entity was found.</returns>
		IFeedback FindByUserAndFeedback(int dbUserId, string feedbadkID);
		IFeedback[] FindByUserDBID(int userDBID);
		/// <summary>
		/// Returns only the entries in the given local status, for example the Pending ones.
		/// </summary>
		IFeedback[] FindByUserDBIDAndStatus(int userDBID, FeedbackDbStatus status);

		/// <summary>
		/// A user can both give and receive feedback on one transaction, so the trading role is
		/// needed to select a single entry.
		/// </summary>
		IFeedback FindByUserDBIDTransactionDBIDAndRole(int dbUserID, int transDBID, TradingRoleCodeType role);

		IeBaySession eBaySession
		{
			get;
		}


    } // IFeedbackFactory

} // eBay.Service.SDK.Integration
