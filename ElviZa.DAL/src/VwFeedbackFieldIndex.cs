namespace ElviZa.DAL
{

	/// <summary>Enumeration to define the DatabaseGeneric Schema Field Indexes of the hierarchy starting with VwFeedbackEntity</summary>
	public enum VwFeedbackFieldIndex
	{
		///<summary>AppFeedbackId. </summary>
		AppFeedbackId,
		///<summary>ItemId. </summary>
		ItemId,
		///<summary>TransactionId. </summary>
		TransactionId,
		///<summary>ItemTitle. </summary>
		ItemTitle,
		///<summary>FeedbackRole. </summary>
		FeedbackRole,
		///<summary>CommentingUserId. </summary>
		CommentingUserId,
		///<summary>TargetUser. </summary>
		TargetUser,
		///<summary>CommentText. </summary>
		CommentText,
		///<summary>CommentType. </summary>
		CommentType,
		///<summary>Followup. </summary>
		Followup,
		///<summary>Response. </summary>
		Response,
		///<summary>AppError. </summary>
		AppError,
		///<summary>AppEnvId. </summary>
		AppEnvId,
		///<summary>AppUserId. </summary>
		AppUserId,
		///<summary>SiteID. </summary>
		SiteID,
		///<summary>AppPending. </summary>
		AppPending,
		///<summary>TimeOfComment. </summary>
		TimeOfComment,
		///<summary>OtherComment. </summary>
		OtherComment,
		///<summary>OtherCommentType. </summary>
		OtherCommentType,
		///<summary>Tries. </summary>
		Tries,
		///<summary>OrderAppShippingDate. </summary>
		OrderAppShippingDate,
		/// <summary>
		/// Holds the number of fields, 21, because numbering starts at zero and
		/// OrderAppShippingDate is 20. Keep it last. A new member placed before it changes this
		/// count and any array sized from it.
		/// </summary>
		AmountOfFields
	}
}
