namespace ElviZa.DAL
{

	/// <summary>Enumeration to define the DatabaseGeneric Schema Field Indexes of the hierarchy starting with VwStatisticTransactionsEntity</summary>
	public enum VwStatisticTransactionsFieldIndex
	{
		///<summary>Title. </summary>
		Title,
		///<summary>Sku. </summary>
		Sku,
		///<summary>QuantityPurchased. </summary>
		QuantityPurchased,
		///<summary>TransactionPrice. </summary>
		TransactionPrice,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>Hour. </summary>
		Hour,
		///<summary>Month. </summary>
		Month,
		///<summary>Year. </summary>
		Year,
		///<summary>YearMonth. </summary>
		YearMonth,
		///<summary>KW. </summary>
		KW,
		///<summary>YearKW. </summary>
		YearKW,
		///<summary>DayOfWeek. </summary>
		DayOfWeek,
		///<summary>ListingType. </summary>
		ListingType,
		///<summary>Fee. </summary>
		Fee,
		///<summary>ListingFee. </summary>
		ListingFee,
		///<summary>CostPrice. </summary>
		CostPrice,
		///<summary>EBayTotalFees. </summary>
		EBayTotalFees,
		///<summary>Profit. </summary>
		Profit,
		///<summary>ProfitShippingCosts. </summary>
		ProfitShippingCosts,
		///<summary>StockItemRefCode. </summary>
		StockItemRefCode,
		///<summary>StockItemTitle. </summary>
		StockItemTitle,
		///<summary>Dummy1. </summary>
		Dummy1,
		///<summary>BidCount. </summary>
		BidCount,
		///<summary>WatchCount. </summary>
		WatchCount,
		///<summary>CurrencyCode. </summary>
		CurrencyCode,
		///<summary>TransactionDBID. </summary>
		TransactionDBID,
		///<summary>Dummy2. </summary>
		Dummy2,
		///<summary>Dummy3. </summary>
		Dummy3,
		///<summary>EnvironmentID. </summary>
		EnvironmentID,
		///<summary>DbUserID. </summary>
		DbUserID,
		///<summary>ListingFeeUnsoldItem. </summary>
		ListingFeeUnsoldItem,
		///<summary>ListingFeeOfCanceledItems. </summary>
		ListingFeeOfCanceledItems,
		/// <summary>
		/// Holds the field count, 32, with ListingFeeOfCanceledItems at 31. Dummy1, Dummy2 and
		/// Dummy3 take positions 21, 26 and 27. Dropping them would shift every later field, such
		/// as DbUserID from 29 to 26, out of line with the view columns.
		/// </summary>
		AmountOfFields
	}
}
