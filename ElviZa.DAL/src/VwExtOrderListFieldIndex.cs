namespace ElviZa.DAL
{

	/// <summary>Enumeration to define the DatabaseGeneric Schema Field Indexes of the hierarchy starting with VwExtOrderListEntity</summary>
	public enum VwExtOrderListFieldIndex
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
		///<summary>FeedbackRatingStar. </summary>
		FeedbackRatingStar,
		///<summary>TotalShippingHanldingCost. </summary>
		TotalShippingHanldingCost,
		///<summary>ApplyShippingDiscount. </summary>
		ApplyShippingDiscount,
		///<summary>SalesTaxAmount. </summary>
		SalesTaxAmount,
		///<summary>AdjustmentAmount. </summary>
		AdjustmentAmount,
		///<summary>AppLastRemind. </summary>
		AppLastRemind,
		///<summary>AppShippingDiscountOption. </summary>
		AppShippingDiscountOption,
		///<summary>AppNoAutoUpdate. </summary>
		AppNoAutoUpdate,
		///<summary>AppNotes. </summary>
		AppNotes,
		///<summary>InvoiceNr. </summary>
		InvoiceNr,
		///<summary>UsedPaymentType. </summary>
		UsedPaymentType,
		///<summary>LastModified. </summary>
		LastModified,
		///<summary>Country. </summary>
		Country,
		///<summary>IsCanceled. </summary>
		IsCanceled,
		///<summary>OrderType. </summary>
		OrderType,
		///<summary>OrderSourceText. </summary>
		OrderSourceText,
		///<summary>CreditNoteNr. </summary>
		CreditNoteNr,
		///<summary>IsCreditNote. </summary>
		IsCreditNote,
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
		/// Counts the 56 fields before it, IsPackingInitiated being 55, and must remain the last
		/// member. The first 31 members match VwOrdersFieldIndex by position, through
		/// AppFeedbackReminderSent at 30. After that the two differ: Country is 43 here but 31
		/// there, so an index from one enum must never be used on the other view.
		/// </summary>
		AmountOfFields
	}
}
