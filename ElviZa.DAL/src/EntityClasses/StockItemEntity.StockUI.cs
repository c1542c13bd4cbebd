namespace ElviZa.DAL.EntityClasses
{
	using System.ComponentModel;

	public partial class StockItemEntity
	{
		/// <summary>
		/// The currency of the item's prices: its CurrencyCode (ElviZa FStockItemPriceDataEditor). Not
		/// browsable, so lists bound to stock items show no extra column.
		/// </summary>
		[Browsable(false)]
		public virtual string Currency
		{
			get { return CurrencyCode; }
		}
	}
}
