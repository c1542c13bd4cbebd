namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The stock item's values BLL's StockItemWrapper reads that no column holds here, so they stand in memory: its per-site
	/// variation specs (VariationSpecs holds this DAL's ItemVariations, not a list of per-site specs), its supplier, its
	/// legacy item id and whether it is of the new stock data.
	/// </summary>
	public partial class StockItemEntity
	{
		public string VariationSpec { get; set; }
		public EbayuserEntity Supplier { get; set; }
		public int SupplierId { get; set; }
		public int ItemID { get; set; }
		public bool IsNewStockData { get; set; }
	}
}
