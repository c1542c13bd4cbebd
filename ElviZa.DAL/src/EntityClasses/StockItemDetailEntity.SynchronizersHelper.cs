namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The older site detail's text and prices ElviZa SynchronizersHelper fills templates from (details, sales prices 1-4,
	/// purchase price, eBay fixed price). This DAL has no column for them: they stand in memory and nothing in the
	/// program sets them.
	/// </summary>
	public partial class StockItemDetailEntity
	{
		public string Details { get; set; }
		public decimal Price1 { get; set; }
		public decimal Price2 { get; set; }
		public decimal Price3 { get; set; }
		public decimal Price4 { get; set; }
		public decimal EK { get; set; }
		public decimal FixedPriceEbay { get; set; }
	}
}
