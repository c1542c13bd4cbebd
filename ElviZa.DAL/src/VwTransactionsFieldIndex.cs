namespace ElviZa.DAL
{

	/// <summary>Enumeration to define the DatabaseGeneric Schema Field Indexes of the hierarchy starting with VwTransactionsEntity</summary>
	public enum VwTransactionsFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>DbItemID. </summary>
		DbItemID,
		///<summary>TransactionID. </summary>
		TransactionID,
		///<summary>ItemID. </summary>
		ItemID,
		///<summary>ItemTitle. </summary>
		ItemTitle,
		///<summary>QuantityPurchased. </summary>
		QuantityPurchased,
		///<summary>UserID. </summary>
		UserID,
		///<summary>AmountPaid. </summary>
		AmountPaid,
		///<summary>AdjustAmount. </summary>
		AdjustAmount,
		///<summary>Currency. </summary>
		Currency,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>DbUserID. </summary>
		DbUserID,
		///<summary>EnvironmentID. </summary>
		EnvironmentID,
		///<summary>SiteID. </summary>
		SiteID,
		///<summary>TransactionPrice. </summary>
		TransactionPrice,
		///<summary>OrderDbID. </summary>
		OrderDbID,
		///<summary>Email. </summary>
		Email,
		///<summary>Name. </summary>
		Name,
		///<summary>Fee. </summary>
		Fee,
		///<summary>ListingFee. </summary>
		ListingFee,
		///<summary>CostPrice. </summary>
		CostPrice,
		///<summary>FeedbackLeft. </summary>
		FeedbackLeft,
		///<summary>FeedbackReceived. </summary>
		FeedbackReceived,
		///<summary>SourceType. </summary>
		SourceType,
		///<summary>Archived. </summary>
		Archived,
		///<summary>StockItemDBID. </summary>
		StockItemDBID,
		///<summary>VatPercent. </summary>
		VatPercent,
		///<summary>Variant. </summary>
		Variant,
		///<summary>Sku. </summary>
		Sku,
		///<summary>OrderPos. </summary>
		OrderPos,
		/// <summary>
		/// Holds the field count, 30, with OrderPos at 29. Keep it last. Inserting a field shifts money
		/// columns such as AmountPaid at 7 and TransactionPrice at 14.
		/// </summary>
		AmountOfFields
	}
}
