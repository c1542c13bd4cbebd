namespace ElviZa.DAL.EntityClasses
{
	using System.ComponentModel;

	public partial class StockItemEntity
	{
		/// <summary>
		/// The eBay category the first category selector of the stock item's eBay details (ElviZa StockItemEbayDetailsPane)
		/// shows: EBayCategory1ID of its first read detail, null when none is read. Not browsable.
		/// </summary>
		[Browsable(false)]
		public virtual string CategoryUsedForSelector1
		{
			get { return StockItemDetails.Count > 0 ? StockItemDetails[0].EBayCategory1ID : null; }
		}

		/// <summary>The second selector's category: EBayCategory2ID of the first read detail, null when none is read.</summary>
		[Browsable(false)]
		public virtual string CategoryUsedForSelector2
		{
			get { return StockItemDetails.Count > 0 ? StockItemDetails[0].EBayCategory2ID : null; }
		}
	}
}
