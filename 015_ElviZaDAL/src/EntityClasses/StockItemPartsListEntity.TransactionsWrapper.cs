namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The part's quantity needed for one order line that BLL's TransactionsWrapper reads. This DAL has no such column
	/// (Quantity is the parts list's own), so it is kept in memory (null while unset).
	/// </summary>
	public partial class StockItemPartsListEntity
	{
		public int? SEL_dRe_Quantity { get; set; }
	}
}
