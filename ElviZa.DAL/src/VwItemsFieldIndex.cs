namespace ElviZa.DAL
{

	/// <summary>Enumeration to define the DatabaseGeneric Schema Field Indexes of the hierarchy starting with VwItemsEntity</summary>
	public enum VwItemsFieldIndex
	{
		///<summary>ItemID. </summary>
		ItemID,
		///<summary>Title. </summary>
		Title,
		///<summary>BuyItNowPrice. </summary>
		BuyItNowPrice,
		///<summary>CurrentPrice. </summary>
		CurrentPrice,
		///<summary>EndTime. </summary>
		EndTime,
		///<summary>Duration. </summary>
		Duration,
		///<summary>Quantity. </summary>
		Quantity,
		///<summary>QuantitySold. </summary>
		QuantitySold,
		///<summary>AdditionalShippingCosts. </summary>
		AdditionalShippingCosts,
		///<summary>ConvertedCurrentPrice. </summary>
		ConvertedCurrentPrice,
		///<summary>Country. </summary>
		Country,
		///<summary>StartTime. </summary>
		StartTime,
		///<summary>ID. </summary>
		ID,
		///<summary>DbItemStatus. </summary>
		DbItemStatus,
		///<summary>ErrorMessage. </summary>
		ErrorMessage,
		///<summary>ListingFee. </summary>
		ListingFee,
		///<summary>Currency. </summary>
		Currency,
		///<summary>EnvironmentID. </summary>
		EnvironmentID,
		///<summary>DbUserID. </summary>
		DbUserID,
		///<summary>SiteID. </summary>
		SiteID,
		///<summary>ListingType. </summary>
		ListingType,
		///<summary>BidCount. </summary>
		BidCount,
		///<summary>ApplyShippingDiscount. </summary>
		ApplyShippingDiscount,
		///<summary>WatchCount. </summary>
		WatchCount,
		///<summary>Archived. </summary>
		Archived,
		///<summary>Flag. </summary>
		Flag,
		///<summary>ScheduleType. </summary>
		ScheduleType,
		///<summary>ScheduleTime. </summary>
		ScheduleTime,
		///<summary>StockItemDBID. </summary>
		StockItemDBID,
		///<summary>OrgItemDbId. </summary>
		OrgItemDbId,
		///<summary>RelistedItemDbId. </summary>
		RelistedItemDbId,
		///<summary>StockItemGroupDBID. </summary>
		StockItemGroupDBID,
		///<summary>GroupID. </summary>
		GroupID,
		///<summary>Group2ID. </summary>
		Group2ID,
		///<summary>TemplateGroupDBID. </summary>
		TemplateGroupDBID,
		///<summary>LastModified. </summary>
		LastModified,
		///<summary>AutoRelistWhenSold. </summary>
		AutoRelistWhenSold,
		///<summary>AutoRelistWhenUnsold. </summary>
		AutoRelistWhenUnsold,
		///<summary>AutoRelisted. </summary>
		AutoRelisted,
		///<summary>AutoPersonalOfferMinPrice. </summary>
		AutoPersonalOfferMinPrice,
		///<summary>Sku. </summary>
		Sku,
		///<summary>HitCount. </summary>
		HitCount,
		///<summary>ShippingCostsMin. </summary>
		ShippingCostsMin,
		///<summary>Picture1RelPath. </summary>
		Picture1RelPath,
		///<summary>PromotionalSaleDBID. </summary>
		PromotionalSaleDBID,
		///<summary>BestMatchScore. </summary>
		BestMatchScore,
		///<summary>AutoSecondChanceOffer. </summary>
		AutoSecondChanceOffer,
		///<summary>ShippingCostCategoryID. </summary>
		ShippingCostCategoryID,
		///<summary>EbayCategory1. </summary>
		EbayCategory1,
		/// <summary>
		/// Holds the field count, 49, with EbayCategory1 at 48. ID is at position 12, not 0, and
		/// ItemID is at 0, so code must not assume the key column comes first. Keep this member
		/// last. Inserting a field before it shifts ID and every column after it.
		/// </summary>
		AmountOfFields
	}
}
