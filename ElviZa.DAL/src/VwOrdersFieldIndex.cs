namespace ElviZa.DAL
{

	/// <summary>Enumeration to define the DatabaseGeneric Schema Field Indexes of the hierarchy starting with VwOrdersEntity</summary>
	public enum VwOrdersFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>BuyerUserId. </summary>
		BuyerUserId,
		///<summary>AmountPaid. </summary>
		AmountPaid,
		///<summary>ShippingCost. </summary>
		ShippingCost,
		///<summary>SubTotal. </summary>
		SubTotal,
		///<summary>TotalCost. </summary>
		TotalCost,
		///<summary>OrderTime. </summary>
		OrderTime,
		///<summary>AppShippingDate. </summary>
		AppShippingDate,
		///<summary>OrderCurrency. </summary>
		OrderCurrency,
		///<summary>OrderStatus. </summary>
		OrderStatus,
		///<summary>EnvID. </summary>
		EnvID,
		///<summary>DbUserID. </summary>
		DbUserID,
		///<summary>AppOrderConfirmationSent. </summary>
		AppOrderConfirmationSent,
		///<summary>AppPaymentConfirmationSent. </summary>
		AppPaymentConfirmationSent,
		///<summary>AppShippingConfirmationSent. </summary>
		AppShippingConfirmationSent,
		///<summary>AppReminderLevel. </summary>
		AppReminderLevel,
		///<summary>AppPaid. </summary>
		AppPaid,
		///<summary>AppShipped. </summary>
		AppShipped,
		///<summary>SalesCount. </summary>
		SalesCount,
		///<summary>AppPaymentReceived. </summary>
		AppPaymentReceived,
		///<summary>AppOrderProcessingState. </summary>
		AppOrderProcessingState,
		///<summary>AppReview. </summary>
		AppReview,
		///<summary>Approved. </summary>
		Approved,
		///<summary>OrderNr. </summary>
		OrderNr,
		///<summary>AppError. </summary>
		AppError,
		///<summary>Name. </summary>
		Name,
		///<summary>Email. </summary>
		Email,
		///<summary>Summary. </summary>
		Summary,
		///<summary>Archived. </summary>
		Archived,
		///<summary>Flag. </summary>
		Flag,
		///<summary>AppFeedbackReminderSent. </summary>
		AppFeedbackReminderSent,
		///<summary>Country. </summary>
		Country,
		///<summary>IsCanceled. </summary>
		IsCanceled,
		///<summary>UsedPaymentType. </summary>
		UsedPaymentType,
		///<summary>IsBackOrder. </summary>
		IsBackOrder,
		///<summary>IsCustomerActionAwaiting. </summary>
		IsCustomerActionAwaiting,
		///<summary>IsReadyForShipping. </summary>
		IsReadyForShipping,
		///<summary>HasBuyerMessage. </summary>
		HasBuyerMessage,
		///<summary>NeedsApprovalBeforeShipping. </summary>
		NeedsApprovalBeforeShipping,
		///<summary>Volumen. </summary>
		Volumen,
		///<summary>IsPackingInitiated. </summary>
		IsPackingInitiated,
		/// <summary>
		/// Counts the 41 fields, IsPackingInitiated being 40, and must stay last. Positions match
		/// VwExtOrderListFieldIndex only up to AppFeedbackReminderSent at 30. Country is 31 here
		/// and 43 there, so indexes from the two enums are not interchangeable.
		/// </summary>
		AmountOfFields
	}
}
