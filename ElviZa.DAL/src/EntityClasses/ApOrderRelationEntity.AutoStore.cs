namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The older relation member the AutoStore stock connector (ElviZa AutoStoreStockConnector) reads of a shipping
	/// note's source orders: the invoice number of the related (parent) order, read from its InvoiceNr; 0 when it
	/// has none (or none that is a number).
	/// </summary>
	public partial class ApOrderRelationEntity
	{
		public long InvoiceNumber
		{
			get { return long.TryParse(DocumentParent?.InvoiceNr, out long y_Nr) ? y_Nr : 0; }
		}
	}
}
