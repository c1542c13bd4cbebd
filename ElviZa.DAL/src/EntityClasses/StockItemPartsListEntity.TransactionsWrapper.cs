namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The part's quantity needed for one unit of its parent that BLL's TransactionsWrapper reads: the parts list's Quantity.
	/// </summary>
	public partial class StockItemPartsListEntity
	{
		public int? SEL_dRe_Quantity => (int)Quantity;
	}
}
