namespace ElviZa.DAL
{

	/// <summary>Enumeration to define the DatabaseGeneric Schema Field Indexes of the hierarchy starting with VwTransactionsWithoutGivenFbExEntity</summary>
	public enum VwTransactionsWithoutGivenFbExFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ItemID. </summary>
		ItemID,
		///<summary>TransactionID. </summary>
		TransactionID,
		///<summary>ItemTitle. </summary>
		ItemTitle,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>ApAppOrderId. </summary>
		ApAppOrderId,
		///<summary>OrderNr. </summary>
		OrderNr,
		///<summary>TotalCost. </summary>
		TotalCost,
		///<summary>AmountPaid. </summary>
		AmountPaid,
		///<summary>AppPaid. </summary>
		AppPaid,
		///<summary>EnvironmentID. </summary>
		EnvironmentID,
		///<summary>SiteID. </summary>
		SiteID,
		///<summary>BuyerUserId. </summary>
		BuyerUserId,
		///<summary>DbUserID. </summary>
		DbUserID,
		///<summary>FeedbackLeft. </summary>
		FeedbackLeft,
		///<summary>FeedbackReceived. </summary>
		FeedbackReceived,
		///<summary>AppShipped. </summary>
		AppShipped,
		///<summary>DoNotLeaveFeedback. </summary>
		DoNotLeaveFeedback,
		///<summary>SourceType. </summary>
		SourceType,
		///<summary>BuyerAppFeedbackId. </summary>
		BuyerAppFeedbackId,
		///<summary>BuyerFeedbackRole. </summary>
		BuyerFeedbackRole,
		///<summary>BuyerCommentText. </summary>
		BuyerCommentText,
		///<summary>BuyerCommentType. </summary>
		BuyerCommentType,
		///<summary>BuyerCommentingUserId. </summary>
		BuyerCommentingUserId,
		///<summary>BuyerFollowup. </summary>
		BuyerFollowup,
		///<summary>BuyerResponse. </summary>
		BuyerResponse,
		///<summary>BuyerTimeOfComment. </summary>
		BuyerTimeOfComment,
		/// <summary>
		/// Holds the field count, 27. The first 19 positions match
		/// VwTransactionsWithoutGivenFbFieldIndex exactly. The Buyer fields fill positions 19 to
		/// 26, so a new shared field must go into both enums at the same place, or the shared
		/// positions drift apart.
		/// </summary>
		AmountOfFields
	}
}
