namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// State of an item or stock item (ItemsFields.State, StockItemsFields.State); the folder
	/// filters of AuctionFolderMgr select by it. Stored as int, so the numbers must not change.
	/// </summary>
	public enum AuctionStates
	{
		Sells = 0,
		Ended,
		Sold,
		SoldAndPaid,
		SoldAndShipped,
		SoldAndShippedByShop,
		SoldSelfShipped,
		SoldAndShippedFinal,
		BoughtAndShippedFinal,
		AuctionPayPal,
		AuctionNotPayedOff,
		AuctionDispatched,
		StockItem,
		StockItemArchived,
		SoldStockItem
	}
}
