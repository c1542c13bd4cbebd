namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Names of the older transfer record (a shop product row) the VirtueMart upload command sets on an item's
	/// mapping; the shop product ID is the mapping's ExternalItemID, the values this DAL has no column for stand
	/// in memory.
	/// </summary>
	public partial class ShopConnectorStockItemMappingsEntity
	{
		public string ErrorMessage { get; set; }
		public string ShopCategoryID { get; set; }
		public bool IsNewTransfer { get; set; }
	}
}
