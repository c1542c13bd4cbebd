namespace ElviZa.DAL
{

	/// <summary>Enumeration to define the DatabaseGeneric Schema Field Indexes of the hierarchy starting with VwTransactionsWithoutGivenFbEntity</summary>
	public enum VwTransactionsWithoutGivenFbFieldIndex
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
		/// <summary>
		/// Holds the field count, 19, with SourceType at 18. These positions are the prefix of
		/// VwTransactionsWithoutGivenFbExFieldIndex and must stay in step with it. Keep this member
		/// last.
		/// </summary>
		AmountOfFields
	}
}
