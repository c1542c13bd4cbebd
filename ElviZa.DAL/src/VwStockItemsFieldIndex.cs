namespace ElviZa.DAL
{

	/// <summary>Enumeration to define the DatabaseGeneric Schema Field Indexes of the hierarchy starting with VwStockItemsEntity</summary>
	public enum VwStockItemsFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>RefCode. </summary>
		RefCode,
		///<summary>EnvID. </summary>
		EnvID,
		///<summary>Title. </summary>
		Title,
		///<summary>CostPrice. </summary>
		CostPrice,
		///<summary>MinSalePrice. </summary>
		MinSalePrice,
		///<summary>Stock. </summary>
		Stock,
		///<summary>CurrencyCode. </summary>
		CurrencyCode,
		///<summary>VatPercent. </summary>
		VatPercent,
		///<summary>Active. </summary>
		Active,
		///<summary>ListOnEbay. </summary>
		ListOnEbay,
		///<summary>ItemsInOpenOrders. </summary>
		ItemsInOpenOrders,
		///<summary>ActiveListedItems. </summary>
		ActiveListedItems,
		///<summary>MatchCode. </summary>
		MatchCode,
		///<summary>MinStock. </summary>
		MinStock,
		///<summary>GroupDBID. </summary>
		GroupDBID,
		///<summary>Group2DBID. </summary>
		Group2DBID,
		///<summary>Error. </summary>
		Error,
		///<summary>Group3DBID. </summary>
		Group3DBID,
		///<summary>IsVariation. </summary>
		IsVariation,
		///<summary>VariationName. </summary>
		VariationName,
		///<summary>ParentStockItemDBID. </summary>
		ParentStockItemDBID,
		///<summary>StockReserved. </summary>
		StockReserved,
		///<summary>ShippingCostsCategoryID. </summary>
		ShippingCostsCategoryID,
		///<summary>SalesPrice. </summary>
		SalesPrice,
		///<summary>LastModified. </summary>
		LastModified,
		///<summary>StockUnderRun. </summary>
		StockUnderRun,
		///<summary>ActiveItems. </summary>
		ActiveItems,
		///<summary>PicturesCount. </summary>
		PicturesCount,
		///<summary>HasPartsList. </summary>
		HasPartsList,
		///<summary>ProductType. </summary>
		ProductType,
		///<summary>VariationSpecificsCount. </summary>
		VariationSpecificsCount,
		/// <summary>
		/// Holds the field count, 32, with VariationSpecificsCount at 31. Group3DBID sits at 18,
		/// after Error, not beside the other group IDs. Order follows the view, not the name, so
		/// any change has to be made in the mapping as well.
		/// </summary>
		AmountOfFields
	}
}
