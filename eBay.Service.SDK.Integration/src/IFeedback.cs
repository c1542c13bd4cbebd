/*
 * Stored feedback entry: database, environment, user and transaction IDs, FeedbackDetailType data,
 * an IsFixedPayOffer string and a FeedbackDbStatus.
 */
using eBay.Service.Core.Soap;


namespace eBay.Service.SDK.Integration {
    public interface IFeedback
	{
		int		DBID					{get; set;}

		int		EnvironmentDBID			{get; set;}

		int		UserDBID				{get; set;}

        FeedbackDetailType FeedbackDetailInfo		{get; set;}

		string	IsFixedPayOffer			{get; set;}

		FeedbackDbStatus DBFeedbackStatus	{get; set;}

		int		TransactionDBID			{get; set;}

	}

} // eBay.Service.SDK.Integration
