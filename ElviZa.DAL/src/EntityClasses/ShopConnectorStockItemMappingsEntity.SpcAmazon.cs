namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Names of the older item mapping the Amazon SP-API proxy (ElviZa SpcFrameworkCommandProxyAmazonSPA) reads and
	/// writes. The item the mapping applies to is this mapping's StockItemDBID (none while 0); the mapping table,
	/// the marketplace's item number, the older record ID, the original marketplace ID and the parameters have no
	/// column in this DAL and stand in memory.
	/// </summary>
	public partial class ShopConnectorStockItemMappingsEntity
	{
		public int? AppliesToItemID
		{
			get { return StockItemDBID != 0 ? StockItemDBID : (int?)null; }
			set { StockItemDBID = value ?? 0; }
		}

		public string MappingTable { get; set; }
		public string ExternalItemNo { get; set; }
		public int RecID { get; set; }
		public string MarketplaceIdOrig { get; set; }
		public string Parameters { get; set; }
	}
}
